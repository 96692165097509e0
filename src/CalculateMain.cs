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
	/// Dispatcher that maps a changed form, table or field to the calculations that must follow it.
	/// All calculator instances and group lists are static, so every CalculateMain shares one set.
	/// The most recently constructed instance decides which calculator objects the static members
	/// use.
	/// </summary>
	public class CalculateMain : CalcManager {
        /// <summary>
        /// One shared calculator per form. These fields stay null until the constructor has run
        /// once. Every static Execute helper below depends on that.
        /// </summary>
        private static CalculateKKIHON          camelCalculateKKIHON;
	    private static CalculateKSOZK1          camelCalculateKSOZK1;
        private static CalculateKZYUZO          camelCalculateKZYUZO;
        private static CalculateKZDIRS          camelCalculateKZDIRS;
        private static CalculateKZTPS1          camelCalculateKZTPS1;
        private static CalculateKZTPS2          camelCalculateKZTPS2;
        private static CalculateKZDIRZ          camelCalculateKZDIRZ;
        private static CalculateKZTPZ1          camelCalculateKZTPZ1;
        private static CalculateKZTPZ2          camelCalculateKZTPZ2;
        private static CalculateKZKIHO          camelCalculateKZKIHO;
        private static CalculateHTOTI1          camelCalculateHTOTI1;
        private static CalculateHSYAK1          camelCalculateHSYAK1;
        private static CalculateHNOUTI          camelCalculateHNOUTI;
        private static CalculateHEIGYO          camelCalculateHEIGYO;
        private static CalculateHZYOZY          camelCalculateHZYOZY;
        private static CalculateHTENTO          camelCalculateHTENTO;
        private static CalculateHYOKIN          camelCalculateHYOKIN;
        private static CalculateHSANRI          camelCalculateHSANRI;
        private static CalculateHTEIKI          camelCalculateHTEIKI;
        private static CalculateHHZ000          camelCalculateHHZ000;
        private static CalculateHHAIGU          camelCalculateHHAIGU;
        private static CalculateSZASUM          camelCalculateSZASUM;
        private static CalculateSZAIRI          camelCalculateSZAIRI;
        private static CalculateS01000          camelCalculateS01000;
        private static CalculateS01001          camelCalculateS01001;
        private static CalculateS010F1          camelCalculateS010F1;
        private static CalculateS010F2          camelCalculateS010F2;
        private static CalculateS02000          camelCalculateS02000;
        private static CalculateS03000          camelCalculateS03000;
        private static CalculateS03001          camelCalculateS03001;
        private static CalculateS04000          camelCalculateS04000;
        private static CalculateS040F0          camelCalculateS040F0;
        private static CalculateS04020          camelCalculateS04020;
        private static CalculateS05000          camelCalculateS05000;
        private static CalculateS050F0          camelCalculateS050F0;
        private static CalculateS06000          camelCalculateS06000;
        private static CalculateS07000          camelCalculateS07000;
        private static CalculateS08000          camelCalculateS08000;
        private static CalculateS08001          camelCalculateS08001;
        private static CalculateS0820A          camelCalculateS0820A;
        private static CalculateS08200          camelCalculateS08200;
        private static CalculateS082F1          camelCalculateS082F1;
        private static CalculateS082F2          camelCalculateS082F2;
        private static CalculateS082F3          camelCalculateS082F3;
        private static CalculateS0822A          camelCalculateS0822A;
        private static CalculateS08220          camelCalculateS08220;
        private static CalculateS08221          camelCalculateS08221;
        private static CalculateS08222          camelCalculateS08222;
        private static CalculateS08400          camelCalculateS08400;
        private static CalculateS0850A          camelCalculateS0850A;
        private static CalculateS08500          camelCalculateS08500;
        private static CalculateS085F1          camelCalculateS085F1;
        private static CalculateS084F1          camelCalculateS084F1;
        private static CalculateS08300          camelCalculateS08300;
        private static CalculateS08800          camelCalculateS08800;
        private static CalculateS09000          camelCalculateS09000;
        private static CalculateS09001          camelCalculateS09001;
        private static CalculateS10000          camelCalculateS10000;
        private static CalculateS11000          camelCalculateS11000;
        private static CalculateS11200          camelCalculateS11200;
        private static CalculateS11F10          camelCalculateS11F10;
        private static CalculateS11F20          camelCalculateS11F20;
        private static CalculateS11F21          camelCalculateS11F21;
        private static CalculateS11F23          camelCalculateS11F23;
        private static CalculateS11F30          camelCalculateS11F30;
        private static CalculateS11F41          camelCalculateS11F41;
        private static CalculateS12000          camelCalculateS12000;
        private static CalculateS13000          camelCalculateS13000;
        private static CalculateS14000          camelCalculateS14000;
        private static CalculateS15000          camelCalculateS15000;
        private static CalculateCRZ310          camelCalculateCRZ310;
        private static CalculateCRZ160          camelCalculateCRZ160;
        private static CalculateTEZ020          camelCalculateTEZ020;
        private static CalculateMUL010          camelCalculateMUL010;
        private static CalculateZ01000          camelCalculateZ01000;
        private static CalculateKSB010          camelCalculateKSB010;
        private static CalculateTEA068          camelCalculateTEA068;
        private static CalculateWZAKYO          camelCalculateWZAKYO;
        private static CalculateWSELTB          camelCalculateWSELTB;
        private static CalculateWKYOFU          camelCalculateWKYOFU;

        /// <summary>
        /// Comma-separated combo captions for the Hyo15 lists. Every list begins with the same
        /// first entry. Hyo15_OTHER holds only that entry, so a list without its own categories
        /// still offers it.
        /// </summary>
        public const string Hyo15_1     = "\u5168\u3000\u3000\u3000\u3000て,\u3000\u3000 田,\u3000\u3000 畑,宅\u3000\u3000\u3000\u3000地,山\u3000\u3000\u3000\u3000林,その他の土地";
        public const string Hyo15_3     = "\u5168\u3000\u3000\u3000\u3000て,減価償却資産,棚 卸 資 産,売\u3000 掛\u3000 金,その他の財産";
        public const string Hyo15_4     = "\u5168\u3000\u3000\u3000\u3000て,同族配当還元,同族その他,その他の株式,公債及び社債,受 益 証 券";
        public const string Hyo15_7     = "\u5168\u3000\u3000\u3000\u3000て,生命保険金等,退職手当金等,立\u3000\u3000\u3000\u3000木,そ\u3000 の\u3000 他";
        public const string Hyo15_OTHER = "\u5168\u3000\u3000\u3000\u3000て";

        /// <summary>
        /// The int passed to handlers is the calculation group in force when the close was
        /// requested. RealTimeCalculate always passes 0.
        /// </summary>
        public delegate void Event_CloseTEZ(int GroUpCode_);
        public static event Event_CloseTEZ CloseTEZ = null;
        public static event Event_CloseTEZ CloseDenshiForm = null;

        /// <summary>
        /// Group selector read by AllExecute: 1, 2, 3, 4/5 or 10. Any other value runs nothing.
        /// AllExecute resets it to 0 when it finishes, and ExecuteHantei zeroes it at the start of
        /// each dispatch, so a value only lasts from one edit until the next full run.
        /// </summary>
        public static int IsCalculateGroup { get; set; }
        public static string IsCalculateDBName { get; set; }
        /// <summary>
        /// When set, Execute returns before doing anything, which suppresses all dispatching.
        /// </summary>
        public static bool IsOnlyFlg { get; set; }
        public static bool IsTargetTable { get; set; }

        /// <summary>
        /// Execute clears this flag in its finally block, so it applies only to the next single
        /// dispatch.
        /// </summary>
        public static bool IsEditHantei { get; set; }
        public static bool IsEditDeleteHantei { get; set; }
        public static bool IsShowMessageHantei { get; set; }

        /// <summary>
        /// Forwards to the shared KSOZK1 calculator. Reading or writing it before any CalculateMain
        /// exists fails, because the instance is still null.
        /// </summary>
        public static bool IsCloseKoseiForm {
            get { return camelCalculateKSOZK1.IsCloseKoseiForm; }
            set { camelCalculateKSOZK1.IsCloseKoseiForm = value; }
        }
        /// <summary>
        /// Re-entrancy guard. It stays true while AllExecute runs, so data-change events raised by
        /// the group calculations come back through Execute and return at once instead of starting
        /// another dispatch.
        /// </summary>
        private static bool camelAllCalcFlg = false;

        /// <summary>
        /// Ordered calculator lists. The same calculator may appear several times on purpose, so a
        /// list is a sequence of runs, not a set.
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();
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
			firstSetting();
			Make_CalculateGroup(D);
        }
        private void firstSetting() {
            camelCalculateKKIHON = new CalculateKKIHON();
            camelCalculateKSOZK1 = new CalculateKSOZK1();
            camelCalculateKZYUZO = new CalculateKZYUZO();
            camelCalculateKZDIRS = new CalculateKZDIRS();
            camelCalculateKZTPS1 = new CalculateKZTPS1();
            camelCalculateKZTPS2 = new CalculateKZTPS2();
            camelCalculateKZDIRZ = new CalculateKZDIRZ();
            camelCalculateKZTPZ1 = new CalculateKZTPZ1();
            camelCalculateKZTPZ2 = new CalculateKZTPZ2();
            camelCalculateKZKIHO = new CalculateKZKIHO();
            camelCalculateHTOTI1 = new CalculateHTOTI1();
            camelCalculateHSYAK1 = new CalculateHSYAK1();
            camelCalculateHNOUTI = new CalculateHNOUTI();
            camelCalculateHEIGYO = new CalculateHEIGYO();
            camelCalculateHZYOZY = new CalculateHZYOZY();
            camelCalculateHTENTO = new CalculateHTENTO();
            camelCalculateHYOKIN = new CalculateHYOKIN();
            camelCalculateHSANRI = new CalculateHSANRI();
            camelCalculateHTEIKI = new CalculateHTEIKI();
            camelCalculateHHZ000 = new CalculateHHZ000();
            camelCalculateHHAIGU = new CalculateHHAIGU();
            camelCalculateSZASUM = new CalculateSZASUM();
            camelCalculateSZAIRI = new CalculateSZAIRI();
            camelCalculateS01000 = new CalculateS01000();
            camelCalculateS01001 = new CalculateS01001();
            camelCalculateS010F1 = new CalculateS010F1();
            camelCalculateS010F2 = new CalculateS010F2();
            camelCalculateS02000 = new CalculateS02000();
            camelCalculateS03000 = new CalculateS03000();
            camelCalculateS03001 = new CalculateS03001();
            camelCalculateS04000 = new CalculateS04000();
            camelCalculateS040F0 = new CalculateS040F0();
            camelCalculateS04020 = new CalculateS04020();
            camelCalculateS05000 = new CalculateS05000();
            camelCalculateS050F0 = new CalculateS050F0();
            camelCalculateS06000 = new CalculateS06000();
            camelCalculateS07000 = new CalculateS07000();
            camelCalculateS08000 = new CalculateS08000();
            camelCalculateS08001 = new CalculateS08001();
            camelCalculateS0820A = new CalculateS0820A();
            camelCalculateS08200 = new CalculateS08200();
            camelCalculateS08220 = new CalculateS08220();
            camelCalculateS08221 = new CalculateS08221();
            camelCalculateS08222 = new CalculateS08222();
            camelCalculateS0822A = new CalculateS0822A();
            camelCalculateS082F1 = new CalculateS082F1();
            camelCalculateS082F2 = new CalculateS082F2();
            camelCalculateS082F3 = new CalculateS082F3();
            camelCalculateS08400 = new CalculateS08400();
            camelCalculateS0850A = new CalculateS0850A();
            camelCalculateS08500 = new CalculateS08500();
            camelCalculateS085F1 = new CalculateS085F1();
            camelCalculateS084F1 = new CalculateS084F1();
            camelCalculateS08300 = new CalculateS08300();
            camelCalculateS08800 = new CalculateS08800();
            camelCalculateS09000 = new CalculateS09000();
            camelCalculateS10000 = new CalculateS10000();
            camelCalculateS09001 = new CalculateS09001();
            camelCalculateS11000 = new CalculateS11000();
            camelCalculateS11200 = new CalculateS11200();
            camelCalculateS11F10 = new CalculateS11F10();
            camelCalculateS11F20 = new CalculateS11F20();
            camelCalculateS11F21 = new CalculateS11F21();
            camelCalculateS11F23 = new CalculateS11F23();
            camelCalculateS11F30 = new CalculateS11F30();
            camelCalculateS11F41 = new CalculateS11F41();
            camelCalculateS12000 = new CalculateS12000();
            camelCalculateS13000 = new CalculateS13000();
            camelCalculateS14000 = new CalculateS14000();
            camelCalculateS15000 = new CalculateS15000();
            camelCalculateCRZ310 = new CalculateCRZ310();
            camelCalculateCRZ160 = new CalculateCRZ160();
            camelCalculateTEZ020 = new CalculateTEZ020();
            camelCalculateMUL010 = new CalculateMUL010();
            camelCalculateZ01000 = new CalculateZ01000();
            camelCalculateKSB010 = new CalculateKSB010();
            camelCalculateTEA068 = new CalculateTEA068();
            camelCalculateWZAKYO = new CalculateWZAKYO();
            camelCalculateWSELTB = new CalculateWSELTB();
            camelCalculateWKYOFU = new CalculateWKYOFU();
        }
        /// <summary>
        /// Rebuilds every group list from the current data. Call it again whenever IsKakutei may
        /// have changed, because GroupOrder and GroupType3 include TEZ020 only when IsKakutei is
        /// false. The two KSOZK1 close flags are cleared first so a request left over from an
        /// earlier run does not close forms after the rebuild.
        /// </summary>
        public static void Make_CalculateGroup(DataManager D) {
            camelCalculateKSOZK1.IsCloseKoseiForm = false;
            camelCalculateKSOZK1.IsCloseDenshiCheckForm = false;

            GroupOrder     (D);
            GroupType1     (D);
            GroupType2     (D);
            GroupType3     (D);
            GroupType4     (D);
            GroupType5     (D);
            GroupType6     (D);
        }
        /// <summary>
        /// Sequence for live recalculation after an edit on one of the S/CRZ forms. Order is
        /// significant: later entries read what earlier ones wrote. S01001, S05000, S06000, S08000,
        /// S08001, S085F1, S08500, S08300 and S08800 are repeated so that values depending on each
        /// other settle after a second pass. Removing a repeat can leave stale totals.
        /// </summary>
        private static void GroupOrder(DataManager D) {
            try {
                calculateOrder.Clear();

                // 計算順序　1.進行中のみ

                calculateOrder.Add(camelCalculateCRZ160);    // 「被相続人の妻」が居る場合、5000万要らないから先に計算する
                calculateOrder.Add(camelCalculateCRZ310);    // 「被相続人の夫」が居る場合、5000万要らないから先に計算する

                calculateOrder.Add(camelCalculateS03000);    // 「被相続人の妻」が居る場合、5000万要らなくなるから

                calculateOrder.Add(camelCalculateS03001);
                calculateOrder.Add(camelCalculateS01000);    // 「相続人の一覧」モードに行った時再計算

                calculateOrder.Add(camelCalculateS01001); 
                calculateOrder.Add(camelCalculateS040F0);
                calculateOrder.Add(camelCalculateS04000);
                calculateOrder.Add(camelCalculateS04020);
                calculateOrder.Add(camelCalculateS01001); 
                calculateOrder.Add(camelCalculateS05000);
                calculateOrder.Add(camelCalculateS050F0);
                calculateOrder.Add(camelCalculateS05000);
                calculateOrder.Add(camelCalculateS01001); 
                calculateOrder.Add(camelCalculateS06000);
                calculateOrder.Add(camelCalculateS01001);
                calculateOrder.Add(camelCalculateS06000);

                calculateOrder.Add(camelCalculateS07000);   // 在日有償　S06000の後
                calculateOrder.Add(camelCalculateS01001);
                calculateOrder.Add(camelCalculateS08000);
                calculateOrder.Add(camelCalculateS08001);
                calculateOrder.Add(camelCalculateS01001);
                calculateOrder.Add(camelCalculateS08000);
                calculateOrder.Add(camelCalculateS08001);
                calculateOrder.Add(camelCalculateS01001);

                calculateOrder.Add(camelCalculateS0820A);
                calculateOrder.Add(camelCalculateS082F1);
                calculateOrder.Add(camelCalculateS082F2);
                calculateOrder.Add(camelCalculateS082F3);
                calculateOrder.Add(camelCalculateS08200);
                calculateOrder.Add(camelCalculateS0822A);

                calculateOrder.Add(camelCalculateS08221);     // S08301  S08302  S08303  S08304 場合
                calculateOrder.Add(camelCalculateS08222);     // S08301  S08302  S08303  S08304 場合
                calculateOrder.Add(camelCalculateS08220);   

                calculateOrder.Add(camelCalculateS084F1);
                calculateOrder.Add(camelCalculateS08400);
                calculateOrder.Add(camelCalculateS0850A);
                calculateOrder.Add(camelCalculateS085F1);
                calculateOrder.Add(camelCalculateS08500);
                calculateOrder.Add(camelCalculateS08300);

                calculateOrder.Add(camelCalculateS085F1);
                calculateOrder.Add(camelCalculateS08500);
                calculateOrder.Add(camelCalculateS08300);
                calculateOrder.Add(camelCalculateS08800);
                calculateOrder.Add(camelCalculateS01001); 
                calculateOrder.Add(camelCalculateKSOZK1);
                calculateOrder.Add(camelCalculateKZDIRS);   // 小規模
                calculateOrder.Add(camelCalculateS08800);
                calculateOrder.Add(camelCalculateS15000);
                calculateOrder.Add(camelCalculateS010F1);

                // TEZ020 only joins the sequence when IsKakutei is false. The list is built once,
                // so a change in that state needs Make_CalculateGroup again.
                if (!SozokCommonCls.IsKakutei(D)) {
                    calculateOrder.Add(camelCalculateTEZ020);
                }
                calculateOrder.Add(camelCalculateTEA068);
            } catch {
            }
        }
        /// <summary>
        /// Group 1 covers the KKIHON/KZ/H summary calculators plus CRZ160 and CRZ310. AllExecute
        /// runs it only for group 1 or 10.
        /// </summary>
        private static void GroupType1(DataManager D) {
            try {
                calculatelCalculateGroupType1.Clear();

                // 計算順序　2.申告書集計（第１表 ほか）
                calculatelCalculateGroupType1.Add(camelCalculateKKIHON);
                calculatelCalculateGroupType1.Add(camelCalculateKSOZK1);
                calculatelCalculateGroupType1.Add(camelCalculateKZKIHO);
                calculatelCalculateGroupType1.Add(camelCalculateKZDIRS);
                calculatelCalculateGroupType1.Add(camelCalculateKZTPS1);
                calculatelCalculateGroupType1.Add(camelCalculateKZTPS2);
                calculatelCalculateGroupType1.Add(camelCalculateHSYAK1);
                calculatelCalculateGroupType1.Add(camelCalculateHEIGYO);
                calculatelCalculateGroupType1.Add(camelCalculateHZYOZY);
                calculatelCalculateGroupType1.Add(camelCalculateHTENTO);
                calculatelCalculateGroupType1.Add(camelCalculateHHZ000);
                calculatelCalculateGroupType1.Add(camelCalculateHTEIKI);
                calculatelCalculateGroupType1.Add(camelCalculateHYOKIN);
                calculatelCalculateGroupType1.Add(camelCalculateHHAIGU);
                calculatelCalculateGroupType1.Add(camelCalculateCRZ160);
                calculatelCalculateGroupType1.Add(camelCalculateCRZ310);
            } catch {
            }
        }
        /// <summary>
        /// S09000 and S10000 are group 2_1. S09001 is kept in a separate list, 2_2, so that it
        /// always runs after 2_1 has finished.
        /// </summary>
        private static void GroupType2(DataManager D) {
            try {
                calculatelCalculateGroupType2_1.Clear();

                // 計算順序　3.相続人の権利判定（第１表には影響無い）
                calculatelCalculateGroupType2_1.Add(camelCalculateS09000);
                calculatelCalculateGroupType2_1.Add(camelCalculateS10000); 

                calculatelCalculateGroupType2_2.Clear();
                calculatelCalculateGroupType2_2.Add(camelCalculateS09001);     // S04000後に計算
            } catch {
            }
        }
        /// <summary>
        /// Group 3 is the longest chain. The SZAIRI and SZASUM totals come first because the S11
        /// and S12 calculators read them. The later part repeats the GroupOrder sequence with the
        /// same repeated passes. S11F10 runs twice: once early, and once after S11F20/S11F30 have
        /// been recalculated.
        /// </summary>
        private static void GroupType3(DataManager D) {
            try {
                calculatelCalculateGroupType3.Clear();
                calculatelCalculateGroupType3.Add(camelCalculateSZAIRI);
                calculatelCalculateGroupType3.Add(camelCalculateSZASUM);

                calculatelCalculateGroupType3.Add(camelCalculateS11000);    // 以下　49番解説中「⑷当該受贈財産の価額の５％に相当する金額」にて「S11000」を参照している
                calculatelCalculateGroupType3.Add(camelCalculateS11F10);

                // Inside group 3 this rule holds only if group 2 has run first. AllExecute case 3
                // runs group 3 alone and relies on the S09000/S10000 results already stored.
                calculatelCalculateGroupType3.Add(camelCalculateS11F21);        // 09000,10000が先に計算されてないといけない
                calculatelCalculateGroupType3.Add(camelCalculateS11F41);        // 09000,10000が先に計算されてないといけない

                calculatelCalculateGroupType3.Add(camelCalculateS11200);        // S11000の後に計算する
                calculatelCalculateGroupType3.Add(camelCalculateS12000);        // 09000,10000が先に計算されてないといけない
                
                calculatelCalculateGroupType3.Add(camelCalculateS11F23);
                calculatelCalculateGroupType3.Add(camelCalculateS11F30);
                calculatelCalculateGroupType3.Add(camelCalculateS11F20);
                calculatelCalculateGroupType3.Add(camelCalculateS11F10);

                calculatelCalculateGroupType3.Add(camelCalculateS13000);
                calculatelCalculateGroupType3.Add(camelCalculateS14000);
                calculatelCalculateGroupType3.Add(camelCalculateS01000);
                calculatelCalculateGroupType3.Add(camelCalculateS03000);
                calculatelCalculateGroupType3.Add(camelCalculateS02000);
                calculatelCalculateGroupType3.Add(camelCalculateS03001);
                calculatelCalculateGroupType3.Add(camelCalculateS01001);
                calculatelCalculateGroupType3.Add(camelCalculateS040F0);
                calculatelCalculateGroupType3.Add(camelCalculateS04000);
                calculatelCalculateGroupType3.Add(camelCalculateS04020);
                calculatelCalculateGroupType3.Add(camelCalculateS01001);
                calculatelCalculateGroupType3.Add(camelCalculateS05000);
                calculatelCalculateGroupType3.Add(camelCalculateS050F0);
                calculatelCalculateGroupType3.Add(camelCalculateS05000);
                calculatelCalculateGroupType3.Add(camelCalculateS01001); 
                calculatelCalculateGroupType3.Add(camelCalculateS06000);
                calculatelCalculateGroupType3.Add(camelCalculateS01001);
                calculatelCalculateGroupType3.Add(camelCalculateS06000);
                calculatelCalculateGroupType3.Add(camelCalculateS07000);   // 在日有償　S06000の後
                calculatelCalculateGroupType3.Add(camelCalculateS01001);
                calculatelCalculateGroupType3.Add(camelCalculateS08000);
                calculatelCalculateGroupType3.Add(camelCalculateS01001);
                calculatelCalculateGroupType3.Add(camelCalculateS08001);

                calculatelCalculateGroupType3.Add(camelCalculateS0820A);
                calculatelCalculateGroupType3.Add(camelCalculateS082F1);
                calculatelCalculateGroupType3.Add(camelCalculateS082F2);
                calculatelCalculateGroupType3.Add(camelCalculateS082F3);

                calculatelCalculateGroupType3.Add(camelCalculateS08200);
                calculatelCalculateGroupType3.Add(camelCalculateS0822A);

                calculatelCalculateGroupType3.Add(camelCalculateS08221);     // S08301  S08302  S08303  S08304 場合
                calculatelCalculateGroupType3.Add(camelCalculateS08222);     // S08301  S08302  S08303  S08304 場合
                calculatelCalculateGroupType3.Add(camelCalculateS08220);   

                calculatelCalculateGroupType3.Add(camelCalculateS084F1);
                calculatelCalculateGroupType3.Add(camelCalculateS08400);
               calculatelCalculateGroupType3.Add(camelCalculateS0850A);
               calculatelCalculateGroupType3.Add(camelCalculateS085F1);
               calculatelCalculateGroupType3.Add(camelCalculateS08500);
               calculatelCalculateGroupType3.Add(camelCalculateS08300);
                calculatelCalculateGroupType3.Add(camelCalculateS085F1);
                calculatelCalculateGroupType3.Add(camelCalculateS08500);
                calculatelCalculateGroupType3.Add(camelCalculateS08300);
                calculatelCalculateGroupType3.Add(camelCalculateS08800);
                calculatelCalculateGroupType3.Add(camelCalculateS01001); 
                calculatelCalculateGroupType3.Add(camelCalculateKSOZK1);
                calculatelCalculateGroupType3.Add(camelCalculateKZDIRS);   // 小規模
                calculatelCalculateGroupType3.Add(camelCalculateS08800);
               calculatelCalculateGroupType3.Add(camelCalculateS15000);
                calculatelCalculateGroupType3.Add(camelCalculateS010F1);

                // The same IsKakutei rule as in GroupOrder applies here.
                if (!SozokCommonCls.IsKakutei(D)) {
                    calculatelCalculateGroupType3.Add(camelCalculateTEZ020);
                }
                // MUL010 appears only in this group and is not in the live sequence.
                calculatelCalculateGroupType3.Add(camelCalculateMUL010);
                calculatelCalculateGroupType3.Add(camelCalculateTEA068);
            } catch {
            }
        }
        /// <summary>
        /// Group 4 is the KZ*Z summaries followed by Z01000, KSB010 and TEA068. AllExecute never
        /// runs this list for groups 4 or 5. It is used for group 1 and by ZeirishiCalcExecute.
        /// </summary>
        private static void GroupType4(DataManager D) {
            try {
                calculatelCalculateGroupType4.Clear();

                // 計算順序　4.附表集計（相続分の割合の計算）
                calculatelCalculateGroupType4.Add(camelCalculateKZYUZO);
                calculatelCalculateGroupType4.Add(camelCalculateKZDIRZ);
                calculatelCalculateGroupType4.Add(camelCalculateKZTPZ1);
                calculatelCalculateGroupType4.Add(camelCalculateKZTPZ2);

                // 計算順序　4.その他
                calculatelCalculateGroupType4.Add(camelCalculateZ01000);
                calculatelCalculateGroupType4.Add(camelCalculateKSB010);
                calculatelCalculateGroupType4.Add(camelCalculateTEA068);

            } catch {
            }
        }
        /// <summary>
        /// This is the list AllExecute actually runs for groups 4 and 5, and also for 10. It is the
        /// same as group 4 with HTOTI1 inserted before the "other" calculators.
        /// </summary>
        private static void GroupType5(DataManager D) {
            try {
                calculatelCalculateGroupType4_5.Clear();

                // 計算順序　4.附表集計（相続分の割合の計算）
                calculatelCalculateGroupType4_5.Add(camelCalculateKZYUZO);      // 遺産種類追加時
                calculatelCalculateGroupType4_5.Add(camelCalculateKZDIRZ);
                calculatelCalculateGroupType4_5.Add(camelCalculateKZTPZ1);
                calculatelCalculateGroupType4_5.Add(camelCalculateKZTPZ2);
                calculatelCalculateGroupType4_5.Add(camelCalculateHTOTI1);      // 遺産種類編集時

                // 計算順序　4.その他
                calculatelCalculateGroupType4_5.Add(camelCalculateZ01000); 
                calculatelCalculateGroupType4_5.Add(camelCalculateKSB010);
                calculatelCalculateGroupType4_5.Add(camelCalculateTEA068);

            } catch {
            }
        }
        /// <summary>
        /// HNOUTI and HSANRI are recalculated as a group only in the group 10 full run.
        /// </summary>
        private static void GroupType6(DataManager D) {
            try {
                calculatelCalculateGroupType6.Clear();
                calculatelCalculateGroupType6.Add(camelCalculateHNOUTI);
                calculatelCalculateGroupType6.Add(camelCalculateHSANRI);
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
                for (int i = 0; i < calculateOrder.Count; i++) {
                    try {
                        calculateOrder[i].Calculate(D, eventArgs_);
                    } catch (OverflowException) {
                        D.MessageManKobetu.MessageShow("SOZOKI048");
                    } catch (Exception x) {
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
                // Events are raised without a null check, so a close request with no subscriber
                // throws from here.
                if (camelCalculateKSOZK1.IsCloseKoseiForm) CloseTEZ(0);
                if (camelCalculateKSOZK1.IsCloseDenshiCheckForm) CloseDenshiForm(0);
            }
        }
        /// <summary>
        /// Main entry for every data change. Order of steps: guard checks, classify the event
        /// (ExecuteHantei), seed default rows, record the form name, then dispatch. Calc true means
        /// a forced "CALC" recalculation. In that case most branches run the whole-form Calculate
        /// and leave IsCalculateGroup alone. On a normal edit they mark which group the next full
        /// run needs.
        /// </summary>
        public override void Execute(object sender_, EventArgs eventArgs_) {
			string FormName = "";
            string columnName = "";
            string tableName = "";
            bool Calc = false;

			try
			{
                if (IsOnlyFlg) return;

				// A run launched by AllExecute triggers events back into Execute. This guard makes
				// those nested calls do nothing.
				if (camelAllCalcFlg) {
					return;
				}

                ExecuteHantei(sender_, eventArgs_, ref FormName, ref columnName, ref tableName, ref Calc);

                // Default rows are created before every dispatch, so calculators can assume their
                // fixed row counts exist.
                DefaultCaluc(D);
               // Set even when FormName is empty, so it always reflects the last dispatch.
               IsCalculateDBName = FormName;

                switch (FormName) {
                    // "ALL" comes from an X_Calculate field, or from a CALC field while a group
                    // was pending. AllExecute runs the group ExecuteHantei restored.
                    case "ALL":
                         AllExecute(D, eventArgs_);
                        break;
                    case "KKIHON":
                        if (!Calc)
                            IsCalculateGroup = 1;
                        camelCalculateKKIHON.Calculate(D, eventArgs_);
                        break;
                    case "KZKIHO":
                        if (!Calc)
                            IsCalculateGroup = 1;
                        camelCalculateKZKIHO.Calculate(D, eventArgs_);
                        break;
                    case "KSOZK1":
                        // A change to column C100 counts as a forced recalculation, so that edit
                        // does not schedule group 1.
                        if (eventArgs_ is DataColumnChangeEventArgs &&
                            ((DataColumnChangeEventArgs)eventArgs_).Column.Caption == "C100") Calc = true;
                        if (!Calc)
                            IsCalculateGroup = 1;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateKSOZK1.RowCalculate(D, eventArgs_, dr2 as DB.KSOZK11Row, false);
                        } else if (eventArgs_ is DataRowChangeEventArgs) {
                            DataRow dr3 = ((DataRowChangeEventArgs)eventArgs_).Row;
                            camelCalculateKSOZK1.RowCalculate(D, eventArgs_, dr3 as DB.KSOZK11Row, false);
                        }
                        break;
                    case "KZYUZO":
                        if (!Calc)
                            IsCalculateGroup = 4;
                        // KZYUZO rows are keyed by the integer in C2. A non-int C2 makes the cast
                        // throw, and the exception is rethrown as a LambdaException below.
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZYUZO.RowCalculate(D, eventArgs_, key7);
                        } else if (eventArgs_ is DataRowChangeEventArgs) {
                            DataRow dr3 = ((DataRowChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr3["C2"];
                            camelCalculateKZYUZO.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "KTOKUT":
                        if (!Calc)
                            IsCalculateGroup = 4;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;

                            if (dr2 is DB.KTOKUT1Row) {
                                // A KTOKUT row recalculates the KZYUZO row whose key equals its
                                // C3. No matching row means nothing runs.
                                DB.KZYUZO1Row zyuzo1 = CalculateCommon.IsKZYUZO1Row(D, (int)dr2["C3"]);
                                if (zyuzo1 != null) camelCalculateKZYUZO.RowCalculate_KTOKUT(D, zyuzo1);
                            }
                        } else if (eventArgs_ is DataRowChangeEventArgs && ((DataRowChangeEventArgs)eventArgs_).Action != DataRowAction.Delete) {
                            DataRow dr2 = ((DataRowChangeEventArgs)eventArgs_).Row;

                            if (dr2 is DB.KTOKUT1Row) {
                                DB.KZYUZO1Row zyuzo1 = CalculateCommon.IsKZYUZO1Row(D, (int)dr2["C3"]);
                                if (zyuzo1 != null) camelCalculateKZYUZO.RowCalculate_KTOKUT(D, zyuzo1);
                            }
                        }
                        break;
                    case "KZDIRS":
                        if (Calc) {
                            camelCalculateKZDIRS.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZDIRS.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "KZTPS1":
                        if (Calc) {
                            camelCalculateKZTPS1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZTPS1.RowCalculate(D, eventArgs_, key7);
                        } else if (eventArgs_ is DataItemEventArgs) {
                            camelCalculateKZTPS1.Calculate(D, eventArgs_);
                        }
                        break;
                    case "KZTPS2":
                        if (Calc) {
                            camelCalculateKZTPS2.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZTPS2.RowCalculate(D, eventArgs_, key7);
                        } else if (eventArgs_ is DataItemEventArgs) {
                            camelCalculateKZTPS2.Calculate(D, eventArgs_);
                        }
                        break;
                    case "KZDIRZ":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZDIRZ.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "KZTPZ1":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZTPZ1.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "KZTPZ2":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C2"];
                            camelCalculateKZTPZ2.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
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
                        // Row add/delete events are ignored for this set of forms. Only field
                        // edits, column edits and CALC requests start the live sequence.
                        if (Calc || eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataItemEventArgs) {
                            RealTimeCalculate(FormName, eventArgs_);
                        }
                        break;
                    case "S08500":
                    case "S085F1":
                        if (Calc || eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataItemEventArgs) {
                            RealTimeCalculate(FormName, eventArgs_);
                            // For S08500/S085F1 the group is set after the live run.
                            // RealTimeCalculate does not reset it.
                            if (!Calc)
                                IsCalculateGroup = 3;
                        }
                        break;
                    case "S06000":
                    case "S08000":
                    case "S084F1":
                        // These forms also react to row add/delete events. Row counts on them feed
                        // the live sequence.
                        if (Calc || eventArgs_ is DataRowChangeEventArgs || eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataItemEventArgs) {
                            RealTimeCalculate(FormName, eventArgs_);
                        }
                        break;
                    case "HTOTI1":
                        if (Calc) {
                            camelCalculateHTOTI1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            // Only these HTOTI1 columns schedule group 5. Other columns
                            // recalculate just the edited row.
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
                            camelCalculateHTOTI1.RowCalculate(D, eventArgs_, dr2 as DB.HTOTI11Row);
                        }
                        break;
                    case "HSYAK1":
                        if (Calc) {
                            camelCalculateHSYAK1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateHSYAK1.RowCalculate(D, eventArgs_, dr2 as DB.HSYAK11Row);
                        }
                        break;
                    case "HNOUTI":
                        if (Calc) {
                            camelCalculateHNOUTI.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateHNOUTI.RowCalculate(D, eventArgs_, dr2 as DB.HNOUTI1Row);
                        }
                        break;
                    case "HEIGYO":
                        if (Calc) {
                            camelCalculateHEIGYO.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateHEIGYO.RowCalculate(D, eventArgs_, dr2 as DB.HEIGYO1Row);
                        }
                        break;
                    case "HZYOZY":
                        camelCalculateHZYOZY.Calculate(D, eventArgs_);
                        break;
                    case "HTENTO":
                        camelCalculateHTENTO.Calculate(D, eventArgs_);
                        break;
                    case "HYOKIN":
                        camelCalculateHYOKIN.Calculate(D, eventArgs_);
                        break;
                    case "HSANRI":
                        camelCalculateHSANRI.Calculate(D, eventArgs_);
                        break;
                    case "HTEIKI":
                        if (Calc) {
                            camelCalculateHTEIKI.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateHTEIKI.RowCalculate(D, eventArgs_, dr2 as DB.HTEIKI1Row);
                        }
                        break;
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
                            camelCalculateHHZ000.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateHHZ000.RowCalculate(D, eventArgs_, (int)dr2["C1"]);
                        } else {
                            // With no table event, HHZ010 and HHZ050 have their own recalculation.
                            // The other HHZ forms do nothing in this case.
                            if (FormName == "HHZ010")
                                camelCalculateHHZ000.Calculate_NODATABASE_HHZ0101(D, eventArgs_);
                            else if (FormName == "HHZ050")
                                camelCalculateHHZ000.Calculate_NODATABASE_HHZ0501(D, eventArgs_);
                        }
                        break;
                    case "HHAIGU":
                        if (Calc) {
                            camelCalculateHHAIGU.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateHHAIGU.RowCalculate(D, eventArgs_, dr2 as DB.HHAIGU1Row);
                        }
                        break;
                    case "SZAIRI":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DB.SZAIRI1Row zyouran = (DataRow)((DataColumnChangeEventArgs)eventArgs_).Row as DB.SZAIRI1Row;
                            // Rows with F2 set are not recalculated. The return still passes
                            // through the finally below, so IsEditHantei is cleared.
                            if (zyouran.F2) return;

                            camelCalculateSZAIRI.RowCalculate(D, eventArgs_, zyouran);
                            camelCalculateSZASUM.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataItemEventArgs) {
                            camelCalculateSZAIRI.Calculate_HISOZOK(D);
                        }
                        break;
                    case "SZAKYO":
                        // Editing SZAKYO from one of these active forms records that form, so the
                        // later full run is attributed to it and group 3 is scheduled. From any
                        // other active form no group is set.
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

                            camelCalculateSZAIRI.RowCalculate(D, eventArgs_, key7);

                            // C201, C401 and F1 on the matching SZAIRI row decide which dependent
                            // S11/S12 forms are recalculated. S11F23 runs only when both C201 and
                            // C231 equal 1, keyed by C233.
                            if (zyouran.C201 == 1) {
                                camelCalculateS11F21.Calculate(D, eventArgs_);

                                if (zyouran.C231 == 1) camelCalculateS11F23.RowCalculate(D, eventArgs_, zyouran.C233);
                            }
                            if (zyouran.C401 == 1) {
                                camelCalculateS11F41.Calculate(D, eventArgs_);
                            }
                            if (zyouran.F1) {
                                camelCalculateS12000.Calculate(D, eventArgs_);
                            }
                        }
                        break;
                    case "SZASUM":
                        if (Calc) {
                            camelCalculateSZASUM.Calculate(D, eventArgs_);
                        } else {
                            IsCalculateGroup = 3;
                            camelCalculateSZASUM.Calculate(D, eventArgs_);
                        }
                        break;
                    case "S010F1":
                        if (Calc) {
                            camelCalculateS010F1.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C1"];
                            camelCalculateS010F1.RowCalculate(D, eventArgs_, key7);
                        } 
                        break;
                    case "S010F2":
                        camelCalculateS010F2.Calculate(D, eventArgs_);
                        break;
                    case "S08200":
                        if (Calc) {
                            camelCalculateS08200.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            IsCalculateGroup = 3;
                            // The row key comes from the form field S08200_T_1_1_1, not from the
                            // changed row.
                            int key7 = D["S08200_T_1_1_1"].I;
                            camelCalculateS08200.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "S082F1":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1 = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            camelCalculateS082F1.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S082F2":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1 = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            camelCalculateS082F2.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S082F3":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1 = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            camelCalculateS082F3.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S08220":
                        if (Calc) {
                            camelCalculateS08220.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            IsCalculateGroup = 3;
                            int key7 = D["S08220_T_1_1_1"].I;
                            camelCalculateS08220.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "S08221":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1  = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            camelCalculateS08221.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S08222":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key1  = (int)dr2["C11"];
                            int key10 = (int)dr2["C21"];
                            camelCalculateS08222.Calculate(D, eventArgs_, key1, key10);
                        }
                        break;
                    case "S08800":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        camelCalculateS08800.Calculate(D, eventArgs_);
                        break;
                    case "S09000":
                        if (!Calc)
                            IsCalculateGroup = 2;
                        camelCalculateS09000.Calculate(D, eventArgs_);
                        break;
                    case "S10000":
                        if (!Calc)
                            IsCalculateGroup = 2;
                        camelCalculateS10000.Calculate(D, eventArgs_);
                        break;
                    case "S11000":
                        camelCalculateS11000.Calculate(D, eventArgs_);
                        break;
                    case "S11F10":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        camelCalculateS11F10.Calculate(D, eventArgs_);
                        break;
                    case "S11F20":  
                        if (!Calc)
                            IsCalculateGroup = 3;
                        camelCalculateS11F20.Calculate(D, eventArgs_);
                        break;
                    case "S11200":
                        if (Calc) {
                            camelCalculateS11200.Calculate(D, eventArgs_);
                        } else {
                            // Edits to fields containing S11200_T_10_1 deliberately trigger
                            // neither a recalculation nor a group.
                            if (eventArgs_ is DataItemEventArgs && ((DataItemEventArgs)eventArgs_).fieldName.IndexOf("S11200_T_10_1") >= 0) {
                            } else {
                                IsCalculateGroup = 3;
                                camelCalculateS11200.Calculate(D, eventArgs_);
                            }
                        }
                        break;
                    case "S11F21":
                        if (Calc) {
                            camelCalculateS11F21.Calculate(D, eventArgs_);
                        } else {
                            IsCalculateGroup = 3;
                            camelCalculateS11F21.Calculate(D, eventArgs_);
                        }
                        break;
                    case "S11F23":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            int key7 = (int)dr2["C1"];
                            camelCalculateS11F23.RowCalculate(D, eventArgs_, key7);
                        }
                        break;
                    case "S11F30":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        camelCalculateS11F30.Calculate(D, eventArgs_);
                        break;
                    case "S11F40":
                        // Without CALC, the key comes from field S11F40_T_0_0_0. S11F40 has no
                        // calculator of its own and is handled by S11F41.
                        if (Calc == false) {
                            camelCalculateS11F41.Calculate(D, D["S11F40_T_0_0_0"].I);
                        } else {
                            camelCalculateS11F41.Calculate(D, eventArgs_);
                        }
                        break;
                    case "S11F41":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        camelCalculateS11F41.Calculate(D, eventArgs_);
                        break;
                    case "S13000":
                        if (!Calc)
                            IsCalculateGroup = 3;
                        camelCalculateS13000.Calculate(D, eventArgs_);
                        break;
                    case "S14000":
                        DataRow targetRowHantei = null;
                        if (Calc) {
                            camelCalculateS14000.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs || eventArgs_ is DataRowChangeEventArgs) {
                            targetRowHantei = eventArgs_ is DataColumnChangeEventArgs ? ((DataColumnChangeEventArgs)eventArgs_).Row : ((DataRowChangeEventArgs)eventArgs_).Row;
                            // Only the tables S140001, S140003 and S140004 have partial
                            // recalculations. Other S14000 tables do nothing on edit.
                            switch (targetRowHantei.Table.TableName) {
                                case "S140001":
                                    IsCalculateGroup = 3;
                                    camelCalculateS14000.Calculate_S140001(D);
                                    break;
                                case "S140003":
                                    IsCalculateGroup = 3;
                                    camelCalculateS14000.Calculate_S140003(D);
                                    break;
                                case "S140004":
                                    IsCalculateGroup = 3;
                                    camelCalculateS14000.Calculate_S140004(D);
                                    break;
                             }
                         } else if (eventArgs_ is DataItemEventArgs) {
                            DataItemEventArgs dr = (DataItemEventArgs)eventArgs_;
                            // These two fields only schedule group 3. Nothing is recalculated
                            // here.
                            if (dr.fieldName == "S14000_T_2_1_3" || dr.fieldName == "S14000_T_2_1_4") {
                                IsCalculateGroup = 3;
                            }
                        }
                        break;
                    case "S15000":
                        camelCalculateS15000.Calculate(D, eventArgs_);
                        break;
                    case "TEZ020":
                    case "TEZ021":
                    case "TEZ022":
                    case "TEZ028":
                    case "TEZ090":
                    case "TEZ091":
                    case "TEZ092":
                    case "TEZ096":
                        if (Calc) {
                            camelCalculateTEZ020.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            // Every TEZ form is recalculated with the TEZ028_T_1_1_1 key,
                            // whichever TEZ table changed.
                            camelCalculateTEZ020.RowCalculate(D, eventArgs_, D["TEZ028_T_1_1_1"].I);
                        }
                        break;
                    case "MUL010":
                        if (Calc) {
                            camelCalculateMUL010.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateMUL010.RowCalculate(D, eventArgs_, (int)dr2["C2"]);
                        }
                        break;
                    case "KSA010":
                    case "KSA011":
                    case "KSA020":
                    case "TEA065":
                        if (Calc) {
                            camelCalculateZ01000.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            // KSA and TEA065 forms share Z01000. The key always comes from
                            // KSA010_T_1_1_1.
                            camelCalculateZ01000.RowCalculate(D, eventArgs_, D["KSA010_T_1_1_1"].I);
                        }
                        break;
                    case "KSB010":
                        if (Calc) {
                            camelCalculateKSB010.Calculate(D, eventArgs_);
                        } else if (eventArgs_ is DataColumnChangeEventArgs) {
                            camelCalculateKSB010.RowCalculate(D, eventArgs_, D["KSB010_T_1_1_1"].I);
                        }
                        break;
                    case "TEA068":
                        camelCalculateTEA068.Calculate(D, eventArgs_);
                        break;
                    case "WZAKYO":
                        if (D["X_ACTIVEFORMNAME"].S == "WZAKYO_SHINK")
                            IsCalculateGroup = 3;
                        camelCalculateWZAKYO.Calculate(D, eventArgs_);
                        break;
                    case "WSELTB":
                        if (eventArgs_ is DataColumnChangeEventArgs) {
                            DataRow dr2 = ((DataColumnChangeEventArgs)eventArgs_).Row;
                            camelCalculateWSELTB.RowCalculate(D, dr2 as DB.WSELTB1Row);
                        }
                        break;
                    case "WKYOFU":
                        // The group is set when the active form is SKYOFU_SHINK, not WKYOFU_SHINK.
                        if (D["X_ACTIVEFORMNAME"].S == "SKYOFU_SHINK")
                            IsCalculateGroup = 3;
                        camelCalculateWKYOFU.Calculate(D, eventArgs_);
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
                IsEditHantei = false;
            }
        }
        public override void AllExecute(EventArgs eventArgs_) {
            base.AllExecute(eventArgs_);
        }
        /// <summary>
        /// Runs one list in order. An overflow shows the message and the loop continues with the
        /// next calculator. Any other exception stops the whole group and propagates, with the
        /// calculator's FormName appended.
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
        /// Full recalculation for the group in IsCalculateGroup. The finally block always clears
        /// the re-entrancy flag and the group, so a failed run does not leave Execute blocked or
        /// schedule a repeat run.
        /// </summary>
        public static void AllExecute(DataManager D, EventArgs eventArgs_) {
            try {
                camelAllCalcFlg = true;

                // The DifferentVersion field forces group 10, which rebuilds all lists before
                // running them.
                if (eventArgs_ is DataItemEventArgs && ((DataItemEventArgs)eventArgs_).fieldName == "DifferentVersion") IsCalculateGroup = 10;

                // Group contents: 1 runs 1, 2_1, 2_2, 3 and 4. 2 runs 2_1, 2_2 and 3. 3 runs 3
                // only. 4 and 5 run 4_5. 10 runs everything, including 6.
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
                // The close event receives the group value before it is reset to 0 below.
                if (camelCalculateKSOZK1.IsCloseKoseiForm) CloseTEZ(IsCalculateGroup);
                if (camelCalculateKSOZK1.IsCloseDenshiCheckForm) CloseDenshiForm(0);

                camelAllCalcFlg = false;
                IsCalculateGroup = 0;
            }
        }
        /// <summary>
        /// 税理士確認必要な項目の集まり
        /// </summary>
        public static void ZeirishiCalcExecute(DataManager D, EventArgs eventArgs_) {
            try {
                if (calculatelCalculateGroupType1.Count == 0) {
                    GroupType1(D);
                    GroupType4(D);
                }
                camelCalculateKZKIHO.PartExecute_Calculate(D, eventArgs_);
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
        /// Works out the form name (the first 6 characters of the field or table name) and whether
        /// this is a forced CALC. IsCalculateGroup is saved and zeroed. It is restored only where a
        /// pending group must survive: X_Calculate, CALC fields, S14000 items, the listed tables,
        /// and every row add/delete. Any exception, such as a name shorter than 6 characters, is
        /// absorbed and leaves the form name as it was, normally empty, so Execute dispatches
        /// nothing.
        /// </summary>
        public void ExecuteHantei(object sender_, EventArgs eventArgs_, ref string formName_, ref string columnName_, ref string tableName_, ref bool Calc_) {
            int Save = IsCalculateGroup;

            try {
                IsCalculateGroup = 0;

                if (eventArgs_ is DataItemEventArgs) {
                    // X_ fields are control fields. X_MEMO leaves the form name empty, so only
                    // default rows are seeded.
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
                        formName_ = ((DataItemEventArgs)eventArgs_).fieldName.Substring(0, 6);
                        // CALC counts only at index > 0. A field name starting with "CALC" is not
                        // a forced run.
                        Calc_ = ((DataItemEventArgs)eventArgs_).fieldName.IndexOf("CALC") > 0 ? true : false;
                        // A CALC request while a group is pending becomes a full run of that
                        // group. For the SZA forms, the form name is cleared so that no single
                        // form runs as well.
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
                    tableName_ = ((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName;
                    formName_ = ((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName.Substring(0, 6);
                    columnName_ = ((DataColumnChangeEventArgs)eventArgs_).Column.ColumnName;

                    // Edits to these tables keep the pending group. An edit to any other column
                    // cancels it.
                    switch (((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName) {
                    case "S140003":
                    case "S140004":
                    case "HTOTI11":
                            IsCalculateGroup = Save;
                            break;
                    }
                } else if (eventArgs_ is DataRowChangeEventArgs) {
                    formName_ = ((DataRowChangeEventArgs)eventArgs_).Row.Table.TableName.Substring(0, 6);
                    tableName_ = ((DataRowChangeEventArgs)eventArgs_).Row.Table.TableName;
                    IsCalculateGroup = Save;
                }
                
                // SOZ052 and SOZ042 are aliases handled by the KZTPS1 and KZTPS2 calculators.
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
        /// Recalculates one heir row and the three KZ summaries keyed by its C2, in that order. Any
        /// failure stops the rest silently.
        /// </summary>
        public static void ExecuteKSOZK11(DataManager D, DB.KSOZK11Row ksozk11Row_) {
            try {
                camelCalculateKSOZK1.RowCalculate(D, null, ksozk11Row_, false);
                camelCalculateKZDIRS.RowCalculate(D, null, ksozk11Row_.C2);
                camelCalculateKZTPS1.RowCalculate(D, null, ksozk11Row_.C2);
                camelCalculateKZTPS2.RowCalculate(D, null, ksozk11Row_.C2);
            } catch {
            }
        }
        public static void ExecuteKSOZK11_Change(DataManager D, DB.KSOZK11Row ksozk11Row_) {
                camelCalculateKSOZK1.RowCalculate_Change(D, null, ksozk11Row_);
        }
        public static void ExecuteKZYUZO1(DataManager D) {
            try {
                camelCalculateKZYUZO.X_RowCalculate(D);
            } catch {
            }
        }
        public static void ExecuteKZYUZO1(DataManager D, int Key_) {
            try {
                camelCalculateKZYUZO.RowCalculate(D, null, Key_);
                camelCalculateKZDIRZ.RowCalculate(D, null, Key_);
                camelCalculateKZTPZ1.RowCalculate(D, null, Key_);
                camelCalculateKZTPZ2.RowCalculate(D, null, Key_);
            } catch {
            }
        }
        /// <summary>
        /// Whole-table SZAIRI/SZASUM recalculation with change events off, so writes do not
        /// re-enter Execute. The data is marked modified even when the calculation failed, because
        /// that step is outside the try.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateSZAIRI.Calculate(D, null);
                camelCalculateSZASUM.Calculate(D, null);
            } catch {
            }
            // Restored outside a finally block. This still runs, because the catch above swallows
            // every exception.
            D.InvokeEvent = RealInvokeEvent;

            if (!D.Modified)
                D.Modified = true;
        }
        public static void ExecuteSZAIRI(DataManager D, bool NoSort_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateSZAIRI.Calculate(D, null, NoSort_); 
                camelCalculateSZASUM.Calculate(D, null);
            } catch {
            }
            D.InvokeEvent = RealInvokeEvent;

            if (!D.Modified)
                D.Modified = true;
        }
        public static void ExecuteSZAIRI(DataManager D, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateSZAIRI.RowCalculate(D, null, Key_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteSZAIRI(DataManager D, DB.SZAIRI1Row szairi1Row_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateSZAIRI.RowCalculate(D, null, szairi1Row_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Schedules group 3 under the name SZAIRI even when IsEdit_ is false. In that case nothing
        /// is calculated now.
        /// </summary>
        public static void ExecuteSZAIRI(DataManager D, DB.SZAIRI1Row szairi1Row_, bool IsEdit_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                IsCalculateGroup = 3;
                IsCalculateDBName = "SZAIRI";

                D.InvokeEvent = false;
                if (IsEdit_) {
                    camelCalculateSZAIRI.RowCalculate(D, null, szairi1Row_);
                    camelCalculateSZASUM.Calculate(D, null);
                }
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteSZASUM(DataManager D) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateSZASUM.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteWZAKYO1(DataManager D) {
             bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateWZAKYO.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteS11F23(DataManager D, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateS11F23.RowCalculate(D, null, Key_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteS12000(DataManager D) {
             bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateS12000.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteS13000(DataManager D) {
             bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateS13000.Calculate(D, null);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        public static void ExecuteHyoka(DataManager D, int Key_) {
            try {
                camelCalculateHHZ000.RowCalculate(D, null, Key_);
            } catch {
            }
        }
        public static void ExecuteHyoka(DataManager D, string Id_, DataRow TargetRow_) {
            try {
                switch (Id_) {
                    case "HTOTI1": camelCalculateHTOTI1.RowCalculate(D, null, TargetRow_ as DB.HTOTI11Row); break;
                    case "HSYAK1": camelCalculateHSYAK1.RowCalculate(D, null, TargetRow_ as DB.HSYAK11Row); break;
                    case "HNOUTI": camelCalculateHNOUTI.RowCalculate(D, null, TargetRow_ as DB.HNOUTI1Row); break;
                    case "HEIGYO": camelCalculateHEIGYO.RowCalculate(D, null, TargetRow_ as DB.HEIGYO1Row); break;
                    case "HTEIKI": camelCalculateHTEIKI.RowCalculate(D, null, TargetRow_ as DB.HTEIKI1Row); break;
                    case "HHAIGU": camelCalculateHHAIGU.RowCalculate(D, null, TargetRow_ as DB.HHAIGU1Row); break;
                }
            } catch {
            }
        }
        /// <summary>
        /// After the CRZ import, the form's _T_0_0_0 value is cleared with events on, so dependents
        /// see a change. It is then put back with events off, so the restore causes no second
        /// dispatch.
        /// </summary>
        public static void ExecuteUkeire(DataManager D, string Id_, int Key_) {
            try {
                switch (Id_) {
                    case "CRZ310": camelCalculateCRZ310.Ukeire(D, Key_); break;
                    case "CRZ160": camelCalculateCRZ160.Ukeire(D, Key_); break;
                }

                try {
                    try {
                        string CHO = D[Id_ + "_T_0_0_0"].S;

                        D[Id_ + "_T_0_0_0"].SS = "";
                        D[Id_ + "_T_0_0_0"].SC = "1";
                        D.InvokeEvent = false;
                        D[Id_ + "_T_0_0_0"].SS = CHO;
                    } catch {
                    }
                } finally {
                    // Always leaves events on, not the caller's previous setting.
                    D.InvokeEvent = true;
                }
            } catch {
            }
        }
        public static void ExecuteZ01000(DataManager D, int Key_) {
            try {
                camelCalculateZ01000.RowCalculate(D, null, Key_);
            } catch {
            }
        }
        public static void ExecuteMUL010(DataManager D, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                camelCalculateMUL010.RowCalculate(D, null, Key_);
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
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
        public static void ExecuteTemp_Sozok(DataManager D, string FormName_, int Key_) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                switch (FormName_) {
                    case "KZDIRS":
                        camelCalculateKZDIRS.RowCalculate(D, null, Key_);
                        break;
                    case "KZDIRZ":
                        camelCalculateKZDIRZ.RowCalculate(D, null, Key_);
                        break;
                    case "KZTPZ1":
                        camelCalculateKZTPZ1.RowCalculate(D, null, Key_);
                        break;
                    case "KZTPZ2":
                        camelCalculateKZTPZ2.RowCalculate(D, null, Key_);
                        break;
                }
            } catch {
            } finally {
                D.InvokeEvent = RealInvokeEvent;
            }
        }
        /// <summary>
        /// Seeds the fixed row counts each form expects, such as 15 rows for S020001. This runs
        /// with events off so the inserts do not re-enter Execute. S010001 and S030001 are seeded
        /// only when IsKakutei is true. S070001 and S070002 get 12 rows for each of the two extra
        /// arguments.
        /// </summary>
        private static void DefaultCaluc(DataManager D) {
            bool RealInvokeEvent = D.InvokeEvent;

            try {
                D.InvokeEvent = false;
                CalculateDefault.DefaultKSOZK1_SUM(D);
                CalculateDefault.MakeDefult_SZAIRI1(D);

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
        /// Always allows the deletion.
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
                case "SZAIRI_D_1_C101":
                    if (row_ != null) {
                        // C2 holds the property-type code. Codes without a case leave the caption
                        // empty. C119 is the exception: any unlisted code gets "他".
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
                case "SZAIRI_D_1_C126" :
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            case 1:
                                // The choice depends on the trimmed C101 text. A C101 value that
                                // matches no case gives an empty result.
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
                case "SZAIRI_D_1_C127":
                    if (row_ != null) {
                        switch ((int)row_["C2"]) {
                            // Types 1 and 2 reuse the C126 value directly.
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
                case "WZAKYO_D_1_C231":
                case "SZAKYO_D_1_C231":
                    if (row_ != null) {
                        // Only rows with F2 set get a caption. When C211 is not one of the named
                        // kinds, a non-empty C111 still gives "該当イ".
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
                case "SZAKYO_D_1_C211":
                    if (row_ != null) {
                        // Counts heir rows with C53=0. A null count is treated as zero.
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
                        // VIEWIDX 1 is excluded from every heir list here.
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
                        // S082F lists read the form's own detail table, filtered by its _T_0_0_0
                        // value and sorted by C20. They have only one leading blank row, so names
                        // start at index 1.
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
                        drs = (D.T as DB).KZYUZO1.Select("C91=1", "C1");
                        R = new string[drs.Length + 2, 2];
                        for (int i = 0; i < drs.Length + 2; i++) {
                            if (i == 0 || i == 1) {
                                R[i, 0] = string.Empty;
                            } else {
                                // Entries are the key C1 padded by MojiLeftSpaceC10100, a space,
                                // then C17.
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

            if (row_ == null)
                return D[fieldName_].S;

            try {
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
            return R;
        }
        /// <summary>
        /// コンポジション行削除ボタン押下後、実削除を抑止する場合
        /// に呼び出す
        /// </summary>
        public static List<string> NotDeleteListItems(string fieldName_) {
            return new List<string>();
        }
    }
}
