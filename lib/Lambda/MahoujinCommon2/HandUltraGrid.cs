using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>
    /// 一覧のグリッドの基本クラスです。レイアウトの初期化（InitializeLayout）を派生クラスの
    /// HandUltraGrid_InitializeLayout で行います。
    /// </summary>
    public class HandUltraGrid : UltraGrid
    {
        public HandUltraGrid()
        {
            // Both constructors subscribe here exactly once. Derived grids override the handler
            // instead of subscribing again.
            this.InitializeLayout += new InitializeLayoutEventHandler(this.HandUltraGrid_InitializeLayout);
        }

        public HandUltraGrid(IContainer container) : this()
        {
            // A null container is allowed; the grid is then simply not added to any container.
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>レイアウトの初期化です。</summary>
        protected virtual void HandUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }
    }
}
