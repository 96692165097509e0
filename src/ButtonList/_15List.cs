/*
 * Shows a single-column, single-select list of 15表 category labels chosen by IsC2 when the control
 * loads, and reports the selected label through Is15Kubun. IsC2 has to be set before Load, since
 * the rows are built only then. Selection changes are passed to ondelAfterSelectChange, except the
 * one made while loading, which FirstFlg holds back.
 */
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Windows.Forms;




namespace Hand.Fendevio.Sozok37.ButtonList
{
    public partial class _15List :UserControl
    {
        /// <summary>
        /// True only during _15List_Load, so the initial selection of the first row is not passed
        /// on to ondelAfterSelectChange.
        /// </summary>
        bool FirstFlg;

        int _C2;

        [Browsable(true)]
        public int IsC2
        {
            get { return _C2; }
            set { _C2 = value; }
        }

        DataManager D;

        public DataManager IsDataManager
        {
            set
            {
                D = value;
            }
        }


        public _15List()
        {
            InitializeComponent();
          
        }

        public string Is15Kubun
        {
            get {

                string j = string.Empty;

                try
                {
                    // With nothing selected the lookup throws, and the getter returns an empty
                    // string instead.
                    j = ultraGridDataList.Selected.Rows[0].Cells[0].Text;
                }
                catch
                {
                    
                }
                
                return j;
            }

        }



        public delegate void delAfterSelectChange(object sender, AfterSelectChangeEventArgs e);

        // イベントの初期化
        public delAfterSelectChange ondelAfterSelectChange;

        private void _15List_Load(object sender, EventArgs e)
        {
            FirstFlg = true;

            //Gridの内容を初期化

            ultraDataSource1.Rows.Clear();

            //Dpi調整。

            if (SozokCommonCls.GetDPI != 96)
            {
                // Only the column width is scaled, and the cast truncates, so with a factor of
                // 1.25 the designer width 115 becomes 143.
                this.ultraGridDataList.DisplayLayout.Bands[0].
                    Columns[0].Width = (int)(this.ultraGridDataList.DisplayLayout.Bands[0].Columns[0].Width * SozokCommonCls.BaseDPISize);
            }
           
           


            // Every list starts with 全て. IsC2 1, 3, 4 and 7 add their own categories, 2, 5, 6 and
            // 8 have only 全て, and any other value leaves the grid empty.
            switch (_C2)
            {
                case 1:

                    ultraDataSource1.Rows.Add("全　　　　て");
                    ultraDataSource1.Rows.Add("　　 田");
                    ultraDataSource1.Rows.Add("　　 畑");
                    ultraDataSource1.Rows.Add("宅　　　　地");
                    ultraDataSource1.Rows.Add("山　　　　林");
                    ultraDataSource1.Rows.Add("その他の土地");
    
                    break;
                case 3:

                    ultraDataSource1.Rows.Add("全　　　　て");
                    ultraDataSource1.Rows.Add("減価償却資産");
                    ultraDataSource1.Rows.Add("棚 卸 資 産");
                    ultraDataSource1.Rows.Add("売　 掛　 金");
                    ultraDataSource1.Rows.Add("その他の財産");

                   
                    break;
                case 4:

                    ultraDataSource1.Rows.Add("全　　　　て");
                    ultraDataSource1.Rows.Add("同族配当還元");
                    ultraDataSource1.Rows.Add("同族その他");
                    ultraDataSource1.Rows.Add("その他の株式");
                    ultraDataSource1.Rows.Add("公債及び社債");
                    ultraDataSource1.Rows.Add("受 益 証 券");
                   
                    break;
                case 7:

                    ultraDataSource1.Rows.Add("全　　　　て");
                    ultraDataSource1.Rows.Add("生命保険金等");
                    ultraDataSource1.Rows.Add("退職手当金等");
                    ultraDataSource1.Rows.Add("立　　　　木");
                    ultraDataSource1.Rows.Add("そ　 の　 他");
                   
                    break;
               
                case 2:                  
                   
                case 5:

                case 6:

                case 8:

                    ultraDataSource1.Rows.Add("全　　　　て");
                    
                    break;
                
            }

            // Replaces the multi-column sort set in the designer for this band, so header clicks
            // do not reorder the rows and 全て stays first.
            ultraGridDataList.DisplayLayout.Bands[0].Override.HeaderClickAction = HeaderClickAction.Select;
            
            try
            {
                // Preselects the first row; on an empty grid this throws, the exception is
                // swallowed, and Is15Kubun then returns an empty string.
                ultraGridDataList.Rows[0].Selected = true;

            }
            catch
            {
               
               
            }
            finally
            {
                // Cleared in finally, so later user selections are forwarded even when the
                // preselect failed.
                FirstFlg = false;
            }

            
           

            
        
            
        }

        private void ultraGridDataList_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void ultraGridDataList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (!FirstFlg)
            {
                 ondelAfterSelectChange.Invoke(sender, e);
            }
        }
     
    }
}
