/*
 * Sets up the S050F0 print form with one draw class and no table selection of its own. The Zero
 * handler ties two items to other DataManager values: S050F0_T_1_3_4 to the C value of
 * S050F0_T_1_3_2, and S050F0_T_1_3_5 to that of S050F0_T_1_3_1.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;
namespace Hand.Fendevio.Sozok37
{
    internal class PrintS050F0 : SozokuPrintClass
    {
        



        public PrintS050F0(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS050F0(
                    id_, "SozokPrn37.dll", dm_)
                );

            
        }




        private class DrawS050F0 : SozokuDrawClass
        {
            public DrawS050F0(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(this.Zero);    
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // Each case returns true only for a nonzero C value. A zero value falls
                    // through to the final false, as do unlisted field names.
                    case "S050F0_T_1_3_4":
                        if (dm_["S050F0_T_1_3_2"].C != 0.0M)
                        {
                            return true;
                        }
                        break;

                    case "S050F0_T_1_3_5":
                        if (dm_["S050F0_T_1_3_1"].C != 0.0M)
                        {
                            return true;
                        }
                        break;

                    default:
                        break;
                }

                return false;
            }
        }
    }
}
