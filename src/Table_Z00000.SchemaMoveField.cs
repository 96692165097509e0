/*
 * Handles moving focus to a schema field and picking a code from a list for one row-list entry.
 * Schama_MoveField takes a four-part field number and selects the matching tab, row list and
 * column. While the table is inactive, it only stores the request. laButton3 opens a modal
 * selection subform for the current rowList10 row, guarded by _IsShowForm3. When the user
 * confirms, it writes the chosen code back through SetC500 and returns focus to that row.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
  public partial class Table_Z00000 : FormMDIBaseSozok2
  {
    #region 抽象メソッドの継承

    /// <summary>
    /// When inactive, the field number, both keys and the sort number are kept in fields, and
    /// nothing moves.
    /// </summary>
    public override void Schama_MoveField(string FieldNo_, int viewidx_, Int32 Key1_, Int32 Key2_, int SortNum_, bool IsActive_)
    {
      // Any exception is swallowed, so a bad field number leaves the view unchanged.
      try
      {
        _SchemaTableActive = IsActive_;
        if (_SchemaTableActive == false)
        {
          _FiedlNo = FieldNo_;

          _Key1 = Key1_;
          _Key2 = Key2_;
          _SortNum = SortNum_;

          return;
        }

        Str_KTOKUT s_KTOKUT = new Str_KTOKUT();

        // The field number must split into exactly four parts. The first part picks the tab and
        // the third picks the row list; "KSA010_D_3_C501" gives tab 0 and rowList10.
        string[] s = FieldNo_.Split('_');

        if (s.Length == 4)
        {
          switch (s[0])
          {
            case "KSA010":
              ultraTabControl1.Tabs[0].Selected = true;

              switch (s[2])
              {
                case "1":
                  rowList1.meisai.MoveFieldNo(FieldNo_);
                  break;

                case "2":
                  if (laTextBox2.Visible == true) laTextBox2.Visible = false;
                  if (laComboBox1.Visible == true) laComboBox1.Visible = false;
                  if (laTextBox10.Visible == true) laTextBox10.Visible = false;
                  if (laComboBox6.Visible == true) laComboBox6.Visible = false;


                  // SortNum_ is one-based: 3 becomes row index 2, and 0 or a negative value clamps
                  // to 0.
                  rowList2.meisai.MoveFieldNo(FieldNo_, (SortNum_ - 1 < 0) ? 0 : SortNum_ - 1);
                  break;

                case "3":
                  if (laTextBox2.Visible == true) laTextBox2.Visible = false;
                  if (laComboBox1.Visible == true) laComboBox1.Visible = false;
                  if (laTextBox10.Visible == true) laTextBox10.Visible = false;
                  if (laComboBox6.Visible == true) laComboBox6.Visible = false;


                  rowList10.meisai.MoveFieldNo(FieldNo_, (SortNum_ - 1 < 0) ? 0 : SortNum_ - 1);
                  break;
              }
              break;

            case "KSA011":
              ultraTabControl1.Tabs[1].Selected = true;
              rowList3.meisai.MoveFieldNo(FieldNo_);
              break;

            case "KSA020":
              ultraTabControl1.Tabs[2].Selected = true;

              // Before moving, comboBox1 is set to the index that Get_KTOKUT returns for Key2_.
              s_KTOKUT = Get_KTOKUT((Int32)Key2_);
              comboBox1.SelectedIndex = s_KTOKUT.Index;
              switch (s[2])
              {
                case "1":
                  rowList4.meisai.MoveFieldNo(FieldNo_);
                  break;

                case "2":
                  rowList5.meisai.MoveFieldNo(FieldNo_, (SortNum_ - 1 < 0) ? 0 : SortNum_ - 1);
                  break;
              }
              break;

            case "TEA065":
              ultraTabControl1.Tabs[3].Selected = true;
              rowList9.meisai.MoveFieldNo(FieldNo_);
              break;
          }
        }
      }
      catch { }
    }

    #endregion

    #region laButton関連

    private void laButton3_Click(System.Object sender, System.EventArgs e)
    {
      laButton3Click_ShowForm();
    }

    private void laButton3Click_ShowForm()
    {
      try
      {
        // This flag blocks opening a second subform while one is already showing.
        if (_IsShowForm3 == true) return;

        string str = GetActiveFldNo();

        // The row index and its C500 value are read before the dialog opens. A bad current row
        // throws into the outer catch, so no subform opens.
        int idx1 = rowList10.meisai.CurrentRowNum;
        int idx2 = (int)rowList10.DataRows[rowList10.meisai.CurrentRowNum]["C500"];

        try
        {
          if (Parent.Parent is FormMain == true)
          {
            _IsShowForm3 = true;

            ((FormMain)MdiParent).IsShowSubForm = true;

            SubFormItemClear();

            SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)Parent.Parent).MakeSubMdiBase("KSA000", "ZOUYO", "種類・細目のコード一覧");

            // The row's C500 is passed to the subform only when it is nonzero.
            if (idx2 != 0)
              ((Hand.Fendevio.Sozok37.FormSelectSub.FormKSA000Select)SozokCommonCls._FormMDIBaseSozokSubForm).IsC500 = idx2;

            SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

            if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult == DialogResult.OK)
            {
              // The saved field number and row index are used here, not the state after the dialog
              // closed.
              SetC500(str, idx1, ((Hand.Fendevio.Sozok37.FormSelectSub.FormKSA000Select)SozokCommonCls._FormMDIBaseSozokSubForm).IsC500, 3);
            }

            _IsShowForm3 = false;
          }
        }
        catch
        {
          // If the parent check fails, the flag is never set, so the cleanup below also runs then.
          _IsShowForm3 = false;
        }
        finally
        {
          // Cleanup runs only if the flag was reset. If an exception is thrown after the dialog
          // opens, the flag is reset in the catch so that cleanup still runs.
          if (_IsShowForm3 == false)
          {
            ((FormMain)this.MdiParent).IsShowSubForm = false;
            SozokCommonCls._FormMDIBaseSozokSubForm = null;

            // Focus returns to column C501 of rowList10 at the row captured before the dialog.
            rowList10.meisai.MoveFieldNo("KSA010_D_3_C501", idx1);
            ((FormMain)this.MdiParent).ChangeMenuList(true);
          }
        }
      }
      catch
      {
      }
    }

    #endregion

    /// <summary>
    /// The designer components are released only on an explicit dispose, and the base class is
    /// always disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
