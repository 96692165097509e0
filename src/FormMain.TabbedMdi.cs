/*
 * Event handlers for the tabbed MDI manager and the report tree keep a set of flags that decide
 * whether switching tabs runs a check on the active child form. When a tab is selected and no
 * report display, MDI close, tab-group initialization or tab move is under way, the check's result
 * can cancel the switch. The tree, InitializeTabGroup and TabMoving handlers set flags that make
 * that check skip.
 */
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinTree;
using System.Security.Permissions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;

namespace Hand.Fendevio.Sozok37
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Any exception is swallowed, and the finally block always resets isItiranClick.
        /// </summary>
        private void ultraTabbedMdiManager1_TabSelecting(object sender, CancelableMdiTabEventArgs e)
        {
            try
            {
                // Only the form named KSOZK1_KIHON sets isItiranClick, and not while the MDI is
                // closing.
                if (e.Tab.Form.Name == "KSOZK1_KIHON")
                {
                    if (!isMDIClosing)
                    {
                        this.isItiranClick = true;
                    }
                    // isNotMessage039 is set only when the active child is one of the two tables;
                    // this handler never clears it.
                    if (ultraTabbedMdiManager1.Enabled && isTyohyoShowing && isNotDeactiveMessage && isShowingSZAIRIfromMessage)
                    {
                        if (ActiveMdiChild is Table_KSOZK1 || ActiveMdiChild is Table_KSOZK2)
                        {
                            isNotMessage039 = true;
                        }
                    }
                }
                // isTyohyoShowing is set before the check so that a nested selection skips it, and
                // the finally block clears it even if the check throws.
                if (ultraTabbedMdiManager1.Enabled && !isTyohyoShowing && !isMDIClosing && !isTabGroupInitializing && !isTabMoving)
                {
                    isTyohyoShowing = true;
                    try
                    {
                        // mdiTabGroupFlag is set here but never cleared in this handler.
                        if( ultraTabbedMdiManager1.TabGroups.Count > 1 )
                        {
                            this.mdiTabGroupFlag = true;
                        }
                        // A true result cancels the switch, and with several tab groups the
                        // current child is then kept as ForceActiveForm.
                        e.Cancel = IsNeedCheckProc(this.ActiveMdiChild, true, true, false, false);
                        if (mdiTabGroupFlag && e.Cancel)
                        {
                            this.ForceActiveForm = ActiveMdiChild;
                        }
                        MdiChildAfterCloseProc();
                    }
                    finally
                    {
                       isTyohyoShowing = false;
                   }
                }
                // The initializing flag is dropped once a selection targets a form other than the
                // active child.
                if (isTabGroupInitializing && e.Tab.Form != this.ActiveMdiChild)
                {
                    isTabGroupInitializing = false;
                }
            }
            catch
            {
            }
            finally
            {
                this.isItiranClick = false;
            }
        }

        private void ultraTreeTyohyoMenu_BeforeSelect(object sender, BeforeSelectEventArgs e)
        {
            try
            {
                // This is not cleared here, so a tab selection that follows skips its check.
                isTyohyoShowing = true;
            }
            catch
            {
            }
        }

        private void ShowMessageAfterSave()
        {
            SozokCommonCls.農業相続人配偶者(_dataManager);
        }

        private void ultraTabbedMdiManager1_InitializeTabGroup(object sender, MdiTabGroupEventArgs e)
        {
            this.isTabGroupInitializing = true;
        }

        private void ultraTabbedMdiManager1_TabMoving(object sender, MdiTabMovingEventArgs e)
        {
            this.isTabMoving = true;
        }

        private void ultraTabbedMdiManager1_TabMoved(object sender, MdiTabEventArgs e)
        {
            this.isTabMoving = false;
        }
        #region 破棄
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// <c>True</c> if disposing and managed resources should be disposed, otherwise <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
