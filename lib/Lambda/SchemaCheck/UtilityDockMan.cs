using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Hand.Fendevio.SchemaCheck
{
    /// ------------------------------------------------
    /// <summary>
    /// スキーマチェックのエラー一覧（UCSchemaError）をドッキングしたペインを扱います。
    /// </summary>
    /// ------------------------------------------------
    public static class UtilityDockMan
    {
        /// <summary>
        /// エラー一覧のペイン（UCSchemaError を持つペイン）を返します。なければ null です。
        /// </summary>
        public static DockableControlPane GetSchemaCheckPane(UltraDockManager dockManager_)
        {
            if (dockManager_ == null)
            {
                return null;
            }
            // This returns the first pane whose control, or any nested control, is a
            // UCSchemaError.
            foreach (DockableControlPane pane in dockManager_.ControlPanes)
            {
                if (HasSchemaError(pane.Control))
                {
                    return pane;
                }
            }
            return null;
        }

        /// <summary>
        /// This is a depth-first search that stops at the first match.
        /// </summary>
        private static bool HasSchemaError(Control control_)
        {
            if (control_ == null)
            {
                return false;
            }
            if (control_ is UCSchemaError)
            {
                return true;
            }
            foreach (Control child in control_.Controls)
            {
                if (HasSchemaError(child))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// エラー一覧のペインがドッキングしている領域を返します。なければ null です。
        /// </summary>
        public static DockAreaPane GetSchemaCheckDockAreaPane(UltraDockManager dockManager_)
        {
            DockableControlPane pane = GetSchemaCheckPane(dockManager_);
            return pane != null ? pane.DockAreaPane : null;
        }

        /// <summary>
        /// エラー一覧のペインを開く（true）／閉じる（false）。
        /// </summary>
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool open_)
        {
            DockableControlPane pane = GetSchemaCheckPane(dockManager_);
            if (pane == null)
            {
                return;
            }
            if (open_)
            {
                // Opening does not look at Closed; Show followed by Activate brings the pane
                // forward in any state.
                pane.Show();
                pane.Activate();
            }
            else if (!pane.Closed)
            {
                // Closing is skipped for a pane that is already closed.
                pane.Close();
            }
        }
    }
}
