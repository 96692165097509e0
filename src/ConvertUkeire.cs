/*
 * Builds a working list in the WUKETB1 table from several asset tables, and lets checked entries
 * from it be copied into the SZAIRI1 and S084F11 tables; it also rebuilds MUL0101 and MUL0102 rows
 * from S150001. MakeConvertDefultData clears WUKETB1 and runs the per-source builders in a fixed
 * order. Each builder filters its source with one of the static Where strings and numbers its rows
 * through a shared VIEWIDX counter. After C1 or C8100 is set through AllCheck or HaniChange,
 * HyokaToSZAIRI resets SZAIRI1 rows whose source value became zero, copies every checked row into
 * a found or new SZAIRI1 row, records text fields in selection lists, and appends a new heading
 * row per category. Every public method except HaniChange turns D.InvokeEvent off while editing
 * and restores it in finally. Exceptions are caught without being reported, so a failure ends the
 * enclosing try block and the work done so far is kept.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Convert_Ukeireの概要の説明です。
	/// </summary>
	public class ConvertUkeire
	{
		#region 静的変数

		/// <summary>
		/// 土地の受入条件
		/// </summary>
		public static string TotiWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 土地(家屋等)の受入条件
		/// </summary>
		public static string TotiKaokuWhere="C10<>0 AND C9001=0 AND C481=0";

		/// <summary>
		/// 定期借地権等の受入条件
		/// </summary>
		public static string TeikiSyakuWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 市街地農地等の受入条件
		/// </summary>
		public static string SigaitiNotiWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 営業権の受入条件
		/// </summary>
		public static string EigyoKenWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 上場株式の受入条件
		/// </summary>
		public static string JyojyoKabuWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 店頭銘柄の受入条件
		/// </summary>
		public static string TentoMeigaraWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 取引相場のない株式の受入条件
		/// </summary>
		public static string TorihikiWhere="C10<>0 AND C7000=0";

		/// <summary>
		/// 定期金に関する権利の受入条件
		/// </summary>
		public static string TeikikinWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 預貯金等の受入条件
		/// </summary>
		public static string YokinWhere="C10<>0 AND C9000=0";

		/// <summary>
		/// 林地の受入条件
		/// </summary>
		public static string RintiWhere="C9<>0 AND C8000=0";

		/// <summary>
		/// 立木の受入条件
		/// </summary>
		public static string TatikiWhere="C10<>0 AND C8000=0";

		/// <summary>
		/// 配偶者居住権等の受入条件
		/// </summary>
		public static string HaiguWhere="C10<>0 AND C5000=0";

		#endregion

		#region 遺産分割計算表１の集計用一覧をクリア
		/// <summary>
		/// 遺産分割計算表１の集計用一覧をクリア
		/// </summary>
		/// <param name="D"></param>
		public static void Clear(DataManager D)
		{
			// The caller's InvokeEvent value is saved so that finally can restore it even if the
			// clear throws; events are off only while WUKETB1 is being emptied.
			bool tInvokeEvent=D.InvokeEvent;
			try
			{
				D.InvokeEvent=false;
				((DB)D.T).WUKETB1.Clear();
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent=tInvokeEvent;
			}
		}
		#endregion

		#region 遺産分割計算表１の集計用一覧を作成
		/// <summary>
		/// 遺産分割計算表１の集計用一覧を作成
		/// </summary>
		/// <param name="D"></param>
		public static void MakeConvertDefultData(DataManager D)
		{
			// VIEWIDX starts at 1 and is passed by ref to every builder, so rows are numbered
			// consecutively across all categories in the order of the calls below.
			bool tInvokeEvent=D.InvokeEvent;
			int tVIEWIDX=1;
			try
			{
				D.InvokeEvent=false;
				((DB)D.T).WUKETB1.Clear();
				// The call order fixes both display order and VIEWIDX values. Each builder catches
				// its own exceptions, so a failing builder loses only its remaining rows, and the
				// next one continues from the counter value it left.
				MakeConvertDefult_Toti(D,ref tVIEWIDX);
				MakeConvertDefult_Toti_Kaoku(D,ref tVIEWIDX);
				MakeConvertDefult_TeikiSyaku(D,ref tVIEWIDX);
				MakeConvertDefult_SigaitiNoti(D,ref tVIEWIDX);
				MakeConvertDefult_EigyoKen(D,ref tVIEWIDX);
				MakeConvertDefult_JyojyoKabu(D,ref tVIEWIDX);
				MakeConvertDefult_TentoMeigara(D,ref tVIEWIDX);
				// Torihiki adds one code 7 row per HHZ0101 row, and Torihiki1 then adds four more
				// rows (codes 101 to 104) for each of the same source rows.
				MakeConvertDefult_Torihiki(D,ref tVIEWIDX);
				MakeConvertDefult_Torihiki1(D,ref tVIEWIDX);
				MakeConvertDefult_Teikikin(D,ref tVIEWIDX);
				MakeConvertDefult_Yokin(D,ref tVIEWIDX);
				MakeConvertDefult_Rinti(D,ref tVIEWIDX);
				MakeConvertDefult_Tatiki(D,ref tVIEWIDX);
				// Haigusya runs last and emits four rows (codes 12, 201, 202, 203) per HHAIGU1
				// row.
				MakeConvertDefult_Haigusya(D,ref tVIEWIDX);
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent=tInvokeEvent;
			}									  
		}
		#endregion

		#region 遺産分割計算表１の集計用一覧を作成(S084F)
		/// <summary>
		/// 遺産分割計算表１の集計用一覧を作成(S084F)
		/// </summary>
		/// <param name="D"></param>
		public static void MakeConvertDefultDataS084F(DataManager D)
		{
			// Uses the same save, disable and restore pattern for InvokeEvent, but fills WUKETB1
			// only from HSANRI1, as the input for HyokaToS084F11.
			bool tInvokeEvent=D.InvokeEvent;
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			int tVIEWIDX=1;
			try
			{
				D.InvokeEvent=false;

				((DB)D.T).WUKETB1.Clear();
				WUKETB1Table_=((DB)D.T).WUKETB1;
				// Takes HSANRI1 rows with C8000=0 and a nonzero C9 or C10, in the table's own
				// order because no sort is given. Only the fields later copied into S084F11 are
				// filled, so columns such as C2, C102 and C104 keep their column defaults.
				foreach(DB.HSANRI1Row HSANRI1Row_ in ((DB)D.T).HSANRI1.Select("C8000=0 AND (C9<>0 OR C10<>0)"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.VIEWIDX=tVIEWIDX;
					// C1 starts unchecked. HyokaToS084F11 selects on C8100, which is not set here
					// and is changed through AllCheck with Type_ 99.
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C201=HSANRI1Row_.C201;
					WUKETB1Row_.C9116=HSANRI1Row_.C9116;
					WUKETB1Row_.C9117=HSANRI1Row_.C9117;
					WUKETB1Row_.C8118=HSANRI1Row_.C8118;
					WUKETB1Row_.C8124=HSANRI1Row_.C8124;
					WUKETB1Row_.C9118=HSANRI1Row_.C9118;
					WUKETB1Row_.C9124=HSANRI1Row_.C9124;
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					tVIEWIDX++;
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent=tInvokeEvent;
			}									  
		}
		#endregion

		#region 遺産分割計算表１の集計用一覧の入力からデータへ反映
		/// <summary>
		/// 遺産分割計算表１の集計用一覧の入力からデータへ反映
		/// </summary>
		/// <param name="D"></param>
		public static void HyokaToSZAIRI(DataManager D)
		{
			object tObj=null;
			bool tInvokeEvent=D.InvokeEvent;
			bool tIsEnable_=false;
			bool tIsSZAKYO1Enable=false;
			// tArrayC2 and tArrayC104 are parallel: index i pairs category C2=tArrayC2[i] with the
			// C104 codes in tArrayC104[i]. For example, index 4 handles C2=7 with codes 8, 11 and
			// 101 to 104. The pairs match the C2 values the builders assign, and the nesting fixes
			// the order in which rows reach SZAIRI1.
			int[] tArrayC2=new int[] {1,3,4,5,7,2};
			int[][] tArrayC104=new int[6][];
			tArrayC104[0]=new int[] {1,2,3,10,202,203};
			tArrayC104[1]=new int[] {4};
			tArrayC104[2]=new int[] {5,6,7};
			tArrayC104[3]=new int[] {9};
			tArrayC104[4]=new int[] {8,11,101,102,103,104};
			tArrayC104[5]=new int[] {12,201,301};
			
			string tErrorMessage=string.Empty;
			DataRow [] Rows_=null;
			DB.SZAIRI1Row SZAIRI1Row_=null;
			DB.SZAKYO1Row SZAKYO1Row_=null;
			
			try
			{
				D.InvokeEvent=false;
				// Runs before the copy so that SZAIRI1 rows whose WUKETB1 source became zero are
				// reset. The loop below skips those same rows, so without this step they would
				// keep stale values.
				ClearSZAIRI1(D);
				
				for(int i=0;i<tArrayC2.Length;i++)
				{
					foreach(int iC104 in tArrayC104[i])
					{
						// Only checked rows (C1=true) with a nonzero C102 are taken, sorted by
						// C102. The filter is rebuilt for each category and code pair, so each
						// group is finished before the next begins.
						Rows_=((DB)D.T).WUKETB1.Select(@"C1=true AND C102<>0 AND C2=" + tArrayC2[i].ToString() + @" AND C104=" + iC104.ToString()
								,"C102");
						foreach(DB.WUKETB1Row WUKETB1Row_ in Rows_)
						{
							// A continue inside this switch moves on to the next WUKETB1 row.
							// Codes 101 to 104 are dropped when C120 is zero, and 12 and 201 when
							// C124 is zero. Code 202 is dropped when C124 is zero unless a
							// matching SZAIRI1 row already exists, so the 202 branch below can
							// still refresh that row.
							switch(WUKETB1Row_.C104)
							{
								case 101:
								case 102:
								case 103:
								case 104:
									if(SozokuUtility.StringToDecimal(WUKETB1Row_.C120).Equals(decimal.Zero))
									{
										continue;
									}
									break;
								case 12:
								case 201:
									if(WUKETB1Row_.C124.Equals(decimal.Zero))
									{
										continue;
									}
									break;
								case 202:
									if(WUKETB1Row_.C124.Equals(decimal.Zero) && !IsEnableSZAIRI1Row(D,WUKETB1Row_))
									{
										continue;
									}
									break;
							}
							// Finds the SZAIRI1 row for this source (same C2, C103 and C104) or
							// takes a free or new one. tIsEnable_ comes back true only when an
							// existing match was found, and later branches use it to tell a fresh
							// row from an update. If null comes back, BeginEdit throws and the
							// outer catch ends the whole transfer.
							SZAIRI1Row_=IsSZAIRI1Row(D,WUKETB1Row_,ref tIsEnable_);
							SZAIRI1Row_.BeginEdit();
							// C100 is kept only for categories 1, 3, 4 and 7; rows of other
							// categories get 0.
							switch(SZAIRI1Row_.C2)
							{
								case 1:
								case 3:
								case 4:
								case 7:
									SZAIRI1Row_.C100=WUKETB1Row_.C100;
									break;
								default:
									SZAIRI1Row_.C100=0;
									break;
							}

							SZAIRI1Row_.C101=WUKETB1Row_.C101;
							SZAIRI1Row_.C102=WUKETB1Row_.C102;
							SZAIRI1Row_.C103=WUKETB1Row_.C103;
							SZAIRI1Row_.C104=WUKETB1Row_.C104;
							// Each C104 code copies its own subset of columns. Columns not listed
							// for a code keep whatever the SZAIRI1 row already held, which for a
							// reused or updated row may be earlier values.
							switch(SZAIRI1Row_.C104)
							{
								case 1://土地
								case 2://定期借地権等
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.C139=WUKETB1Row_.C139;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C139=WUKETB1Row_.C139;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C119=WUKETB1Row_.C119;
									SZAIRI1Row_.C120=WUKETB1Row_.C120;
									SZAIRI1Row_.C121=WUKETB1Row_.C121;
									SZAIRI1Row_.C122=WUKETB1Row_.C122;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									SZAIRI1Row_.C171=WUKETB1Row_.C171;
									SZAIRI1Row_.C172=WUKETB1Row_.C172;
									SZAIRI1Row_.C175=WUKETB1Row_.C175;
									SZAIRI1Row_.C176=WUKETB1Row_.C176;
									break;
								case 301://家屋等
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.C171=WUKETB1Row_.C171;
									SZAIRI1Row_.C172=WUKETB1Row_.C172;
									break;
								case 3://市街地農地等
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C120=WUKETB1Row_.C120;
									SZAIRI1Row_.C121=WUKETB1Row_.C121;
									SZAIRI1Row_.C122=WUKETB1Row_.C122;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									SZAIRI1Row_.C171=WUKETB1Row_.C171;
									SZAIRI1Row_.C172=WUKETB1Row_.C172;
									break;
								case 4://営業権
									SZAIRI1Row_.C113=WUKETB1Row_.C113;
									SZAIRI1Row_.C114=WUKETB1Row_.C114;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									break;
								case 5://上場株式
								case 6://店頭銘柄
									SZAIRI1Row_.C140=WUKETB1Row_.C140;
									SZAIRI1Row_.C113=WUKETB1Row_.C113;
									SZAIRI1Row_.C114=WUKETB1Row_.C114;
									SZAIRI1Row_.C120=WUKETB1Row_.C120;
									SZAIRI1Row_.C142=WUKETB1Row_.C142;
									break;
								case 7://取引相場のない株式
									SZAIRI1Row_.C140=WUKETB1Row_.C140;
									SZAIRI1Row_.C113=WUKETB1Row_.C113;
									SZAIRI1Row_.C114=WUKETB1Row_.C114;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C120=WUKETB1Row_.C120;
									SZAIRI1Row_.C142=WUKETB1Row_.C142;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									break;
								case 101:
								case 102:
								case 103:
								case 104:
									SZAIRI1Row_.C113=WUKETB1Row_.C113;
									SZAIRI1Row_.C114=WUKETB1Row_.C114;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C119=WUKETB1Row_.C119;
									SZAIRI1Row_.C120=WUKETB1Row_.C120;
									SZAIRI1Row_.C122=WUKETB1Row_.C122;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									break;
								case 8://定期金に関する権利
									SZAIRI1Row_.C113=WUKETB1Row_.C113;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C122=WUKETB1Row_.C122;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									// For a newly taken row, all of C151 to C153, C155 and the
									// linked SZAKYO1 values including C215 are written. For an
									// existing row they are written only when C151 is nonzero, and
									// then C155 and C215 are left as they were.
									if(!tIsEnable_)
									{
										SZAIRI1Row_.C155=WUKETB1Row_.C155;
										SZAIRI1Row_.C151=WUKETB1Row_.C151;
										SZAIRI1Row_.C152=WUKETB1Row_.C152;
										SZAIRI1Row_.C153=WUKETB1Row_.C153;
										SZAKYO1Row_=CalculateCommon.IsSZAKYO1Row(D,SZAIRI1Row_.C1,SZAIRI1Row_.C2,SZAIRI1Row_.C3
														,1,SZAIRI1Row_.C101,ref tIsSZAKYO1Enable);
										// The SZAKYO1 row returned for this SZAIRI1 row, requested
										// with its C1, C2, C3, the constant 1 and C101, receives
										// the WUKETB1 C101 as C6 and the C151, C152 and C153
										// values as C101, C102 and C111.
										SZAKYO1Row_.C6=WUKETB1Row_.C101;
										SZAKYO1Row_.C101=WUKETB1Row_.C151;
										SZAKYO1Row_.C102=WUKETB1Row_.C152;
										SZAKYO1Row_.C111=WUKETB1Row_.C153;
										SZAKYO1Row_.C215=WUKETB1Row_.C155;
									}
									else if(tIsEnable_ && WUKETB1Row_.C151!=0)
									{
										SZAIRI1Row_.C151=WUKETB1Row_.C151;
										SZAIRI1Row_.C152=WUKETB1Row_.C152;
										SZAIRI1Row_.C153=WUKETB1Row_.C153;
										SZAKYO1Row_=CalculateCommon.IsSZAKYO1Row(D,SZAIRI1Row_.C1,SZAIRI1Row_.C2,SZAIRI1Row_.C3
														,1,SZAIRI1Row_.C101,ref tIsSZAKYO1Enable);
										SZAKYO1Row_.C6=WUKETB1Row_.C101;
										SZAKYO1Row_.C101=WUKETB1Row_.C151;
										SZAKYO1Row_.C102=WUKETB1Row_.C152;
										SZAKYO1Row_.C111=WUKETB1Row_.C153;
									}
									break;
								case 9://預貯金等
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									SZAIRI1Row_.C136=WUKETB1Row_.C136;
									SZAIRI1Row_.C132=WUKETB1Row_.C132;
									SZAIRI1Row_.C133=WUKETB1Row_.C133;
									SZAIRI1Row_.C134=WUKETB1Row_.C134;
									SZAIRI1Row_.C135=WUKETB1Row_.C135;
									break;
								case 10://林地
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C119=WUKETB1Row_.C119;
									SZAIRI1Row_.C121=WUKETB1Row_.C121;
									SZAIRI1Row_.C122=WUKETB1Row_.C122;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									break;
								case 11://立木
									SZAIRI1Row_.C113=WUKETB1Row_.C113;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C119=WUKETB1Row_.C119;
									SZAIRI1Row_.C120=WUKETB1Row_.C120;
									SZAIRI1Row_.C122=WUKETB1Row_.C122;
									SZAIRI1Row_.C123=WUKETB1Row_.C123;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									break;
								case 12://配偶者居住権
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									// Unlike code 8, the SZAKYO1 row is fetched before branching.
									// C6, C7 and C215 are therefore written for both new and
									// existing rows, while C151 to C153 follow the same nonzero
									// C151 rule.
									SZAKYO1Row_=CalculateCommon.IsSZAKYO1Row(D,SZAIRI1Row_.C1,SZAIRI1Row_.C2,SZAIRI1Row_.C3,
																1,SZAIRI1Row_.C101,ref tIsSZAKYO1Enable);
									if(!tIsEnable_)
									{
										SZAIRI1Row_.C155=WUKETB1Row_.C155;
										SZAIRI1Row_.C151=WUKETB1Row_.C151;
										SZAIRI1Row_.C152=WUKETB1Row_.C152;
										SZAIRI1Row_.C153=WUKETB1Row_.C153;
										SZAKYO1Row_.C101=WUKETB1Row_.C151;
										SZAKYO1Row_.C102=WUKETB1Row_.C152;
										SZAKYO1Row_.C111=WUKETB1Row_.C153;
										SZAKYO1Row_.C6=WUKETB1Row_.C101;
										SZAKYO1Row_.C7=WUKETB1Row_.C126;
										SZAKYO1Row_.C215=WUKETB1Row_.C155;
									}
									else if(tIsEnable_)
									{
										if(WUKETB1Row_.C151!=0)
										{
											SZAIRI1Row_.C151=WUKETB1Row_.C151;
											SZAIRI1Row_.C152=WUKETB1Row_.C152;
											SZAIRI1Row_.C153=WUKETB1Row_.C153;
											SZAKYO1Row_.C101=WUKETB1Row_.C151;
											SZAKYO1Row_.C102=WUKETB1Row_.C152;
											SZAKYO1Row_.C111=WUKETB1Row_.C153;
										}
										SZAKYO1Row_.C6=WUKETB1Row_.C101;
										SZAKYO1Row_.C7=WUKETB1Row_.C126;
										SZAKYO1Row_.C215=WUKETB1Row_.C155;
									}
									break;
								case 201:
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.C118=WUKETB1Row_.C118;
									SZAIRI1Row_.C119=WUKETB1Row_.C119;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									SZAIRI1Row_.C171=WUKETB1Row_.C171;
									SZAIRI1Row_.C172=WUKETB1Row_.C172;
									break;
								case 202://敷地利用権
									// There are three paths. An existing row with zero C124 is
									// refreshed only when C201 or C401 equals 1 or F1 is set. An
									// existing row with nonzero C124 is refreshed and its SZAKYO1
									// row always fetched. A new row with nonzero C124 copies
									// values and touches SZAKYO1 only when C151 is nonzero. A new
									// row with zero C124 never gets here because the first switch
									// skipped it.
									if(tIsEnable_ && WUKETB1Row_.C124.Equals(decimal.Zero))
									{
										if(SZAIRI1Row_.C201==1
											|| SZAIRI1Row_.C401==1
											|| SZAIRI1Row_.F1)
										{
											SZAIRI1Row_.C126=WUKETB1Row_.C126;
											SZAIRI1Row_.C128=WUKETB1Row_.C128;
											SZAIRI1Row_.C129=WUKETB1Row_.C129;
											SZAIRI1Row_.C116=WUKETB1Row_.C116;
											SZAIRI1Row_.C117=WUKETB1Row_.C117;
											SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
											SZAIRI1Row_.C124=WUKETB1Row_.C124;

											SZAIRI1Row_.C155=WUKETB1Row_.C155;
										}
									}
									
									if(tIsEnable_ && WUKETB1Row_.C124!=decimal.Zero)
									{
										//選択窓に地目が挿入された場合、選択窓からの入力
										SZAKYO1Row_=CalculateCommon.IsSZAKYO1Row(D,SZAIRI1Row_.C1,SZAIRI1Row_.C2,SZAIRI1Row_.C3,
																							1,SZAIRI1Row_.C101,ref tIsSZAKYO1Enable);

										SZAIRI1Row_.C126=WUKETB1Row_.C126;
										SZAIRI1Row_.C128=WUKETB1Row_.C128;
										SZAIRI1Row_.C129=WUKETB1Row_.C129;
										SZAIRI1Row_.C116=WUKETB1Row_.C116;
										SZAIRI1Row_.C117=WUKETB1Row_.C117;
										SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
										SZAIRI1Row_.C124=WUKETB1Row_.C124;
										if(WUKETB1Row_.C151!=0)
										{
											SZAIRI1Row_.C151=WUKETB1Row_.C151;
											SZAIRI1Row_.C152=WUKETB1Row_.C152;
											SZAIRI1Row_.C153=WUKETB1Row_.C153;
											SZAKYO1Row_.C101=WUKETB1Row_.C151;
											SZAKYO1Row_.C102=WUKETB1Row_.C152;
											SZAKYO1Row_.C111=WUKETB1Row_.C153;
										}
										SZAKYO1Row_.C6=WUKETB1Row_.C101;
										SZAKYO1Row_.C7=WUKETB1Row_.C126;
									}
									else if(!tIsEnable_ && WUKETB1Row_.C124!=decimal.Zero)
									{
										//選択窓に地目が挿入された場合、選択窓からの入力
										SZAIRI1Row_.C126=WUKETB1Row_.C126;
										SZAIRI1Row_.C128=WUKETB1Row_.C128;
										SZAIRI1Row_.C129=WUKETB1Row_.C129;
										SZAIRI1Row_.C116=WUKETB1Row_.C116;
										SZAIRI1Row_.C117=WUKETB1Row_.C117;
										SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
										SZAIRI1Row_.C124=WUKETB1Row_.C124;
										SZAIRI1Row_.C155=WUKETB1Row_.C155;
										if(WUKETB1Row_.C151!=0)
										{
											SZAKYO1Row_=CalculateCommon.IsSZAKYO1Row(D,SZAIRI1Row_.C1,SZAIRI1Row_.C2,SZAIRI1Row_.C3,
																							1,SZAIRI1Row_.C101,ref tIsSZAKYO1Enable);

											SZAIRI1Row_.C151=WUKETB1Row_.C151;
											SZAIRI1Row_.C152=WUKETB1Row_.C152;
											SZAIRI1Row_.C153=WUKETB1Row_.C153;
											SZAKYO1Row_.C101=WUKETB1Row_.C151;
											SZAKYO1Row_.C102=WUKETB1Row_.C152;
											SZAKYO1Row_.C111=WUKETB1Row_.C153;
											SZAKYO1Row_.C6=WUKETB1Row_.C101;
											SZAKYO1Row_.C7=WUKETB1Row_.C126;
											SZAKYO1Row_.C215=WUKETB1Row_.C155;
										}
									}
									break;
								case 203://居住建物の敷地
									SZAIRI1Row_.C126=WUKETB1Row_.C126;
									SZAIRI1Row_.C128=WUKETB1Row_.C128;
									SZAIRI1Row_.C129=WUKETB1Row_.C129;
									SZAIRI1Row_.C116=WUKETB1Row_.C116;
									SZAIRI1Row_.C117=WUKETB1Row_.C117;
									SZAIRI1Row_.A_C124=WUKETB1Row_.A_C124;
									SZAIRI1Row_.C124=WUKETB1Row_.C124;
									break;
							}
							SZAIRI1Row_.EndEdit();
							// Records the source row's text fields in the named selection lists
							// for its category; ListAddData reads only the WUKETB1 row.
							ListAddData(D,WUKETB1Row_);
						}
					}	
				}
				//遺産分割計算表１ 新規の見出し[0リストを選択]を作成
				int tMaxC3=0;
				// Categories 1 to 8 are checked once all copies are done. When the highest-C3 row
				// in a category holds a nonzero C102, SZAIRI1Row_EditInsertNew is called for that
				// category. For example, rows C3=1 to 3 with row 3 filled lead to the call, while
				// an empty row 3 does not. A category with no rows gives DBNull, which is read as
				// C3=1.
				for(int i1=1;i1<=8;i1++)
				{
					tObj=((DB)D.T).SZAIRI1.Compute("MAX(C3)","C2=" + i1.ToString());
					tMaxC3=tObj is DBNull ? 1 : (int)tObj;

					Rows_=((DB)D.T).SZAIRI1.Select(@"C2=" + i1.ToString() + @" AND C3=" + tMaxC3.ToString()
														+ @" AND C102<>0");
					if(Rows_.Length!=0)
					{
						SZAIRI1Row_=Rows_[0] as DB.SZAIRI1Row;
						if(SZAIRI1Row_.C102!=0)
						{
							CalculateDefault.SZAIRI1Row_EditInsertNew(D,i1);
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent=tInvokeEvent;
				// Modified is set to true even when the copy stopped part way, because it sits in
				// finally.
				D.Modified=true;
			}
		}
		/// <summary>
		/// Writes each non-empty text field of the row (C111 to C114, C116, C117 and C119) into
		/// slot [0,0] of the list named SZAIRI_D_1_ plus that column, under a sub-list chosen by
		/// C2. A C2 outside 1 to 8 leaves the sub-list name empty. An exception, for example from a
		/// null list, ends the method and skips the remaining fields.
		/// </summary>
		private static void ListAddData(DataManager D,DB.WUKETB1Row WUKETB1Row_)
		{
			string [,] ListData=null;
			string tListName=string.Empty;
			try
			{
				switch(WUKETB1Row_.C2)
				{
					case 1://土地
						tListName="土地";
						break;
					case 2://家屋建築物
						tListName="家屋建築物";
						break;
					case 3://事業用財産
						tListName="事業用財産";
						break;
					case 4://有価証券
						tListName="有価証券";
						break;
					case 5://現金預貯金等
						tListName="現金預貯金等";
						break;
					case 6://家庭用財産
						tListName="家庭用財産";
						break;
					case 7://その他の財産
						tListName="その他の財産";
						break;
					case 8://代償財産
						tListName="代償財産";
						break;
				}
				if(!WUKETB1Row_.C111.Equals(string.Empty))
				{
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C111",tListName);
					// Only the first slot is overwritten; the array returned by GetList is written
					// back with its other entries unchanged.
					ListData[0,0]=WUKETB1Row_.C111;
					ListManager.SetList(D,"SZAIRI_D_1_C111",tListName,ListData);
				}
				if(!WUKETB1Row_.C112.Equals(string.Empty))
				{
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C112",tListName);
					ListData[0,0]=WUKETB1Row_.C112;
					ListManager.SetList(D,"SZAIRI_D_1_C112",tListName,ListData);
				}
				if(!WUKETB1Row_.C113.Equals(string.Empty))
				{
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C113",tListName);
					ListData[0,0]=WUKETB1Row_.C113;
					ListManager.SetList(D,"SZAIRI_D_1_C113",tListName,ListData);
				}
				if(!WUKETB1Row_.C114.Equals(string.Empty))
				{
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C114",tListName);
					ListData[0,0]=WUKETB1Row_.C114;
					ListManager.SetList(D,"SZAIRI_D_1_C114",tListName,ListData);
				}
				if(!WUKETB1Row_.C116.Equals(string.Empty))
				{
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C116",tListName);
					ListData[0,0]=WUKETB1Row_.C116;
					ListManager.SetList(D,"SZAIRI_D_1_C116",tListName,ListData);
				}
				if(!WUKETB1Row_.C117.Equals(string.Empty))
				{
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C117",tListName);
					ListData[0,0]=WUKETB1Row_.C117;
					ListManager.SetList(D,"SZAIRI_D_1_C117",tListName,ListData);
				}
				if(!WUKETB1Row_.C119.Equals(string.Empty))
				{
					// C119 uses the coarser grouping from GetListName, where categories other than
					// 1, 2, 4 and 5 share one list. It is handled last, so reassigning tListName
					// here does not affect the fields above.
					tListName=GetListName(WUKETB1Row_.C2);
					ListData=ListManager.GetList(D,"SZAIRI_D_1_C119",tListName);
					ListData[0,0]=WUKETB1Row_.C119;
					ListManager.SetList(D,"SZAIRI_D_1_C119",tListName,ListData);
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Maps C2 to a list name. Values 1, 2, 4 and 5 get their own name, and every other value,
		/// including 3, 6, 7 and 8, falls to the default name.
		/// </summary>
		private static string GetListName(int C2_)
		{
			string tListName=string.Empty;
			try
			{
				switch(C2_)
				{
					case 1://土地
						tListName="土地";
						break;
					case 2://家屋建築物
						tListName="家屋建築物";
						break;
					case 4://有価証券
						tListName="有価証券";
						break;
					case 5://現金預貯金等
						tListName="現金預貯金等";
						break;
					default:
						tListName="他";
						break;
				}
			}
			catch
			{
			}
			return tListName;
		}
		#endregion
		#region 遺産分割計算表１の集計用一覧の入力からデータへ反映(S084F用)
		/// <summary>
		/// 遺産分割計算表１の集計用一覧の入力からデータへ反映(S084F用)
		/// </summary>
		/// <param name="D"></param>
		public static void HyokaToS084F11(DataManager D)
		{
			// tVIEWIDX is the S084F11 slot to write next. After the loop it equals the number of
			// rows written plus one, which the padding step in finally relies on.
			bool tInvokeEvent=D.InvokeEvent;
			int tVIEWIDX=1;
			try
			{
				D.InvokeEvent=false;
				// Blanks existing S084F11 rows in place instead of deleting them. IsS084F11Row
				// then reuses them by VIEWIDX, and rows beyond the new count stay empty.
				ClearS084F11(D);
				// Only rows flagged with C8100=1 are copied, ordered by C102, into slots 1, 2, 3
				// and so on.
				foreach(DB.WUKETB1Row WUKETB1Row_ in ((DB)D.T).WUKETB1.Select("C8100=1","C102"))
				{
					DB.S084F11Row S084F11Row_=IsS084F11Row(D,tVIEWIDX);
					S084F11Row_.BeginEdit();
					S084F11Row_.C101=WUKETB1Row_.C9116;
					S084F11Row_.C102=WUKETB1Row_.C9117;
					S084F11Row_.C111=WUKETB1Row_.C8118;
					S084F11Row_.C112=WUKETB1Row_.C8124;
					S084F11Row_.C211=WUKETB1Row_.C9118;
					S084F11Row_.C212=WUKETB1Row_.C9124;
					S084F11Row_.C213=WUKETB1Row_.C201;
					S084F11Row_.EndEdit();
					tVIEWIDX++;
				}
				// The field attribute is switched to 1 before the unit text is written and back to
				// 2 afterwards. The same sequence is used for both unit fields, square metres and
				// hectares.
				D["S084F1_T_3_1_1"].A=(FieldAttribute)1;
				D["S084F1_T_3_1_1"].S="㎡";
				D["S084F1_T_3_1_1"].A=(FieldAttribute)2;
				D["S084F1_T_3_1_2"].A=(FieldAttribute)1;
				D["S084F1_T_3_1_2"].S="ha";
				D["S084F1_T_3_1_2"].A=(FieldAttribute)2;
			}
			catch
			{
			}
			finally
			{
				// Runs even after an exception. With 3 rows written, tVIEWIDX is 4, so a table
				// whose highest VIEWIDX is 4 leads to CreateInitDBRows being called with 5, while
				// a table already holding 10 rows is left alone. An empty table gives DBNull,
				// which is read as 0, so the call gets 1.
				object obj=((DB)D.T).S084F11.Compute("MAX(VIEWIDX)",null);
				int tMaxVIEWIDX=obj is DBNull ? 0 : (int)obj;
				if(tVIEWIDX>=tMaxVIEWIDX)
				{
					D.CreateInitDBRows("S084F11",tMaxVIEWIDX + 1);
				}
				D.InvokeEvent=tInvokeEvent;
			}
		}

		#endregion
		#region SZAIRI1クリア処理
		/// <summary>
		/// Resets SZAIRI1 rows whose WUKETB1 source now has a zero value: zero C120 for codes 101
		/// to 104, and zero C124 for codes 12, 201 and 202. It looks at every WUKETB1 row of those
		/// codes, checked or not. Any exception ends the remaining clears without notice.
		/// </summary>
		private static void ClearSZAIRI1(DataManager D)
		{
			DataRow [] tRowsSZAKYO1=null,tRowsSZAIRI1=null;
			DB.HHZ0101Row HHZ0101Row_=null;
			int [] tArray=new int [] {101,102,103,104,12,201,202};
			try
			{
				foreach(int iC104 in tArray)
				{
					tRowsSZAKYO1=((DB)D.T).WUKETB1.Select(@"C104=" + iC104.ToString());
					if(tRowsSZAKYO1.Length!=0)
					{
						switch(iC104)
						{
							case 101:
							case 102:
							case 103:
							case 104:
								foreach(DB.WUKETB1Row WUKETB1Row_ in tRowsSZAKYO1)
								{
									//削除のとき・・・納付の変更あり
									if(SozokuUtility.StringToDecimal(WUKETB1Row_.C120).Equals(decimal.Zero))
									{
										// For codes 101 to 104, the HHZ0101 row whose C1 equals
										// the WUKETB1 C103 is looked up, and its C1 then keys the
										// SZAIRI1 search in category 7.
										tRowsSZAIRI1=((DB)D.T).HHZ0101.Select(@"C1=" + (WUKETB1Row_.C103).ToString());
										if(tRowsSZAIRI1.Length!=0)
										{
											HHZ0101Row_=tRowsSZAIRI1[0] as DB.HHZ0101Row;
										}
										if(HHZ0101Row_!=null)
										{
											tRowsSZAIRI1=((DB)D.T).SZAIRI1.Select(@"C2=7 AND C103=" + HHZ0101Row_.C1.ToString()
														+ @" AND C104=" + iC104.ToString());
											if(tRowsSZAIRI1.Length!=0)
											{
												ItemClear(D,tRowsSZAIRI1[0] as DB.SZAIRI1Row);
											}
										}
									}
								}
								break;
							case 12:
							case 201:
							case 202:
								foreach(DB.WUKETB1Row WUKETB1Row_ in tRowsSZAKYO1)
								{
									if(WUKETB1Row_.C124.Equals(decimal.Zero))
									{
										//削除のとき・・・納付の変更あり
										tRowsSZAIRI1=((DB)D.T).SZAIRI1.Select("C2=" + WUKETB1Row_.C2.ToString()
																	+ @" AND C103=" + (WUKETB1Row_.C103).ToString()
																	+ @" AND C104=" + iC104.ToString());
										if(tRowsSZAIRI1.Length!=0)
										{
											DB.SZAIRI1Row SZAIRI1Row_=tRowsSZAIRI1[0] as DB.SZAIRI1Row;
											// A code 202 row marked by C201=1, C401=1 or F1 is
											// kept, and HyokaToSZAIRI later refreshes it through
											// its zero-C124 branch. Every other matching row is
											// cleared.
											if(iC104!=202 || !(SZAIRI1Row_.C201==1 || SZAIRI1Row_.C401==1 || SZAIRI1Row_.F1))
											{
												ItemClear(D,SZAIRI1Row_);
											}
										}
									}
								}
								break;
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Deletes the SZAKYO1 rows whose C2 equals this row's C1, then resets every column except
		/// VIEWIDX, C1 and C3 to its column default. Because C2, C103 and C104 are reset too, later
		/// Selects keyed on them no longer find the row. There is no exception handling here, so
		/// errors reach the caller's catch.
		/// </summary>
		private static void ItemClear(DataManager D,DB.SZAIRI1Row SZAIRI1Row_)
		{
			DataRow [] Rows=((DB)D.T).SZAKYO1.Select(@"C2=" + SZAIRI1Row_.C1.ToString());
			// Rows are taken out of the collection with Rows.Remove, which drops them outright
			// rather than marking them deleted as Delete would.
			for(int I=0;I<Rows.Length;I++)
			{
				((DB)D.T).SZAKYO1.Rows.Remove(Rows[I]);
			}
			SZAIRI1Row_.BeginEdit();
			foreach(DataColumn DataColumn_ in SZAIRI1Row_.Table.Columns)
			{
				switch(DataColumn_.ColumnName)
				{
					// VIEWIDX, C1 and C3 keep the row's place: SZAKYO1 rows are matched against
					// C1, and C3 is the row's number within its category.
					case "VIEWIDX":
					case "C1":
					case "C3":
						break;
					default:
						SZAIRI1Row_[DataColumn_.ColumnName]=DataColumn_.DefaultValue;
						break;
				}
			}
			SZAIRI1Row_.EndEdit();
		
		}
		#endregion
		#region S084F1クリア処理
		/// <summary>
		/// Empties every S084F11 row in VIEWIDX order: text columns become empty strings and
		/// numeric columns 0, while the rows and their VIEWIDX values remain.
		/// </summary>
		private static void ClearS084F11(DataManager D)
		{
			try
			{
				foreach(DataRow DataRow_ in ((DB)D.T).S084F11.Select("","VIEWIDX"))
				{
					DB.S084F11Row S084F11Row_=(DB.S084F11Row)DataRow_;
					S084F11Row_.BeginEdit();
					S084F11Row_.C101="";
					S084F11Row_.C102="";
					S084F11Row_.C103="";
					S084F11Row_.C111="";
					S084F11Row_.C112=0;
					S084F11Row_.C121=0;
					S084F11Row_.C122=0;
					S084F11Row_.C211="";
					S084F11Row_.C212=0;
					S084F11Row_.C213="";
					S084F11Row_.C214=0;
					S084F11Row_.C215=0;
					S084F11Row_.C216="";
					S084F11Row_.C221=0;
					S084F11Row_.C222=0;
					S084F11Row_.EndEdit();
				}
			}
			catch
			{
			}
		}
		#endregion
		#region SZAIRI1取り出し
		/// <summary>
		/// Returns true when SZAIRI1 already holds a row with the same C2, C103 and C104 as the
		/// WUKETB1 row. HyokaToSZAIRI uses it to decide whether a zero-C124 code 202 row is still
		/// processed.
		/// </summary>
		private static bool IsEnableSZAIRI1Row(DataManager D,DB.WUKETB1Row WUKETB1Row_)
		{
			if(((DB)D.T).SZAIRI1.Select(@"C2=" + WUKETB1Row_.C2.ToString()
					+ @" AND C103=" + WUKETB1Row_.C103.ToString()
					+ @" AND C104=" + WUKETB1Row_.C104.ToString()).Length!=0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// The search runs in this order. First comes an existing row matched on C2, C103 and C104,
		/// which sets IsEnable_ true. Next comes the lowest-C3 row of the category with C103=0 that
		/// also passes SozokCommonCls.SZAIRI1_Where1. Last, a new row is made. IsEnable_ is false
		/// in the last two cases. Null is returned if the lowest-C3 lookup does not find exactly
		/// one row, or if an exception is caught.
		/// </summary>
		private static DB.SZAIRI1Row IsSZAIRI1Row(DataManager D,DB.WUKETB1Row WUKETB1Row_,ref bool IsEnable_)
		{
			object tObj=null;
			int tMinC3=0;
			IsEnable_=false;
			DataRow [] Rows=null;
			DB.SZAIRI1Row SZAIRI1Row_=null;
			try
			{
				Rows=((DB)D.T).SZAIRI1.Select(@"C2=" + WUKETB1Row_.C2.ToString()
												+ @" AND C103=" + WUKETB1Row_.C103.ToString()
												+ @" AND C104=" + WUKETB1Row_.C104.ToString());
				// When several rows match, the first one in Select order is used.
				if(Rows.Length!=0)
				{
					IsEnable_=true;
					SZAIRI1Row_=Rows[0] as DB.SZAIRI1Row;
				}
				else
				{
					tObj=((DB)D.T).SZAIRI1.Compute("MIN(C3)",SozokCommonCls.SZAIRI1_Where1 + " AND C103=0 AND C2=" + WUKETB1Row_.C2.ToString());
					tMinC3=tObj is DBNull ? 0 : (int)tObj;
					// A DBNull minimum is read as 0. A category with no free row, or one whose
					// only free rows have C3=0, therefore gets a new row appended.
					if(tMinC3==0)
					{
						SZAIRI1Row_=((DB)D.T).SZAIRI1.NewSZAIRI1Row();
						SZAIRI1Row_.BeginEdit();
						// Each new key is the current maximum plus one. With VIEWIDX and C1 both
						// reaching 40 and the category's C3 reaching 6, the new row gets 41, 41
						// and 7. An empty table or category starts at 1.
						tObj=((DB)D.T).SZAIRI1.Compute("MAX(VIEWIDX)",null);
						SZAIRI1Row_.VIEWIDX=tObj is DBNull ? 1 : (int)tObj + 1;
						tObj=((DB)D.T).SZAIRI1.Compute("MAX(C1)",null);
						SZAIRI1Row_.C1=tObj is DBNull ? 1 : (int)tObj + 1;
						SZAIRI1Row_.C2=WUKETB1Row_.C2;
						tObj=((DB)D.T).SZAIRI1.Compute("MAX(C3)","C2=" + WUKETB1Row_.C2.ToString());
						SZAIRI1Row_.C3=tObj is DBNull ? 1 : (int)tObj + 1;
						SZAIRI1Row_.EndEdit();
						((DB)D.T).SZAIRI1.AddSZAIRI1Row(SZAIRI1Row_);
					}
					else
					{
						Rows=((DB)D.T).SZAIRI1.Select(@"C2=" + WUKETB1Row_.C2.ToString() 
														+ @" AND C3=" + tMinC3.ToString());
						// A C3 shared by two rows in one category gives Length 2 here, so the
						// method returns null.
						if(Rows.Length==1)
						{
							SZAIRI1Row_=Rows[0] as DB.SZAIRI1Row;
						}
					}
				}
			}
			catch
			{
			}
			return SZAIRI1Row_;
		}
		#endregion
		#region S084f1取り出し
		/// <summary>
		/// Returns the S084F11 row at VIEWIDX_, or appends one. The new row gets the table's
		/// highest VIEWIDX plus one, which equals VIEWIDX_ only when existing rows run from 1 to n;
		/// with rows 1 to 3 and a request for 4, both values are 4.
		/// </summary>
		private static DB.S084F11Row IsS084F11Row(DataManager D,int VIEWIDX_)
		{
			object tObj=null;
			DataRow [] Rows=null;
			DB.S084F11Row S084F11Row_=null;
			try
			{
				Rows=((DB)D.T).S084F11.Select(@"VIEWIDX=" + VIEWIDX_.ToString());
				if(Rows.Length==0)
				{
					S084F11Row_=((DB)D.T).S084F11.NewS084F11Row();
					tObj=((DB)D.T).S084F11.Compute("MAX(VIEWIDX)",null);
					S084F11Row_.VIEWIDX=tObj is DBNull ? 1 : (int)tObj + 1;
					((DB)D.T).S084F11.AddS084F11Row(S084F11Row_);
				}
				else
				{
					S084F11Row_=Rows[0] as DB.S084F11Row;
				}
			}
			catch
			{
			}
			return S084F11Row_;
		}
		#endregion
		#region 全チェック
		/// <summary>
		/// 全チェック
		/// </summary>
		/// <param name="D"></param>
		/// <param name="Type_">
		/// 0全て,1土地,2定期借地権等,3市街地農地等,4営業権,5上場株式,6店頭銘柄,7取引相場のない株式,8定期金,9預貯金等,10林地,11立木,12配偶者居住権等,99全ての選択(C8100)
		/// </param>
		/// <param name="IsCheck_"></param>
		public static void AllCheck(DataManager D,int Type_,bool IsCheck_)
		{
			// Type_ picks a C104 filter. The values 0 and 99, and any value not listed, leave the
			// filter empty, so Select returns every row. Types 1, 7 and 12 also cover the
			// companion codes the builders emit for the same source rows: 301 for type 1, 101 to
			// 104 for type 7, and 201 to 203 for type 12.
			string tWhere="";
			bool tInvokeEvent=D.InvokeEvent;
			try
			{
				switch(Type_)
				{
					case 0:
						tWhere="";
						break;
					case 99:
						tWhere="";
						break;
					case 1:
						tWhere="C104=1 OR C104=301";
						break;
					case 2:
						tWhere="C104=2";
						break;
					case 3:
						tWhere="C104=3";
						break;
					case 4:
						tWhere="C104=4";
						break;
					case 5:
						tWhere="C104=5";
						break;
					case 6:
						tWhere="C104=6";
						break;
					case 7:
						tWhere="C104=7 OR C104=101 OR C104=102 OR C104=103 OR C104=104";
						break;
					case 8:
						tWhere="C104=8";
						break;
					case 9:
						tWhere="C104=9";
						break;
					case 10:
						tWhere="C104=10";
						break;
					case 11:
						tWhere="C104=11";
						break;
					case 12:
						tWhere="C104=12 OR C104=201 OR C104=202 OR C104=203";
						break;
				}
				D.InvokeEvent=false;
				foreach(DB.WUKETB1Row WUKETB1Row_ in ((DB)D.T).WUKETB1.Select(tWhere,string.Empty))
				{
					WUKETB1Row_.BeginEdit();
					// Type_ 99 sets the C8100 flag, which HyokaToS084F11 reads, to byte 1 or 0.
					// Every other type sets the C1 check, which HyokaToSZAIRI reads.
					if(Type_==99)
					{
						WUKETB1Row_.C8100=IsCheck_ == true ? (byte)1 : (byte)0;
					}
					else
					{
						WUKETB1Row_.C1=IsCheck_;
					}
					WUKETB1Row_.EndEdit();
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent=tInvokeEvent;
			}
		}
		#endregion

		#region 範囲条件の選択時、自動改行
		/// <summary>
		/// 範囲条件の選択時、自動改行
		/// </summary>
		/// <param name="D"></param>
		/// <param name="Type_"></param>
		/// <param name="Source_"></param>
		public static void HaniChange(DataManager D,int Type_,Infragistics.Win.UltraWinDataSource.UltraDataSource Source_)
		{
			try
			{
				// Each row of the UltraDataSource is passed on by its C103 and C1 values. A value
				// that cannot be cast ends the loop and leaves later rows untouched. D.InvokeEvent
				// is not switched off in this method.
				for(int I=0;I<Source_.Rows.Count;I++)
				{
					IsSelectChange(D,Type_,(int)Source_.Rows[I]["C103"],(bool)Source_.Rows[I]["C1"]);
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Copies one row's check state to every WUKETB1 row from the same source record (same
		/// C103) within the Type_ group, so the companion rows of types 1, 7 and 12 follow the main
		/// row.
		/// </summary>
		private static void IsSelectChange(DataManager D,int Type_,int C103_,bool IsCheck_)
		{
			DataRow [] Rows_=null;
			try
			{
				if(Type_==7)
				{
					Rows_=((DB)D.T).WUKETB1.Select("C103=" + C103_.ToString()
								+ " AND C104 IN(7,101,102,103,104)");
				}
				else if(Type_==12)
				{
					Rows_=((DB)D.T).WUKETB1.Select("C103=" + C103_.ToString()
								+ " AND C104 IN(12,201,202,203)");
				}
				else if(Type_==1)
				{
					Rows_=((DB)D.T).WUKETB1.Select("C103=" + C103_.ToString()
								+ " AND C104 IN(1,301)");
				}
				else
				{
					Rows_=((DB)D.T).WUKETB1.Select("C103=" + C103_.ToString()
								+ " AND C104=" + Type_.ToString());
				}
				for(int I=0;I<Rows_.Length;I++)
				{
					// Only rows whose C1 differs are written, so rows already in the requested
					// state are not edited.
					if((bool)Rows_[I]["C1"]!=IsCheck_)
					{
						Rows_[I]["C1"]=IsCheck_;
					}
				}
			}
			catch
			{
			}
		}
		#endregion

		#region 遺産分割計算表１の集計用一覧を作成
		#region 土地
		/// <summary>
		/// Adds one category 1, code 1 row per HTOTI11 row passing TotiWhere (C10&lt;&gt;0 AND
		/// C9000=0), in C10 order. VIEWIDX_ is advanced only after a row has been added, so an
		/// exception does not leave a gap.
		/// </summary>
		private static void MakeConvertDefult_Toti(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HTOTI11Row HTOTI11Row_ in ((DB)D.T).HTOTI11.Select(TotiWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=1;
					WUKETB1Row_.C3=HTOTI11Row_.C55 + HTOTI11Row_.C56 + HTOTI11Row_.C15 + HTOTI11Row_.C16;//上段・下段+所在+地番
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;
					// SortCode15Kubun reads the category set just above, so C2 must be assigned
					// before this call.
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HTOTI11Row_.C9101);
					WUKETB1Row_.C101=HTOTI11Row_.C9101;
					WUKETB1Row_.C102=HTOTI11Row_.C10;
					WUKETB1Row_.C103=HTOTI11Row_.C1;
					WUKETB1Row_.C104=1;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C126=HTOTI11Row_.C9113;
					WUKETB1Row_.C114=string.Empty;
					WUKETB1Row_.C139=HTOTI11Row_.C9139;
					WUKETB1Row_.C128=HTOTI11Row_.C9128;
					WUKETB1Row_.C129=HTOTI11Row_.C9129;
					WUKETB1Row_.C116=HTOTI11Row_.C9116;
					WUKETB1Row_.C117=HTOTI11Row_.C9117;
					WUKETB1Row_.C118=HTOTI11Row_.C9118;
					WUKETB1Row_.C120=HTOTI11Row_.C9120;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=HTOTI11Row_.C9124;
					// HyokaToSZAIRI copies A_C124=3 into SZAIRI1 together with C124.
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=HTOTI11Row_.C9071;
					WUKETB1Row_.C172=HTOTI11Row_.C9072;
					// C175 and C176 are copied only when both parse to nonzero values, because the
					// test is their product. With C472 "12" and C473 "0", the product is 0 and
					// both stay empty.
					WUKETB1Row_.C175=SozokuUtility.StringToDecimal(HTOTI11Row_.C472)*SozokuUtility.StringToDecimal(HTOTI11Row_.C473)!=decimal.Zero ? HTOTI11Row_.C472 : string.Empty;
					WUKETB1Row_.C176=SozokuUtility.StringToDecimal(HTOTI11Row_.C472)*SozokuUtility.StringToDecimal(HTOTI11Row_.C473)!=decimal.Zero ? HTOTI11Row_.C473 : string.Empty;

					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 土地(家屋等)
		/// <summary>
		/// Reads the same HTOTI11 table with TotiKaokuWhere (C9001 and C481 both 0) and emits
		/// category 2, code 301 rows from the C92xx columns with a fixed C101 text. C100 and the
		/// other columns not set here keep their table defaults.
		/// </summary>
		private static void MakeConvertDefult_Toti_Kaoku(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HTOTI11Row HTOTI11Row_ in ((DB)D.T).HTOTI11.Select(TotiKaokuWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=2;
					WUKETB1Row_.C3=HTOTI11Row_.C55 + HTOTI11Row_.C56 + HTOTI11Row_.C15 + HTOTI11Row_.C16;//上段・下段+所在+地番
					WUKETB1Row_.C102=HTOTI11Row_.C10;
					WUKETB1Row_.C103=HTOTI11Row_.C1;
					WUKETB1Row_.C104=301;
					WUKETB1Row_.C101="家　 屋　 等";
					WUKETB1Row_.C128=HTOTI11Row_.C9228;
					WUKETB1Row_.C129=HTOTI11Row_.C9229;
					WUKETB1Row_.C116=HTOTI11Row_.C9216;
					WUKETB1Row_.C117=HTOTI11Row_.C9217;
					WUKETB1Row_.C118=HTOTI11Row_.C9218;
					WUKETB1Row_.C123=HTOTI11Row_.C9223;
					WUKETB1Row_.C171=HTOTI11Row_.C9271;
					WUKETB1Row_.C172=HTOTI11Row_.C9272;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 定期借地権等
		/// <summary>
		/// Follows the HTOTI11 builder's layout but reads HSYAK11, uses code 2, and sets no C139,
		/// C175 or C176.
		/// </summary>
		private static void MakeConvertDefult_TeikiSyaku(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HSYAK11Row HSYAK11Row_ in ((DB)D.T).HSYAK11.Select(TeikiSyakuWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=1;
					WUKETB1Row_.C3=HSYAK11Row_.C43 + HSYAK11Row_.C44 + HSYAK11Row_.C11 + HSYAK11Row_.C12;//上段・下段+所在+地番
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HSYAK11Row_.C9101);
					WUKETB1Row_.C101=HSYAK11Row_.C9101;
					WUKETB1Row_.C102=HSYAK11Row_.C10;
					WUKETB1Row_.C103=HSYAK11Row_.C1;
					WUKETB1Row_.C104=2;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C126=HSYAK11Row_.C9113;
					WUKETB1Row_.C114=string.Empty;
					WUKETB1Row_.C128=HSYAK11Row_.C9128;
					WUKETB1Row_.C129=HSYAK11Row_.C9129;
					WUKETB1Row_.C116=HSYAK11Row_.C9116;
					WUKETB1Row_.C117=HSYAK11Row_.C9117;
					WUKETB1Row_.C118=HSYAK11Row_.C9118;
					WUKETB1Row_.C120=HSYAK11Row_.C9120;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=HSYAK11Row_.C9124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=HSYAK11Row_.C9171;
					WUKETB1Row_.C172=HSYAK11Row_.C9172;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 市街地農地等
		/// <summary>
		/// Reads HNOUTI1 and emits code 3 in category 1. C2 is set after C3 here but still before
		/// the SortCode15Kubun call that reads it.
		/// </summary>
		private static void MakeConvertDefult_SigaitiNoti(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HNOUTI1Row HNOUTI1Row_ in ((DB)D.T).HNOUTI1.Select(SigaitiNotiWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C3=HNOUTI1Row_.C32 + HNOUTI1Row_.C33 + HNOUTI1Row_.C12 + HNOUTI1Row_.C13;//上段・下段+所在+地番
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;
					WUKETB1Row_.C2=1;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HNOUTI1Row_.C9101);
					WUKETB1Row_.C101=HNOUTI1Row_.C9101;
					WUKETB1Row_.C102=HNOUTI1Row_.C10;
					WUKETB1Row_.C103=HNOUTI1Row_.C1;
					WUKETB1Row_.C104=3;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C126=HNOUTI1Row_.C9113;
					WUKETB1Row_.C128=HNOUTI1Row_.C9128;
					WUKETB1Row_.C129=HNOUTI1Row_.C9129;
					WUKETB1Row_.C116=HNOUTI1Row_.C9116;
					WUKETB1Row_.C117=HNOUTI1Row_.C9117;
					WUKETB1Row_.C118=HNOUTI1Row_.C9118;
					WUKETB1Row_.C120=HNOUTI1Row_.C9120;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=HNOUTI1Row_.C9124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=HNOUTI1Row_.C9171;
					WUKETB1Row_.C172=HNOUTI1Row_.C9172;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 営業権
		/// <summary>
		/// Reads HEIGYO1 and emits category 3, code 4 rows. C4 takes the source C13, and C118 to
		/// C120 are left blank.
		/// </summary>
		private static void MakeConvertDefult_EigyoKen(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HEIGYO1Row HEIGYO1Row_ in ((DB)D.T).HEIGYO1.Select(EigyoKenWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=3;
					WUKETB1Row_.C3=HEIGYO1Row_.C11 + HEIGYO1Row_.C12;
					WUKETB1Row_.C4=HEIGYO1Row_.C13;
					WUKETB1Row_.C5=string.Empty;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HEIGYO1Row_.C9101);
					WUKETB1Row_.C101=HEIGYO1Row_.C9101;
					WUKETB1Row_.C102=HEIGYO1Row_.C10;
					WUKETB1Row_.C103=HEIGYO1Row_.C1;
					WUKETB1Row_.C104=4;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C113=HEIGYO1Row_.C9113;
					WUKETB1Row_.C114=HEIGYO1Row_.C9114;
					WUKETB1Row_.C116=HEIGYO1Row_.C9116;
					WUKETB1Row_.C117=HEIGYO1Row_.C9117;
					WUKETB1Row_.C118=string.Empty;
					WUKETB1Row_.C119=string.Empty;
					WUKETB1Row_.C120=string.Empty;	
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=HEIGYO1Row_.C9124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 上場株式
		/// <summary>
		/// Reads HZYOZY1 and emits category 4, code 5 rows. C124 is zero and A_C124 is not set. For
		/// this code the transfer copies C140, C113, C114, C120 and C142.
		/// </summary>
		private static void MakeConvertDefult_JyojyoKabu(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HZYOZY1Row HZYOZY1Row_ in ((DB)D.T).HZYOZY1.Select(JyojyoKabuWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;

					WUKETB1Row_.C3=HZYOZY1Row_.C11 + HZYOZY1Row_.C12;
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;

					WUKETB1Row_.C2=4;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HZYOZY1Row_.C9101);
					WUKETB1Row_.C101=HZYOZY1Row_.C9101;
					WUKETB1Row_.C140="株式";
					WUKETB1Row_.C102=HZYOZY1Row_.C10;
					WUKETB1Row_.C103=HZYOZY1Row_.C1;
					WUKETB1Row_.C104=5;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C113=HZYOZY1Row_.C9113;
					WUKETB1Row_.C114=HZYOZY1Row_.C9114;
					WUKETB1Row_.C116=string.Empty;
					WUKETB1Row_.C117=string.Empty;
					WUKETB1Row_.C118=string.Empty;
					WUKETB1Row_.C120=HZYOZY1Row_.C9120;
					WUKETB1Row_.C142=HZYOZY1Row_.C9142;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=decimal.Zero;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 店頭銘柄等
		/// <summary>
		/// Matches the HZYOZY1 builder but reads HTENTO1 and uses code 6.
		/// </summary>
		private static void MakeConvertDefult_TentoMeigara(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HTENTO1Row HTENTO1Row_ in ((DB)D.T).HTENTO1.Select(TentoMeigaraWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C3=HTENTO1Row_.C11 + HTENTO1Row_.C12;
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;

					WUKETB1Row_.C2=4;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HTENTO1Row_.C9101);
					WUKETB1Row_.C101=HTENTO1Row_.C9101;
					WUKETB1Row_.C140="株式";
					WUKETB1Row_.C102=HTENTO1Row_.C10;
					WUKETB1Row_.C103=HTENTO1Row_.C1;
					WUKETB1Row_.C104=6;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C113=HTENTO1Row_.C9113;
					WUKETB1Row_.C114=HTENTO1Row_.C9114;
					WUKETB1Row_.C116=string.Empty;
					WUKETB1Row_.C117=string.Empty;
					WUKETB1Row_.C118=string.Empty;
					WUKETB1Row_.C120=HTENTO1Row_.C9120;
					WUKETB1Row_.C142=HTENTO1Row_.C9142;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=decimal.Zero;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 取引相場のない株式
		/// <summary>
		/// Adds one code 7 row per HHZ0101 row passing TorihikiWhere (C10&lt;&gt;0 AND C7000=0). C4
		/// is the name returned by NozeisyaName, C120 is the source C8120 passed through
		/// FormatDecimalString, and A_C124 is 4 rather than 3.
		/// </summary>
		private static void MakeConvertDefult_Torihiki(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HHZ0101Row HHZ0101Row_ in ((DB)D.T).HHZ0101.Select(TorihikiWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C3=HHZ0101Row_.C15 + HHZ0101Row_.C16;
					WUKETB1Row_.C4=NozeisyaName(D,HHZ0101Row_.C1);
					WUKETB1Row_.C5=string.Empty;

					WUKETB1Row_.C2=4;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HHZ0101Row_.C8101);
					WUKETB1Row_.C101=HHZ0101Row_.C8101;
					WUKETB1Row_.C140=HHZ0101Row_.C8140;
					WUKETB1Row_.C102=HHZ0101Row_.C10;
					WUKETB1Row_.C103=HHZ0101Row_.C1;
					WUKETB1Row_.C104=7;
					WUKETB1Row_.C113=HHZ0101Row_.C7113;
					WUKETB1Row_.C114=HHZ0101Row_.C7114;
					WUKETB1Row_.C116=HHZ0101Row_.C7116;
					WUKETB1Row_.C117=HHZ0101Row_.C7117;
					WUKETB1Row_.C118=HHZ0101Row_.C7118;
					WUKETB1Row_.C120=FormatDecimalString(HHZ0101Row_.C8120);
					WUKETB1Row_.C142="円";
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=decimal.Zero;
					WUKETB1Row_.A_C124=4;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Drops trailing zeros from a decimal string and keeps at most its original number of
		/// fraction digits. "1234.500" parses as nonzero and has 3 digits after the point, so it is
		/// formatted with "#0.###" and gives "1234.5". Zero, unparsable input or input with no
		/// point is returned unchanged, for example "0.00" or "12".
		/// </summary>
		private static string FormatDecimalString(string value_)
		{
			decimal dStr;
			dStr=decimal.TryParse(value_,out dStr) ? dStr : decimal.Zero;
			if(!dStr.Equals(decimal.Zero))
			{
				string[] tStr=value_.Split(new char[]{'.'});
				if(tStr.Length >= 2)
				{
					return string.Format("{0:#0." + new string('#',tStr[1].Length) + "}",dStr);
				}
			}
			return value_;
		}
		/// <summary>
		/// Returns C11 of the first HHZ0102 row with the given C1 and C3=1. It returns an empty
		/// string when there is no such row or when the cast fails, as it does on DBNull.
		/// </summary>
		private static string NozeisyaName(DataManager D,int C1_)
		{
			DataRow [] Rows=null;
			string tStr=string.Empty;
			try
			{
				Rows=((DB)D.T).HHZ0102.Select(@"C1=" + C1_.ToString() + @" AND C3=1");
				if(Rows.Length!=0)
				{
					tStr=(string)Rows[0]["C11"];
				}
			}
			catch
			{
			}
			return tStr;
		}
		#endregion
		#region 取引相場のない株式2
		/// <summary>
		/// For each code from 101 to 104 in turn, this walks all HHZ0101 rows again, so the output
		/// is grouped by code: every code 101 row first, then every 102 row, and so on. Each source
		/// row thus gives four category 7 rows, and each code takes its amount from its own column,
		/// C9810 to C9840.
		/// </summary>
		private static void MakeConvertDefult_Torihiki1(DataManager D,ref int VIEWIDX_)
		{
			decimal tGaku;
			tGaku=decimal.Zero;
			string tStr=string.Empty;
			int [] tArray=new int [] {101,102,103,104};
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(int iC104 in tArray)
				{
					foreach(DB.HHZ0101Row HHZ0101Row_ in ((DB)D.T).HHZ0101.Select(TorihikiWhere,"C10"))
					{
						switch(iC104)
						{
							case 101:
								tGaku=HHZ0101Row_.C9810;
								// Code 101 takes its C101 text from C9201 and the other codes from
								// C9101, while C100 below is always sorted on C9101.
								tStr=HHZ0101Row_.C9201;
								break;
							case 102:
								tGaku=HHZ0101Row_.C9820;
								tStr=HHZ0101Row_.C9101;
								break;
							case 103:
								tGaku=HHZ0101Row_.C9830;
								tStr=HHZ0101Row_.C9101;
								break;
							case 104:
								tGaku=HHZ0101Row_.C9840;
								tStr=HHZ0101Row_.C9101;
								break;
						}


						WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
						WUKETB1Row_.BeginEdit();
						WUKETB1Row_.VIEWIDX=VIEWIDX_;
						WUKETB1Row_.C1=false;
						WUKETB1Row_.C2=7;
						WUKETB1Row_.C3=HHZ0101Row_.C15 + HHZ0101Row_.C16;
						WUKETB1Row_.C4=NozeisyaName(D,HHZ0101Row_.C1);
						WUKETB1Row_.C5=string.Empty;

						WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HHZ0101Row_.C9101);
						WUKETB1Row_.C101=tStr;
						WUKETB1Row_.C102=HHZ0101Row_.C10;
						WUKETB1Row_.C103=HHZ0101Row_.C1;
						WUKETB1Row_.C104=iC104;
						WUKETB1Row_.C112=string.Empty;
						WUKETB1Row_.C113=HHZ0101Row_.C7113;
						WUKETB1Row_.C114=HHZ0101Row_.C7114;
						WUKETB1Row_.C116=HHZ0101Row_.C7116;
						WUKETB1Row_.C117=HHZ0101Row_.C7117;
						WUKETB1Row_.C118=HHZ0101Row_.C7118;
						WUKETB1Row_.C119="株";
						// Code 101 is formatted with two fixed decimals and no forced integer
						// digit, so 1234.5 becomes "1234.50" and 0 becomes ".00". The other codes
						// use plain ToString.
						WUKETB1Row_.C120=(iC104==101 ? tGaku.ToString("###############.00") : tGaku.ToString());
						WUKETB1Row_.C121=decimal.Zero;
						WUKETB1Row_.C122=string.Empty;
						WUKETB1Row_.C123=string.Empty;
						WUKETB1Row_.C124=decimal.Zero;
						WUKETB1Row_.A_C124=4;
						WUKETB1Row_.C151=0;
						WUKETB1Row_.C152=0;
						WUKETB1Row_.C153=string.Empty;
						WUKETB1Row_.C155=decimal.Zero;
						WUKETB1Row_.C171=string.Empty;
						WUKETB1Row_.C172=string.Empty;
						WUKETB1Row_.C215=string.Empty;
						WUKETB1Row_.EndEdit();
						WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
						VIEWIDX_++;
					}
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 定期金
		/// <summary>
		/// Reads HTEIKI1 and emits category 7, code 8 rows. C151 to C153 come from C15 to C17, and
		/// C155 repeats C9124, which gives HyokaToSZAIRI the values for the linked SZAKYO1 row.
		/// </summary>
		private static void MakeConvertDefult_Teikikin(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HTEIKI1Row HTEIKI1Row_ in ((DB)D.T).HTEIKI1.Select(TeikikinWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=7;
					WUKETB1Row_.C3=HTEIKI1Row_.C11;
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;

					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HTEIKI1Row_.C9101);
					WUKETB1Row_.C101=HTEIKI1Row_.C9101;
					WUKETB1Row_.C102=HTEIKI1Row_.C10;
					WUKETB1Row_.C103=HTEIKI1Row_.C1;
					WUKETB1Row_.C104=8;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C113=HTEIKI1Row_.C9113;
					WUKETB1Row_.C114=string.Empty;
					WUKETB1Row_.C116=HTEIKI1Row_.C9116;
					WUKETB1Row_.C117=HTEIKI1Row_.C9117;
					WUKETB1Row_.C118=string.Empty;
					WUKETB1Row_.C119=string.Empty;
					WUKETB1Row_.C120=string.Empty;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=HTEIKI1Row_.C9124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=HTEIKI1Row_.C15;
					WUKETB1Row_.C152=HTEIKI1Row_.C16;
					WUKETB1Row_.C153=HTEIKI1Row_.C17;
					WUKETB1Row_.C155=HTEIKI1Row_.C9124;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 預貯金
		/// <summary>
		/// Reads HYOKIN1 and emits category 5, code 9 rows. C101 is empty, and SortCode15Kubun is
		/// called with an empty string. C9113 feeds both C126 and C113, and C9116 goes to C132.
		/// </summary>
		private static void MakeConvertDefult_Yokin(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HYOKIN1Row HYOKIN1Row_ in ((DB)D.T).HYOKIN1.Select(YokinWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C3=HYOKIN1Row_.C11 + HYOKIN1Row_.C33 + HYOKIN1Row_.C34 + HYOKIN1Row_.C35;
					WUKETB1Row_.C4=HYOKIN1Row_.C13;
					WUKETB1Row_.C5=HYOKIN1Row_.C14;
					WUKETB1Row_.C2=5;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,string.Empty);
					WUKETB1Row_.C101=string.Empty;
					WUKETB1Row_.C102=HYOKIN1Row_.C10;
					WUKETB1Row_.C103=HYOKIN1Row_.C1;
					WUKETB1Row_.C104=9;
					WUKETB1Row_.C126=HYOKIN1Row_.C9113;
					WUKETB1Row_.C111=string.Empty;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C113=HYOKIN1Row_.C9113;
					WUKETB1Row_.C114=string.Empty;
					WUKETB1Row_.C132=HYOKIN1Row_.C9116;
					WUKETB1Row_.C133=HYOKIN1Row_.C9133;
					WUKETB1Row_.C134=HYOKIN1Row_.C9134;
					WUKETB1Row_.C135=HYOKIN1Row_.C9135;

					WUKETB1Row_.C118=string.Empty;
					WUKETB1Row_.C119=string.Empty;
					WUKETB1Row_.C120=string.Empty;
					WUKETB1Row_.C121=decimal.Zero;

					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=string.Empty;
					WUKETB1Row_.C124=HYOKIN1Row_.C9124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C136=HYOKIN1Row_.C9136;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 林地
		/// <summary>
		/// Uses RintiWhere, which tests C9 and C8000 rather than C10, and takes C102 from C9 and
		/// the values from the C81xx columns, yet still sorts by C10. The same HSANRI1 row can also
		/// give a code 11 row in the next builder.
		/// </summary>
		private static void MakeConvertDefult_Rinti(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HSANRI1Row HSANRI1Row_ in ((DB)D.T).HSANRI1.Select(RintiWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=1;
					WUKETB1Row_.C3=HSANRI1Row_.C28 + HSANRI1Row_.C11 + HSANRI1Row_.C12 +  HSANRI1Row_.C13; 
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HSANRI1Row_.C8101);
					WUKETB1Row_.C101=HSANRI1Row_.C8101;
					WUKETB1Row_.C102=HSANRI1Row_.C9;
					WUKETB1Row_.C103=HSANRI1Row_.C1;
					WUKETB1Row_.C104=10;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C126=HSANRI1Row_.C8113;
					WUKETB1Row_.C128=HSANRI1Row_.C8128;
					WUKETB1Row_.C129=HSANRI1Row_.C8129;
					WUKETB1Row_.C116=HSANRI1Row_.C8116;
					WUKETB1Row_.C117=HSANRI1Row_.C8117;
					WUKETB1Row_.C118=HSANRI1Row_.C8118;
					WUKETB1Row_.C120=string.Empty;
					WUKETB1Row_.C121=HSANRI1Row_.C8121;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=HSANRI1Row_.C8123;
					WUKETB1Row_.C124=HSANRI1Row_.C8124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 立木等
		/// <summary>
		/// Emits code 11 rows in category 7 from HSANRI1 rows passing TatikiWhere (C10&lt;&gt;0 AND
		/// C8000=0), with the C91xx values and C119 fixed to "ha".
		/// </summary>
		private static void MakeConvertDefult_Tatiki(DataManager D,ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(DB.HSANRI1Row HSANRI1Row_ in ((DB)D.T).HSANRI1.Select(TatikiWhere,"C10"))
				{
					WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
					WUKETB1Row_.BeginEdit();
					WUKETB1Row_.VIEWIDX=VIEWIDX_;
					WUKETB1Row_.C1=false;
					WUKETB1Row_.C2=7;
					WUKETB1Row_.C3=HSANRI1Row_.C28 + HSANRI1Row_.C11 + HSANRI1Row_.C12 +  HSANRI1Row_.C13; 
					WUKETB1Row_.C4=string.Empty;
					WUKETB1Row_.C5=string.Empty;
					WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,HSANRI1Row_.C9101);
					WUKETB1Row_.C101=HSANRI1Row_.C9101;
					WUKETB1Row_.C102=HSANRI1Row_.C10;
					WUKETB1Row_.C103=HSANRI1Row_.C1;
					WUKETB1Row_.C104=11;
					WUKETB1Row_.C112=string.Empty;
					WUKETB1Row_.C113=HSANRI1Row_.C9113;
					WUKETB1Row_.C114=string.Empty;
					WUKETB1Row_.C116=HSANRI1Row_.C9116;
					WUKETB1Row_.C117=HSANRI1Row_.C9117;
					WUKETB1Row_.C118=HSANRI1Row_.C9118;
					WUKETB1Row_.C119="ha";
					WUKETB1Row_.C120=HSANRI1Row_.C9120;
					WUKETB1Row_.C121=decimal.Zero;
					WUKETB1Row_.C122=string.Empty;
					WUKETB1Row_.C123=HSANRI1Row_.C9123;
					WUKETB1Row_.C124=HSANRI1Row_.C9124;
					WUKETB1Row_.A_C124=3;
					WUKETB1Row_.C151=0;
					WUKETB1Row_.C152=0;
					WUKETB1Row_.C153=string.Empty;
					WUKETB1Row_.C155=decimal.Zero;
					WUKETB1Row_.C171=string.Empty;
					WUKETB1Row_.C172=string.Empty;
					WUKETB1Row_.C215=string.Empty;
					WUKETB1Row_.EndEdit();
					WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
					VIEWIDX_++;
				}
			}
			catch
			{
			}
		}
		#endregion
		#region 配偶者居住権
		/// <summary>
		/// Loops over codes 12, 201, 202 and 203 outside the HHAIGU1 rows, so each source row gives
		/// four rows grouped by code. Codes 12 and 201 go to category 2 and codes 202 and 203 to
		/// category 1, matching the pairing in HyokaToSZAIRI.
		/// </summary>
		private static void MakeConvertDefult_Haigusya(DataManager D, ref int VIEWIDX_)
		{
			DB.WUKETB1Row WUKETB1Row_=null;
			DB.WUKETB1DataTable WUKETB1Table_=null;
			int [] tArray=new int [] {12,201,202,203};
			try
			{
				WUKETB1Table_=((DB)D.T).WUKETB1;
				foreach(int iC104 in tArray)
				{
					foreach(DB.HHAIGU1Row HHAIGU1Row_ in ((DB)D.T).HHAIGU1.Select(HaiguWhere,"C10"))
					{
					
						WUKETB1Row_=WUKETB1Table_.NewWUKETB1Row();
						WUKETB1Row_.BeginEdit();
						WUKETB1Row_.VIEWIDX=VIEWIDX_;
						WUKETB1Row_.C1=false;
						WUKETB1Row_.C3=HHAIGU1Row_.C65 + HHAIGU1Row_.C66 + HHAIGU1Row_.C11 + HHAIGU1Row_.C12;
						WUKETB1Row_.C102=HHAIGU1Row_.C10;
						WUKETB1Row_.C103=HHAIGU1Row_.C1;
						WUKETB1Row_.C104=iC104;
						WUKETB1Row_.C128=HHAIGU1Row_.C5128;
						WUKETB1Row_.C129=HHAIGU1Row_.C5129;
						WUKETB1Row_.C116=HHAIGU1Row_.C5116;
						WUKETB1Row_.C117=HHAIGU1Row_.C5117;
						switch (iC104)
						{
							case 12:
								WUKETB1Row_.C2 = 2;
								WUKETB1Row_.C101 = "家　 屋　 等";
								WUKETB1Row_.C124 = HHAIGU1Row_.C6124;
								WUKETB1Row_.A_C124 = 3;
								WUKETB1Row_.C126=HHAIGU1Row_.C6126;
								WUKETB1Row_.C151=HHAIGU1Row_.C6151;
								WUKETB1Row_.C152=HHAIGU1Row_.C6152;
								WUKETB1Row_.C153=HHAIGU1Row_.C6153;
								WUKETB1Row_.C155=HHAIGU1Row_.C6124;
								break;
							case 201:
								WUKETB1Row_.C2=2;
								WUKETB1Row_.C101="家　 屋　 等";
								WUKETB1Row_.C118=HHAIGU1Row_.C7118;
								WUKETB1Row_.C124=HHAIGU1Row_.C7124;
								WUKETB1Row_.A_C124=3;
								WUKETB1Row_.C126=HHAIGU1Row_.C7126;
								WUKETB1Row_.C171=HHAIGU1Row_.C7171;
								WUKETB1Row_.C172=HHAIGU1Row_.C7172;
								break;
							case 202:
								WUKETB1Row_.C2=1;
								WUKETB1Row_.C101="宅　　　　地";
								WUKETB1Row_.C124=HHAIGU1Row_.C8124;
								WUKETB1Row_.A_C124=3;
								WUKETB1Row_.C126="敷地利用権(居住用)";
								WUKETB1Row_.C151=HHAIGU1Row_.C8151;
								WUKETB1Row_.C152=HHAIGU1Row_.C8152;
								WUKETB1Row_.C153=HHAIGU1Row_.C8153;
								WUKETB1Row_.C155=HHAIGU1Row_.C8124;
								break;
							case 203:
								WUKETB1Row_.C2=1;
								WUKETB1Row_.C101="宅　　　　地";

								WUKETB1Row_.C124=HHAIGU1Row_.C9124;
								WUKETB1Row_.A_C124=3;
								WUKETB1Row_.C126="居住建物の敷地(居住用)";
								break;
						}
						// C100 is computed after the switch because C2 and C101 are only set
						// inside it.
						WUKETB1Row_.C100=CalculateCommon.SortCode15Kubun(D,WUKETB1Row_.C2,WUKETB1Row_.C101) ;
						WUKETB1Row_.EndEdit();
						WUKETB1Table_.AddWUKETB1Row(WUKETB1Row_);
						VIEWIDX_++;
					}
				}
			}
			catch
			{
			}
		}

		#region ２次作
		/// <summary>
		/// ２次作
		/// </summary>
		/// <param name="D"></param>
		/// <param name="C2_"></param>
		public static void Nijisouzoku_Ukeire(DataManager D,int C2_)
		{
			DataRow [] Rows=null;
			DB.MUL0101Row MUL0101Row_=null;
			DB.MUL0102Row MUL0102Row_=null;
			DB.KSOZK11Row KSOZK11Row_=null;
			DB.S010001Row S010001Row_=null;
			int tVIEWIDX=1;
			int tMUL0102VIEWIDX=0;
			int tCreateRows=0;
			bool tInvokeEvent=D.InvokeEvent;
			try
			{
				D.InvokeEvent=false;//イベントを掛けない
				SozokCommonCls.IsKakutei(D);
				// Gets the MUL0101 row for C2_, zeroes it, and deletes the MUL0102 rows of this
				// group before new rows are added.
				MUL0101Row_=CalculateCommon.IsMUL0101Row(D,C2_);
				ClearMUL0101(MUL0101Row_);
				CalculateDefault.DeleteInitDBRows(D,"MUL0102","C2=" + C2_.ToString());
				// New MUL0102 rows continue after the highest VIEWIDX left in the table, or start
				// at 1 when the table is empty.
				object obj=((DB)D.T).MUL0102.Compute("MAX(VIEWIDX)",string.Empty);
				tMUL0102VIEWIDX=obj is DBNull ? 1 : (int)obj + 1;
				MUL0101Row_.C10031=D["KKIHON_T_1_1_2"].I;
				MUL0101Row_.C10032=D["KKIHON_T_1_1_5"].I;
				MUL0101Row_.C20005=decimal.Zero;
				MUL0101Row_.A_C20102=4;
				// The loop runs i from 0 to 10 and sets attributes on 22 columns: A_C21001 and
				// A_C21002, A_C21011 and A_C21012, and so on up to A_C21101 and A_C21102.
				for(int i=0;i<=10;i++)
				{
					MUL0101Row_[string.Format("A_C{0}",21001 + (10 * i))]=(byte)4;
					MUL0101Row_[string.Format("A_C{0}",21002 + (10 * i))]=(byte)4;
				}
				// Adds one MUL0102 row per S150001 row with nonzero C1, in C1 order. C5 numbers
				// rows within this C2_ group from 1, while VIEWIDX keeps counting across the whole
				// table.
				Rows=((DB)D.T).S150001.Select("C1<>0","C1");
				foreach(DB.S150001Row S150001Row_ in Rows)
				{
					MUL0102Row_=((DB)D.T).MUL0102.NewMUL0102Row();
					KSOZK11Row_=CalculateCommon.IsKSOZK11Row(D,S150001Row_.C2);
					S010001Row_=CalculateCommon.IsS010001Row(D,KSOZK11Row_.C2);
					MUL0102Row_.BeginEdit();
					MUL0102Row_.VIEWIDX=tMUL0102VIEWIDX;
					MUL0102Row_.C2=C2_;
					MUL0102Row_.C5=tVIEWIDX;
					MUL0102Row_.C12=S150001Row_.C2;
					MUL0102Row_.C13=S150001Row_.C3;
					// C14 is 1 when KSOZK11 C27 is 0, and 0 otherwise.
					MUL0102Row_.C14=KSOZK11Row_.C27==0 ? (byte)1 : (byte)0;
					MUL0102Row_.C101=S150001Row_.C101;
					MUL0102Row_.C102=S150001Row_.C102;
					MUL0102Row_.C103=S150001Row_.C103;
					MUL0102Row_.C104=S150001Row_.C104;
					MUL0102Row_.C105=S150001Row_.C105;
					MUL0102Row_.C211=S150001Row_.C211;
					MUL0102Row_.C311=S150001Row_.C311;
					MUL0102Row_.C401=S150001Row_.C401;
					MUL0102Row_.C402=S150001Row_.C402;
					MUL0102Row_.C403=S150001Row_.C403;
					MUL0102Row_.C404=S150001Row_.C404;
					MUL0102Row_.C405=S150001Row_.C405;
					MUL0102Row_.C511=S150001Row_.C511;
					MUL0102Row_.C611=S150001Row_.C611;
					MUL0102Row_.C701=S150001Row_.C701;
					MUL0102Row_.C702=S150001Row_.C702;
					MUL0102Row_.C703=S150001Row_.C703;
					MUL0102Row_.C704=S150001Row_.C704;
					MUL0102Row_.C801=S150001Row_.C801;
					MUL0102Row_.C3001=S150001Row_.C3001;
					MUL0102Row_.C5001=S150001Row_.C5001;
					MUL0102Row_.C5002=S150001Row_.C5002;
					MUL0102Row_.C7011=S150001Row_.C7011;
					MUL0102Row_.C10030=KSOZK11Row_.C30;
					MUL0102Row_.C10031=KSOZK11Row_.C31;
					// Values marked with attribute 3 in S010001 are copied together with that
					// attribute; otherwise the MUL0102 columns keep their defaults.
					if(S010001Row_.A_C204==3)
					{
						MUL0102Row_.A_C10204=3;
						MUL0102Row_.C10204=S010001Row_.C204;
					}
					if(S010001Row_.A_C205==3)
					{
						MUL0102Row_.A_C10205=3;
						MUL0102Row_.C10205=S010001Row_.C205;
					}
					MUL0102Row_.C10211=S010001Row_.C211;
					MUL0102Row_.C10301=S010001Row_.C301;
					MUL0102Row_.C10303=S010001Row_.C303;
					MUL0102Row_.C10304=S010001Row_.C304;
					MUL0102Row_.C10305=S010001Row_.C305;
					MUL0102Row_.C10306=S010001Row_.C306;
					MUL0102Row_.C10501=S010001Row_.C501;
					MUL0102Row_.C10502=S010001Row_.C502;
					// When C511 is negative and differs from minus C702, C10511 is set to minus
					// C702 with attribute 3. C511 of -500 with C702 of 300 gives -300; with C702
					// of 500 the two agree and nothing is set.
					if(S010001Row_.C511 < decimal.Zero 
						&& S010001Row_.C511!=S010001Row_.C702 * -1)
					{
						MUL0102Row_.A_C10511=3;
						MUL0102Row_.C10511=S010001Row_.C702 * -1;
					}
					MUL0102Row_.EndEdit();
					((DB)D.T).MUL0102.AddMUL0102Row(MUL0102Row_);
					tMUL0102VIEWIDX++;
					tVIEWIDX++;
				}

				// Pads the group with blank rows. A group of 25 data rows gets none, fewer than 15
				// get enough to reach 15 (3 rows get 12), and any other count, such as 20 or 30,
				// gets exactly one.
				tCreateRows=Rows.Length==25 ? 0 : Rows.Length < 15 ? 15 - Rows.Length : 1;
				for(int i=0;i<tCreateRows;i++)
				{
					MUL0102Row_=((DB)D.T).MUL0102.NewMUL0102Row();
					MUL0102Row_.BeginEdit();
					MUL0102Row_.VIEWIDX=tMUL0102VIEWIDX;
					MUL0102Row_.C2=C2_;
					MUL0102Row_.C5=tVIEWIDX;
					MUL0102Row_.EndEdit();
					((DB)D.T).MUL0102.AddMUL0102Row(MUL0102Row_);
					tMUL0102VIEWIDX++;
					tVIEWIDX++;
				}
			}
			catch
			{
			}
			finally
			{
				// If an exception skipped the remaining rows and the padding above, events are
				// still restored here.
				D.InvokeEvent=tInvokeEvent;//イベントを掛ける
			}
		}
		/// <summary>
		/// Zeroes the listed MUL0101 totals and sets A_C10031 to 2. The caller then fills C10031
		/// and C10032 and sets the 21xxx attributes.
		/// </summary>
		private static void ClearMUL0101(DB.MUL0101Row MUL0101Row_)
		{
			try
			{
				MUL0101Row_.C101=decimal.Zero;
				MUL0101Row_.C102=decimal.Zero;
				MUL0101Row_.C103=decimal.Zero;
				MUL0101Row_.C104=decimal.Zero;
				MUL0101Row_.C105=decimal.Zero;
				MUL0101Row_.C111=decimal.Zero;
				MUL0101Row_.C211=decimal.Zero;
				MUL0101Row_.C311=decimal.Zero;
				MUL0101Row_.C401=decimal.Zero;
				MUL0101Row_.C402=decimal.Zero;
				MUL0101Row_.C403=decimal.Zero;
				MUL0101Row_.C404=decimal.Zero;
				MUL0101Row_.C405=decimal.Zero;
				MUL0101Row_.C411=decimal.Zero;
				MUL0101Row_.C511=decimal.Zero;
				MUL0101Row_.C611=decimal.Zero;
				MUL0101Row_.C701=decimal.Zero;
				MUL0101Row_.C702=decimal.Zero;
				MUL0101Row_.C703=decimal.Zero;
				MUL0101Row_.C704=decimal.Zero;
				MUL0101Row_.C711=decimal.Zero;
				MUL0101Row_.C1011=decimal.Zero;
				MUL0101Row_.C3001=decimal.Zero;
				MUL0101Row_.C5001=decimal.Zero;
				MUL0101Row_.C5002=decimal.Zero;
				MUL0101Row_.C5011=decimal.Zero;
				MUL0101Row_.C6011=decimal.Zero;
				MUL0101Row_.C7011=decimal.Zero;
				MUL0101Row_.C8011=decimal.Zero;
				MUL0101Row_.C10030=decimal.Zero;
				MUL0101Row_.C10031=0;
				MUL0101Row_.A_C10031=2;
				MUL0101Row_.C10032=0;
				MUL0101Row_.C10201=0;
				MUL0101Row_.C10202=decimal.Zero;
				MUL0101Row_.C10203=decimal.Zero;
				MUL0101Row_.C10204=decimal.Zero;
				MUL0101Row_.C10205=decimal.Zero;
				MUL0101Row_.C10211=decimal.Zero;
				MUL0101Row_.C10301=decimal.Zero;
				MUL0101Row_.C10302=decimal.Zero;
				MUL0101Row_.C10303=decimal.Zero;
				MUL0101Row_.C10304=decimal.Zero;
				MUL0101Row_.C10305=decimal.Zero;
				MUL0101Row_.C10306=decimal.Zero;
				MUL0101Row_.C10311=decimal.Zero;
				MUL0101Row_.C10401=decimal.Zero;
				MUL0101Row_.C10501=decimal.Zero;
				MUL0101Row_.C10502=decimal.Zero;
				MUL0101Row_.C10511=decimal.Zero;
				MUL0101Row_.C20001=decimal.Zero;
				MUL0101Row_.C20002=decimal.Zero;
				MUL0101Row_.C20003=decimal.Zero;
				MUL0101Row_.C20004=decimal.Zero;
				MUL0101Row_.C20005=decimal.Zero;
				MUL0101Row_.C20006=decimal.Zero;
				MUL0101Row_.C20101=decimal.Zero;
				MUL0101Row_.C20102=0;
				MUL0101Row_.C20103=decimal.Zero;
				MUL0101Row_.C21001=decimal.Zero;
				MUL0101Row_.C21002=decimal.Zero;
				MUL0101Row_.C21003=decimal.Zero;
				MUL0101Row_.C21004=decimal.Zero;
				MUL0101Row_.C21005=decimal.Zero;
				MUL0101Row_.C21011=decimal.Zero;
				MUL0101Row_.C21012=decimal.Zero;
				MUL0101Row_.C21013=decimal.Zero;
				MUL0101Row_.C21014=decimal.Zero;
				MUL0101Row_.C21015=decimal.Zero;
				MUL0101Row_.C21021=decimal.Zero;
				MUL0101Row_.C21022=decimal.Zero;
				MUL0101Row_.C21023=decimal.Zero;
				MUL0101Row_.C21024=decimal.Zero;
				MUL0101Row_.C21025=decimal.Zero;
				MUL0101Row_.C21031=decimal.Zero;
				MUL0101Row_.C21032=decimal.Zero;
				MUL0101Row_.C21033=decimal.Zero;
				MUL0101Row_.C21034=decimal.Zero;
				MUL0101Row_.C21035=decimal.Zero;
				MUL0101Row_.C21041=decimal.Zero;
				MUL0101Row_.C21042=decimal.Zero;
				MUL0101Row_.C21043=decimal.Zero;
				MUL0101Row_.C21044=decimal.Zero;
				MUL0101Row_.C21045=decimal.Zero;
				MUL0101Row_.C21051=decimal.Zero;
				MUL0101Row_.C21052=decimal.Zero;
				MUL0101Row_.C21053=decimal.Zero;
				MUL0101Row_.C21054=decimal.Zero;
				MUL0101Row_.C21055=decimal.Zero;
				MUL0101Row_.C21061=decimal.Zero;
				MUL0101Row_.C21062=decimal.Zero;
				MUL0101Row_.C21063=decimal.Zero;
				MUL0101Row_.C21064=decimal.Zero;
				MUL0101Row_.C21065=decimal.Zero;
				MUL0101Row_.C21071=decimal.Zero;
				MUL0101Row_.C21072=decimal.Zero;
				MUL0101Row_.C21073=decimal.Zero;
				MUL0101Row_.C21074=decimal.Zero;
				MUL0101Row_.C21075=decimal.Zero;
				MUL0101Row_.C21081=decimal.Zero;
				MUL0101Row_.C21082=decimal.Zero;
				MUL0101Row_.C21083=decimal.Zero;
				MUL0101Row_.C21084=decimal.Zero;
				MUL0101Row_.C21085=decimal.Zero;
				MUL0101Row_.C21091=decimal.Zero;
				MUL0101Row_.C21092=decimal.Zero;
				MUL0101Row_.C21093=decimal.Zero;
				MUL0101Row_.C21094=decimal.Zero;
				MUL0101Row_.C21095=decimal.Zero;
				MUL0101Row_.C21101=decimal.Zero;
				MUL0101Row_.C21102=decimal.Zero;
				MUL0101Row_.C21103=decimal.Zero;
				MUL0101Row_.C21104=decimal.Zero;
				MUL0101Row_.C21105=decimal.Zero;
			}
			catch
			{
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
