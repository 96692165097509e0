/*
 * Routes data-change events from the forms to per-form calculator objects, and runs ordered
 * batches of those calculators over one shared DataManager. Execute classifies each event through
 * ExecuteHantei into a form name, a Calc flag and a starting group number, and creates default
 * rows. It then calls a single calculator for that form, or runs RealTimeCalculate, which walks
 * the fixed calculateOrder list. The static IsCalculateGroup carries the pending group to a later
 * AllExecute, which runs the matching prebuilt lists and then resets it to 0. Calculators and
 * lists are static, so the constructor must run before any static helper is used. The remaining
 * helpers recompute single entries with events switched off, and supply combo-list contents and
 * display text for form fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Sozok37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// The D used by the instance methods is not declared in this class, so it comes from
	/// CalcManager, whose constructor receives the DataManager.
	/// </summary>
	public class CalculateMain : CalcManager {
        /// <summary>
        /// Holds one shared instance per calculator type. The fields are static, so every
        /// CalculateMain object and every static helper works on the same calculators, and each new
        /// construction replaces them all. One instance can appear several times in a group list,
        /// and it is then run once for each appearance.
        /// </summary>
        private static CalculateKKIHON          _CalculateKKIHON;
	    private static CalculateKSOZK1          _CalculateKSOZK1;
        private static CalculateKZYUZO          _CalculateKZYUZO;
        private static CalculateKZDIRS          _CalculateKZDIRS;
        private static CalculateKZTPS1          _CalculateKZTPS1;
        private static CalculateKZTPS2          _CalculateKZTPS2;
        private static CalculateKZDIRZ          _CalculateKZDIRZ;
        private static CalculateKZTPZ1          _CalculateKZTPZ1;
        private static CalculateKZTPZ2          _CalculateKZTPZ2;
        private static CalculateKZKIHO          _CalculateKZKIHO;
        private static CalculateHTOTI1          _CalculateHTOTI1;
        private static CalculateHSYAK1          _CalculateHSYAK1;
        private static CalculateHNOUTI          _CalculateHNOUTI;
        private static CalculateHEIGYO          _CalculateHEIGYO;
        private static CalculateHZYOZY          _CalculateHZYOZY;
        private static CalculateHTENTO          _CalculateHTENTO;
        private static CalculateHYOKIN          _CalculateHYOKIN;
        private static CalculateHSANRI          _CalculateHSANRI;
        private static CalculateHTEIKI          _CalculateHTEIKI;
        private static CalculateHHZ000          _CalculateHHZ000;
        private static CalculateHHAIGU          _CalculateHHAIGU;
        private static CalculateSZASUM          _CalculateSZASUM;
        private static CalculateSZAIRI          _CalculateSZAIRI;
        private static CalculateS01000          _CalculateS01000;
        private static CalculateS01001          _CalculateS01001;
        private static CalculateS010F1          _CalculateS010F1;
        private static CalculateS010F2          _CalculateS010F2;
        private static CalculateS02000          _CalculateS02000;
        private static CalculateS03000          _CalculateS03000;
        private static CalculateS03001          _CalculateS03001;
        private static CalculateS04000          _CalculateS04000;
        private static CalculateS040F0          _CalculateS040F0;
        private static CalculateS04020          _CalculateS04020;
        private static CalculateS05000          _CalculateS05000;
        private static CalculateS050F0          _CalculateS050F0;
        private static CalculateS06000          _CalculateS06000;
        private static CalculateS07000          _CalculateS07000;
        private static CalculateS08000          _CalculateS08000;
        private static CalculateS08001          _CalculateS08001;
        private static CalculateS0820A          _CalculateS0820A;
        private static CalculateS08200          _CalculateS08200;
        private static CalculateS082F1          _CalculateS082F1;
        private static CalculateS082F2          _CalculateS082F2;
        private static CalculateS082F3          _CalculateS082F3;
        private static CalculateS0822A          _CalculateS0822A;
        private static CalculateS08220          _CalculateS08220;
        private static CalculateS08221          _CalculateS08221;
        private static CalculateS08222          _CalculateS08222;
        private static CalculateS08400          _CalculateS08400;
        private static CalculateS0850A          _CalculateS0850A;
        private static CalculateS08500          _CalculateS08500;
        private static CalculateS085F1          _CalculateS085F1;
        private static CalculateS084F1          _CalculateS084F1;
        private static CalculateS08300          _CalculateS08300;
        private static CalculateS08800          _CalculateS08800;
        private static CalculateS09000          _CalculateS09000;
        private static CalculateS09001          _CalculateS09001;
        private static CalculateS10000          _CalculateS10000;
        private static CalculateS11000          _CalculateS11000;
        private static CalculateS11200          _CalculateS11200;
        private static CalculateS11F10          _CalculateS11F10;
        private static CalculateS11F20          _CalculateS11F20;
        private static CalculateS11F21          _CalculateS11F21;
        private static CalculateS11F23          _CalculateS11F23;
        private static CalculateS11F30          _CalculateS11F30;
        private static CalculateS11F41          _CalculateS11F41;
        private static CalculateS12000          _CalculateS12000;
        private static CalculateS13000          _CalculateS13000;
        private static CalculateS14000          _CalculateS14000;
        private static CalculateS15000          _CalculateS15000;
        private static CalculateCRZ310          _CalculateCRZ310;
        private static CalculateCRZ160          _CalculateCRZ160;
        private static CalculateTEZ020          _CalculateTEZ020;
        private static CalculateMUL010          _CalculateMUL010;
        private static CalculateZ01000          _CalculateZ01000;
        private static CalculateKSB010          _CalculateKSB010;
        private static CalculateTEA068          _CalculateTEA068;
        private static CalculateWZAKYO          _CalculateWZAKYO;
        private static CalculateWSELTB          _CalculateWSELTB;
        private static CalculateWKYOFU          _CalculateWKYOFU;

        /// <summary>
        /// Comma-separated label lists. Each one starts with the exact entry that Hyo15_OTHER holds
        /// alone. Hyo15_1 and Hyo15_4 have six entries, and Hyo15_3 and Hyo15_7 have five.
        /// </summary>
        public const string Hyo15_1     = "\u5168\u3000\u3000\u3000\u3000て,\u3000\u3000 田,\u3000\u3000 畑,宅\u3000\u3000\u3000\u3000地,山\u3000\u3000\u3000\u3000林,その他の土地";
        public const string Hyo15_3     = "\u5168\u3000\u3000\u3000\u3000て,減価償却資産,棚 卸 資 産,売\u3000 掛\u3000 金,その他の財産";
        public const string Hyo15_4     = "\u5168\u3000\u3000\u3000\u3000て,同族配当還元,同族その他,その他の株式,公債及び社債,受 益 証 券";
        public const string Hyo15_7     = "\u5168\u3000\u3000\u3000\u3000て,生命保険金等,退職手当金等,立\u3000\u3000\u3000\u3000木,そ\u3000 の\u3000 他";
        public const string Hyo15_OTHER = "\u5168\u3000\u3000\u3000\u3000て";

        /// <summary>
        /// Handler signature for both close events. RealTimeCalculate passes 0, and AllExecute
        /// passes the group that just ran to CloseTEZ and 0 to CloseDenshiForm.
        /// </summary>
        public delegate void Event_CloseTEZ(int GroUpCode_);
        /// <summary>
        /// Both events start as null and are invoked without a null check. A handler therefore has
        /// to be attached before any calculation leaves a KSOZK1 close flag set, or the finally
        /// blocks that raise them will throw.
        /// </summary>
        public static event Event_CloseTEZ CloseTEZ = null;
        public static event Event_CloseTEZ CloseDenshiForm = null;

        /// <summary>
        /// Pending group for the next AllExecute. The values 1 to 5 select group lists, 10 rebuilds
        /// every list and runs them all, and any other value, including 0, runs nothing.
        /// ExecuteHantei saves it and sets it to 0 at the start of each event, putting the saved
        /// value back only in the cases it picks. AllExecute resets it to 0 when done.
        /// </summary>
        public static int IsCalculateGroup { get; set; }
        /// <summary>
        /// Execute sets this to the form name it resolved. The SZAKYO case and one ExecuteSZAIRI
        /// overload overwrite it with another name, and nothing in this class reads it back.
        /// </summary>
        public static string IsCalculateDBName { get; set; }
        /// <summary>
        /// While true, Execute returns at once for every event and nothing is calculated. Its
        /// finally block still clears IsEditHantei.
        /// </summary>
        public static bool IsOnlyFlg { get; set; }
        public static bool IsTargetTable { get; set; }

        /// <summary>
        /// While true, ExecuteHantei does not turn a CALC item event into an ALL run, and it leaves
        /// the group at 0. Execute clears the flag in its finally block on every call, including
        /// early returns, so a setting only affects the next Execute call.
        /// </summary>
        public static bool IsEditHantei { get; set; }
        public static bool IsEditDeleteHantei { get; set; }
        public static bool IsShowMessageHantei { get; set; }

        /// <summary>
        /// Forwards to the KSOZK1 calculator, so that instance must already exist.
        /// RealTimeCalculate and AllExecute read the same flag to decide whether to raise CloseTEZ.
        /// </summary>
        public static bool IsCloseKoseiForm {
            get { return _CalculateKSOZK1.IsCloseKoseiForm; }
            set { _CalculateKSOZK1.IsCloseKoseiForm = value; }
        }
        /// <summary>
        /// True only while the static AllExecute runs. Execute returns immediately while it is set,
        /// so any event reaching Execute during a group run is ignored rather than starting a
        /// nested calculation.
        /// </summary>
        private static bool _AllCalcFlg = false;

        /// <summary>
        /// Sequence used by RealTimeCalculate. Calculators repeat in it: S01001 appears eight
        /// times, and S05000, S06000, S08000, S08001, S085F1, S08500, S08300 and S08800 twice each.
        /// Every appearance runs again, so later steps see values written by earlier ones.
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();
        /// <summary>
        /// Lists filled by GroupType1 to GroupType6, where Type4_5 comes from GroupType5, and
        /// chosen by AllExecute from IsCalculateGroup. ZeirishiCalcExecute runs Type1 and Type4
        /// directly.
        /// </summary>
        private static List<ICalculate> calculatelCalculateGroupType1 = new List<ICalculate>();
        private static List<ICalculate> calculatelCalculateGroupType2_1 = new List<ICalculate>();
        private static List<ICalculate> calculatelCalculateGroupType2_2 = new List<ICalculate>();
        private static List<ICalculate> calculatelCalculateGroupType3 = new List<ICalculate>();
        private static List<ICalculate> calculatelCalculateGroupType4 = new List<ICalculate>();
        private static List<ICalculate> calculatelCalculateGroupType4_5 = new List<ICalculate>();
        private static List<ICalculate> calculatelCalculateGroupType6 = new List<ICalculate>();

        /// <summary>
        /// The instance constructor fills the static calculator fields, then builds the group
        /// lists from them. A group 10 run rebuilds the lists for the data then open.
        /// </summary>
        public CalculateMain(DataManager D) : base(D) {
			// The calculators must exist before the lists are built, because each list stores the
			// references current at the moment of filling. In the reverse order the lists would be
			// filled with nulls.
			firstSetting();
			Make_CalculateGroup(D);
        }
        /// <summary>
        /// Creates a fresh instance of every calculator and replaces the static fields. Lists built
        /// earlier keep pointing at the old instances until Make_CalculateGroup runs again, and the
        /// order here has no effect on calculation order.
        /// </summary>
        private void firstSetting() {
            _CalculateKKIHON = new CalculateKKIHON();
            _CalculateKSOZK1 = new CalculateKSOZK1();
            _CalculateKZYUZO = new CalculateKZYUZO();
            _CalculateKZDIRS = new CalculateKZDIRS();
            _CalculateKZTPS1 = new CalculateKZTPS1();
            _CalculateKZTPS2 = new CalculateKZTPS2();
            _CalculateKZDIRZ = new CalculateKZDIRZ();
            _CalculateKZTPZ1 = new CalculateKZTPZ1();
            _CalculateKZTPZ2 = new CalculateKZTPZ2();
            _CalculateKZKIHO = new CalculateKZKIHO();
            _CalculateHTOTI1 = new CalculateHTOTI1();
            _CalculateHSYAK1 = new CalculateHSYAK1();
            _CalculateHNOUTI = new CalculateHNOUTI();
            _CalculateHEIGYO = new CalculateHEIGYO();
            _CalculateHZYOZY = new CalculateHZYOZY();
            _CalculateHTENTO = new CalculateHTENTO();
            _CalculateHYOKIN = new CalculateHYOKIN();
            _CalculateHSANRI = new CalculateHSANRI();
            _CalculateHTEIKI = new CalculateHTEIKI();
            _CalculateHHZ000 = new CalculateHHZ000();
            _CalculateHHAIGU = new CalculateHHAIGU();
            _CalculateSZASUM = new CalculateSZASUM();
            _CalculateSZAIRI = new CalculateSZAIRI();
            _CalculateS01000 = new CalculateS01000();
            _CalculateS01001 = new CalculateS01001();
            _CalculateS010F1 = new CalculateS010F1();
            _CalculateS010F2 = new CalculateS010F2();
            _CalculateS02000 = new CalculateS02000();
            _CalculateS03000 = new CalculateS03000();
            _CalculateS03001 = new CalculateS03001();
            _CalculateS04000 = new CalculateS04000();
            _CalculateS040F0 = new CalculateS040F0();
            _CalculateS04020 = new CalculateS04020();
            _CalculateS05000 = new CalculateS05000();
            _CalculateS050F0 = new CalculateS050F0();
            _CalculateS06000 = new CalculateS06000();
            _CalculateS07000 = new CalculateS07000();
            _CalculateS08000 = new CalculateS08000();
            _CalculateS08001 = new CalculateS08001();
            _CalculateS0820A = new CalculateS0820A();
            _CalculateS08200 = new CalculateS08200();
            _CalculateS08220 = new CalculateS08220();
            _CalculateS08221 = new CalculateS08221();
            _CalculateS08222 = new CalculateS08222();
            _CalculateS0822A = new CalculateS0822A();
            _CalculateS082F1 = new CalculateS082F1();
            _CalculateS082F2 = new CalculateS082F2();
            _CalculateS082F3 = new CalculateS082F3();
            _CalculateS08400 = new CalculateS08400();
            _CalculateS0850A = new CalculateS0850A();
            _CalculateS08500 = new CalculateS08500();
            _CalculateS085F1 = new CalculateS085F1();
            _CalculateS084F1 = new CalculateS084F1();
            _CalculateS08300 = new CalculateS08300();
            _CalculateS08800 = new CalculateS08800();
            _CalculateS09000 = new CalculateS09000();
            _CalculateS10000 = new CalculateS10000();
            _CalculateS09001 = new CalculateS09001();
            _CalculateS11000 = new CalculateS11000();
            _CalculateS11200 = new CalculateS11200();
            _CalculateS11F10 = new CalculateS11F10();
            _CalculateS11F20 = new CalculateS11F20();
            _CalculateS11F21 = new CalculateS11F21();
            _CalculateS11F23 = new CalculateS11F23();
            _CalculateS11F30 = new CalculateS11F30();
            _CalculateS11F41 = new CalculateS11F41();
            _CalculateS12000 = new CalculateS12000();
            _CalculateS13000 = new CalculateS13000();
            _CalculateS14000 = new CalculateS14000();
            _CalculateS15000 = new CalculateS15000();
            _CalculateCRZ310 = new CalculateCRZ310();
            _CalculateCRZ160 = new CalculateCRZ160();
            _CalculateTEZ020 = new CalculateTEZ020();
            _CalculateMUL010 = new CalculateMUL010();
            _CalculateZ01000 = new CalculateZ01000();
            _CalculateKSB010 = new CalculateKSB010();
            _CalculateTEA068 = new CalculateTEA068();
            _CalculateWZAKYO = new CalculateWZAKYO();
            _CalculateWSELTB = new CalculateWSELTB();
            _CalculateWKYOFU = new CalculateWKYOFU();
        }
        /// <summary>
        /// Rebuilds every group list from the current calculator instances. AllExecute calls it
        /// again for group 10, which matters because GroupOrder and GroupType3 check IsKakutei only
        /// while building. A group 10 run therefore picks up the current answer about including
        /// TEZ020.
        /// </summary>
        public static void Make_CalculateGroup(DataManager D) {
            // Both close flags are cleared before the lists are rebuilt. A close requested by an
            // earlier run is then not raised again unless a calculator sets the flag anew.
            _CalculateKSOZK1.IsCloseKoseiForm = false;
            _CalculateKSOZK1.IsCloseDenshiCheckForm = false;

            GroupOrder     (D);
            GroupType1     (D);
            GroupType2     (D);
            GroupType3     (D);
            GroupType4     (D);
            GroupType5     (D);
            GroupType6     (D);
        }
        /// <summary>
        /// Builds calculateOrder. The list is cleared first, so calling this again replaces its
        /// contents instead of appending. An exception here is swallowed and leaves the list with
        /// whatever had been added before it.
        /// </summary>
        private static void GroupOrder(DataManager D) {
            try {
                calculateOrder.Clear();

                // 計算順序　1.進行中のみ

                calculateOrder.Add(_CalculateCRZ160);    // 「被相続人の妻」が居る場合、5000万要らないから先に計算する
                calculateOrder.Add(_CalculateCRZ310);    // 「被相続人の夫」が居る場合、5000万要らないから先に計算する

                calculateOrder.Add(_CalculateS03000);    // 「被相続人の妻」が居る場合、5000万要らなくなるから

                calculateOrder.Add(_CalculateS03001);
                calculateOrder.Add(_CalculateS01000);    // 「相続人の一覧」モードに行った時再計算

                // S01001 is re-run after each stage (the S04 steps, S05000, S06000, S07000, the
                // S08000/S08001 pair and the S08x00 steps). Each following stage therefore starts
                // from S01001 output that already reflects the stage before it.
                calculateOrder.Add(_CalculateS01001); 
                calculateOrder.Add(_CalculateS040F0);
                calculateOrder.Add(_CalculateS04000);
                calculateOrder.Add(_CalculateS04020);
                calculateOrder.Add(_CalculateS01001); 
                calculateOrder.Add(_CalculateS05000);
                calculateOrder.Add(_CalculateS050F0);
                calculateOrder.Add(_CalculateS05000);
                calculateOrder.Add(_CalculateS01001); 
                calculateOrder.Add(_CalculateS06000);
                calculateOrder.Add(_CalculateS01001);
                calculateOrder.Add(_CalculateS06000);

                calculateOrder.Add(_CalculateS07000);   // 在日有償　S06000の後
                calculateOrder.Add(_CalculateS01001);
                calculateOrder.Add(_CalculateS08000);
                calculateOrder.Add(_CalculateS08001);
                calculateOrder.Add(_CalculateS01001);
                calculateOrder.Add(_CalculateS08000);
                calculateOrder.Add(_CalculateS08001);
                calculateOrder.Add(_CalculateS01001);

                calculateOrder.Add(_CalculateS0820A);
                calculateOrder.Add(_CalculateS082F1);
                calculateOrder.Add(_CalculateS082F2);
                calculateOrder.Add(_CalculateS082F3);
                calculateOrder.Add(_CalculateS08200);
                calculateOrder.Add(_CalculateS0822A);

                calculateOrder.Add(_CalculateS08221);     // S08301  S08302  S08303  S08304 場合
                calculateOrder.Add(_CalculateS08222);     // S08301  S08302  S08303  S08304 場合
                calculateOrder.Add(_CalculateS08220);   

                calculateOrder.Add(_CalculateS084F1);
                calculateOrder.Add(_CalculateS08400);
                calculateOrder.Add(_CalculateS0850A);
                calculateOrder.Add(_CalculateS085F1);
                calculateOrder.Add(_CalculateS08500);
                calculateOrder.Add(_CalculateS08300);

                calculateOrder.Add(_CalculateS085F1);
                calculateOrder.Add(_CalculateS08500);
                calculateOrder.Add(_CalculateS08300);
                calculateOrder.Add(_CalculateS08800);
                calculateOrder.Add(_CalculateS01001); 
                calculateOrder.Add(_CalculateKSOZK1);
                calculateOrder.Add(_CalculateKZDIRS);   // 小規模
                calculateOrder.Add(_CalculateS08800);
                calculateOrder.Add(_CalculateS15000);
                calculateOrder.Add(_CalculateS010F1);

                // TEZ020 joins the sequence only if IsKakutei is false when the list is built. The
                // check is not repeated on each run, so the choice holds until Make_CalculateGroup
                // runs again.
                if (!SozokCommonCls.IsKakutei(D)) {
                    calculateOrder.Add(_CalculateTEZ020);
                }
                calculateOrder.Add(_CalculateTEA068);
            } catch {
            }
        }
        /// <summary>
        /// Builds group 1. AllExecute runs it first for groups 1 and 10, and ZeirishiCalcExecute
        /// runs it before group 4.
        /// </summary>
        private static void GroupType1(DataManager D) {
            try {
                calculatelCalculateGroupType1.Clear();

                // 計算順序　2.申告書集計（第１表 ほか）
                calculatelCalculateGroupType1.Add(_CalculateKKIHON);
                calculatelCalculateGroupType1.Add(_CalculateKSOZK1);
                calculatelCalculateGroupType1.Add(_CalculateKZKIHO);
                calculatelCalculateGroupType1.Add(_CalculateKZDIRS);
                calculatelCalculateGroupType1.Add(_CalculateKZTPS1);
                calculatelCalculateGroupType1.Add(_CalculateKZTPS2);
                calculatelCalculateGroupType1.Add(_CalculateHSYAK1);
                calculatelCalculateGroupType1.Add(_CalculateHEIGYO);
                calculatelCalculateGroupType1.Add(_CalculateHZYOZY);
                calculatelCalculateGroupType1.Add(_CalculateHTENTO);
                calculatelCalculateGroupType1.Add(_CalculateHHZ000);
                calculatelCalculateGroupType1.Add(_CalculateHTEIKI);
                calculatelCalculateGroupType1.Add(_CalculateHYOKIN);
                calculatelCalculateGroupType1.Add(_CalculateHHAIGU);
                calculatelCalculateGroupType1.Add(_CalculateCRZ160);
                calculatelCalculateGroupType1.Add(_CalculateCRZ310);
            } catch {
            }
        }
        /// <summary>
        /// Builds two lists: 2_1 with S09000 and S10000, and 2_2 with S09001 alone. AllExecute runs
        /// 2_1, then 2_2, then group 3 for groups 1, 2 and 10.
        /// </summary>
        private static void GroupType2(DataManager D) {
            try {
                calculatelCalculateGroupType2_1.Clear();

                // 計算順序　3.相続人の権利判定（第１表には影響無い）
                calculatelCalculateGroupType2_1.Add(_CalculateS09000);
                calculatelCalculateGroupType2_1.Add(_CalculateS10000); 

                calculatelCalculateGroupType2_2.Clear();
                calculatelCalculateGroupType2_2.Add(_CalculateS09001);     // S04000後に計算
            } catch {
            }
        }
        /// <summary>
        /// Builds group 3, the longest list. It opens with SZAIRI and SZASUM, then the S11, S12,
        /// S13 and S14 steps, then a chain close to calculateOrder that also contains S02000. In
        /// that chain S08000 and S08001 each run once instead of twice. It ends with MUL010 and
        /// TEA068, and TEZ020 is included only when IsKakutei is false.
        /// </summary>
        private static void GroupType3(DataManager D) {
            try {
                calculatelCalculateGroupType3.Clear();
                calculatelCalculateGroupType3.Add(_CalculateSZAIRI);
                calculatelCalculateGroupType3.Add(_CalculateSZASUM);

                calculatelCalculateGroupType3.Add(_CalculateS11000);    // 以下　49番解説中「⑷当該受贈財産の価額の５％に相当する金額」にて「S11000」を参照している
                calculatelCalculateGroupType3.Add(_CalculateS11F10);

                calculatelCalculateGroupType3.Add(_CalculateS11F21);        // 09000,10000が先に計算されてないといけない
                calculatelCalculateGroupType3.Add(_CalculateS11F41);        // 09000,10000が先に計算されてないといけない

                calculatelCalculateGroupType3.Add(_CalculateS11200);        // S11000の後に計算する
                calculatelCalculateGroupType3.Add(_CalculateS12000);        // 09000,10000が先に計算されてないといけない
                
                calculatelCalculateGroupType3.Add(_CalculateS11F23);
                calculatelCalculateGroupType3.Add(_CalculateS11F30);
                calculatelCalculateGroupType3.Add(_CalculateS11F20);
                // S11F10 runs a second time here, after S11F23, S11F30 and S11F20 have run.
                calculatelCalculateGroupType3.Add(_CalculateS11F10);

                calculatelCalculateGroupType3.Add(_CalculateS13000);
                calculatelCalculateGroupType3.Add(_CalculateS14000);
                calculatelCalculateGroupType3.Add(_CalculateS01000);
                calculatelCalculateGroupType3.Add(_CalculateS03000);
                calculatelCalculateGroupType3.Add(_CalculateS02000);
                calculatelCalculateGroupType3.Add(_CalculateS03001);
                calculatelCalculateGroupType3.Add(_CalculateS01001);
                calculatelCalculateGroupType3.Add(_CalculateS040F0);
                calculatelCalculateGroupType3.Add(_CalculateS04000);
                calculatelCalculateGroupType3.Add(_CalculateS04020);
                calculatelCalculateGroupType3.Add(_CalculateS01001);
                calculatelCalculateGroupType3.Add(_CalculateS05000);
                calculatelCalculateGroupType3.Add(_CalculateS050F0);
                calculatelCalculateGroupType3.Add(_CalculateS05000);
                calculatelCalculateGroupType3.Add(_CalculateS01001); 
                calculatelCalculateGroupType3.Add(_CalculateS06000);
                calculatelCalculateGroupType3.Add(_CalculateS01001);
                calculatelCalculateGroupType3.Add(_CalculateS06000);
                calculatelCalculateGroupType3.Add(_CalculateS07000);   // 在日有償　S06000の後
                calculatelCalculateGroupType3.Add(_CalculateS01001);
                calculatelCalculateGroupType3.Add(_CalculateS08000);
                calculatelCalculateGroupType3.Add(_CalculateS01001);
                calculatelCalculateGroupType3.Add(_CalculateS08001);

                calculatelCalculateGroupType3.Add(_CalculateS0820A);
                calculatelCalculateGroupType3.Add(_CalculateS082F1);
                calculatelCalculateGroupType3.Add(_CalculateS082F2);
                calculatelCalculateGroupType3.Add(_CalculateS082F3);

                calculatelCalculateGroupType3.Add(_CalculateS08200);
                calculatelCalculateGroupType3.Add(_CalculateS0822A);

                calculatelCalculateGroupType3.Add(_CalculateS08221);     // S08301  S08302  S08303  S08304 場合
                calculatelCalculateGroupType3.Add(_CalculateS08222);     // S08301  S08302  S08303  S08304 場合
                calculatelCalculateGroupType3.Add(_CalculateS08220);   

                calculatelCalculateGroupType3.Add(_CalculateS084F1);
                calculatelCalculateGroupType3.Add(_CalculateS08400);
               calculatelCalculateGroupType3.Add(_CalculateS0850A);
               calculatelCalculateGroupType3.Add(_CalculateS085F1);
               calculatelCalculateGroupType3.Add(_CalculateS08500);
               calculatelCalculateGroupType3.Add(_CalculateS08300);
                calculatelCalculateGroupType3.Add(_CalculateS085F1);
                calculatelCalculateGroupType3.Add(_CalculateS08500);
                calculatelCalculateGroupType3.Add(_CalculateS08300);
                calculatelCalculateGroupType3.Add(_CalculateS08800);
                calculatelCalculateGroupType3.Add(_CalculateS01001); 
                calculatelCalculateGroupType3.Add(_CalculateKSOZK1);
                calculatelCalculateGroupType3.Add(_CalculateKZDIRS);   // 小規模
                calculatelCalculateGroupType3.Add(_CalculateS08800);
               calculatelCalculateGroupType3.Add(_CalculateS15000);
                calculatelCalculateGroupType3.Add(_CalculateS010F1);

                // Same IsKakutei test as in GroupOrder, evaluated once while the list is built.
                if (!SozokCommonCls.IsKakutei(D)) {
                    calculatelCalculateGroupType3.Add(_CalculateTEZ020);
                }
                calculatelCalculateGroupType3.Add(_CalculateMUL010);
                calculatelCalculateGroupType3.Add(_CalculateTEA068);
            } catch {
            }
        }
        /// <summary>
        /// Group 4 runs KZYUZO and its three related calculators, then Z01000, KSB010 and TEA068.
        /// AllExecute uses this list only for group 1; groups 4, 5 and 10 use the Type4_5 list
        /// instead.
        /// </summary>
        private static void GroupType4(DataManager D) {
            try {
                calculatelCalculateGroupType4.Clear();

                // 計算順序　4.附表集計（相続分の割合の計算）
                calculatelCalculateGroupType4.Add(_CalculateKZYUZO);
                calculatelCalculateGroupType4.Add(_CalculateKZDIRZ);
                calculatelCalculateGroupType4.Add(_CalculateKZTPZ1);
                calculatelCalculateGroupType4.Add(_CalculateKZTPZ2);

                // 計算順序　4.その他
                calculatelCalculateGroupType4.Add(_CalculateZ01000);
                calculatelCalculateGroupType4.Add(_CalculateKSB010);
                calculatelCalculateGroupType4.Add(_CalculateTEA068);

            } catch {
            }
        }
        /// <summary>
        /// Builds the list shared by groups 4 and 5. It equals group 4 with HTOTI1 inserted after
        /// KZTPZ2, and both AllExecute and ExecuteGroup5 run it.
        /// </summary>
        private static void GroupType5(DataManager D) {
            try {
                calculatelCalculateGroupType4_5.Clear();

                // 計算順序　4.附表集計（相続分の割合の計算）
                calculatelCalculateGroupType4_5.Add(_CalculateKZYUZO);      // 遺産種類追加時
                calculatelCalculateGroupType4_5.Add(_CalculateKZDIRZ);
                calculatelCalculateGroupType4_5.Add(_CalculateKZTPZ1);
                calculatelCalculateGroupType4_5.Add(_CalculateKZTPZ2);
                calculatelCalculateGroupType4_5.Add(_CalculateHTOTI1);      // 遺産種類編集時

                // 計算順序　4.その他
                calculatelCalculateGroupType4_5.Add(_CalculateZ01000); 
                calculatelCalculateGroupType4_5.Add(_CalculateKSB010);
                calculatelCalculateGroupType4_5.Add(_CalculateTEA068);

            } catch {
            }
        }
        /// <summary>
        /// Group 6 holds HNOUTI and HSANRI. Only a group 10 run reaches it, as the last list.
        /// </summary>
        private static void GroupType6(DataManager D) {
            try {
                calculatelCalculateGroupType6.Clear();
                calculatelCalculateGroupType6.Add(_CalculateHNOUTI);
                calculatelCalculateGroupType6.Add(_CalculateHSANRI);
            } catch {
            }
        }
        /// <summary>
        /// Runs the whole GroupOrder sequence, whatever form triggered it. The FormName_ argument
        /// is not used for selection. An overflow shows the message and the loop continues. Any
        /// other failure stops the remaining steps and reaches the caller as a LambdaException.
        /// The finally block still raises any close events that KSOZK1 requested.
        /// </summary>
        private void RealTimeCalculate(string FormName_, EventArgs eventArgs_) {
            try {
                // The count is read on every pass, and each step runs against the same D and event
                // arguments, so a step sees what earlier steps wrote into D.
                for (int i = 0; i < calculateOrder.Count; i++) {
                    try {
                        calculateOrder[i].Calculate(D, eventArgs_);
                    } catch (OverflowException) {
                        D.MessageManKobetu.MessageShow("SOZOKI048");
                    } catch (Exception x) {
                        // The wrapped message names the failing calculator's FormName. For a
                        // LambdaException the original message and inner exception are carried
                        // over, but the caught exception object itself is not kept as the inner
                        // exception.
                        string formName = "Calculation FormName = " + calculateOrder[i].FormName;
                        if (x is LambdaException) {
                            throw new LambdaException(x.Message + Environment.NewLine + formName, x.InnerException);
                        } else {
                            throw new LambdaException(formName, x);
                        }
                    }
                }
            } catch {
                throw;
            } finally {
                // Raises CloseTEZ with 0 here, whereas AllExecute passes the group that ran. The
                // check runs even after a failure, before the exception leaves this method.
                if (_CalculateKSOZK1.IsCloseKoseiForm) CloseTEZ(0);
                if (_CalculateKSOZK1.IsCloseDenshiCheckForm) CloseDenshiForm(0);
            }
        }
        /// <summary>
        /// Entry point for every data event. It returns early when IsOnlyFlg or _AllCalcFlg is set;
        /// otherwise it classifies the event, creates defaults, records the form name and
        /// dispatches on it. Calc means the item field name contains CALC after its first
        /// character. In that case most cases run the form's full Calculate, while a plain column
        /// change recomputes only the changed row's key. Many cases also set IsCalculateGroup for
        /// the next AllExecute. An empty or unknown form name runs only the defaults.
        /// </summary>
        public override void Execute(object sender_, EventArgs eventArgs_) {
			string FormName = "";
            string columnName = "";
            string tableName = "";
            bool Calc = false;

			try
			{
                if (IsOnlyFlg) return;

				if (_AllCalcFlg) {
					return;
				}

                // Must run before the switch. Through its ref parameters it fills FormName and
                // Calc, and it sets the starting IsCalculateGroup that the cases below may
                // overwrite.
                ExecuteHantei(sender_, eventArgs_, ref FormName, ref columnName, ref tableName, ref Calc);

                // Defaults are created on every event that gets past the early returns, before any
                // calculation, whatever the form.
                DefaultCaluc(D);
               IsCalculateDBName = FormName;

                switch (FormName) {
                    // ExecuteHantei puts back the pending group for X_Calculate and for CALC
                    // items, so this runs whatever groups earlier edits marked. If nothing was
                    // marked, it runs none.
                    case "ALL":
                         AllExecute(D, eventArgs_);
                        break;
                    case "KKIHON":
                        // A non-CALC change marks group 1, the widest rerun short of 10, for the
                        // next AllExecute. A CALC event leaves the group as ExecuteHantei set it.
                        if (!Calc)
                            IsCalculateGroup = 1;
                        _CalculateKKIHON.Calculate(D, eventArgs_);
                        break;
                    case "KZKIHO":
                        if (!Calc)
                            IsCalculateGroup = 1;
                        _CalculateKZKIHO.Calculate(D, eventArgs_);
                        break;
                    case "KSOZK1":
                        // A change to column C100 counts as a Calc event, so it recomputes the row
                        // without marking group 1.
                        if (eventArgs_ is DataColumnChangeEventArgs &&
                            ((DataColumnChangeEventArgs)eventArgs_).Column.Caption == "C100") Calc = true;
                        if (!Calc)
                            IsCalculateGroup = 1;
                        // Column and row changes both recompute only the affected row. The row is
                        // converted with as, so a row of another type reaches RowCalculate as
                        // null.
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateKSOZK1.RowCalculate(D, eventArgs_, dr2 as DB.KSOZK11Row, false);
                        } else if (eventArgs_ is DataRowChangeEventArgs) {
                            DataRow dr3 = ((DataRowChangeEventArgs)eventArgs_).Row;
                            _CalculateKSOZK1.RowCalculate(D, eventArgs_, dr3 as DB.KSOZK11Row, false);
                        }
                        break;
                    // Marks group 4, which AllExecute runs as the Type4_5 list. The key is the
                    // row's C2 read with an int cast, so a DBNull there throws
                    // InvalidCastException; the outer catch rethrows it as a LambdaException
                    // naming KZYUZO.
                    case "KZYUZO":
                        if (!Calc)
                            IsCalculateGroup = 4;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZYUZO.RowCalculate(D, eventArgs_, key7);
                        } else if (eventArgs_ is DataRowChangeEventArgs) {
                            DataRow dr3 = ((DataRowChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr3["C2"];
                            _CalculateKZYUZO.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    // Only KTOKUT1 rows are handled. Their C3 is looked up with
                    // CalculateCommon.IsKZYUZO1Row, and when a KZYUZO1 row comes back, KZYUZO
                    // recomputes it. Row deletions are skipped, since ADO.NET throws when the
                    // current values of a deleted row are read.
                    case "KTOKUT":
                        if (!Calc)
                            IsCalculateGroup = 4;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;

                            if (dr2 is DB.KTOKUT1Row) {
                                DB.KZYUZO1Row zyuzo1 = CalculateCommon.IsKZYUZO1Row(D, (int)dr2["C3"]);
                                if (zyuzo1 != null) _CalculateKZYUZO.RowCalculate_KTOKUT(D, zyuzo1);
                            }
                        } else if (eventArgs_ is DataRowChangeEventArgs && ((DataRowChangeEventArgs)eventArgs_).Action != DataRowAction.Delete) {
                            DataRow dr2 = ((DataRowChangeEventArgs)eventArgs_).Row;

                            if (dr2 is DB.KTOKUT1Row) {
                                DB.KZYUZO1Row zyuzo1 = CalculateCommon.IsKZYUZO1Row(D, (int)dr2["C3"]);
                                if (zyuzo1 != null) _CalculateKZYUZO.RowCalculate_KTOKUT(D, zyuzo1);
                            }
                        }
                        break;
                    // Calc recomputes the whole form. A column change recomputes only the entry
                    // keyed by the row's C2, and row changes and item events do nothing here.
                    case "KZDIRS":
                        if (Calc) {
                            _CalculateKZDIRS.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZDIRS.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    // Like KZDIRS, except that a non-CALC item event also runs a full Calculate.
                    // ExecuteHantei renames item fields beginning SOZ052 to this form.
                    case "KZTPS1":
                        if (Calc) {
                            _CalculateKZTPS1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZTPS1.RowCalculate(D, eventArgs_, key7);
                        } else if (eventArgs_ is DataItemEventArgs) {
                            _CalculateKZTPS1.Calculate(D, eventArgs_);
                        }
                        break;
                    // Same as KZTPS1 for the other calculator; fields beginning SOZ042 are renamed
                    // to this form.
                    case "KZTPS2":
                        if (Calc) {
                            _CalculateKZTPS2.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZTPS2.RowCalculate(D, eventArgs_, key7);
                        } else if (eventArgs_ is DataItemEventArgs) {
                            _CalculateKZTPS2.Calculate(D, eventArgs_);
                        }
                        break;
                    // These three forms act only on column changes, keyed by C2, and ignore Calc.
                    // A CALC item that reaches here does nothing.
                    case "KZDIRZ":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZDIRZ.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "KZTPZ1":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZTPZ1.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "KZTPZ2":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            _CalculateKZTPZ2.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    // These forms run the whole calculateOrder sequence instead of one calculator.
                    // They do so for CALC events, column changes and item edits; row additions and
                    // deletions do nothing.
                    case "S01000":
                    case "S03000":
                    case "S04000":
                    case "S04020":
                    case "S050F0":
                    case "S07000":
                    case "S08300":
                    case "S08400":
                    case "CRZ310":
                    case "CRZ160":
                    case "S040F0":
                        if (Calc || eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataItemEventArgs) {
                            RealTimeCalculate(FormName, eventArgs_);
                        }
                        break;
                    // Same as the previous case group, and a non-CALC run also marks group 3 for
                    // the next AllExecute.
                    case "S08500":
                    case "S085F1":
                        if (Calc || eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataItemEventArgs) {
                            RealTimeCalculate(FormName, eventArgs_);
                            if (!Calc)
                                IsCalculateGroup = 3;
                        }
                        break;
                    // Unlike the two previous case groups, row changes here also start the full
                    // sequence.
                    case "S06000":
                    case "S08000":
                    case "S084F1":
                        if (Calc || eventArgs_ is DataRowChangeEventArgs || eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataItemEventArgs) {
                            RealTimeCalculate(FormName, eventArgs_);
                        }
                        break;
                    // A change to one of the listed columns marks group 5 before the row is
                    // recomputed. ExecuteHantei has already restored the saved group for HTOTI11
                    // column changes, so any other column recomputes the row and leaves the
                    // earlier group in place.
                    case "HTOTI1":
                        if (Calc) {
                            _CalculateHTOTI1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            switch (((DataColumnChangeEventArgs)eventArgs_).Column.ColumnName) {
                                case "C10000":
                                case "C10100":
                                case "C481":
                                case "C10200":
                                case "C10300":
                                case "C11000":
                                case "C12000":
                                case "A_C10200":
                                case "A_C10300":
                                    IsCalculateGroup = 5;
                                break;
                            }
                        
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHTOTI1.RowCalculate(D, eventArgs_, dr2 as DB.HTOTI11Row);
                        }
                        break;
                    case "HSYAK1":
                        if (Calc) {
                            _CalculateHSYAK1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHSYAK1.RowCalculate(D, eventArgs_, dr2 as DB.HSYAK11Row);
                        }
                        break;
                    case "HNOUTI":
                        if (Calc) {
                            _CalculateHNOUTI.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHNOUTI.RowCalculate(D, eventArgs_, dr2 as DB.HNOUTI1Row);
                        }
                        break;
                    case "HEIGYO":
                        if (Calc) {
                            _CalculateHEIGYO.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHEIGYO.RowCalculate(D, eventArgs_, dr2 as DB.HEIGYO1Row);
                        }
                        break;
                    // These four forms always run a full Calculate, whatever the event type, and
                    // set no group.
                    case "HZYOZY":
                        _CalculateHZYOZY.Calculate(D, eventArgs_);
                        break;
                    case "HTENTO":
                        _CalculateHTENTO.Calculate(D, eventArgs_);
                        break;
                    case "HYOKIN":
                        _CalculateHYOKIN.Calculate(D, eventArgs_);
                        break;
                    case "HSANRI":
                        _CalculateHSANRI.Calculate(D, eventArgs_);
                        break;
                    case "HTEIKI":
                        if (Calc) {
                            _CalculateHTEIKI.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHTEIKI.RowCalculate(D, eventArgs_, dr2 as DB.HTEIKI1Row);
                        }
                        break;
                    // All these form names share the HHZ000 calculator. A column change recomputes
                    // the entry keyed by the row's C1. Any other non-CALC event goes to a
                    // no-database routine, which exists only for HHZ010 and HHZ050; the other
                    // names then do nothing.
                    case "HHZ000":
                    case "HHZ010":
                    case "HHZ012":
                    case "HHZ020":
                    case "HHZ030":
                    case "HHZ040":
                    case "HHZ050":
                    case "HHZ060":
                    case "HHZ070":
                    case "HHZ080":
						if (Calc) {
                            _CalculateHHZ000.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHHZ000.RowCalculate(D, eventArgs_, (int)dr2["C1"]);
                        } else {
                            if (FormName == "HHZ010")
                                _CalculateHHZ000.Calculate_NODATABASE_HHZ0101(D, eventArgs_);
                            else if (FormName == "HHZ050")
                                _CalculateHHZ000.Calculate_NODATABASE_HHZ0501(D, eventArgs_);
                        }
                        break;
                    case "HHAIGU":
                        if (Calc) {
                            _CalculateHHAIGU.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateHHAIGU.RowCalculate(D, eventArgs_, dr2 as DB.HHAIGU1Row);
                        }
                        break;
                    // A non-CALC event marks group 3. For a column change the row is converted to
                    // SZAIRI1Row and used without a null check, so it must be one. If its F2 is
                    // true the handler stops; otherwise the row is recomputed and SZASUM is rerun
                    // so the totals include it.
                    case "SZAIRI":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DB.SZAIRI1Row zyouran = (DataRow)((DataColumnChangeEventArgs)eventArgs_).Row as DB.SZAIRI1Row;
                            // Returning here still runs the finally block, so IsEditHantei is
                            // cleared on this path too.
                            if (zyouran.F2) return;

                            _CalculateSZAIRI.RowCalculate(D, eventArgs_, zyouran);
                            _CalculateSZASUM.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataItemEventArgs) {
                            _CalculateSZAIRI.Calculate_HISOZOK(D);
                        }
                        break;
                    // The active form name picks a substitute IsCalculateDBName and marks group 3.
                    // Other active forms leave both as they were. A column change then finds the
                    // SZAIRI row keyed by the changed row's C2, recomputes it and follows its
                    // flags. For example, C201 = 1, C231 = 0, C401 = 1 and F1 false runs SZAIRI,
                    // S11F21 and S11F41. If no SZAIRI row matches, the event ends.
                    case "SZAKYO":
                        switch (D["X_ACTIVEFORMNAME"].S) {
                            case "S11F21_SHINK": IsCalculateDBName = "S11F21"; IsCalculateGroup = 3; break;
                            case "S11F40_SHINK": IsCalculateDBName = "S11F40"; IsCalculateGroup = 3; break;
                            case "S12000_SHINK": IsCalculateDBName = "S12000"; IsCalculateGroup = 3; break;
                        }
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            DB.SZAIRI1Row zyouran = CalculateCommon.IsSZAIRI1Row(D, key7);

                            if (zyouran == null) return;

                            _CalculateSZAIRI.RowCalculate(D, eventArgs_, key7);

                            if (zyouran.C201 == 1) {
                                _CalculateS11F21.Calculate(D, eventArgs_);

                                if (zyouran.C231 == 1) _CalculateS11F23.RowCalculate(D, eventArgs_, zyouran.C233);
                            }
                            if (zyouran.C401 == 1) {
                                _CalculateS11F41.Calculate(D, eventArgs_);
                            }
                            if (zyouran.F1) {
                                _CalculateS12000.Calculate(D, eventArgs_);
                            }
                        }
                        break;
                    // Both branches run the full SZASUM calculation; only the non-CALC branch also
                    // marks group 3.
                    case "SZASUM":
                        if (Calc) {
                            _CalculateSZASUM.Calculate(D, eventArgs_);
                        } else {
                            IsCalculateGroup = 3;
                            _CalculateSZASUM.Calculate(D, eventArgs_);
                        }
                        break;
                    // Calc recomputes everything; a column change recomputes the entry keyed by
                    // the row's C1 rather than C2.
                    case "S010F1":
                        if (Calc) {
                            _CalculateS010F1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C1"];
                            _CalculateS010F1.RowCalculate(D, eventArgs_, key7);
                        } 
                        break;
                    // Always a full Calculate, whatever the event type and the Calc flag.
                    case "S010F2":
                        _CalculateS010F2.Calculate(D, eventArgs_);
                        break;
                    // A column change marks group 3 and recomputes the entry whose key is the
                    // current value of item S08200_T_1_1_1, not a column of the changed row.
                    case "S08200":
                        if (Calc) {
                            _CalculateS08200.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            IsCalculateGroup = 3;
                            int key7 = D["S08200_T_1_1_1"].I;
                            _CalculateS08200.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    // Unless Calc is set, any event marks group 3. A column change passes the
                    // row's C11 and C21 as two integer keys, so both columns must hold ints.
                    case "S082F1":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1 = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            _CalculateS082F1.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S082F2":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1 = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            _CalculateS082F2.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S082F3":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1 = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            _CalculateS082F3.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    // Same pattern as S08200, keyed by item S08220_T_1_1_1.
                    case "S08220":
                        if (Calc) {
                            _CalculateS08220.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            IsCalculateGroup = 3;
                            int key7 = D["S08220_T_1_1_1"].I;
                            _CalculateS08220.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    // S08221 and S08222 follow the S082F1 pattern, with keys from C11 and C21.
                    case "S08221":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1  = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            _CalculateS08221.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S08222":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1  = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            _CalculateS08222.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    // Always runs in full; a non-CALC event also marks group 3.
                    case "S08800":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        _CalculateS08800.Calculate(D, eventArgs_);
                        break;
                    // Marks group 2, so the next AllExecute runs 2_1, 2_2 and group 3 but not
                    // group 1.
                    case "S09000":
                        if (!Calc)
                            IsCalculateGroup = 2;
                        _CalculateS09000.Calculate(D, eventArgs_);
                        break;
                    case "S10000":
                        if (!Calc)
                            IsCalculateGroup = 2;
                        _CalculateS10000.Calculate(D, eventArgs_);
                        break;
                    // Always runs in full and sets no group, whatever the event.
                    case "S11000":
                        _CalculateS11000.Calculate(D, eventArgs_);
                        break;
                    case "S11F10":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        _CalculateS11F10.Calculate(D, eventArgs_);
                        break;
                    case "S11F20":  
                        if (!Calc)
                            IsCalculateGroup = 3;
                        _CalculateS11F20.Calculate(D, eventArgs_);
                        break;
                    // Outside Calc, an item event whose field name contains S11200_T_10_1 does
                    // nothing at all. Any other event marks group 3 and runs the calculation.
                    case "S11200":
                        if (Calc) {
                            _CalculateS11200.Calculate(D, eventArgs_);
                        } else {
                            if (eventArgs_ is DataItemEventArgs && ((DataItemEventArgs)eventArgs_).fieldName.IndexOf("S11200_T_10_1") >= 0) {
                            } else {
                                IsCalculateGroup = 3;
                                _CalculateS11200.Calculate(D, eventArgs_);
                            }
                        }
                        break;
                    // Both branches calculate; only the non-CALC branch marks group 3.
                    case "S11F21":
                        if (Calc) {
                            _CalculateS11F21.Calculate(D, eventArgs_);
                        } else {
                            IsCalculateGroup = 3;
                            _CalculateS11F21.Calculate(D, eventArgs_);
                        }
                        break;
                    // Acts only on column changes, keyed by the row's C1, and sets no group.
                    case "S11F23":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C1"];
                            _CalculateS11F23.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "S11F30":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        _CalculateS11F30.Calculate(D, eventArgs_);
                        break;
                    // Uses the S11F41 calculator. Outside Calc it calls the overload that takes
                    // the integer in item S11F40_T_0_0_0 instead of the event; no group is set
                    // either way.
                    case "S11F40":
                        if (Calc == false) {
                            _CalculateS11F41.Calculate(D, D["S11F40_T_0_0_0"].I);
                        } else {
                            _CalculateS11F41.Calculate(D, eventArgs_);
                        }
                        break;
                    case "S11F41":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        _CalculateS11F41.Calculate(D, eventArgs_);
                        break;
                    // Always runs in full; a non-CALC event also marks group 3.
                    case "S13000":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        _CalculateS13000.Calculate(D, eventArgs_);
                        break;
                    // Calc recomputes everything. A row or column change dispatches on its table
                    // name to a table-specific routine and marks group 3; other S14000 tables do
                    // nothing. An item event only marks group 3, and only for S14000_T_2_1_3 or
                    // S14000_T_2_1_4, without calculating.
                    case "S14000":
                        DataRow targetRowHantei = null;
                        if (Calc) {
                            _CalculateS14000.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataRowChangeEventArgs) {
                            targetRowHantei = eventArgs_ is DataColumnChangeEventArgs ? ((DataColumnChangeEventArgs)eventArgs_).Row : ((DataRowChangeEventArgs)eventArgs_).Row;
                            switch (targetRowHantei.Table.TableName) {
                                case "S140001":
                                    IsCalculateGroup = 3;
                                    _CalculateS14000.Calculate_S140001(D);
                                    break;
                                case "S140003":
                                    IsCalculateGroup = 3;
                                    _CalculateS14000.Calculate_S140003(D);
                                    break;
                                case "S140004":
                                    IsCalculateGroup = 3;
                                    _CalculateS14000.Calculate_S140004(D);
                                    break;
                             }
                         } else if (eventArgs_ is DataItemEventArgs) {
                            DataItemEventArgs dr = (DataItemEventArgs)eventArgs_;
                            if (dr.fieldName == "S14000_T_2_1_3" || dr.fieldName == "S14000_T_2_1_4") {
                                IsCalculateGroup = 3;
                            }
                        }
                        break;
                    case "S15000":
                        _CalculateS15000.Calculate(D, eventArgs_);
                        break;
                    // All these names use the TEZ020 calculator. A column change recomputes the
                    // entry keyed by item TEZ028_T_1_1_1, not by a column of the changed row.
                    case "TEZ020":
                    case "TEZ021":
                    case "TEZ022":
                    case "TEZ028":
                    case "TEZ090":
                    case "TEZ091":
                    case "TEZ092":
                    case "TEZ096":
                        if (Calc) {
                            _CalculateTEZ020.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateTEZ020.RowCalculate(D, eventArgs_, D["TEZ028_T_1_1_1"].I);
                        }
                        break;
                    // A column change recomputes the entry keyed by the row's C2.
                    case "MUL010":
                        if (Calc) {
                            _CalculateMUL010.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateMUL010.RowCalculate(D, eventArgs_, (int)dr2["C2"]);
                        }
                        break;
                    // Four form names share the Z01000 calculator. A column change is keyed by
                    // item KSA010_T_1_1_1.
                    case "KSA010":
                    case "KSA011":
                    case "KSA020":
                    case "TEA065":
                        if (Calc) {
                            _CalculateZ01000.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            _CalculateZ01000.RowCalculate(D, eventArgs_, D["KSA010_T_1_1_1"].I);
                        }
                        break;
                    // A column change is keyed by item KSB010_T_1_1_1 rather than by the row.
                    case "KSB010":
                        if (Calc) {
                            _CalculateKSB010.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            _CalculateKSB010.RowCalculate(D, eventArgs_, D["KSB010_T_1_1_1"].I);
                        }
                        break;
                    // Always a full calculation, with no group marked.
                    case "TEA068":
                        _CalculateTEA068.Calculate(D, eventArgs_);
                        break;
                    // Group 3 is marked only when the active form is WZAKYO_SHINK, and the
                    // calculation runs either way.
                    case "WZAKYO":
                        if (D["X_ACTIVEFORMNAME"].S == "WZAKYO_SHINK")
                            IsCalculateGroup = 3;
                        _CalculateWZAKYO.Calculate(D, eventArgs_);
                        break;
                    // Only column changes act; the row is converted with as before being passed
                    // on.
                    case "WSELTB":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            _CalculateWSELTB.RowCalculate(D, dr2 as DB.WSELTB1Row);
                        }
                        break;
                    // Group 3 is marked only when the active form is SKYOFU_SHINK, and the
                    // calculation runs either way.
                    case "WKYOFU":
                        if (D["X_ACTIVEFORMNAME"].S == "SKYOFU_SHINK")
                            IsCalculateGroup = 3;
                        _CalculateWKYOFU.Calculate(D, eventArgs_);
                        break;
                }
			} catch (OverflowException) {
				D.MessageManKobetu.MessageShow("SOZOKI048");
			} catch (Exception x) {
				string formName = "Calculation FormName = " + FormName;
				if (x is LambdaException) {
					throw new LambdaException(x.Message + Environment.NewLine + formName, x.InnerException);
				} else {
					throw new LambdaException(formName, x);
				}
            } finally {
                // Runs after every call, including the early returns and failures, so IsEditHantei
                // never carries over to a later event.
                IsEditHantei = false;
            }
        }
        /// <summary>
        /// Only defers to CalcManager. The static AllExecute(D, eventArgs_) below is a separate
        /// method, and it is the one Execute calls for ALL.
        /// </summary>
        public override void AllExecute(EventArgs eventArgs_) {
            base.AllExecute(eventArgs_);
        }
        /// <summary>
        /// Runs each calculator in the list once, in list order. An overflow shows SOZOKI048 and
        /// moves on to the next calculator. Any other failure stops the rest of the list and is
        /// rethrown as a LambdaException naming that calculator's FormName.
        /// </summary>
        public static void CalculateGroupExecute(DataManager D, EventArgs eventArgs_, List<ICalculate> calculateGroup_) {
            foreach (ICalculate calculate in calculateGroup_) {
                try {
                    calculate.Calculate(D, eventArgs_);
                } catch (OverflowException) {
                    D.MessageManKobetu.MessageShow("SOZOKI048");
                } catch (Exception x) {
                    string formName = "Calculation FormName = " + calculate.FormName;
                    if (x is LambdaException) {
                        throw new LambdaException(x.Message + Environment.NewLine + formName, x.InnerException);
                    } else {
                        throw new LambdaException(formName, x);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the lists chosen by IsCalculateGroup while _AllCalcFlg blocks Execute. For example,
        /// after an S09000 edit has set group 2, an ALL event runs 2_1, 2_2 and group 3. The
        /// finally block then resets the group to 0, so a second ALL event with no edit in between
        /// runs nothing.
        /// </summary>
        public static void AllExecute(DataManager D, EventArgs eventArgs_) {
            try {
                _AllCalcFlg = true;

                // An item event whose field name is DifferentVersion switches to group 10,
                // overriding any pending group.
                if (eventArgs_ is DataItemEventArgs && ((DataItemEventArgs)eventArgs_).fieldName == "DifferentVersion") IsCalculateGroup = 10;

                // Group 1 runs 1, 2_1, 2_2, 3 and 4; group 2 runs 2_1, 2_2 and 3; group 3 runs
                // only 3; groups 4 and 5 share the Type4_5 list. Group 10 rebuilds all lists and
                // runs 1, 2_1, 2_2, 3, 4_5 and 6.
                switch (IsCalculateGroup) {
                    case 1:
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType1);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType2_1);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType2_2);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType3);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType4);
                        break;
                    case 2:
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType2_1);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType2_2);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType3);
                        break;
                    case 3:
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType3);
                        break;
                    case 4:
                    case 5:
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType4_5);
                        break;
                    case 10:
                        // Rebuilding first clears the KSOZK1 close flags and reevaluates IsKakutei
                        // against the current data before any list runs.
                        Make_CalculateGroup(D);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType1);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType2_1);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType2_2);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType3);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType4_5);
                        CalculateGroupExecute(D, eventArgs_, calculatelCalculateGroupType6);
                        break;
                }

            } catch {
                throw;
            } finally {
                // The group is read before the reset below, so CloseTEZ receives the group that
                // just ran; moving the reset above this would always pass 0.
                if (_CalculateKSOZK1.IsCloseKoseiForm) CloseTEZ(IsCalculateGroup);
                if (_CalculateKSOZK1.IsCloseDenshiCheckForm) CloseDenshiForm(0);

                // Both are cleared even when a calculator throws, so a failed run neither blocks
                // later events nor leaves the same groups pending.
                _AllCalcFlg = false;
                IsCalculateGroup = 0;
            }
        }
        /// <summary>
        /// 税理士確認必要な項目の集まり
        /// </summary>
        public static void ZeirishiCalcExecute(DataManager D, EventArgs eventArgs_) {
            try {
                // Groups 1 and 4 are built here only when the group 1 list is empty; otherwise the
                // existing lists are reused unchanged.
                if (calculatelCalculateGroupType1.Count == 0) {
                    GroupType1(D);
                    GroupType4(D);
                }
                _CalculateKZKIHO.PartExecute_Calculate(D, eventArgs_);
                // Unlike CalculateGroupExecute, these loops have no overflow handling and no
                // wrapping. The first exception of any kind ends the run and reaches the caller
                // unchanged.
                foreach (ICalculate calculate in calculatelCalculateGroupType1) {
                    calculate.Calculate(D, eventArgs_);
                }
                foreach (ICalculate calculate in calculatelCalculateGroupType4) {
                    calculate.Calculate(D, eventArgs_);
                }
            } catch {
                throw;
            }
        }        
        /// <summary>
        /// Turns an event into a form name, usually the first six characters of the field or table
        /// name. It sets Calc for item fields containing CALC and decides whether the pending
        /// IsCalculateGroup survives: the value is saved, set to 0, and put back only in chosen
        /// cases. Any exception, such as a name shorter than six characters, is swallowed and
        /// leaves the group at 0.
        /// </summary>
        public void ExecuteHantei(object sender_, EventArgs eventArgs_, ref string formName_, ref string columnName_, ref string tableName_, ref bool Calc_) {
            int Save = IsCalculateGroup;

            try {
                IsCalculateGroup = 0;

                if (eventArgs_ is DataItemEventArgs) {
                    // Fields starting X_ are handled separately: X_Calculate becomes ALL and keeps
                    // the pending group, names containing X_ZEIRISHI go to KZKIHO, X_MEMO leaves
                    // the form empty, and every other X_ field goes to KKIHON. Except for
                    // X_Calculate, the group stays 0.
                    if (((DataItemEventArgs)eventArgs_).fieldName.StartsWith("X_")) {
                        if (((DataItemEventArgs)eventArgs_).fieldName == "X_Calculate") {
                            formName_ = "ALL";
                            IsCalculateGroup = Save;
                        } else if (((DataItemEventArgs)eventArgs_).fieldName.IndexOf("X_ZEIRISHI") != -1) {
                            formName_ = "KZKIHO";
                        } else if (((DataItemEventArgs)eventArgs_).fieldName == "X_MEMO") {
                        // メモ欄変更では、アイコン判定のみ
                        } else {
                            formName_ = "KKIHON";
                        }
                    } else {
                        // For example, a field S11200_CALC gives form S11200 with Calc true. CALC
                        // at index 0 would not count, because the test is greater than 0.
                        formName_ = ((DataItemEventArgs)eventArgs_).fieldName.Substring(0, 6);
                        Calc_ = ((DataItemEventArgs)eventArgs_).fieldName.IndexOf("CALC") > 0 ? true : false;
                        // A CALC item with a pending group, outside IsEditHantei, becomes an ALL
                        // run of that group. The SZA forms listed are the exception: their form
                        // name is cleared, so Execute runs only the defaults and keeps the group
                        // for later.
                        if (Save != 0 && Calc_ && !IsEditHantei) { 
                            switch (formName_) {
                                case "SZAHIS":
                                case "SZAHST":
                                case "SZAIKA":
                                case "SZAKYO":
                                case "SZASUM":
                                    formName_ = String.Empty;
                                    IsCalculateGroup = Save;
                                    break;
                                default:
                                    formName_ = "ALL";
                                    IsCalculateGroup = Save;
                                    break;
                            }
                        } else if (Save != 0 && !IsEditHantei && formName_ == "S14000") {
                            IsCalculateGroup = Save;
                        }
                    }
                } else if (eventArgs_ is DataColumnChangeEventArgs) {
                    // Column changes are classified by table name. Only S140003, S140004 and
                    // HTOTI11 keep the pending group; every other table starts again from 0.
                    tableName_ = ((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName;
                    formName_ = ((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName.Substring(0, 6);
                    columnName_ = ((DataColumnChangeEventArgs)eventArgs_).Column.ColumnName;

                    switch (((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName) {
                    case "S140003":
                    case "S140004":
                    case "HTOTI11":
                            IsCalculateGroup = Save;
                            break;
                    }
                } else if (eventArgs_ is DataRowChangeEventArgs) {
                    // Row changes of any action always keep the pending group.
                    formName_ = ((DataRowChangeEventArgs)eventArgs_).Row.Table.TableName.Substring(0, 6);
                    tableName_ = ((DataRowChangeEventArgs)eventArgs_).Row.Table.TableName;
                    IsCalculateGroup = Save;
                }
                
                // Two prefixes are aliased after classification, so events from SOZ052 and SOZ042
                // reach the KZTPS1 and KZTPS2 cases.
                switch (formName_) {
                    case "SOZ052":
                        formName_ = "KZTPS1";
                        break;
                    case "SOZ042":
                        formName_ = "KZTPS2";
                        break;
                    default:
                        break;
                }
                
            } catch {
            }
        }
        /// <summary>
        /// Recomputes one KSOZK11 row, then the KZDIRS, KZTPS1 and KZTPS2 entries keyed by its C2,
        /// with no event object. D.InvokeEvent is not switched off here, and a failure skips the
        /// remaining steps silently.
        /// </summary>
        public static void ExecuteKSOZK11(DataManager D, DB.KSOZK11Row ksozk11Row_) {
            try {
                _CalculateKSOZK1.RowCalculate(D, null, ksozk11Row_, false);
                _CalculateKZDIRS.RowCalculate(D, null, ksozk11Row_.C2);
                _CalculateKZTPS1.RowCalculate(D, null, ksozk11Row_.C2);
                _CalculateKZTPS2.RowCalculate(D, null, ksozk11Row_.C2);
            } catch {
            }
        }
        /// <summary>
        /// The only helper here without a try block, so exceptions from RowCalculate_Change reach
        /// the caller.
        /// </summary>
        public static void ExecuteKSOZK11_Change(DataManager D, DB.KSOZK11Row ksozk11Row_) {
                _CalculateKSOZK1.RowCalculate_Change(D, null, ksozk11Row_);
        }
        /// <summary>
        /// Runs KZYUZO's X_RowCalculate and swallows any exception it throws.
        /// </summary>
        public static void ExecuteKZYUZO1(DataManager D) {
            try {
                _CalculateKZYUZO.X_RowCalculate(D);
            } catch {
            }
        }
        /// <summary>
        /// Recomputes the KZYUZO, KZDIRZ, KZTPZ1 and KZTPZ2 entries for one key, in that order; a
        /// failure skips the rest silently.
        /// </summary>
        public static void ExecuteKZYUZO1(DataManager D, int Key_) {
            try {
                _CalculateKZYUZO.RowCalculate(D, null, Key_);
                _CalculateKZDIRZ.RowCalculate(D, null, Key_);
                _CalculateKZTPZ1.RowCalculate(D, null, Key_);
                _CalculateKZTPZ2.RowCalculate(D, null, Key_);
            } catch {
            }
        }
        /// <summary>
        /// Recomputes all SZAIRI rows and then SZASUM with D.InvokeEvent off, restores the previous
        /// setting and marks D modified. The catch swallows every exception, so the restore and the
        /// Modified flag below are reached on failure as well.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateSZAIRI.Calculate(D, null);
                _CalculateSZASUM.Calculate(D, null);
            } catch {
            }
            D.InvokeEvent = RealInvokeEvent;

            // Modified is set whether or not anything changed or the calculation succeeded.
            if (!D.Modified)
                D.Modified = true;
        }
        /// <summary>
        /// Same as the previous overload, passing NoSort_ through to the SZAIRI calculation.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D, bool NoSort_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateSZAIRI.Calculate(D, null, NoSort_); 
                _CalculateSZASUM.Calculate(D, null);
            } catch {
            }
            D.InvokeEvent = RealInvokeEvent;

            if (!D.Modified)
                D.Modified = true;
        }
        /// <summary>
        /// Recomputes one SZAIRI entry by key without rerunning SZASUM and without setting
        /// Modified; the finally block restores InvokeEvent.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateSZAIRI.RowCalculate(D, null, Key_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Same as the keyed overload, but given the row itself.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D, DB.SZAIRI1Row szairi1Row_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateSZAIRI.RowCalculate(D, null, szairi1Row_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Group 3 and form SZAIRI are recorded for the next AllExecute even when IsEdit_ is false
        /// and nothing is recomputed here.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D, DB.SZAIRI1Row szairi1Row_, bool IsEdit_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                IsCalculateGroup = 3;
                IsCalculateDBName = "SZAIRI";

                D.InvokeEvent = false;
                if (IsEdit_) {
                    _CalculateSZAIRI.RowCalculate(D, null, szairi1Row_);
                    _CalculateSZASUM.Calculate(D, null);
                }
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Reruns SZASUM alone with events off and restores InvokeEvent afterwards.
        /// </summary>
        public static void ExecuteSZASUM(DataManager D) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateSZASUM.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Runs the full WZAKYO calculation with events off.
        /// </summary>
        public static void ExecuteWZAKYO1(DataManager D) {
             bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateWZAKYO.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Recomputes one S11F23 entry by key with events off.
        /// </summary>
        public static void ExecuteS11F23(DataManager D, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateS11F23.RowCalculate(D, null, Key_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Runs S12000 in full with events off, swallowing any failure.
        /// </summary>
        public static void ExecuteS12000(DataManager D) {
             bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateS12000.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Runs S13000 in full with events off, swallowing any failure.
        /// </summary>
        public static void ExecuteS13000(DataManager D) {
             bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateS13000.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Recomputes one HHZ000 entry by key. InvokeEvent is left as it is, and failures are
        /// swallowed.
        /// </summary>
        public static void ExecuteHyoka(DataManager D, int Key_) {
            try {
                _CalculateHHZ000.RowCalculate(D, null, Key_);
            } catch {
            }
        }
        /// <summary>
        /// Sends one row to the calculator named by Id_. An unknown Id_ does nothing, and a row of
        /// the wrong type arrives as null through the as conversion.
        /// </summary>
        public static void ExecuteHyoka(DataManager D, string Id_, DataRow TargetRow_) {
            try {
                switch (Id_) {
                    case "HTOTI1": _CalculateHTOTI1.RowCalculate(D, null, TargetRow_ as DB.HTOTI11Row); break;
                    case "HSYAK1": _CalculateHSYAK1.RowCalculate(D, null, TargetRow_ as DB.HSYAK11Row); break;
                    case "HNOUTI": _CalculateHNOUTI.RowCalculate(D, null, TargetRow_ as DB.HNOUTI1Row); break;
                    case "HEIGYO": _CalculateHEIGYO.RowCalculate(D, null, TargetRow_ as DB.HEIGYO1Row); break;
                    case "HTEIKI": _CalculateHTEIKI.RowCalculate(D, null, TargetRow_ as DB.HTEIKI1Row); break;
                    case "HHAIGU": _CalculateHHAIGU.RowCalculate(D, null, TargetRow_ as DB.HHAIGU1Row); break;
                }
            } catch {
            }
        }
        /// <summary>
        /// Runs the Ukeire step of CRZ310 or CRZ160 for Key_, then rewrites the item Id_ followed
        /// by _T_0_0_0, for example CRZ310_T_0_0_0. The current text is saved, SS is emptied and SC
        /// set to 1 while events are on, then the saved text is written back with events off. The
        /// finally block sets InvokeEvent to true rather than to its earlier value.
        /// </summary>
        public static void ExecuteUkeire(DataManager D, string Id_, int Key_) {
            try {
                switch (Id_) {
                    case "CRZ310": _CalculateCRZ310.Ukeire(D, Key_); break;
                    case "CRZ160": _CalculateCRZ160.Ukeire(D, Key_); break;
                }

                try {
                    try {
                        string CHO = D[Id_ + "_T_0_0_0"].S;

                        // These two writes happen before InvokeEvent is switched off; only writing
                        // back the saved text happens with it off.
                        D[Id_ + "_T_0_0_0"].SS = "";
                        D[Id_ + "_T_0_0_0"].SC = "1";
                        D.InvokeEvent = false;
                        D[Id_ + "_T_0_0_0"].SS = CHO;
                    } catch {
                    }
                } finally {
                    D.InvokeEvent = true;
                }
            } catch {
            }
        }
        /// <summary>
        /// Recomputes one Z01000 entry by key, with InvokeEvent left as it is.
        /// </summary>
        public static void ExecuteZ01000(DataManager D, int Key_) {
            try {
                _CalculateZ01000.RowCalculate(D, null, Key_);
            } catch {
            }
        }
        /// <summary>
        /// Recomputes one MUL010 entry by key with events off.
        /// </summary>
        public static void ExecuteMUL010(DataManager D, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                _CalculateMUL010.RowCalculate(D, null, Key_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Runs the Type4_5 list with events off. Unlike AllExecute, it sets neither _AllCalcFlg
        /// nor IsCalculateGroup, and it swallows the LambdaException that CalculateGroupExecute
        /// throws.
        /// </summary>
        public static void ExecuteGroup5(DataManager D, EventArgs e) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                CalculateGroupExecute(D, e, calculatelCalculateGroupType4_5);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Recomputes one keyed entry for KZDIRS, KZDIRZ, KZTPZ1 or KZTPZ2 with events off; any
        /// other name does nothing.
        /// </summary>
        public static void ExecuteTemp_Sozok(DataManager D, string FormName_, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                switch (FormName_) {
                    case "KZDIRS":
                        _CalculateKZDIRS.RowCalculate(D, null, Key_);
                        break;
                    case "KZDIRZ":
                        _CalculateKZDIRZ.RowCalculate(D, null, Key_);
                        break;
                    case "KZTPZ1":
                        _CalculateKZTPZ1.RowCalculate(D, null, Key_);
                        break;
                    case "KZTPZ2":
                        _CalculateKZTPZ2.RowCalculate(D, null, Key_);
                        break;
                }
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Fills default data before each dispatched event, with D.InvokeEvent off and restored
        /// afterwards. It refreshes the KSOZK1 sums and the default SZAIRI1 rows, then asks for
        /// initial rows in many tables, with a number per table. Any exception is swallowed, so a
        /// failure skips the remaining tables without stopping Execute.
        /// </summary>
        private static void DefaultCaluc(DataManager D) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                CalculateDefault.DefaultKSOZK1_SUM(D);
                CalculateDefault.MakeDefult_SZAIRI1(D);

                // S010001 and S030001 are requested only when IsKakutei is true; every other table
                // is requested on every call.
                if (SozokCommonCls.IsKakutei(D)) {
                    D.CreateInitDBRows("S010001", 10);
                    CalculateDefault.CreateInitDBRows(D, "S030001", 10);
                }
                D.CreateInitDBRows("S010F21", 5);
                D.CreateInitDBRows("S020001", 15);
                CalculateDefault.CreateInitDBRows(D, "S040001", 15);
                D.CreateInitDBRows("S040002", 15);
                D.CreateInitDBRows("S050F11", 15);
                D.CreateInitDBRows("S060001", 15);
                D.CreateInitDBRows("S060002", 15);
                D.CreateInitDBRows("S060003", 15);
                D.CreateInitDBRows("S060004", 15);
                D.CreateInitDBRows("S060005", 15);
                // S070001 and S070002 are each requested twice, with a trailing argument of 1 and
                // then 2.
                CalculateDefault.CreateInitDBRows(D, "S070001", 12, 1);
                CalculateDefault.CreateInitDBRows(D, "S070002", 12, 1);
                CalculateDefault.CreateInitDBRows(D, "S070001", 12, 2);
                CalculateDefault.CreateInitDBRows(D, "S070002", 12, 2);
                D.CreateInitDBRows("S080001", 10);
                D.CreateInitDBRows("S080002", 10);
                D.CreateInitDBRows("S084002", 15);
                D.CreateInitDBRows("S084F11", 20);
                D.CreateInitDBRows("S090001", 10);
                D.CreateInitDBRows("S100001", 10);
                D.CreateInitDBRows("S110001", 15);
                D.CreateInitDBRows("S11F301", 20);
                D.CreateInitDBRows("S11F411", 20);
                CalculateDefault.CreateInitDBRows(D, "S130001", 10);
                CalculateDefault.CreateInitDBRows(D, "S130002", 10);
                CalculateDefault.CreateInitDBRows(D, "S130003", 4);
                CalculateDefault.CreateInitDBRows(D, "S140001", 5);
                D.CreateInitDBRows("S140002", 10);
                D.CreateInitDBRows("S140003", 3);
                D.CreateInitDBRows("S140004", 3);
                D.CreateInitDBRows("S150001", 10);

                CalculateDefault.CreateInitDBRows(D, "HZYOZY1", 20);
                CalculateDefault.CreateInitDBRows(D, "HTENTO1", 20);
                CalculateDefault.CreateInitDBRows(D, "HYOKIN1", 20);
                CalculateDefault.CreateInitDBRows(D, "HSANRI1", 10);

                D.CreateInitDBRows("ISANBU1", 20);
                D.CreateInitDBRows("ISANBU2", 20);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Always returns true, whatever the arguments.
        /// </summary>
        public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_) {
            return true;
        }
        /// <summary>
        /// コンボリストの中身を返す
        /// </summary>
        public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_) {
            object W_cnt = null;
            string IS = string.Empty;

            // The result is chosen by the field name and, for most SZAIRI fields, by the row's
            // integer C2 code. The first case group only sets isDenshi_ and returns an empty
            // string. A null row, an unlisted code or an unknown field gives an empty string, and
            // isDenshi_ is never set to false here.
            switch (fieldName_) {
                // 枝番不使用
                case "WZAKYO_D_1_C111":
                case "WKYOFU_D_1_C12":
                case "SZAKYO_D_1_C111":
                case "SZAIRI_D_1_C153":
                case "S04000_D_2_C12":
                case "S06000_D_1_C12":
                case "S06000_D_2_C12":
                case "S06000_D_3_C12":
                case "S06000_D_4_C12":
                case "S06000_D_5_C12":
                case "S08000_D_1_C12":
                case "S082A0_T_1_1_11":
                case "S085A0_T_1_1_12":
                case "S09000_D_1_C20":
                case "S10000_D_1_C22":
                case "S11200_D_3_C3":
                case "S11F30_D_1_C18":
                case "S11F41_D_1_C17":
                case "S13000_D_1_C26":
                case "S13000_D_2_C26":
                case "S13000_D_4_C12":
                case "S14000_D_1_C13":
                case "S14000_D_4_C25":
                case "S14000_T_2_1_3":
                case "S082F1_T_1_1_1":
                case "S082F2_T_1_1_1":
                case "S082F3_T_1_1_1":
                case "HTEIKI_D_1_C17":
                case "HTOTI1_D_1_C10100":
                case "HTOTI1_D_1_C10300":
                case "S0822A_T_1_1_11":
                    isDenshi_ = true;
                    break;
                // Only C2 values 1, 3, 4 and 7 get a label here; for example, C2 = 2 yields an
                // empty string, unlike the list below.
                case "SZAIRI_D_1_C101":
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1: IS = "土地"; break;
                            case 3: IS = "事業用財産"; break;
                            case 4: IS = "有価証券"; break;
                            case 7: IS = "その他の財産"; break;
                        }
                    }
                    break;
                case "SZAIRI_D_1_C113":
                case "SZAIRI_D_1_C114":
                case "SZAIRI_D_1_C116":
                case "SZAIRI_D_1_C117":
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1: IS = "土地"; break;
                            case 2: IS = "家屋建築物"; break;
                            case 3: IS = "事業用財産"; break;
                            case 4: IS = "有価証券"; break;
                            case 5: IS = "現金預貯金等"; break;
                            case 6: IS = "家庭用財産"; break;
                            case 7: IS = "その他の財産"; break;
                            case 8: IS = "代償財産"; break;
                        }
                    }
                    break;
                // Only this list has a default, so any C2 other than 1, 2, 4 or 5 maps to one
                // catch-all label rather than to an empty string.
                case "SZAIRI_D_1_C119" :
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1: IS = "土地"; break;
                            case 2: IS = "家屋建築物";break;
                            case 4: IS = "有価証券";	break;
                            case 5: IS = "現金預貯金等"; break;
                            default: IS = "他"; break; 
                        }
                    }
                    break;
                // The label depends on both C2 and the trimmed C101 text. For C2 = 1 or 3 only the
                // listed C101 values match, and two C101 values share one label. C101 is cast to
                // string with no try around it, so a DBNull there throws to the caller.
                case "SZAIRI_D_1_C126" :
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1:
                                switch (SozokuUtility.SuperTrim((string)row_["C101"])) {
                                    case "田":
                                    case "畑":		IS = "E田畑";break;
                                    case "宅地":	IS = "E宅地";break;
                                    case "山林":	IS = "E山林";break;
                                    case "その他の土地":IS = "Eその他の土地";break;
                                    default:break;
                                }
                                break;
                            case 2 : IS = "E家屋";break;
                            case 3:
                                switch (SozokuUtility.SuperTrim((string)row_["C101"])) {
                                    case "減価償却資産":IS = "E減価償却資産";break;
                                    case "その他の財産":IS = "Eその他の財産";break;
                                    default:break;
                                }
                                break;
                            case 5:  IS = "E預貯金";break;
                            case 7:
                                if (SozokuUtility.SuperTrim((string)row_["C101"])=="その他") {
                                    IS = "Eその他";break;
                                }
                                break;
                            default:break;
                        }
                    }
                    break;
                // For C2 = 1 or 2 the row's stored C126 text is returned directly; other codes
                // fall through to an empty string.
                case "SZAIRI_D_1_C127":
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1: return (string)row_["C126"];
                            case 2: return (string)row_["C126"];
                            default:break;
                        }
                    }
                    break;
                case "SZAIRI_D_1_C129" :
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1: IS = "土地"; break;
                            case 2: IS = "家屋建築物";break;
                        }
                    }
                    break;
                // Only rows with F2 true get a label. Three C211 values map to one label and one
                // value to another; any other C211 gives the first label only when C111 is
                // non-empty.
                case "WZAKYO_D_1_C231":
                case "SZAKYO_D_1_C231":
                    if (row_ != null) {
                        if (((bool)row_["F2"]) == false)
                            break;

                        switch ((string)row_["C211"]) {
                            case "特定事業用宅地等":
                            case "特定居住用宅地等":
                            case "特定同族会社事業用宅地等":
                                IS = "該当イ";
                                break;
                            case "貸付事業用宅地等":
                                IS = "上書き";
                                break;
                            default:
                                if ((string)row_["C111"] != string.Empty) {
                                    IS = "該当イ";
                                } else {
                                    IS = string.Empty;
                                }
                                break;
                        }
                    }
                    break;
                // Counts KSOZK11 rows whose C53 is 0; the row argument is only checked for null. A
                // DBNull result is treated like zero, so a count of 0 gives the same label as
                // DBNull, and a count of 3 gives the other label.
                case "SZAKYO_D_1_C211":
                    if (row_ != null) {
                        W_cnt = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C53=0");
                        IS = W_cnt is DBNull ? "非該当": (int)W_cnt > 0 ? "該当" : "非該当";
                    }
                    break;
            }

            return IS;
        }
        /// <summary>
        /// 電子申告チェック用のコンボリストの値
        /// </summary>
        public static string[,] GetDenshiList(DataManager D, string fieldName_, DataRow row_) {
            // Null is returned for a field name with no case, and also when any step throws,
            // because the catch swallows the exception.
            string[,] R = null;
            DataRow[] drs = null;

            try {
                switch (fieldName_) {
                    // 枝番不使用 
                    case "WZAKYO_D_1_C111":
                    case "WKYOFU_D_1_C12":
                    case "SZAKYO_D_1_C111":
                    case "SZAIRI_D_1_C153":
                    case "S04000_D_2_C12":
                    case "S06000_D_1_C12":
                    case "S06000_D_2_C12":
                    case "S06000_D_3_C12":
                    case "S06000_D_4_C12":
                    case "S06000_D_5_C12":
                    case "S08000_D_1_C12":
                    case "S09000_D_1_C20":
                    case "S10000_D_1_C22":
                    case "S13000_D_1_C26":
                    case "S13000_D_2_C26":
                    case "S13000_D_4_C12":
                    case "S14000_D_1_C13":
                    case "S14000_D_4_C25":
                    case "HTEIKI_D_1_C17":
                        // Builds a two-column array: two empty leading rows, then one row per
                        // KSOZK11 entry whose VIEWIDX is not 1, sorted by C1. Column 0 holds that
                        // entry's C11 text and column 1 is always empty. For example, 3 matches
                        // give a 5 by 2 array with C11 values in rows 2 to 4.
                        drs = (D.T as DB).KSOZK11.Select("VIEWIDX<>1", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 2]["C11"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "S11200_D_3_C3":
                    case "S11F30_D_1_C18":
                    case "S11F41_D_1_C17":
                        // Same shape, further limited to entries with C48 = 1.
                        drs = (D.T as DB).KSOZK11.Select("VIEWIDX<>1 AND C48=1", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 2]["C11"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "S14000_T_2_1_3":
                        // Same shape, limited to entries with C27 = 0. The next three cases filter
                        // C40, C49 and C51 the same way.
                        drs = (D.T as DB).KSOZK11.Select("VIEWIDX<>1 AND C27=0", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 2]["C11"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "S082A0_T_1_1_11":
                        drs = (D.T as DB).KSOZK11.Select("VIEWIDX<>1 AND C40=0", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 2]["C11"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "S085A0_T_1_1_12":
                        drs = (D.T as DB).KSOZK11.Select("VIEWIDX<>1 AND C49=0", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 2]["C11"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "S0822A_T_1_1_11":
                        drs = (D.T as DB).KSOZK11.Select("VIEWIDX<>1 AND C51=0", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 2]["C11"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "S082F1_T_1_1_1":
                    case "S082F2_T_1_1_1":
                    case "S082F3_T_1_1_1":
                        // Reads the table named by the form prefix plus 1, so S082F1 uses S082F11.
                        // It keeps rows whose C11 equals that form's _T_0_0_0 item, sorted by C20.
                        // There is only one empty leading row, so 4 matches give a 5 by 2 array
                        // with C22 texts in rows 1 to 4.
                        drs = D.T.Tables[fieldName_.Substring(0, 6) + "1"].Select("C11=" + D[fieldName_.Substring(0, 6) + "_T_0_0_0"].S, "C20");
                        R = new string[drs.Length + 1, 2];
                        for (int i = 0; i < drs.Length + 1; i++) {
                            if (i == 0) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = (string)drs[i - 1]["C22"];
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                    case "HTOTI1_D_1_C10100":
                    case "HTOTI1_D_1_C10300":
                        // Uses KZYUZO1 entries with C91 = 1, ordered by C1, after two empty rows.
                        // Each label is the C1 key formatted by SozokuUtility.MojiLeftSpaceC10100,
                        // a space, then C17.
                        drs = (D.T as DB).KZYUZO1.Select("C91=1", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                R[i, 0] = string.Format("{0} {1}", SozokuUtility.MojiLeftSpaceC10100(drs[i - 2]["C1"].ToString()), (string)drs[i - 2]["C17"]);
                            }
                            R[i, 1] = string.Empty;
                        }
                        break;
                }
            } catch {
            }

            return R;
        }
        /// <summary>
        /// 電子申告チェック用のコンポジション表示文字列
        /// </summary>
        public static string GetDenshiListView(DataManager D, string fieldName_, DataRow row_) {
            string R = "";

            // Without a row, the current value of the item named by fieldName_ is returned
            // instead.
            if (row_ == null)
                return D[fieldName_].S;

            try {
                // Listed fields read a fixed column. The default splits the name on underscores
                // and, for exactly four parts, reads the column named by the last part. For
                // example, S13000_D_1_C26 reads C26, while S14000_T_2_1_3 has five parts and
                // returns an empty string.
                switch (fieldName_) {
                    // 枝番不使用 
                    case "WZAKYO_D_1_C111":
                    case "SZAKYO_D_1_C111":
                        R = (string)row_["C111"];
                        break;
                    case "SZAIRI_D_1_C153":
                        R = (string)row_["C153"];
                        break;
                    case "S09000_D_1_C20":
                        R = (string)row_["C20"];
                        break;
                    case "S10000_D_1_C22":
                        R = (string)row_["C22"];
                        break;
                    case "S11F41_D_1_C17":
                        R = (string)row_["C17"];
                        break;
                    case "WZAKYO_D_1_C231":
                        R = (string)row_["C231"];
                        break;
                    default:
                        string[] hensu = fieldName_.Split(new char[] { '_' });
                        if (hensu.Length == 4) {
                            R = (string)row_[hensu[3]];
                        }
                        break;
                }
            } catch {
            }
            // A missing column or a non-string value is swallowed, leaving R as it was before the
            // failed read, normally empty.
            return R;
        }
        /// <summary>
        /// コンポジション行削除ボタン押下後、実削除を抑止する場合
        /// に呼び出す
        /// </summary>
        public static List<string> NotDeleteListItems(string fieldName_) {
            // Returns a new empty list on every call, whatever the field name.
            return new List<string>();
        }
    }
}
