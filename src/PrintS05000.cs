/*
 * Sets up the S05000 print form with one draw class and no table selection of its own. Its Zero
 * handler decides two items from DataManager values. S05000_T_1_2_4 gives true only when the C
 * value of S05000_T_1_2_2 is nonzero, and S05000_T_2_2_4 likewise follows S05000_T_2_2_2.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    internal class PrintS05000 : SozokuPrintClass
    {


        public PrintS05000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS05000(
                    id_, "SozokPrn37.dll", dm_)
                );
        }




        private class DrawS05000 : SozokuDrawClass
        {
            public DrawS05000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(this.Zero);    
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "S05000_T_1_2_4":
                        if (dm_["S05000_T_1_2_2"].C != 0.0M)
                        {
                            return true;
                        }
                        break;

                    case "S05000_T_2_2_4":
                        if (dm_["S05000_T_2_2_2"].C != 0.0M)
                        {
                            return true;
                        }
                        break;

                    default:
                        break;
                }

                // Every other field name, and a zero C value, gives false.
                return false;
            }
        }
    }
}
