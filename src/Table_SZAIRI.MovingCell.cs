/*
 * Works out where the cursor goes when the user moves up or down across rows of the SZAIRI grid,
 * for each tab page and field, and carries out jumps from elsewhere to a given tab, page, row and
 * field. The Up and Down lookups return a target field and set a flag when the move should cross
 * into the previous or next row, checking row position with the base GetIsFirstRow and
 * GetIsFinalRow. An empty string means there is no cross-row target. The row-scan helpers skip
 * rows whose F2 is true. Schama_MoveField uses GetTabID, 400-row paging and Get_Schama_MoveFieldNo
 * to reach its target, and only stores its arguments when the form is not yet shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_SZAIRI : FormMDIBaseSozokNeedCheck1
    {
        #region 上下左右

        /// <summary>
        /// 上ボタンを押した場合の、移動先のフィールド番号を取得します。
		/// </summary>
		/// <param name="TabId_"></param>
		/// <param name="Field_"></param>
        /// <returns></returns>
		private String GetMovingCellField_Up(int TabId_, String FieldNo_, out Boolean IsPrevRow_)
		{

            // Finds a cross-row target for the Up key from the tab and the current field. Only the
            // listed fields, on a row other than the first, move to a field in the previous row.
            // Every such return sets IsPrevRow_ true first, because an out parameter must be
            // assigned on every return path.
            switch (TabId_)
			{
				#region 0

				// Tab 0 sends C137 and C138 to C139, C129 to C117 and C118 to C124, each on the
				// row above.
				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C138:
						case Def.SZAIRI.D1.SZAIRI_D_1_C137:

							// The first row has no row above, so the case breaks out and the
							// method ends with an empty target and IsPrevRow_ false.
							if (!base.GetIsFirstRow())
							{

                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C139;
							}
							break;

						#endregion

						#region SZAIRI_D_1_C128

						case Def.SZAIRI.D1.SZAIRI_D_1_C129:

							if (!base.GetIsFirstRow())
							{

                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;
							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C124;
							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 1

				// Tab 1 uses the same three mappings as tab 0.
				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C138:
						case Def.SZAIRI.D1.SZAIRI_D_1_C137:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

                                return Def.SZAIRI.D1.SZAIRI_D_1_C139;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C128

						case Def.SZAIRI.D1.SZAIRI_D_1_C129:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C124;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 2

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_2:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						// Tab 2 adds C140 to the fields that go to C139, and its other mappings
						// differ: C132 goes to C116 and C118 to C117.
						case Def.SZAIRI.D1.SZAIRI_D_1_C140:
						case Def.SZAIRI.D1.SZAIRI_D_1_C138:
						case Def.SZAIRI.D1.SZAIRI_D_1_C137:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C139;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C128

						case Def.SZAIRI.D1.SZAIRI_D_1_C132:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C116;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 3

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_3:

					switch (FieldNo_)
					{

						#region SZAIRI_D_1_C128

						// Tab 3 keeps only the C132 and C118 mappings of tab 2.
						case Def.SZAIRI.D1.SZAIRI_D_1_C132:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C116;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 4

				// Tabs 4, 5 and 7 share a layout: C118 and C119 go up to C124 (to C120 on tab 7),
				// and C114 goes to C117.
				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_4:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:
						case Def.SZAIRI.D1.SZAIRI_D_1_C119:
							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C124;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C114:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 5

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_5:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:
						case Def.SZAIRI.D1.SZAIRI_D_1_C119:
							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C124;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C114:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 6

				// Tab 6 has the most cases: C101 goes to C139; C118, C119, C122 and C123 go to
				// C124; C113 and C114 go to C117; and C151 goes to C151 on the row above.
				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_6:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C101:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C139;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:
						case Def.SZAIRI.D1.SZAIRI_D_1_C119:
						case Def.SZAIRI.D1.SZAIRI_D_1_C122:
						case Def.SZAIRI.D1.SZAIRI_D_1_C123:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C124;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C113:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;

						case Def.SZAIRI.D1.SZAIRI_D_1_C114:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C151

						case Def.SZAIRI.D1.SZAIRI_D_1_C151:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								// The target is the same field, so Up from C151 keeps the column
								// and only changes the row.
								return Def.SZAIRI.D1.SZAIRI_D_1_C151;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 7

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_7:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C118:
						case Def.SZAIRI.D1.SZAIRI_D_1_C119:
							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C120;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C114:

							if (!base.GetIsFirstRow())
							{
                                IsPrevRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C117;

							}
							break;
						#endregion

					}
					break;

				#endregion
			}

            // Reached for any unlisted tab or field, and for a listed field on the first row. The
            // empty string tells the caller there is no cross-row target.
            IsPrevRow_ = false;

			return String.Empty;
		}


		/// <summary>
		/// 下ボタン、Enter/Shift.を押した場合の、移動先のフィールド番号を取得します。
		/// </summary>
		/// <param name="TabId_"></param>
		/// <param name="Field_"></param>
        /// <returns></returns>
        private String GetMovingCellField_Down(int TabId_, String FieldNo_, out Boolean IsNextRow_)
        {
			// Mirrors the Up lookup for Down, Enter and Shift. A listed field on a row other than
			// the last returns a field in the next row and sets IsNextRow_ true. For example, on
			// tab 0, C139 goes to C101 and C117 goes to C128 on the row below.
			switch (TabId_)
			{

				#region 0

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C139:

							// GetIsFinalRow guards the last row. There the case breaks, and the
							// method returns an empty target with IsNextRow_ false.
							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C101;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C128

						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

                                return Def.SZAIRI.D1.SZAIRI_D_1_C128;
							}
							break;
						#endregion
					}
					break;

				#endregion

				#region 1

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						// Unlike tab 0, tab 1 sends C139 to C138 rather than to C101.
						case Def.SZAIRI.D1.SZAIRI_D_1_C139:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C138;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C128

						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C128;
							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 2

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_2:

					switch (FieldNo_)
					{

						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C139:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C101;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C128

						// Both C116 and C117 lead to C132 on the next row, which pairs with Up
						// taking C132 to C116 on this tab.
						case Def.SZAIRI.D1.SZAIRI_D_1_C116:
						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

                                return Def.SZAIRI.D1.SZAIRI_D_1_C132;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 3

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_3:

					switch (FieldNo_)
					{

						#region SZAIRI_D_1_C128

						case Def.SZAIRI.D1.SZAIRI_D_1_C116:
						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

                                return Def.SZAIRI.D1.SZAIRI_D_1_C132;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 4

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_4:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C113

						// Tabs 4 to 7 share the C124-to-C118 and C117-to-C113 moves. Tabs 5 and 7
						// add C139 to C138, and tab 6 adds C139 to C101.
						case Def.SZAIRI.D1.SZAIRI_D_1_C124:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C118;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C113;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 5

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_5:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C139:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C138;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C124:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C118;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C113;

							}
							break;
						#endregion

					}
					break;

				#endregion

				#region 6

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_6:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C124:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C118;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C113;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C139:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C101;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C151


                        case Def.SZAIRI.D1.SZAIRI_D_1_C153:

							// Unlike the other cases, this one also reads the active row: Down
							// from C153 moves to C151 only when A_C155 of the current row is 1.
							// Any other value falls through to the empty result. The cast throws
							// if the active row is not an SZAIRI1Row.
							if ((((DB.SZAIRI1Row)this.GetActiveRow()).A_C155== 1)
								&& (!base.GetIsFinalRow()))
							{
                                IsNextRow_ = true;

                                return Def.SZAIRI.D1.SZAIRI_D_1_C151;
							}
							break;

						#endregion
					}
					break;

				#endregion

				#region 7

				case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_7:

					switch (FieldNo_)
					{
						#region SZAIRI_D_1_C101

						case Def.SZAIRI.D1.SZAIRI_D_1_C139:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C138;

							}
							break;

						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C124:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C118;

							}
							break;
						#endregion

						#region SZAIRI_D_1_C113

						case Def.SZAIRI.D1.SZAIRI_D_1_C117:

							if (!base.GetIsFinalRow())
							{
                                IsNextRow_ = true;

								return Def.SZAIRI.D1.SZAIRI_D_1_C113;

							}
							break;
						#endregion

					}
					break;

				#endregion
			}

            // Same fall-through as Up: either no listed case matched or the row is the last, so
            // the target is empty and IsNextRow_ false.
            IsNextRow_ = false;

			return String.Empty;
		}

		/// <summary>
		/// Tab、Rightを押した場合の、移動先のフィールド番号を取得します。
		/// 現在処理未使用
		/// </summary>
		/// <param name="TabId_"></param>
		/// <param name="Field_"></param>
		/// <returns></returns>
		private String GetMovingCellField_Right(int TabId_, String FieldNo_)
		{
			// Returns an empty string whatever the tab or field, so no Tab or Right target is ever
			// given.
			return String.Empty;
		}

		/// <summary>
		/// Shift + Tabを押した場合の、移動先のフィールド番号を取得します。
		/// 現在処理未使用
		/// </summary>
		/// <param name="TabId_"></param>
		/// <param name="Field_"></param>
		/// <returns></returns>
		private String GetMovingCellField_Left(int TabId_, String FieldNo_)
		{
			// Like the Right lookup, this returns an empty string for every tab and field.
			return String.Empty;
		}


		#endregion



		/// <summary>
        /// 同じタブ内の1行上のレコードを返す。
		/// </summary>
		/// <returns></returns>
		private DB.SZAIRI1Row GetPrevRow_Sonta()
		{
            // Walks backward from the row just above the active one down to index 0 and returns
            // the first row whose F2 is false, skipping rows with F2 true. For example, active
            // index 5 with rows 4 and 3 flagged returns row 2. Returns null when the active row is
            // at index 0 or every earlier row is flagged.
            for (int i = 1; i <= GetActiveRowIndex(); i++)
			{
                var row = (DB.SZAIRI1Row)this.IsActiveRowList.DataRows[this.GetActiveRowIndex() - i];
                if (row.F2 == false)
                {
                    return row;
                }
			}

			return null;
		}

		/// <summary>
		/// 同じタブ内の1行上のインデックスを返す。
		/// </summary>
		/// <returns></returns>
		private Int32 GetPrevRowIndex_Sonta()
		{
            // Same backward scan as GetPrevRow_Sonta, but it yields the index. A result of -1
            // means no earlier row has F2 false, so callers must check for it before indexing.
            for (int i = 1; i <= GetActiveRowIndex(); i++)
            {
                var index = GetActiveRowIndex() - i;
                if (((DB.SZAIRI1Row)this.IsActiveRowList.DataRows[index]).F2 == false)
                {
                    return index;
                }
            }
            return -1;
		}

		/// <summary>
        /// 同じタブ内の1行下のインデックスを返す。
		/// </summary>
		/// <returns></returns>
		private Int32 GetNextRowIndex_Sonta()
		{
            // Scans forward from the row after the active one for the first row whose F2 is false.
            // If none is found it returns the last index rather than a not-found marker. For
            // example, with 10 rows and every row after the active one flagged, it returns 9. An
            // empty list gives -1.
            for (int i = GetActiveRowIndex() + 1; i < this.IsActiveRowList.meisai.DataRows.Length; i++)
            {
                if (((DB.SZAIRI1Row)this.IsActiveRowList.DataRows[i]).F2 == false)
                {
                    return i;
                }
            }
            return IsActiveRowList.meisai.DataRows.Length - 1;
		}
		/// <summary>
		/// Starts the forward scan after index_ and returns the index just before the first later
		/// row whose F2 is false, which is the last of the flagged rows following index_. For
		/// example, index_ 3 with rows 4 and 5 flagged and row 6 not gives 5; if row 4 is not
		/// flagged it gives 3. With no such row it returns the last index.
		/// </summary>
		private Int32 GetNextRowIndex_Sonta(int index_)
		{
			for (int i = index_ + 1; i < this.IsActiveRowList.meisai.DataRows.Length; i++)
			{
				if (((DB.SZAIRI1Row)this.IsActiveRowList.DataRows[i]).F2 == false)
				{
					return i-1;
				}
			}
			return IsActiveRowList.meisai.DataRows.Length - 1;
		}

        /// <summary>
        /// 条件フィールドの値を自動変更。
        /// XMLによる自動計算のではないため、イベントは起動させない。
        /// </summary>
        /// <param name="SZAIRI1Row_"></param>
        private void ChangeC113(DB.SZAIRI1Row SZAIRI1Row_)
        {
            // The previous InvokeEvent value is saved and restored in finally. Even if the
            // assignment throws, the flag returns to its earlier state instead of staying false,
            // and a caller that had already disabled events keeps that setting.
            Boolean InvokeEventBak = this.D.InvokeEvent;
            try
            {
                this.D.InvokeEvent = false;
                SZAIRI1Row_.A_C113 = (Int32)E_.A_113.している;
            }
            finally
            {
                this.D.InvokeEvent = InvokeEventBak;
            }
        }

        /// <summary>
		/// 条件フィールドの値を自動変更。
		/// XMLによる自動計算のではないため、イベントは起動させない。
		/// </summary>
		/// <param name="SZAIRI1Row_"></param>
		private void ChangeC127(DB.SZAIRI1Row SZAIRI1Row_)
		{
            // Same save, disable and restore pattern as ChangeC113, applied to A_C127.
            Boolean InvokeEventBak = this.D.InvokeEvent;
            try
            {
                this.D.InvokeEvent = false;
                SZAIRI1Row_.A_C127 = (Int32)E_.A_127.している;
            }
            finally
            {
                this.D.InvokeEvent = InvokeEventBak;
            }
        }

        #region イベント

        /// <summary>
        /// While the tab is changing, LeaveCell is called first, then the editor of the list for
        /// the tab in e.Tab is cleared through IsTab. Any exception is swallowed, so a failure here
        /// does not propagate out of the handler.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanging(Object sender, SelectedTabChangingEventArgs e)
        {
            try
            {
                LeaveCell();

                IsTab(e.Tab.Index).meisai.Editor = null;
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// ジャンプシンボル
        /// </summary>
        /// <param name="FieldNo_"></param>
        /// <param name="viewidx_"></param>
        /// <param name="Key1_"></param>
        /// <param name="Key2_"></param>
        /// <param name="SortNum_"></param>
        /// <param name="IsActive_"></param>
        public void Schama_MoveField(String FieldNo_, Int32 viewidx_, Int32 Key1_, Int32 Key2_, Int32 SortNum_, Boolean IsActive_)
        {
            try
            {
                // The jump cannot run before the form is shown, so the tab key, row key and field
                // go into IsMoveTab, IsKey2 and IsMoveFieldName, and the method returns.
                if (!IsShown)
                {
                    IsKey2 = Key2_;
                    IsMoveTab = Key1_;
                    IsMoveFieldName = FieldNo_;

                    return;
                }

                #region タブ移動

                // Key1_ is a jump key from 1 to 8, not a tab index, so GetTabID converts it. A
                // value of 0 or less leaves the current tab selected.
                if (Key1_ > 0)
                {
                    //タブコントロールのインデックスを考慮して移動
                    this.ultraTabControl1.Tabs[GetTabID(Key1_)].Selected = true;
                }

                #endregion

                #region ページ移動

                if (IsActiveRowList.meisai.MaxPage > 1 && Key2_ > 0)
                {
                    // Rows are paged 400 to a page and Key2_ is a 1-based row number, so pages are
                    // zero-based. Rows 1 to 400 are page 0 and 401 to 800 are page 1. For example,
                    // 400 gives 400 % 400 = 0, so 400 / 400 - 1 = 0, while 401 gives page 1.
                    Int32 CurrentPage = (Key2_ % 400 > 0) ? (Key2_ / 400) : (Key2_ / 400) - 1;
                    Boolean bChange = !(IsActiveRowList.meisai.CurrentPage == CurrentPage);
                    IsActiveRowList.meisai.CurrentPage = CurrentPage;

                    // Key2_ is then made relative to its page: 401 becomes 401 - 1 * 400 = 1, and
                    // 800 becomes 400. Values up to 400 are already on page 0 and stay as they
                    // are.
                    if (Key2_ > 400)
                    {
                        Key2_ -= IsActiveRowList.meisai.CurrentPage * 400;
                    }
                    // Rows are redrawn only when the page actually changed, so a target on the
                    // page already shown causes no redraw.
                    if (bChange)
                    {
                        RowReDraw();
                    }
                }

                #endregion

                // Key2_ becomes a 0-based row within the page, and 0 or less goes to row 0. For
                // fields C171 and C172, the field is replaced by the selected tab's first field.
                // Errors anywhere in the jump are swallowed and leave the form in whatever state
                // it reached.
                IsActiveRowList.meisai.MoveFieldNo(Get_Schama_MoveFieldNo(FieldNo_, GetTabID(Key1_)), (Key2_ > 0) ? Key2_ - 1 : 0);
            }
            catch
            {
            }
        }

        //ジャンプシンボルのタブコントロールのインデックスと一致していない為変換して返す
        private Int32 GetTabID(Int32 C2_)
        {
            // Maps the jump key to a tab page index. The order is not the tab order: key 3 gives
            // the _4 tab, and keys 4 and 5 give _2 and _3. Any other key returns 0.
            switch (C2_)
            {
                case 1: //所得金額（基礎控除・配偶者控除・配偶者特別控除・扶養控除・寄付金控除）　
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除;
                case 2://所得金額（基礎控除・配偶者控除・配偶者特別控除・扶養控除・寄付金控除）－その2　
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表;
                case 3://所得金額（基礎控除・配偶者控除・配偶者特別控除・扶養控除・寄付金控除）の内訳等
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_4;
                case 4: //所得金額（基礎控除・配偶者控除・配偶者特別控除・扶養控除・寄付金控除）－その３　　
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_2;
                case 5://所得金額（基礎控除・配偶者控除・配偶者特別控除・扶養控除・寄付金控除）－その４　
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_3;
                case 6://所得控除（基礎控除・配偶者控除・配偶者特別控除・扶養控除等）－その５
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_5;
                case 7://所得控除（基礎控除・配偶者控除・配偶者特別控除・扶養控除等）－その６ 
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_6;
                case 8://所得控除（基礎控除・配偶者控除・配偶者特別控除・扶養控除等）－その７
                    return (Int32)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_7;
            }
            return 0;
        }

        public static int GetSZAIRI1_D_C2(int TabId_)
        {
            // Inverse of GetTabID: each of the eight tab pages maps back to its jump key, so the
            // _2 tab gives 4. An unlisted tab returns 0, which Schama_MoveField treats as no tab
            // change.
            switch (TabId_)
            {
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除:
                    return 1;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表:
                    return 2;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_2:
                    return 4;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_3:
                    return 5;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_4:
                    return 3;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_5:
                    return 6;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_6:
                    return 7;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_7:
                    return 8;
            }
            return 0;
        }
        //タブにある添付区分1、2ならタブ内の最初のフィールドを返す
        //他はフィールド番号を返す
        private string Get_Schama_MoveFieldNo(string FieldNo_, int tabId_)
        {
            // C171 and C172 are replaced by the tab's first field; every other field number passes
            // through unchanged.
            if (FieldNo_ == Def.SZAIRI.D1.SZAIRI_D_1_C171 || FieldNo_ == Def.SZAIRI.D1.SZAIRI_D_1_C172)
            {
                return GetFirstFieldNo(tabId_);
            }
            return FieldNo_;
        }
        //現在表示しているタブの最初のフィールドを返す
        private string GetFirstFieldNo(int tabId_)
        {
            // The choice uses the selected tab's index rather than tabId_, so a call from
            // Schama_MoveField relies on the tab having been selected first. Tabs 0, _2, _4 and _6
            // give C101, tabs 1 and _3 give C126, and tabs _5 and _7 give C138.
            switch (this.ultraTabControl1.SelectedTab.Index)
            {
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除:
                    return Def.SZAIRI.D1.SZAIRI_D_1_C101;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表:
                    return Def.SZAIRI.D1.SZAIRI_D_1_C126;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_2:
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_4:
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_6:
                    return Def.SZAIRI.D1.SZAIRI_D_1_C101;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_3:
                    return Def.SZAIRI.D1.SZAIRI_D_1_C126;
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_5:
                case (int)E_.TabPage.所得金額__基礎控除__配偶者控除__配偶者特別控除__扶養控除__寄附金控除の内訳表_7:
                    return Def.SZAIRI.D1.SZAIRI_D_1_C138;
            }
            // Any other selected index returns an empty string, which is then passed to
            // MoveFieldNo as the field.
            return String.Empty;
        }
    }
}
