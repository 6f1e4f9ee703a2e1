/*
 * Tokenizes, evaluates and rewrites Fanuc-style NC program text that may contain custom macro
 * statements. CommentCut is the entry point. It rejects double-byte input, upper-cases the text,
 * collapses blanks, strips parenthesised comments and block-delete lines, and numbers each WHILE
 * and END. It then hands the text to AnalysisNC, resetting the shared analysis state on any
 * failure. Expressions run through a fixed pipeline on instance fields: GetLAToken (with
 * NumberProc and VCnumProc) consumes NC_oneLineText into LAData, R_Polish reorders those tokens
 * into Polish with a shunting-yard pass, and ExeRPolish evaluates Polish on Stack against the
 * variable tables selected by CALL_Nesting. KANTANanalysis and the KakkoAnalysis methods rerun
 * that pipeline for brackets, function arguments and IF/WHILE conditions, while
 * G52ScalingG51RotateG68 separately scales, mirrors, rotates and offsets one block's coordinates
 * relative to the previous output point.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace NC2T
{
    partial class NCTextStepFanuc
    {
        /// <summary>
        /// Status text for the form. CommentCut sets it to a failure message that embeds iErrorL
        /// after an L, or to an empty string when the normalised input has nothing to analyse.
        /// </summary>
        public string F1textBox1_A = "";

        public static int gyouCount_NA = 1;
        /// <summary>
        /// One named variable slot in the tables below. empty is true for a vacant value, the state
        /// that #0 yields, and false once a number has been stored. Lookups match name by linear
        /// search, so name must hold the normalised form such as "#105", without leading zeros.
        /// </summary>
        public struct NameSetE
        {                       //名称集合構造体
            public string name;
            public Single value;   //Q-QQQQ E-#10,11,12
            public bool empty;  //0=Empty,1=not
            public NameSetE(string Name, Single Value, bool Empty)
            {
                name = Name;
                value = Value;
                empty = Empty;
            }
        }
        /// <summary>
        /// Table for common variables (tokens tagged Com, #100 to #999). ExeRPolish searches
        /// entries 0 to numStabVC-1 by name and appends unseen names at index numStabVC, so the
        /// array length caps how many distinct common variables one session can hold.
        /// </summary>
        public NameSetE[] STabVC = new NameSetE[200];       //コントロール 念の為かなり多い数で
        /// <summary>
        /// Count of used STabVC slots. It is also the append position for the next new name, and it
        /// is reset to 0 whenever CommentCut abandons an analysis.
        /// </summary>
        public int numStabVC = 0;
        /// <summary>
        /// Local and system variables (#1 to #33 and #1000 upward) used while CALL_Nesting is 0,
        /// that is, outside any macro call level.
        /// </summary>
        public NameSetE[] STabVAR = new NameSetE[100];       //通常:親プログラム
        public int numStabVAR = 0;
        /// <summary>
        /// Per-level variable tables: nesting level n reads and writes STabNestn. When a statement
        /// starts with G65, G66 or G66.1, a read of a Local or Sys variable looks in the table one
        /// level up and appends a copy into this level's table. That is how argument values reach
        /// the called level.
        /// </summary>
        public NameSetE[] STabNest1 = new NameSetE[50];       //ネスティング1
        public NameSetE[] STabNest2 = new NameSetE[50];       //ネスティング2
        public NameSetE[] STabNest3 = new NameSetE[50];       //ネスティング3
        public NameSetE[] STabNest4 = new NameSetE[50];       //ネスティング4
        public NameSetE[] STabNest5 = new NameSetE[50];       //ネスティング5
        public NameSetE[] STabNest6 = new NameSetE[50];       //ネスティング6
        public NameSetE[] STabNest7 = new NameSetE[50];       //ネスティング7
        public NameSetE[] STabNest8 = new NameSetE[50];       //ネスティング8
        public NameSetE[] STabNestCopy = new NameSetE[50];       //ネスティング用
        /// <summary>
        /// Used-slot counts for STabNest1 to STabNest8, each the append index for its table. All
        /// are reset to 0 by the failure paths in CommentCut.
        /// </summary>
        public int numStabNest1 = 0;
        public int numStabNest2 = 0;
        public int numStabNest3 = 0;
        public int numStabNest4 = 0;
        public int numStabNest5 = 0;
        public int numStabNest6 = 0;
        public int numStabNest7 = 0;
        public int numStabNest8 = 0;
        public int numStabNestCopy = 0;

        /// <summary>
        /// Entry of the evaluation stack in ExeRPolish. atr is the token attribute, or "NUM" for a
        /// computed number. name keeps a variable name so an assignment can still find its target
        /// table, and empty marks a vacant value.
        /// </summary>
        public struct StackANVE
        {    //スタック構造体
            public string atr;
            public string name;
            public Single value;
            public bool empty;
            public StackANVE(string Atr, string Name, Single Value, bool Empty)
            {
                atr = Atr;
                name = Name;
                value = Value;
                empty = Empty;
            }
        }
        /// <summary>
        /// Reverse Polish output of R_Polish, numPolish entries long. ExeRPolish reads it in order,
        /// and KANTANanalysis clears it after each evaluation.
        /// </summary>
        public Token[] Polish = new Token[100];     //逆ポーランド記法の結果
        public int numPolish = 0;
        /// <summary>
        /// Operand stack of ExeRPolish. It shares the index stackP with the operator stack
        /// StackOpe. This works because R_Polish empties StackOpe, bringing stackP back to 0,
        /// before ExeRPolish starts pushing operands.
        /// </summary>
        public StackANVE[] Stack = new StackANVE[100];     //逆ポーランド演算使用
        /// <summary>
        /// Next free slot index, shared by StackOpe (through PushOpe and PopOpe) and Stack (in
        /// ExeRPolish). R_Polish sets it to 0 on entry.
        /// </summary>
        public int stackP = 0;
        /// <summary>
        /// Operator with its precedence as used by R_Polish: 0 for "[", 10 for "=" and "&amp;", 20
        /// for "+" and "-", 30 for "*", "/" and MOD, and 200 for the unary "$+" and "$-".
        /// </summary>
        public struct OpeSet
        {         //演算子集合構造体
            public string name;
            public int value;
            public OpeSet(string Name, int Value)
            {
                name = Name;
                value = Value;
            }
        }
        /// <summary>
        /// Operator stack of the shunting-yard pass. PushOpe refuses a 101st entry and records
        /// error 9994 instead.
        /// </summary>
        public OpeSet[] StackOpe = new OpeSet[100];     //演算子記録用スタック

        /// <summary>
        /// Text still to be tokenised. GetLAToken, NumberProc and VCnumProc consume it from the
        /// front, and nested evaluations overwrite it, so callers store the unparsed remainder back
        /// into it after each sub-evaluation.
        /// </summary>
        public string NC_oneLineText = "";          // 1行分データテキスト
        /// <summary>
        /// Each of these characters becomes its own OPE token in GetLAToken. Each also ends an
        /// identifier scan in VCnumProc.
        /// </summary>
        public string Delmiter = "[]+-*/=";         // 記号判別用
        /// <summary>
        /// Digits plus the period, so a decimal literal such as 12.5 scans as one token. It is
        /// tested with IndexOf on one character at a time.
        /// </summary>
        public string Number = "0123456789.";       // 数値判別用
        public string Number09 = "0123456789";      // 数値判別用#0~9
        /// <summary>
        /// Characters treated as address letters. Besides A to Z it holds '#', plus lowercase r and
        /// c, which VCnumProc turns into ",R" and ",C" words.
        /// </summary>
        public string Address = "ABCDEFGHIJKLMNOPQRSTUVWXYZ#rc";// 文字判別用
        public string SUBAddress = "ABCDEFHIJKMQRSTUVWXYZ";// 副物判別用
        /// <summary>
        /// Token buffer filled by GetLAToken. Each token is stored at ++numLA, so with numLA preset
        /// to -1 the first token lands in slot 0. Nested evaluations copy all 100 slots aside and
        /// back.
        /// </summary>
        public Token[] LAData = new Token[100];         // 字句解析用データ
        /// <summary>
        /// Lexical token. The atr values produced here are: OPE and (OPE) for operators; NUM for
        /// literals; NC for address words; NC&amp; and NC= for address words followed by an
        /// assignment; RK, RK-G and RK-M for control words; Local, Com, Sys and #0 for variables;
        /// and marker strings for unrecognised text.
        /// </summary>
        public struct Token
        {                  // トークン構造体
            public string atr;                            // 属性0:""、1:"NC"、2:"NUM"、3:"OPE"、"NC&"
            public string str;                           // 文字列
            public Token(string Atr, string Str)
            {
                atr = Atr;
                str = Str;
            }
        }
        /// <summary>
        /// Index of the last token stored in LAData rather than a count, which is why
        /// KANTANanalysis passes numLA + 1 to R_Polish.
        /// </summary>
        public int numLA = 0;               // 字句解析用データ個数
        /// <summary>
        /// Current macro call depth: 0 for the main program, 1 to 8 for called levels. ExeRPolish
        /// increments it when it meets an M98, G65, G66 or G66.1 token, and it selects which table
        /// Local and Sys variables use.
        /// </summary>
        public int CALL_Nesting = 0;        // 1>でネスティング有効
        /// <summary>
        /// Nine slots: index 0 holds 0 and indexes 1 to 8 hold 1. CommentCut restores this exact
        /// pattern when it abandons an analysis.
        /// </summary>
        public int[] iCALL_Q = new int[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 };     // Q回数、格納用
        /// <summary>
        /// Reset to 1 by CommentCut's failure paths.
        /// </summary>
        public int iG66_L = 1;             // L回数、CALL格納用
        /// <summary>
        /// Full normalised text that CommentCut stores just before calling AnalysisNC; cleared on
        /// failure.
        /// </summary>
        public string analysisTextOrigin = "";              // CALL用
        public string[] SurplusText = new string[8];    // Qのサブ
        public string[] CALL_Text = new string[8];      // G66/G65格納用(ネスティング用)
        /// <summary>
        /// Three slots for DO1 to DO3. VCnumProc stores the whole DO statement text at index n - 1.
        /// </summary>
        public string[] DO_GyouText = new string[3];    // DO文用
        /// <summary>
        /// Three slots indexed by the DO number of a WHILE. VCnumProc stores the numbered WHILE
        /// text here before evaluating its condition.
        /// </summary>
        public string[] WHILE_GyouText = new string[3]; // WHILE文用
        /// <summary>
        /// Three slots for END1 to END3, holding the numbered END token text. For example, "END2m1"
        /// goes to slot 0 because its loop number, after the m, is 1.
        /// </summary>
        public string[] END_GyouText = new string[3];   // END文用
        /// <summary>
        /// Set to true for DO number n when VCnumProc finds that WHILE condition true.
        /// </summary>
        public bool[] WHILE123check = new bool[3];      // WHILE文用チェック
        /// <summary>
        /// Raised when VCnumProc reads G65, G66 or G67. While it is set, axis-like address values
        /// keep their literal text instead of being scaled by 0.001. CommentCut's failure paths
        /// reset it.
        /// </summary>
        public bool bG65check = false;              // G65/G66用チェック
        /// <summary>
        /// Vacancy of the last KANTANanalysis result. KakkoAnalysis_IF reads it right after each
        /// side is evaluated, before another evaluation overwrites it.
        /// </summary>
        public bool KAKKO_empty = true;
        /// <summary>
        /// Last point that G52ScalingG51RotateG68 emitted, in output coordinates. The next call
        /// compares against it to skip unchanged axes and to form arc centre offsets.
        /// </summary>
        public XYZvalue FValAffiPre = new XYZvalue(0, 0, 0);
        /// <summary>
        /// Motion code of the previous transformed block, so a G word is written only when the code
        /// changes.
        /// </summary>
        public int iValAffiPreG0 = 0;
        /// <summary>
        /// Starts at 40, so no compensation word is emitted until a block carries 41 or 42.
        /// </summary>
        public int iValAffiPreG40 = 40;
        /// <summary>
        /// Last space-separated result of G52ScalingG51RotateG68, in the same 13-field order that
        /// the method parses.
        /// </summary>
        public string AffinePlotText = "";
        /// <summary>
        /// Number shown after "L" in the failure message.
        /// </summary>
        public int iErrorL = 0;

        /// <summary>
        /// Pair of results for two-argument functions. KakkoAnalysis_NUM2 returns the left operand
        /// in VerA and the right one in VerB.
        /// </summary>
        struct VFuncAB
        {
            public float VerA;
            public float VerB;
            public VFuncAB(float A, float B)
            {
                VerA = A;
                VerB = B;
            }
        }
        /// <summary>
        /// Modal codes and coordinates of one block. The constructor takes g71 and etc as its last
        /// two arguments, after t and d, which differs from the field order.
        /// </summary>
        public struct NCdata
        {                       // 字句解析用データ
            public int g71;   // 移動モード 0=G00、1=G01、2=G02、3=G03 
            public int g90;   // 補間モード 0=G90、1=G91
            public int g17;   // 平面の指定 0=G17(XY)、1=G18(XZ)、2=G19(YZ) 
            public int g40;   // 径補正   0=G40、1=G42
            public int g80;   // 固定サイクル 0=G80 、1=G81
            public int g0;   // 00グループ 0=G04、1=G19
            public int t;   // 299    T2は余裕見ておこう
            public int d;   // 99
            public int etc;   // 00グループ 0=G04、1=G19

            public float x;
            public float y;
            public float z;
            public float cx;
            public float cy;
            public float cz;
            public float r;
            public float i;
            public float j;
            public float k;

            public NCdata(int iG90, int iG17, int iG40, int iG80, int iG0, float fX, float fY, float fZ, float fCX, float fCY, float fCZ, float fR, float fI, float fJ, float fK, int it, int id, int iG71, int iEtc)
            {
                g90 = iG90;
                g17 = iG17;
                g40 = iG40;
                g80 = iG80;
                g0 = iG0;

                x = fX;
                y = fY;
                z = fZ;
                cx = fCX;
                cy = fCY;
                cz = fCZ;
                r = fR;
                i = fI;
                j = fJ;
                k = fK;

                t = it;
                d = id;
                g71 = iG71;
                etc = iEtc;
            }
        }


        /// <summary>
        /// Current and previous block state. They are static, so every instance of the class shares
        /// them.
        /// </summary>
        public static NCdata NowNCd_NA;            // 2行分のNCデータ保存用
        public static NCdata PreNCd_NA;
        /// <summary>
        /// Static builders shared by every instance of the class.
        /// </summary>
        public static StringBuilder F2DText_NA;      // 2D表表示データ保存用
        public static StringBuilder NCPData_NA;  // 直径値値座標の場合の座標記録用

        /// <summary>
        /// Seven text columns of one row. The constructor parameter ABCDEFHPQRUVW is stored in aw.
        /// </summary>
        public struct F2toData
        {                       // 字句解析用データ
            public string on;
            public string g;
            public string ijk;
            public string aw;
            public string st;
            public string l;
            public string m;
            public F2toData(string ON, string G, string IJK, string ABCDEFHPQRUVW, string ST, string L, string M)
            {
                on = ON;
                g = G;
                ijk = IJK;
                aw = ABCDEFHPQRUVW;
                st = ST;
                l = L;
                m = M;
            }
        }

        /// <summary>
        /// π/180 as a float, for converting degrees to radians.
        /// </summary>
        public const float PIs180I = 0.017453292f;// PI/180   input
        /// <summary>
        /// Set by VCnumProc when a function result is NaN or infinite (error 8003), or when BIN
        /// cannot be shown (8004). CommentCut's failure paths reset it to false.
        /// </summary>
        public bool M2M30endCheck = false;      // M02 M30 読み込んだときのみ

        public string[] ReservedKeyword = new string[] {"GOTO","THEN","DO","WHILE","END","IF","EQ","GE","GT","LE","LT","NE"};
        /// <summary>
        /// Identifiers that VCnumProc matches exactly with Array.IndexOf. The math entries are
        /// evaluated on the spot and returned as NUM tokens, while MOD, OR, AND and XOR come back
        /// as OPE tokens for R_Polish.
        /// </summary>
        public string[] FuncKeyword = new string[] { "ABS", "ATAN", "BCD", "BIN", "COS", "FIX", "FUP", "ROUND", "SIN", "SQR", "SQRT", "TAN", "MOD", "POW", "LN", "EXP", "ADP", "OR", "AND", "XOR" ,"ASIN", "ACOS" };
        /// <summary>
        /// Order matters here. KakkoAnalysis_IF takes the first entry in this list that occurs
        /// anywhere in the condition, and replaces every occurrence of it with a comma.
        /// </summary>
        public string[] ComparisonOperator = new string[] { "EQ", "NE", "LT", "LE", "GT", "GE" };
        public string[] ONGDHMQPLT = new string[] { "O", "N", "G", "D", "H", "M", "Q", "P", "L", "T" };


        /// <summary>
        /// Splits NC_oneLineText into tokens appended to LAData at ++numLA, consuming the text
        /// until it is empty. Blanks are skipped, delimiters and "&amp;" become operator tokens,
        /// and digits and periods go to NumberProc. A comma or semicolon records an error and is
        /// dropped; anything else, such as letters or '#', goes to VCnumProc. The text must be
        /// non-empty on entry, because the first character is read before any check.
        /// </summary>
        private void GetLAToken()
        {
            string ch = "";
            do
            {
                ch = NC_oneLineText.Substring(0, 1);
                // Skip blanks. If the line ends in blanks, the text becomes empty and the loop
                // exits without adding a token.
                while (ch == " " && NC_oneLineText != "")
                {
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText!="") ch = NC_oneLineText.Substring(0, 1);
                }
                if (NC_oneLineText == "") break;
                // Consume the character before dispatching, so the helpers see only what follows
                // it.
                NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                if (Delmiter.IndexOf(ch) > -1)
                {
                    numLA = numLA + 1;
                    LAData[numLA] = (new Token("OPE", ch));
                }
                else if (ch == "&")
                {
                    // "&" is inserted by VCnumProc between an address and a variable or bracket
                    // value, so X#1 becomes X, &, #1. R_Polish gives it the same precedence as
                    // "=", which binds the value to the address.
                    numLA = numLA + 1;
                    LAData[numLA] = (new Token("(OPE)", ch));
                }
                else if (Number.IndexOf(ch) > -1)
                {
                    numLA = numLA + 1;
                    LAData[numLA] = NumberProc(ch);
                }
                else if (ch == ",")
                {
                    // A comma only records error 7006 and is dropped; tokenising continues with
                    // the next character.
                    Form1.errorMessageNum = 7006; //7006:「,」解析エラー
                } else if (ch == ";") {
                    // A semicolon records 9990 and is dropped as well.
                    Form1.errorMessageNum = 9990; //解析不能     ;がきたら修整
                } else
                {
                    // Letters, '#' and other characters go to VCnumProc, which consumes the rest
                    // of the word itself.
                    numLA = numLA + 1;
                    LAData[numLA] = VCnumProc(ch);
                }
            } while (NC_oneLineText !="");
        }
        /// <summary>
        /// Reads a numeric literal that started with ch, appending the following digits and periods
        /// and consuming them from NC_oneLineText. A second period sets error 8001 only if no error
        /// is pending, and the text is kept anyway, so ".5.3" yields NUM ".5.3". ExeRPolish parses
        /// the string later.
        /// </summary>
        private Token NumberProc(string ch)                     // 数値字句解析
        {
            bool check = false;
            // A literal that begins with the period already counts as having its one decimal
            // point.
            if (ch == ".") check = true;
            string NUM = ch;
            if (NC_oneLineText != "")
            {
                ch = NC_oneLineText.Substring(0, 1);
                while (Number.IndexOf(ch) > -1)
                {
                    if (ch == ".")
                    {
                        if (check)
                        {
                            if (Form1.errorMessageNum == 0) Form1.errorMessageNum = 8001; //小数点が重複しています
                        }
                        check = true;
                    }
                   NUM = NUM + ch;
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText == "")
                    {
                        break;
                    }
                    ch = NC_oneLineText.Substring(0, 1);
                }
            }
            return new Token("NUM", NUM);
        }
        /// <summary>
        /// Reads one word that begins with a letter, '#' or another non-operator character. Address
        /// letters followed by a number become NC tokens, while '#' numbers and #[expr] become
        /// classified variable tokens. G and M codes are split into ordinary and control (RK)
        /// codes. Bare identifiers are dispatched to IF, GOTO, DO, END, WHILE or the built-in
        /// functions, several of which evaluate their bracket argument on the spot. The method
        /// consumes what it reads and sometimes writes a rewritten remainder back, so GetLAToken
        /// sees the inserted tokens.
        /// </summary>
        private Token VCnumProc(string ch)                      // V,Cと数値 字句解析
        {
            string NUM = ch;
            string strPlus = "";
            // Number of optional decimals for formatted values. The pattern "0.0" plus that many
            // '#' gives at least one and at most decimalPlaces + 1 decimals; with 3, for example,
            // 12 prints as 12.0 and 1.23456 as 1.2346.
            int decimalPlaces = NC2T.Properties.Settings.Default.D_decimalPlaces;
            // A letter at the very end of the line has no value, so it is returned alone as NC1.
            if (NC_oneLineText != "") ch = NC_oneLineText.Substring(0, 1);
            else return new Token("NC1", NUM);
            // Blanks between an address and its value are skipped.
            while (ch == " " && NC_oneLineText != "")
            {
                NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                ch = NC_oneLineText.Substring(0, 1);
            }
            // The value part starts with a digit, period or minus sign, or this is '#' followed by
            // a bracket.
            if ((Number.IndexOf(ch) > -1 || ch == "-") || (NUM == "#" && ch == "["))
            {            // 数値 : 数値か符号
                // Axis-like addresses get unit handling: an integer value is read as thousandths,
                // while a decimal value is kept as written.
                if ((NUM == "X" || NUM == "Y" || NUM == "Z" || NUM == "I" || NUM == "J" || NUM == "K" || NUM == "R" || NUM == "A" || NUM == "B" || NUM == "C" || NUM == "U" || NUM == "V" || NUM == "W" || NUM == "Q") || NUM == "H")
                {
                    // The first character is taken without a digit check, so a leading minus sign
                    // is kept.
                    strPlus = NC_oneLineText.Substring(0, 1);
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText != "")
                    {
                        ch = NC_oneLineText.Substring(0, 1);
                        while (Number.IndexOf(ch) > -1)
                        {
                            strPlus = strPlus + ch;
                            NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                            if (NC_oneLineText == "")
                            {
                                break;
                            }
                            ch = NC_oneLineText.Substring(0, 1);
                        }
                    }
                    // A period in the value, or G65 argument mode, keeps the literal text, so
                    // X12.5 stays "X12.5". Otherwise, unless a variable or bracket follows, an
                    // integer is scaled by 0.001 and formatted: X100 becomes "X0.1".
                    if (strPlus != strPlus.Replace(".", "") || bG65check == true) return new Token("NC", NUM + strPlus);
                    else if (ch == "#" || ch == "[")
                    {
                        // Handles a sign followed by a variable or bracket, as in X-#1. The text
                        // is rewritten to "&-#1..." and only the address is returned as NC&.
                        // GetLAToken then yields &, -, #1, and R_Polish binds the negated value to
                        // X.
                        NC_oneLineText = "&" + strPlus + NC_oneLineText;
                        return new Token("NC&", NUM);
                    }
                    else return new Token("NC", NUM + (String.Format("{0:0.0" + new string('#', decimalPlaces) + "}", float.Parse(strPlus) * 0.001f)));
                }
                else if (NUM == "#")
                {
                    // '#' followed by digits is a direct variable number. '#' followed by a minus
                    // sign matches nothing here and falls through to the NC1 return at the end of
                    // the method.
                    if (ch != "[")
                    {        // #数字は変数  # # []はその他
                        if (Number.IndexOf(ch) > -1)
                        {
                            while (ch != " " && Number.IndexOf(ch) > -1)
                            {
                                NUM += ch;
                                NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                                if (NC_oneLineText == "")
                                {
                                    break;
                                }
                                ch = NC_oneLineText.Substring(0, 1);
                            }
                            // Leading zeros are dropped and the number is classified: 0 as #0, 1
                            // to 33 as Local, 34 to 99 as an error token with 8002, 100 to 999 as
                            // Com, and 1000 and above as Sys. For example, #0105 becomes Com
                            // "#105".
                            if (int.Parse(NUM.Remove(0, 1)) == 0) return new Token("#0", "#" + int.Parse(NUM.Remove(0, 1)).ToString());
                            else if (int.Parse(NUM.Remove(0, 1)) <= 33) return new Token("Local", "#" + int.Parse(NUM.Remove(0, 1)).ToString());
                            else if (int.Parse(NUM.Remove(0, 1)) <= 99)
                            {
                                Form1.errorMessageNum = 8002; //解析不可な#34~99
                                return new Token("#34～99", "#" + int.Parse(NUM.Remove(0, 1)).ToString());
                            }
                            else if (int.Parse(NUM.Remove(0, 1)) <= 999) return new Token("Com", "#" + int.Parse(NUM.Remove(0, 1)).ToString());
                            else return new Token("Sys", "#" + int.Parse(NUM.Remove(0, 1)).ToString());
                        }
                    }
                    else
                    {                   // #[]はもしかしたらプログラムのQ変数かも
                        // #[expr] is an indirect variable. The bracket group is evaluated,
                        // truncated to an integer and classified with the same ranges as a direct
                        // number.
                        int kakkoCount = 0;
                        int iQ;
                        string strSIKItext = "";
                        string strAnotherText = "";
                        do
                        {
                            // Grows the prefix until it holds equal numbers of '[' and ']'. With
                            // "[#1+2]=4" it stops at "[#1+2]", length 6.
                            kakkoCount++;
                            strSIKItext = NC_oneLineText.Substring(0, kakkoCount);
                            if (strSIKItext.Replace("[", "").Length == strSIKItext.Replace("]", "").Length)
                            {
                                break;
                            }
                        } while (kakkoCount < NC_oneLineText.Length);
                        // Remainder after the group; it is restored into NC_oneLineText once the
                        // group has been evaluated.
                        strAnotherText = NC_oneLineText.Substring(kakkoCount, NC_oneLineText.Length - kakkoCount);
                        // The evaluators consume and overwrite NC_oneLineText, so the group alone
                        // is placed there and the remainder is put back afterwards.
                        NC_oneLineText = strSIKItext;                               // 一時書き換え
                        //計2つ以上ならKakkoAnalysis_NUM1 でないならKANTANanalysis
                        if (NC_oneLineText.Length - NC_oneLineText.Replace("[", "").Length > 1)
                        {
                            // The cast truncates toward zero, so a result of 5.9 selects #5. Only
                            // the opening '[' is removed here; KANTANanalysis strips the unmatched
                            // closing ']' itself.
                            iQ = (int)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));    // 文字通常解析
                        }
                        else iQ = (int)KANTANanalysis(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));
                        NC_oneLineText = strAnotherText;                                    // 元に返し
                        // The computed number is classified like a literal one. For example,
                        // #[#1+2] with #1 = 3 gives Local "#5".
                        if (iQ == 0) return new Token("#0", "#0");
                        else if (iQ <= 33) return new Token("Local", "#" + iQ.ToString());
                        else if (iQ <= 99)
                        {
                            Form1.errorMessageNum = 8002; //解析不可な#34~99
                            return new Token("#34～99", "#" + iQ.ToString());
                        }
                        else if (iQ <= 999) return new Token("Com", "#" + iQ.ToString());
                        else return new Token("Sys", "#" + iQ.ToString());
                    }
                }
                else if (NUM == "r" || NUM == "c")
                {
                    // r and c become the ",R" and ",C" words. The first character after them is
                    // taken as is, so a sign survives; digits and periods follow, and the result
                    // is an RK control token.
                    if (NUM == "r") NUM = ",R";
                    else if (NUM == "c") NUM = ",C";
                    NUM += NC_oneLineText.Substring(0, 1);
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText != "")
                    {
                        ch = NC_oneLineText.Substring(0, 1);
                        while (Number.IndexOf(ch) > -1)
                        {
                            NUM = NUM + ch;
                            NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                            if (NC_oneLineText == "")
                            {
                                break;
                            }
                            ch = NC_oneLineText.Substring(0, 1);
                        }
                    }
                    return new Token("RK", NUM);
                }
                else if (NUM != "G" && NUM != "M")
                {
                    // Any other address except G and M, such as N, F or S, takes its first value
                    // character plus the following digits and periods as text, e.g. "N100" or
                    // "F-2".
                    NUM = NUM + NC_oneLineText.Substring(0, 1);
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText != "")
                    {
                        ch = NC_oneLineText.Substring(0, 1);
                        while (Number.IndexOf(ch) > -1)
                        {
                            NUM = NUM + ch;
                            NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                            if (NC_oneLineText == "")
                            {
                                break;
                            }
                            ch = NC_oneLineText.Substring(0, 1);
                        }
                    }
                    return new Token("NC", NUM);
                }
                else if (NUM == "G")
                {             // G,Mを認識したら特別な字句解析
                    // G code: the number text is read without the letter, and its value decides
                    // the class. 65 to 67, including 66.1, are call codes and turn on bG65check.
                    // 50, 31 to 34, 70 to 76 and 90 to 94 are returned as RK. The rest are
                    // ordinary NC words that keep their leading zeros, such as "G01".
                    NUM = NC_oneLineText.Substring(0, 1);
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText != "")
                    {
                        ch = NC_oneLineText.Substring(0, 1);
                        while (Number.IndexOf(ch) > -1)
                        {
                            NUM = NUM + ch;
                            NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                            if (NC_oneLineText == "")
                            {
                                break;
                            }
                            ch = NC_oneLineText.Substring(0, 1);
                        }
                    }
                    // float.Parse accepts "66.1", so G66.1 falls in the 65 to 67 range.
                    if (float.Parse(NUM) >= 65 && float.Parse(NUM) <= 67)
                    {
                        bG65check = true;
                        return new Token("RK-G", "G" + NUM); // G65,G66,G67
                    }
                    else if (float.Parse(NUM) == 50 || (float.Parse(NUM) >= 90 && float.Parse(NUM) <= 94) || (float.Parse(NUM) >= 31 && float.Parse(NUM) <= 34) || (float.Parse(NUM) >= 70 && float.Parse(NUM) <= 76))
                    {
                        return new Token("RK", "G" + NUM);   // 特殊G指定、解析必要不可
                    }
                    else return new Token("NC", "G" + NUM);       // 字句解析
                }
                else if (NUM == "M")
                {
                    NUM = NC_oneLineText.Substring(0, 1);
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText != "")
                    {
                        ch = NC_oneLineText.Substring(0, 1);
                        while (Number.IndexOf(ch) > -1)
                        {
                            NUM = NUM + ch;
                            NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                            if (NC_oneLineText == "")
                            {
                                break;
                            }
                            ch = NC_oneLineText.Substring(0, 1);
                        }
                    }
                    // Only the exact texts 98 and 99 become control tokens, so "M098" stays an
                    // ordinary NC word.
                    if (NUM == "98") return new Token("RK-M", "M" + NUM);// M98のサブプログラム呼び出し
                    if (NUM == "99") return new Token("RK-M", "M" + NUM);// M99のサブプログラム終了 
                    return new Token("NC", "M" + NUM);
                }
            }
            else
            {                           // 特殊文字
                // An address directly followed by '=' is flagged with code 3 when the character is
                // in Address. It is returned as NC=, leaving the '=' for GetLAToken.
                if (ch == "=")
                {
                    if (Address.IndexOf(NUM) > -1)
                    {
                        Form1.errorMessageNum = 3; //=を認識しました
                    }
                    return new Token("NC=", NUM);
                }
                else if (ch == "#")
                {
                    // Address followed by a variable, e.g. X#1: an '&' is inserted ahead of the
                    // rest, so the tokeniser produces X, &, #1 and the variable's value is bound
                    // to X.
                    NC_oneLineText = "&" + NC_oneLineText;
                    return new Token("NC&", NUM);
                } 
                else if (ch == "[")
                {  // 疑似変数   計3つ以上の場合
                    // Address followed by a bracket, e.g. X[#1+2]: the bracket group is evaluated
                    // and its value is written after the address letter.
                    string strSIKItext = "";
                    string strAnotherText;
                    float iFuncNum;
                    // The search starts at the first ']' and extends one character at a time until
                    // the counts of '[' and ']' match. For example, "[#1+2]Y5" stops at "[#1+2]"
                    // and leaves "Y5".
                    int NC_oneLineText_XavierPoint = NC_oneLineText.IndexOf("]");
                    do
                    {
                        NC_oneLineText_XavierPoint++;
                        // Running past the end of the text sets error 1 and stops the search.
                        if (NC_oneLineText_XavierPoint > NC_oneLineText.Length)
                        {
                            Form1.errorMessageNum = 1; //["ゼビアで可能性がある解析停止値"]
                            break;
                        }
                        strSIKItext = NC_oneLineText.Substring(0, NC_oneLineText_XavierPoint);
                    } while (strSIKItext.Replace("[", "").Length != strSIKItext.Replace("]", "").Length);
                    strAnotherText = NC_oneLineText.Substring(NC_oneLineText_XavierPoint, NC_oneLineText.Length - NC_oneLineText_XavierPoint);
                    // Nested brackets go to KakkoAnalysis_NUM1 with only the opening '[' removed;
                    // a single pair goes to KANTANanalysis with both brackets removed.
                    if (strSIKItext.Length - strSIKItext.Replace("[", "").Length > 1)
                    {
                        iFuncNum = KakkoAnalysis_NUM1(strSIKItext.Substring(1, strSIKItext.Length - 1));    // 文字通常解析
                    }
                    else iFuncNum = KANTANanalysis(strSIKItext.Substring(1, strSIKItext.Length - 2));    // 数値は簡単
                    NC_oneLineText = strAnotherText;
                    // The computed value is written with float.ToString and is not scaled by
                    // 0.001, so X[100] yields "X100" whereas X100 yields "X0.1".
                    return new Token("NC", NUM + iFuncNum.ToString());         // 疑似変数解析結果代入
                }
                // No value follows the letter, so an identifier such as IF, GOTO, SIN or WHILE1 is
                // read. It takes characters up to a blank, a '#' or a delimiter, '[' included.
                ch = NC_oneLineText.Substring(0, 1);                    // #、SPACE以外の文字は変数
                while (ch != " " && ch != "#" && Delmiter.IndexOf(ch) <= -1)
                {     // ただし記号まで変数名としない
                    NUM += ch;
                    NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                    if (NC_oneLineText == "")
                    {
                        break;
                    }
                    ch = NC_oneLineText.Substring(0, 1);

                    // A digit followed by an address letter ends the identifier, and a blank is
                    // put back to separate the next word. The lowercase m that CommentCut adds
                    // after END counters is not in Address, so END1m1 stays one identifier.
                    if (Number.IndexOf(NUM.Substring(NUM.Length - 1, 1)) > -1 && Address.IndexOf(ch) > -1)
                    {       // 数字が記述に続いていて後方が記述文字
                        ch = " ";  // ループを抜ける
                        NC_oneLineText = " " + NC_oneLineText;      // 半角空白挿入
                        break;
                    }
                }
                if (NUM == "#0") return new Token("Com", "#0");      // #0解析
                else if (NUM == "IF")
                {
                    // The condition goes in without its opening '['. KakkoAnalysis_IF leaves the
                    // part after the closing ']' in NC_oneLineText, which is then inspected for
                    // GOTO or THEN.
                    if (KakkoAnalysis_IF(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)))
                    {
                        // A true IF...GOTO becomes a sequence number word: once blanks are
                        // removed, "GOTO10" turns into "N10", which the tokeniser reads after the
                        // RK marker.
                        if (NC_oneLineText.IndexOf("GOTO") > -1)
                        {     // IF[]以下判別　ここまでの解析
                            NC_oneLineText = NC_oneLineText.Replace(" ", "");
                            NC_oneLineText = NC_oneLineText.Replace("GOTO", "N");
                            return new Token("RK", "IF[TRUE]GOTO");
                        }
                        else if (NC_oneLineText.IndexOf("THEN") > -1)
                        {
                            // For THEN, the keyword is removed so the statement after it, such as
                            // "#2=5", is tokenised normally.
                            NC_oneLineText = NC_oneLineText.Replace("THEN", "");
                            return new Token("RK", "IF[TRUE]THEN");
                        }
                        else Form1.errorMessageNum = 7002; //GOTO文が不正
                    }
                    else
                    {
                        // A false condition discards the rest of the line.
                        NC_oneLineText = "";
                        return new Token("RK", "IF[FALSE]");
                    }
                }
                else
                { 
                    if (Array.IndexOf(FuncKeyword, NUM) > -1)
                    { // 関数
                        // Built-in function: its bracket argument is cut off and evaluated, and
                        // the result is returned as a NUM token. The text after the argument is
                        // restored into NC_oneLineText.
                        int kakkoCount = 0;
                        string strSIKItext = "";
                        string strAnotherText = "";
                        double ATANtemp;
                        VFuncAB VFtemp;

                        do
                        {
                            // Finds the shortest bracket prefix whose '[' and ']' counts match.
                            kakkoCount++;
                            strSIKItext = NC_oneLineText.Substring(0, kakkoCount);
                            if (strSIKItext.Replace("[", "").Length == strSIKItext.Replace("]", "").Length)
                            {
                                // For ATAN, a "/[" directly after the first group skips one
                                // position, so the prefix ending in "/" is never tested and the
                                // scan continues into the second group. For example, "[1]/[2]+3"
                                // yields "[1]/[2]" and leaves "+3".
                                if (NUM == "ATAN" && NC_oneLineText.IndexOf("/[", kakkoCount) == kakkoCount) { kakkoCount++; continue; }  // ATAN[1]/[2] は2つ目の[]まで
                                break;
                            }
                        } while (kakkoCount < NC_oneLineText.Length);
                        strAnotherText = NC_oneLineText.Substring(kakkoCount, NC_oneLineText.Length - kakkoCount);

                        NC_oneLineText = strSIKItext;
                        // A single bracket pair is wrapped once more, so "[30]" becomes "[[30]]".
                        // After the leading '[' is cut off, KakkoAnalysis_NUM1 still finds a
                        // closing ']' to end the expression.
                        if (NC_oneLineText.Length - NC_oneLineText.Replace("[", "").Length < 2) NC_oneLineText = "[" + strSIKItext + "]";

                        // Trigonometric arguments are in degrees and inverse results are converted
                        // back to degrees, so SIN[30] gives 0.5. FIX truncates, FUP takes the
                        // ceiling, and ROUND uses MidpointRounding.AwayFromZero, so 2.5 gives 3
                        // and -2.5 gives -3.
                        if (NUM == "SIN") ATANtemp = Math.Sin(KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)) * Math.PI / 180);
                        else if (NUM == "COS") ATANtemp = Math.Cos(KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)) * Math.PI / 180);
                        else if (NUM == "TAN") ATANtemp = Math.Tan(KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)) * Math.PI / 180);
                        else if (NUM == "ASIN") ATANtemp = Math.Asin((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1))) * (180 / Math.PI);
                        else if (NUM == "ACOS") ATANtemp = Math.Acos((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1))) * (180 / Math.PI);
                        else if (NUM == "SQR" || NUM == "SQRT") ATANtemp = Math.Sqrt((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)));
                        else if (NUM == "ABS") ATANtemp = Math.Abs(KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)));
                        else if (NUM == "FIX") ATANtemp = Math.Truncate((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)));
                        else if (NUM == "FUP") ATANtemp = Math.Ceiling((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)));
                        else if (NUM == "ROUND") ATANtemp = Math.Round((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)), MidpointRounding.AwayFromZero);
                        else if (NUM == "LN") ATANtemp = Math.Log((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)));
                        else if (NUM == "EXP") ATANtemp = Math.Exp((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)));
                        else if (NUM == "ADP")
                        {
                            // ADP keeps a value written with a period. Otherwise it scales by
                            // 0.001 and rounds to three places, so ADP[25] gives 0.025.
                            if (NC_oneLineText.IndexOf(".") > -1) ATANtemp = KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));
                            else ATANtemp = Math.Round((double)(KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)) * 0.001f), 3);
                           
                        }
                        else if (NUM == "POW")
                        {
                            // POW splits its argument at the comma. "[2,3]" is wrapped to
                            // "[[2,3]]", KakkoAnalysis_NUM2 receives "[2,3]]", and 2 raised to 3
                            // gives 8.
                            VFtemp = KakkoAnalysis_NUM2(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));
                            ATANtemp = Math.Pow((double)VFtemp.VerA, (double)VFtemp.VerB);
                        }
                        else if (NUM == "ATAN")
                        {                                                      // ATAN[1]/[2]
                            // ATAN[1]/[2] is turned into "[1,2]" so the two-argument path applies,
                            // and Atan2(1, 2) in degrees is about 26.565. A single argument uses
                            // Atan, so ATAN[1] gives 45.
                            if (NC_oneLineText.Length - NC_oneLineText.Replace("]/[", "").Length == 3)
                            {
                                NC_oneLineText = NC_oneLineText.Replace("]/[", ",");
                            }
                            if (NC_oneLineText.Length - NC_oneLineText.Replace(",", "").Length == 1)
                            {       // ,がある
                                VFtemp = KakkoAnalysis_NUM2(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));
                                ATANtemp = Math.Atan2((double)VFtemp.VerA, (double)VFtemp.VerB) * (180 / Math.PI);
                            }
                            else ATANtemp = Math.Atan((double)KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1))) * (180 / Math.PI);
                        }

                        /////////////論理演算////////////////////////
                        else if (NUM == "MOD") return new Token("OPE", NUM);
                        else if (NUM == "OR" || NUM == "AND" || NUM == "XOR")
                        {
                            // MOD and the bit operators come back as OPE tokens for R_Polish. It
                            // gives MOD precedence 30 and stops with error 6000 on OR, AND or XOR.
                            return new Token("OPE", NUM);
                        }
                        else if (NUM == "BIN")
                        {
                            // BIN returns hexadecimal text, so 18 gives "12". A value above 9
                            // whose low hexadecimal digit exceeds 9 cannot be written that way, so
                            // error 8004 is set and binary text is returned instead: 26 gives
                            // "11010".
                            ATANtemp = KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));
                            if (Double.IsNaN(ATANtemp))
                            {
                                Form1.errorMessageNum = 8003; //1以上の算術演算に失敗
                                M2M30endCheck = true;
                            }
                            int BINnum = (int)ATANtemp;
                            if (BINnum > 9 && BINnum % 16 > 9)
                            {
                                Form1.errorMessageNum = 8004;   //BIN解析不可
                                M2M30endCheck = true;
                                return new Token("NUM", Convert.ToString(BINnum, 2));
                            }
                            else return new Token("NUM", Convert.ToString(BINnum, 16));
                        }
                        else if (NUM == "BCD")
                        {
                            // BCD reads the decimal digits as hexadecimal, so 12 gives 18.
                            ATANtemp = KakkoAnalysis_NUM1(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1));
                            if (Double.IsNaN(ATANtemp))
                            {
                                Form1.errorMessageNum = 8003; //1以上の算術演算に失敗
                                M2M30endCheck = true;
                            }
                            int BCDnum = (int)ATANtemp;
                            return new Token("NUM", Convert.ToString(Convert.ToInt64(Convert.ToString(BCDnum), 16)));
                        }
                        else return new Token("NC", NUM);
                        // Any NaN or infinite result, such as SQRT of a negative number or LN[0],
                        // sets 8003 and raises M2M30endCheck.
                        if (Double.IsNaN(ATANtemp) || Double.IsInfinity(ATANtemp))    //1以上の算術演算に失敗
                        {
                            Form1.errorMessageNum = 8003;
                            M2M30endCheck = true;
                        }
                        NC_oneLineText = strAnotherText;                    // ここから残りを字句解析へ
                        // The result text comes from Convert.ToString of a double; ExeRPolish
                        // later parses this NUM token with float.Parse.
                        return new Token("NUM", Convert.ToString(ATANtemp));
                    }
                    else if (NUM == "GOTO")
                    {     // GOTO  解析はIF、GOTOが主なので先に判別
                        // GOTO target: blanks are removed and the target is rewritten as a
                        // sequence number word. "0050" becomes "N50", and "[#1+1]" becomes
                        // "N[#1+1]", which the address-plus-bracket path then evaluates.
                        NC_oneLineText = NC_oneLineText.Replace(" ", "");
                        if (NC_oneLineText.IndexOf("[") > -1 && NC_oneLineText.IndexOf("]") > -1)
                        {    // 計算等なら
                            NC_oneLineText = "N" + NC_oneLineText;
                        }
                        else if (NC_oneLineText.IndexOf("#") < 0) NC_oneLineText = "N" + int.Parse(NC_oneLineText).ToString();   // ただの数字を補完
                        else if (NC_oneLineText.IndexOf("=") < 0) NC_oneLineText = NC_oneLineText + "=" + NC_oneLineText;    // #があり、=もない、ただの#0とか 
                        return new Token("RK", "GOTO");
                    }
                    else if (NUM.Length > 1 && NUM.Substring(0, 2) == "DO")
                    { // DO1,2,3   /DO2,DO3 は DO1の付属
                        // DOn: the whole statement is kept for DO_GyouText and the number after DO
                        // is read. NUM "DO1" leaves ch as "1" and stores the text in slot 0; a
                        // number outside 1 to 3 sets 7003.
                        string BigText = NUM + NC_oneLineText;
                        NC_oneLineText = (NUM.Replace("DO", "") + NC_oneLineText).Replace(" ", "");
                        if (NC_oneLineText != "")
                        {
                            ch = NC_oneLineText.Substring(0, 1);
                            while (Number.IndexOf(ch) > -1)
                            {
                                NC_oneLineText = NC_oneLineText.Substring(1, NC_oneLineText.Length - 1);
                                if (NC_oneLineText == "")
                                {
                                    break;
                                }
                                ch = ch + NC_oneLineText.Substring(0, 1);
                            }
                            if (int.Parse(ch) < 1 || int.Parse(ch) > 3) Form1.errorMessageNum = 7003; //DO文に解析不能
                            else if (int.Parse(ch) == 1) DO_GyouText[0] = BigText;
                            else if (int.Parse(ch) == 2) DO_GyouText[1] = BigText;
                            else if (int.Parse(ch) == 3) DO_GyouText[2] = BigText;
                        }
                        return new Token("RK", "DO" + ch);
                    }
                    else if (NUM.Length>2 && NUM.Substring(0, 2) == "EN")
                    { // EN未記入
                        // END tokens carry the counter that CommentCut inserted, followed by 'm'.
                        // The user's loop number is the text after the 'm', so "END2m1" gives 1.
                        if (NUM.Substring(0, 3) == "END")
                        {  // END
                            ch = NUM.Substring(NUM.IndexOf("m") + 1, NUM.Length - NUM.IndexOf("m") - 1);
                            if (int.Parse(ch) < 1 || int.Parse(ch) > 3) Form1.errorMessageNum = 7004; //END文に解析不能
                            else
                            {
                                if (int.Parse(ch) == 1) END_GyouText[0] = NUM;
                                else if (int.Parse(ch) == 2) END_GyouText[1] = NUM;
                                else if (int.Parse(ch) == 3) END_GyouText[2] = NUM;
                            }
                            return new Token("RK", "END" + ch);
                        }
                        else
                        {
                            Form1.errorMessageNum = 7;  //認識不能文
                            return new Token("EN ? ", NUM);
                        }
                    }
                    else if ((NUM.Length > 4 && NUM.Substring(0, 4) == "WHIL"))
                    { // WHIL タスクで表示がおかしくなるので何とかしてあげる
                        // WHILE arrives as, for example, "WHILE1" from CommentCut's numbering,
                        // with NC_oneLineText holding "[cond]DOn". The DO number after the
                        // condition is read first and must be 1 to 3; the condition then decides
                        // between the TRUE and FALSE tokens.
                        if (NUM.Substring(0, 5) == "WHILE")
                        { // WHILE[]
                            int iWHIE123 = 0;
                            string backupNC_oneLineText = NC_oneLineText;

                            if (NC_oneLineText != "")
                            {
                                // The text after "DO", searched from index 5, must be the loop
                                // number alone once blanks are removed. For example, "[#1LT10]DO2"
                                // gives 2.
                                iWHIE123=int.Parse(NC_oneLineText.Substring(NC_oneLineText.IndexOf("DO", 5) + 2, NC_oneLineText.Length - NC_oneLineText.IndexOf("DO", 5) - 2).Replace(" ", ""));
                                if (iWHIE123 < 1 || iWHIE123 > 3) Form1.errorMessageNum = 7005;   //WHILEとENDの整合性チェック
                            }else
                            {
                                Form1.errorMessageNum = 7005;   //WHILEとENDの整合性チェック
                                return new Token("RK", "WHILE[FALSE]");
                            }
                            // KakkoAnalysis_IF leaves "DOn" in NC_oneLineText. A true condition
                            // expects it there and then clears the line.
                            if (KakkoAnalysis_IF(NC_oneLineText.Substring(1, NC_oneLineText.Length - 1)))
                            {
                                if (NC_oneLineText.IndexOf("DO") < 0)
                                {
                                    Form1.errorMessageNum = 7005;   //WHILEとENDの整合性チェック
                                } else NC_oneLineText = "";
                                // The original text is saved before evaluation because
                                // KakkoAnalysis_IF overwrites NC_oneLineText.
                                WHILE_GyouText[iWHIE123 - 1] = NUM + backupNC_oneLineText;    //ネスティング用
                                WHILE123check[iWHIE123 - 1] = true;
                                return new Token("RK", "WHILE[TRUE]DO" + iWHIE123.ToString());
                            }
                            else
                            {
                                NC_oneLineText = "";
                                return new Token("RK", "WHILE[FALSE]DO"+iWHIE123.ToString());
                            }
                        }
                        else
                        {
                            Form1.errorMessageNum = 8;  //認識不能文
                            return new Token("WHIL ? ", NUM);
                        }
                    }
                    else
                    {
                        // Any other identifier records error 4 and comes back as an unknown marker
                        // token.
                        Form1.errorMessageNum = 4;  //#になんか文字列くっついとったヨ
                        return new Token("# ? ", NUM);
                    }
                }
            }
            // Fallback for cases that return nothing above, such as '#' followed by a minus sign,
            // or a true IF with neither GOTO nor THEN.
            return new Token("NC1", NUM);          // わからねー
        }

        /// <summary>
        /// Converts tokens 0 to numLA-1 of LAData into reverse Polish in Polish, using StackOpe for
        /// pending operators. NotOPE tracks what may come next. At 0 an operand is expected, so '+'
        /// or '-' is unary and '[' opens a group; at 1 an operand has just been read, so operators
        /// are ranked by precedence. For "~=2*3+4" the output is ~ 2 3 * 4 + =.
        /// </summary>
        private void R_Polish(int numLA)                // 逆ポーランド化しながら操車場も少し
        {
            // The operator stack and counters restart for every expression; stackP returns to 0
            // when all operators are flushed at the end.
            Array.Clear(StackOpe, 0, 100);
            int NotOPE = 0;
            numPolish = 0;
            stackP = 0;        // 初期化
            for (int i = 0; i < numLA; i++)
            {
                if (NotOPE == 0)
                {
                    if (LAData[i].atr == "OPE")
                    {  // 最初に記号
                        // A unary sign gets precedence 200, so in "-5+2" the '$-' is flushed
                        // before '+' and the output is 5 $- 2 +.
                        if (LAData[i].str == "+" || LAData[i].str == "-") PushOpe(new OpeSet("$" + LAData[i].str, 200));
                        else if (LAData[i].str == "[")
                        {         // 計算順序最上位
                            // '[' has precedence 0, and OperationProc stops popping at any lower
                            // value, so operators are never popped past an open bracket.
                            PushOpe(new OpeSet("[", 0));
                        }
                        else if (Form1.errorMessageNum == 0) Form1.errorMessageNum = 9997;    // "-"が最初
                    }
                    else
                    {
                        Polish[numPolish] = LAData[i];     // 記号でないなら
                        numPolish = numPolish + 1;
                        // NC address words keep NotOPE at 0, so a run of words such as G01 X0.1
                        // Y0.2 is copied straight through. Any other operand means an operator is
                        // expected next.
                        if (LAData[i].atr != "NC") NotOPE = 1;
                    }
                }
                else
                {
                    if (LAData[i].atr == "OPE" || LAData[i].atr == "(OPE)")
                    {      // 記号なら  関数演算を特別扱い
                        int Opt = 0;
                        // Precedence classes: '=' and '&' 10; '+' and '-' 20; '*', '/' and MOD 30.
                        // ']' is marked -1.
                        if (LAData[i].str == "=" || LAData[i].str == "&") Opt = 10;
                        else if (LAData[i].str == "+" || LAData[i].str == "-") Opt = 20;
                        else if (LAData[i].str == "*" || LAData[i].str == "/" || LAData[i].str == "MOD") Opt = 30;
                        else if (LAData[i].str == "]") Opt = -1;      // 終了
                        else if (LAData[i].str == "OR" || LAData[i].str == "AND" || LAData[i].str == "XOR") { Form1.errorMessageNum = 6000; return; }   // ここにきたら解析エラー 苦肉の策 緊急回避
                        // Closing bracket: operators are popped into the output until the matching
                        // '['. PopOpe's "*Error*" sentinel ends the loop when the stack runs out.
                        if (Opt < 0)
                        {               // 階層処理
                            if (stackP > 0)
                            {
                                OpeSet ope = PopOpe();
                                while (ope.name != "[" && stackP >= 0)
                                {
                                    Polish[numPolish] = new Token("OPE", ope.name);
                                    numPolish = numPolish + 1;
                                    ope = PopOpe();
                                    if (ope.name == "*Error*") break;
                                }
                            }
                            else Form1.errorMessageNum = 8005;  //[]に解析不能
                        }
                        else if (Opt != 0)
                        {
                            // A '[' in this position keeps Opt at 0 and is skipped. For a real
                            // operator, OperationProc returns 0, which puts the pass back into
                            // expecting an operand.
                            NotOPE = OperationProc(LAData[i].str, Opt);     // 操車場算法説明略
                        }
                    }
                    else if (LAData[i].atr == "NC" || LAData[i].atr == "NC&" 
                            || LAData[i].atr == "Com" || LAData[i].atr == "Local" || LAData[i].atr == "Sys")
                    {  // NC符号なら、一応
                        // An address word or variable after an operand starts a new item, so
                        // pending operators are flushed first. "#1=2G01" yields #1 2 = G01,
                        // completing the assignment before the word.
                        while (stackP > 0)
                        {
                            OpeSet ope = PopOpe();
                            Polish[numPolish] = new Token("OPE", ope.name);
                            numPolish = numPolish + 1;
                        }
                        Polish[numPolish] = LAData[i];     // 記号でないなら
                        numPolish = numPolish + 1;
                    }
                }
            }
            // Flush whatever is left. Afterwards stackP is 0, which ExeRPolish relies on for its
            // own stack.
            while (stackP > 0)
            {
                OpeSet ope = PopOpe();
                Polish[numPolish] = new Token("OPE", ope.name);
                numPolish = numPolish + 1;
            }
        }
        /// <summary>
        /// Pushes onto StackOpe. Beyond 100 entries the operator is dropped, and 9994 is recorded
        /// unless an error is already pending.
        /// </summary>
        private void PushOpe(OpeSet ope)
        {                                // スタック操作類
            if (stackP < 100)
            {
                StackOpe[stackP] = ope;
                stackP = stackP + 1;
            }
            else
            {
                if (Form1.errorMessageNum == 0) Form1.errorMessageNum = 9994;
            }
        }
        /// <summary>
        /// Shunting-yard step for a binary operator. It pops every stacked operator whose
        /// precedence is at least Opt into Polish, then pushes the new one; equal precedence is
        /// therefore left-associative, so 8-3-2 gives 8 3 - 2 -. The 0 it returns tells R_Polish
        /// that an operand is expected.
        /// </summary>
        private int OperationProc(string s, int Opt)
        {
            if (stackP > 0)
            {
                while (stackP > 0)
                {
                    if (StackOpe[stackP - 1].value < Opt) break;
                    OpeSet ope = PopOpe();
                    Polish[numPolish] = new Token("OPE", ope.name);
                    numPolish = numPolish + 1;
                }
            }
            PushOpe(new OpeSet(s, Opt));
            return 0;
        }
        /// <summary>
        /// Pops from StackOpe. On an empty stack it records 9993 if no error is pending and returns
        /// the "*Error*" sentinel.
        /// </summary>
        private OpeSet PopOpe()
        {
            if (stackP > 0)
            {
                stackP--;
                return StackOpe[stackP];
            }
            else
            {
                if (Form1.errorMessageNum == 0) Form1.errorMessageNum = 9993;
                return new OpeSet("*Error*", 0);
            }
        }
        /// <summary>
        /// Evaluates Polish on Stack. Variables and address words are pushed unresolved with their
        /// names. At an operator, the top entry (ANV2) is resolved from the variable tables; a
        /// unary sign applies to it alone, otherwise the entry below (ANV1) is popped as an
        /// assignment target or left operand. Results are pushed back, so after the dummy "~=" that
        /// KANTANanalysis prepends, Stack[0] holds the expression's value.
        /// </summary>
        private void ExeRPolish(int numPolish)
        {               // 逆ポーランドを演算する             ここが一応ANC演算
            StackANVE ANV1, ANV2;
            for (int i = 0; i < numPolish; i++)
            {
                // Variables are pushed as vacant placeholders that keep their names. Their values
                // are looked up only when an operator consumes them, so an assignment can still
                // find its target's name.
                if (Polish[i].atr == "Com" || Polish[i].atr == "Local" || Polish[i].atr == "Sys" || Polish[i].atr == "NC&")
                {
                    Stack[stackP] = new StackANVE(Polish[i].atr, Polish[i].str, 0, true);      // Stackが変数
                    stackP = stackP + 1;
                }
                else if (Polish[i].str.Substring(0, 1) == "O" || Polish[i].str.Substring(0, 1) == "N")
                {            // Stackが変数(O、N文字列)
                    // Words starting with O or N, such as program and sequence numbers, are kept
                    // as text. This test comes before the NC branch, so "N10" is not split into a
                    // letter and a number.
                    Stack[stackP] = new StackANVE(Polish[i].atr, Polish[i].str, 0, true);      // Stackが変数
                    stackP = stackP + 1;
                }
                else if (Polish[i].atr == "NC")
                {          // Stackが数値
                    try
                    {
                        // An address word is split into letter and value, so "X0.1" becomes name X
                        // with value 0.1, not vacant. Text that Convert.ToSingle rejects becomes "
                        // ? " with error 9999.
                        Stack[stackP] = new StackANVE(Polish[i].atr, Polish[i].str.Substring(0, 1), Convert.ToSingle(Polish[i].str.Substring(1, Polish[i].str.Length - 1)), false);
                    }
                    catch
                    {
                        Stack[stackP] = new StackANVE(Polish[i].atr, " ? ", 0, true);
                        Form1.errorMessageNum = 9999;    // 認識不能文字列
                    }           //失敗したら認識不能文字列
                    stackP = stackP + 1;
                }
                else if (Polish[i].atr.Substring(0,2) == "RK" && Polish[i].str == "#0")
                { // #0
                    // A control token whose text is "#0" is pushed as the vacant common variable
                    // #0.
                    Stack[stackP] = new StackANVE("Com", "#0", 0, true);
                    stackP = stackP + 1;
                }
                else if (Polish[i].atr == "OPE")
                {                // 記号ならSタック下から2つ演算
                    // Operator: the right-hand or only operand is popped and resolved first.
                    int cnt;
                    stackP--;
                    ANV2 = Stack[stackP];
                    // Resolution by attribute: a computed NUM is not vacant, Com uses STabVC, and
                    // Local and Sys use the table chosen by CALL_Nesting. A name that is not found
                    // keeps value 0 and stays vacant.
                    if (ANV2.atr == "NUM") ANV2.empty = false;
                    else if (ANV2.atr == "Com" && ANV2.name != "#0")
                    {
                        for (cnt = 0; cnt < numStabVC; cnt++)
                        {
                            if (STabVC[cnt].name == ANV2.name)
                            {
                                ANV2.value = STabVC[cnt].value;
                                ANV2.empty = STabVC[cnt].empty;
                                break;
                            }
                        }
                    }
                    else if (ANV2.atr == "Local" || ANV2.atr == "Sys")
                    {
                        // Outside a macro call statement, the current level's table is read.
                        if (Polish[0].str != "G65" && Polish[0].str != "G66" && Polish[0].str != "G66.1")
                        {   //ネスティング無関係のCALL文だったら
                            if (CALL_Nesting == 0)
                            {
                                for (cnt = 0; cnt < numStabVAR; cnt++)
                                {
                                    if (STabVAR[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabVAR[cnt].value;
                                        ANV2.empty = STabVAR[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 1)
                            {
                                for (cnt = 0; cnt < numStabNest1; cnt++)
                                {
                                    if (STabNest1[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest1[cnt].value;
                                        ANV2.empty = STabNest1[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 2)
                            {
                                for (cnt = 0; cnt < numStabNest2; cnt++)
                                {
                                    if (STabNest2[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest2[cnt].value;
                                        ANV2.empty = STabNest2[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 3)
                            {
                                for (cnt = 0; cnt < numStabNest3; cnt++)
                                {
                                    if (STabNest3[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest3[cnt].value;
                                        ANV2.empty = STabNest3[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 4)
                            {
                                for (cnt = 0; cnt < numStabNest4; cnt++)
                                {
                                    if (STabNest4[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest4[cnt].value;
                                        ANV2.empty = STabNest4[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 5)
                            {
                                for (cnt = 0; cnt < numStabNest5; cnt++)
                                {
                                    if (STabNest5[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest5[cnt].value;
                                        ANV2.empty = STabNest5[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 6)
                            {
                                for (cnt = 0; cnt < numStabNest6; cnt++)
                                {
                                    if (STabNest6[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest6[cnt].value;
                                        ANV2.empty = STabNest6[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 7)
                            {
                                for (cnt = 0; cnt < numStabNest7; cnt++)
                                {
                                    if (STabNest7[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest7[cnt].value;
                                        ANV2.empty = STabNest7[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 8)
                            {
                                for (cnt = 0; cnt < numStabNest8; cnt++)
                                {
                                    if (STabNest8[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest8[cnt].value;
                                        ANV2.empty = STabNest8[cnt].empty;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {   // Q引継ぎの場合
                            // Call statement whose first token is G65, G66 or G66.1. ExeRPolish
                            // already raised CALL_Nesting when it pushed that first token, so the
                            // value is read from the caller's table one level up and a copy is
                            // appended to the new level's table. At level 1, for example, an
                            // argument #1 is read from STabVAR and added to STabNest1.
                            if (CALL_Nesting == 1)
                            {
                                for (cnt = 0; cnt < numStabVAR; cnt++)
                                {
                                    if (STabVAR[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabVAR[cnt].value;
                                        ANV2.empty = STabVAR[cnt].empty;
                                        STabNest1[numStabNest1] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest1++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 2)
                            {
                                for (cnt = 0; cnt < numStabNest1; cnt++)
                                {
                                    if (STabNest1[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest1[cnt].value;
                                        ANV2.empty = STabNest1[cnt].empty;
                                        STabNest2[numStabNest2] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest2++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 3)
                            {
                                for (cnt = 0; cnt < numStabNest2; cnt++)
                                {
                                    if (STabNest2[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest2[cnt].value;
                                        ANV2.empty = STabNest2[cnt].empty;
                                        STabNest3[numStabNest3] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest3++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 4)
                            {
                                for (cnt = 0; cnt < numStabNest3; cnt++)
                                {
                                    if (STabNest3[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest3[cnt].value;
                                        ANV2.empty = STabNest3[cnt].empty;
                                        STabNest4[numStabNest4] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest4++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 5)
                            {
                                for (cnt = 0; cnt < numStabNest4; cnt++)
                                {
                                    if (STabNest4[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest4[cnt].value;
                                        ANV2.empty = STabNest4[cnt].empty;
                                        STabNest5[numStabNest5] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest5++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 6)
                            {
                                for (cnt = 0; cnt < numStabNest5; cnt++)
                                {
                                    if (STabNest5[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest5[cnt].value;
                                        ANV2.empty = STabNest5[cnt].empty;
                                        STabNest6[numStabNest6] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest6++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 7)
                            {
                                for (cnt = 0; cnt < numStabNest6; cnt++)
                                {
                                    if (STabNest6[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest6[cnt].value;
                                        ANV2.empty = STabNest6[cnt].empty;
                                        STabNest7[numStabNest7] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest7++;
                                        break;
                                    }
                                }
                            }
                            else if (CALL_Nesting == 8)
                            {
                                for (cnt = 0; cnt < numStabNest7; cnt++)
                                {
                                    if (STabNest7[cnt].name == ANV2.name)
                                    {
                                        ANV2.value = STabNest7[cnt].value;
                                        ANV2.empty = STabNest7[cnt].empty;
                                        STabNest8[numStabNest8] = new NameSetE(ANV2.name, ANV2.value, ANV2.empty);
                                        numStabNest8++;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (ANV2.atr == "Com" && ANV2.name == "#0")
                    {
                        // #0 read as an operand is vacant 0.
                        ANV2.value = 0;
                        ANV2.empty = true;
                    }        // 解析できないが、無視しよう
                    else if (ANV2.atr == "NC&" || ANV2.atr == "#0")
                    {
                        // NC& address tokens and #0 tokens used as operands are treated as vacant
                        // 0.
                        ANV2.value = 0;
                        ANV2.empty = true;
                    }               // Qを直で見なかった時、赦して
                    else
                    {
                        // Any other attribute records 9995, and the entry is used as it is.
                        Form1.errorMessageNum = 9995;
                    }
                    // Unary sign: the value is negated for '$-' and pushed back as a non-vacant
                    // NUM, so 5 $- gives -5.
                    if (Polish[i].str == "$+" || Polish[i].str == "$-")
                    {
                        if (Polish[i].str == "$-") ANV2.value = (-1) * ANV2.value;
                        Stack[stackP] = new StackANVE("NUM", ANV2.name, ANV2.value, false);
                        stackP = stackP + 1;
                    }
                    else
                    {
                        // Binary operators and assignments also pop the entry below, ANV1.
                        stackP--;
                        ANV1 = Stack[stackP];
                        // Assignment ('=' or '&'): ANV1 is the target. Its value is stored by name
                        // into STabVC for Com, or into the level table for Local and Sys. The
                        // assigned value is then pushed back, so a following operator or the
                        // caller can read it.
                        if (Polish[i].str == "=" || Polish[i].str == "&")
                        {  // ここが代入文
                            if (ANV1.atr == "Com" && ANV1.name != "#0")
                            {
                                // The search runs up to cnt == numStabVC inclusive. A match
                                // updates that entry; otherwise reaching the count appends a new
                                // one. With #100 and #101 stored, assigning #102 appends at index
                                // 2 and the count becomes 3.
                                for (cnt = 0; cnt <= numStabVC; cnt++)
                                {
                                    if (STabVC[cnt].name == ANV1.name)
                                    {
                                        STabVC[cnt].value = ANV2.value;
                                        STabVC[cnt].empty = ANV2.empty;
                                        break;
                                    }
                                    else if (cnt == numStabVC)
                                    {       // 同じ名称が見つからなければ
                                        STabVC[numStabVC] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                        numStabVC = numStabVC + 1;
                                        break;
                                    }
                                }
                            }
                            else if (ANV1.atr == "Local" || ANV1.atr == "Sys")
                            {
                                // Writes go to the current level's table; unlike reads, there is
                                // no separate call-statement case here.
                                if (CALL_Nesting == 0)
                                {
                                    for (cnt = 0; cnt <= numStabVAR; cnt++)
                                    {
                                        if (STabVAR[cnt].name == ANV1.name)
                                        {
                                            STabVAR[cnt].value = ANV2.value;
                                            STabVAR[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabVAR)
                                        {       // 同じ名称が見つからなければ
                                            STabVAR[numStabVAR] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabVAR = numStabVAR + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 1)
                                {
                                    for (cnt = 0; cnt <= numStabNest1; cnt++)
                                    {
                                        if (STabNest1[cnt].name == ANV1.name)
                                        {
                                            STabNest1[cnt].value = ANV2.value;
                                            STabNest1[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest1)
                                        {       // 同じ名称が見つからなければ
                                            STabNest1[numStabNest1] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest1 = numStabNest1 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 2)
                                {
                                    for (cnt = 0; cnt <= numStabNest2; cnt++)
                                    {
                                        if (STabNest2[cnt].name == ANV1.name)
                                        {
                                            STabNest2[cnt].value = ANV2.value;
                                            STabNest2[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest2)
                                        {       // 同じ名称が見つからなければ
                                            STabNest2[numStabNest2] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest2 = numStabNest2 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 3)
                                {
                                    for (cnt = 0; cnt <= numStabNest3; cnt++)
                                    {
                                        if (STabNest3[cnt].name == ANV1.name)
                                        {
                                            STabNest3[cnt].value = ANV2.value;
                                            STabNest3[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest3)
                                        {       // 同じ名称が見つからなければ
                                            STabNest3[numStabNest3] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest3 = numStabNest3 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 4)
                                {
                                    for (cnt = 0; cnt <= numStabNest4; cnt++)
                                    {
                                        if (STabNest4[cnt].name == ANV1.name)
                                        {
                                            STabNest4[cnt].value = ANV2.value;
                                            STabNest4[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest4)
                                        {       // 同じ名称が見つからなければ
                                            STabNest4[numStabNest4] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest4 = numStabNest4 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 5)
                                {
                                    for (cnt = 0; cnt <= numStabNest5; cnt++)
                                    {
                                        if (STabNest5[cnt].name == ANV1.name)
                                        {
                                            STabNest5[cnt].value = ANV2.value;
                                            STabNest5[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest5)
                                        {       // 同じ名称が見つからなければ
                                            STabNest5[numStabNest5] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest5 = numStabNest5 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 6)
                                {
                                    for (cnt = 0; cnt <= numStabNest6; cnt++)
                                    {
                                        if (STabNest6[cnt].name == ANV1.name)
                                        {
                                            STabNest6[cnt].value = ANV2.value;
                                            STabNest6[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest6)
                                        {       // 同じ名称が見つからなければ
                                            STabNest6[numStabNest6] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest6 = numStabNest6 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 7)
                                {
                                    for (cnt = 0; cnt <= numStabNest7; cnt++)
                                    {
                                        if (STabNest7[cnt].name == ANV1.name)
                                        {
                                            STabNest7[cnt].value = ANV2.value;
                                            STabNest7[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest7)
                                        {       // 同じ名称が見つからなければ
                                            STabNest7[numStabNest7] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest7 = numStabNest7 + 1;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 8)
                                {
                                    for (cnt = 0; cnt <= numStabNest8; cnt++)
                                    {
                                        if (STabNest8[cnt].name == ANV1.name)
                                        {
                                            STabNest8[cnt].value = ANV2.value;
                                            STabNest8[cnt].empty = ANV2.empty;
                                            break;
                                        }
                                        else if (cnt == numStabNest8)
                                        {       // 同じ名称が見つからなければ
                                            STabNest8[numStabNest8] = new NameSetE(ANV1.name, ANV2.value, ANV2.empty);
                                            numStabNest8 = numStabNest8 + 1;
                                            break;
                                        }
                                    }
                                }
                            }
                            // The target's attribute stays on the stack slot together with the
                            // assigned value and vacancy. For a target that matched neither branch
                            // above, such as KANTANanalysis's "~", nothing is stored and only this
                            // stack value remains.
                            Stack[stackP].atr = ANV1.atr;
                            Stack[stackP].value = ANV2.value;
                            Stack[stackP].empty = ANV2.empty;
                            stackP = stackP + 1;
                        }
                        else
                        {                                                               // ここは通常演算
                            // Binary arithmetic: the left operand is resolved the same way as the
                            // right one.
                            if (ANV1.atr == "NUM")
                            {
                                ANV1.empty = false;
                            }
                            else if (ANV1.atr == "Com" && ANV1.name != "#0")
                            {
                                for (cnt = 0; cnt < numStabVC; cnt++)
                                {
                                    if (STabVC[cnt].name == ANV1.name)
                                    {
                                        ANV1.value = STabVC[cnt].value;
                                        ANV1.empty = STabVC[cnt].empty;
                                        break;
                                    }
                                }
                            }
                            else if (ANV1.atr == "Local")
                            {
                                // Local left operands use the current level's table.
                                if (CALL_Nesting == 0)
                                {
                                    for (cnt = 0; cnt < numStabVAR; cnt++)
                                    {
                                        if (STabVAR[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabVAR[cnt].value;
                                            ANV1.empty = STabVAR[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 1)
                                {
                                    for (cnt = 0; cnt < numStabNest1; cnt++)
                                    {
                                        if (STabNest1[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest1[cnt].value;
                                            ANV1.empty = STabNest1[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 2)
                                {
                                    for (cnt = 0; cnt < numStabNest2; cnt++)
                                    {
                                        if (STabNest2[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest2[cnt].value;
                                            ANV1.empty = STabNest2[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 3)
                                {
                                    for (cnt = 0; cnt < numStabNest3; cnt++)
                                    {
                                        if (STabNest3[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest3[cnt].value;
                                            ANV1.empty = STabNest3[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 4)
                                {
                                    for (cnt = 0; cnt < numStabNest4; cnt++)
                                    {
                                        if (STabNest4[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest4[cnt].value;
                                            ANV1.empty = STabNest4[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 5)
                                {
                                    for (cnt = 0; cnt < numStabNest5; cnt++)
                                    {
                                        if (STabNest5[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest5[cnt].value;
                                            ANV1.empty = STabNest5[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 6)
                                {
                                    for (cnt = 0; cnt < numStabNest6; cnt++)
                                    {
                                        if (STabNest6[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest6[cnt].value;
                                            ANV1.empty = STabNest6[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 7)
                                {
                                    for (cnt = 0; cnt < numStabNest7; cnt++)
                                    {
                                        if (STabNest7[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest7[cnt].value;
                                            ANV1.empty = STabNest7[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                                else if (CALL_Nesting == 8)
                                {
                                    for (cnt = 0; cnt < numStabNest8; cnt++)
                                    {
                                        if (STabNest8[cnt].name == ANV1.name)
                                        {
                                            ANV1.value = STabNest8[cnt].value;
                                            ANV1.empty = STabNest8[cnt].empty;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (ANV1.atr == "Com" && ANV1.name == "#0")
                            {
                                ANV1.value = 0;
                                ANV1.empty = true;
                            }        // 解析できないが、無視しよう
                            else
                            {
                                Form1.errorMessageNum = 9995;
                            }
                            // ANV1 is the left, deeper operand and ANV2 the right, top one, so 7-2
                            // gives 5. Arithmetic is in float: '/' by 0 gives infinity rather than
                            // throwing. MOD uses the C# remainder, so 7.5 MOD 2 gives 1.5 and -7
                            // MOD 3 gives -1.
                            if (Polish[i].str == "+") ANV2.value = ANV1.value + ANV2.value;
                            else if (Polish[i].str == "-") ANV2.value = ANV1.value - ANV2.value;
                            else if (Polish[i].str == "*") ANV2.value = ANV1.value * ANV2.value;
                            else if (Polish[i].str == "/") ANV2.value = ANV1.value / ANV2.value;
                            else if (Polish[i].str == "MOD") ANV2.value = ANV1.value % ANV2.value;
                            // Only when both operands are vacant is the result vacant #0. A single
                            // vacant operand acts as 0, so vacant #1 + 5 gives 5.
                            if (ANV1.empty && ANV2.empty) Stack[stackP] = new StackANVE("Com", "#0", 0, true);
                            else Stack[stackP] = new StackANVE("NUM", "", ANV2.value, false);
                            stackP = stackP + 1;
                        }
                    }
                }
                else if (Polish[i].atr == "NUM")
                {                               // 数値
                    // Literal or function result, parsed with float.Parse.
                    Stack[stackP] = new StackANVE(Polish[i].atr, "", float.Parse(Polish[i].str), false);
                    stackP = stackP + 1;
                }
                else
                {                                                   // ネスティングするジャンプ文 //その他文字列
                    // Any other token, such as control words, NC= or NC1, is pushed as text.
                    // Pushing a call code M98, G65, G66 or G66.1 raises CALL_Nesting for the rest
                    // of this statement's evaluation.
                    Stack[stackP] = new StackANVE(Polish[i].atr, Polish[i].str, 0, true);
                    if (Polish[i].str=="M98" ||Polish[i].str=="G65"||Polish[i].str=="G66"|| Polish[i].str=="G66.1") CALL_Nesting++;
                    stackP = stackP + 1;
                }
            }
        }

        /// <summary>
        /// Evaluates an expression string, returns its value and sets KAKKO_empty to its vacancy.
        /// The text is prefixed with "~=", so the whole expression becomes the right side of a
        /// dummy assignment whose result is left in Stack[0]. LAData and numLA are saved and
        /// restored so the caller's tokens survive. NC_oneLineText is left consumed, so callers
        /// write their remainder back afterwards.
        /// </summary>
        private float KANTANanalysis(string sSIKItext)
        {               // 通常解析の手続き
            Token[] LADataB = new Token[100];
            // Nested runs refill LAData from slot 0, so the caller's tokens are copied aside first
            // and copied back at the end.
            Array.Copy(LAData, LADataB, 100);
            float ATANtemp;
            int numLAB = numLA;

            string strSIKItextA;
            string strSIKItextE = sSIKItext;
            int atMarkIndex = 0;
            int strSIKItextNumber = sSIKItext.Length;
            bool NumberTime = false;      //#[ ] [ を経て ]の時
            bool atMarkTime = false;      //[#  # を経て ]の時
            //URO[#[#2000-1+#17+10]] -> URO[#[#2000-1+#17+100]]の治療
            if (sSIKItext.IndexOf("#[") > -1 && sSIKItext.IndexOf("]") > -1)
            {
                // Indirect variables: the text is rebuilt character by character, dropping the '['
                // right after a '#' and the ']' that closes it while keeping any inner bracket
                // pairs. For example, "#[5]+2" becomes "#5+2".
                sSIKItext = "";
                do
                {
                    strSIKItextA = strSIKItextE.Substring(atMarkIndex, 1);
                    if (strSIKItextA == "#" && strSIKItextE.Substring(atMarkIndex + 1, 1) == "[")
                    {
                        atMarkTime = true;
                        atMarkIndex = atMarkIndex + 1;
                        sSIKItext = sSIKItext + strSIKItextA;
                    }
                    else if (atMarkTime && strSIKItextA == "]")
                    {
                        atMarkTime = false;
                    }
                    else if (atMarkTime && strSIKItextA == "[")
                    {
                        atMarkTime = false;
                        NumberTime = true;
                        sSIKItext = sSIKItext + strSIKItextA;
                    }
                    else if (NumberTime && strSIKItextA == "]")
                    {
                        atMarkTime = true;
                        NumberTime = false;
                        sSIKItext = sSIKItext + strSIKItextA;
                    }
                    else sSIKItext = sSIKItext + strSIKItextA;
                    atMarkIndex++;
                } while (strSIKItextNumber > atMarkIndex);
            }else if (sSIKItext.IndexOf("#[") < 0 && sSIKItext.Substring(sSIKItext.Length-1, 1) == "]" && sSIKItext.Replace("[", "").Length != sSIKItext.Replace("]", "").Length){
                // Applies when there is no indirect variable and the text ends with an unmatched
                // ']' left by the caller's cut: that bracket is dropped, so "#1+2]" becomes
                // "#1+2".
                sSIKItext = sSIKItext.Substring(0, sSIKItext.Length - 1);
            }
            // '~' is the dummy target. VCnumProc returns it as NC= with no error, since '~' is not
            // in Address, and R_Polish puts '=', the lowest precedence, last. ExeRPolish stores
            // nothing but leaves the value in Stack[0], so "~=2*3+4" leaves 10.
            NC_oneLineText = "~=" + sSIKItext;                  // 解析結果保存用でもあった
            // Preset to -1 because GetLAToken pre-increments before storing.
            numLA = -1;
            GetLAToken();
            R_Polish(numLA + 1);
            ExeRPolish(numPolish);                              // ここが一応ANC演算
            // Stack is cleared just below, so the value and vacancy must be read first.
            ATANtemp = Stack[0].value;
            KAKKO_empty = Stack[0].empty;
            // Polish and Stack are emptied so the next evaluation starts without leftover entries.
            Array.Clear(Polish, 0, 100);                        // 念の為初期化
            Array.Clear(Stack, 0, 100);
            Array.Copy(LADataB, LAData, 100);
            numLA = numLAB;
            return ATANtemp;
        }
        /// <summary>
        /// Evaluates bracket text whose opening '[' the caller has cut off, and stores what follows
        /// the matching ']' in NC_oneLineText. With several brackets, or a leading "#[", inner
        /// groups are reduced first: brackets become parentheses, and a balanced group with one '('
        /// is evaluated by KANTANanalysis and replaced by "[value]". A group containing more is
        /// re-entered at its next '(', and characters ahead of a group are set aside in atMark.
        /// Comma groups are computed as POW or two-argument ATAN when atMark ends in that name;
        /// otherwise error 6 returns 0.
        /// </summary>
        private float KakkoAnalysis_NUM1(string sKAKKOtext)
        {      // 複雑な[]解析
            Token[] LADataB = new Token[100];
            Array.Copy(LAData, LADataB, 100);
            int numLAB = numLA;
            string strAnother = "";
            string atMark = "";
            string sSIKItext;
            float iFuncNum = 0;
            int kakkoNum1 = 0;
            int kakkoNum2 = 0;
            // No closing bracket: error 5, and the result is 0.
            if (sKAKKOtext.IndexOf("]") > -1)
            {
                if (sKAKKOtext.IndexOf("=") > -1)
                {
                    // With an '=', the expression ends at the last ']' before the first '=', and
                    // the text after that ']' is kept as the remainder.
                    sSIKItext = sKAKKOtext.Substring(0, sKAKKOtext.Substring(0, sKAKKOtext.IndexOf("=", 0)).LastIndexOf("]"));
                    strAnother = sKAKKOtext.Substring(sSIKItext.Length + 1, sKAKKOtext.Length - sSIKItext.Length - 1);
                }
                else
                {
                    // Otherwise the expression ends at the last ']' and must be balanced, so
                    // "[1+2]*3]" gives "[1+2]*3". Unbalanced text gives error 1 and 0.
                    sSIKItext = sKAKKOtext.Substring(0, sKAKKOtext.LastIndexOf("]"));
                    if (sSIKItext.Replace("[", "").Length != sSIKItext.Replace("]", "").Length)
                    {
                        Form1.errorMessageNum = 1;    // ゼビアで可能性がある解析停止値
                        return 0;
                    }
                    if (sSIKItext.Length - sSIKItext.Replace("[", "").Length > 1 || sSIKItext.Substring(0,2)=="#[")
                    {
                        // Brackets become parentheses, so an evaluated group written back as
                        // "[value]" no longer counts as pending. The loop ends when no '('
                        // remains.
                        sSIKItext = sSIKItext.Replace("[", "(").Replace("]", ")");
                        string sSIKItextA = sSIKItext;
                        do
                        {
                            do
                            {
                                do
                                {
                                    // A substring starting at kakkoNum1 grows until its
                                    // parentheses balance. A plain first character balances at
                                    // once with length 1.
                                    kakkoNum2++;
                                    sSIKItext = sSIKItextA.Substring(kakkoNum1, kakkoNum2);
                                } while (sSIKItext.Replace("(", "").Length != sSIKItext.Replace(")", "").Length);
                            } while (sSIKItext.Replace("(", "").Length != sSIKItext.Replace(")", "").Length);

                            // Innermost group. For "(1+(2*3))" the scan re-enters at the inner
                            // group, "(2*3)" becomes "[6]", and then "(1+[6])" becomes "[7]".
                            // String.Replace substitutes every identical copy of the group at
                            // once.
                            if (sSIKItext.Length - sSIKItext.Replace("(", "").Length == 1)
                            {
                                if (sSIKItext.IndexOf(",") < 0)
                                {
                                    sSIKItextA = sSIKItextA.Replace(sSIKItext, "[式]");
                                    iFuncNum = KANTANanalysis(sSIKItext.Substring(1, sSIKItext.Length - 2));
                                    // Right after a lone '#' the value is a variable number, so it
                                    // is truncated: "#[1.7+1]" becomes "#[2]" and then reads #2.
                                    if (atMark == "#") iFuncNum = (int)iFuncNum;
                                    sSIKItextA = sSIKItextA.Replace("式", iFuncNum.ToString());
                                    sSIKItext = sSIKItextA;
                                    kakkoNum1 = 0;
                                    kakkoNum2 = 0;
                                }
                                else
                                {
                                    float EbiResultA, EbiResultB;
                                    string CheckPOW = "";
                                    string CheckATAN = "";
                                    // Function name check on the characters set aside: the last
                                    // three must be POW, or the last four ATAN.
                                    if (atMark.Length > 3)
                                    {
                                        CheckPOW = atMark.Substring(atMark.Length - 3, 3);
                                        CheckATAN = atMark.Substring(atMark.Length - 4, 4);
                                    }
                                    else if (atMark.Length > 2) CheckPOW = atMark.Substring(atMark.Length - 3, 3);

                                    if (CheckPOW != "POW" && CheckATAN != "ATAN")
                                    {
                                        Form1.errorMessageNum = 6;    //関数演算に思わぬ文字列の侵入が
                                        return 0;      //関数演算に思わぬ文字列の侵入が
                                    }
                                    sSIKItextA = sSIKItextA.Replace(sSIKItext, "[式]");
                                    EbiResultA = KANTANanalysis(sSIKItext.Substring(1, sSIKItext.IndexOf(",") - 1));
                                    EbiResultB = KANTANanalysis(sSIKItext.Substring(sSIKItext.IndexOf(",") + 1, sSIKItext.Length - sSIKItext.IndexOf(",") - 2));
                                    // Computes Pow for POW, or for ATAN the Atan2 angle converted
                                    // to degrees (57.295776 is 180/π). The consumed name is then
                                    // removed from atMark.
                                    if (CheckPOW == "POW")
                                    {
                                        iFuncNum = (float)Math.Pow(EbiResultA, EbiResultB);
                                        atMark = atMark.Substring(0, atMark.Length - 3);
                                    }
                                    else if (CheckATAN == "ATAN")
                                    {
                                        iFuncNum = (float)Math.Atan2(EbiResultA, EbiResultB)*57.295776F;
                                        atMark = atMark.Substring(0, atMark.Length - 4);
                                    }
                                    sSIKItextA = sSIKItextA.Replace("式", iFuncNum.ToString());
                                    sSIKItext = sSIKItextA;
                                    kakkoNum1 = 0;
                                    kakkoNum2 = 0;
                                }
                            }
                            else if (sSIKItext.Length - sSIKItext.Replace("(", "").Length > 1)
                            {
                                // More than one '(' in this group: the scan restarts at the next
                                // '(' inside it.
                                kakkoNum1 = sSIKItext.IndexOf("(", 1);                        // 仮に変数演算のままだったら再帰
                            }
                            else
                            {
                                // A leading piece without parentheses, such as a '#', a letter of
                                // a function name or an operand, is set aside, and the scan
                                // continues on the rest.
                                atMark = atMark + sSIKItext;
                                sSIKItext = sSIKItextA.Substring(kakkoNum2, sSIKItextA.Length - kakkoNum2);
                                sSIKItextA = sSIKItext;
                                kakkoNum1 = 0;
                            }
                            kakkoNum2 = 0;
                        } while (sSIKItext.Length - sSIKItext.Replace("(", "").Length > 0);
                        // The set-aside prefix is reattached in front of the reduced text, e.g.
                        // "#" + "[3]", for the final evaluation.
                        sSIKItext = atMark + sSIKItext;
                    }
                    else strAnother = sKAKKOtext.Substring(sSIKItext.Length + 1, sKAKKOtext.Length - sSIKItext.Length - 1);
                }
            }
            else
            {
                Form1.errorMessageNum = 5;    // [が閉じてない
                sSIKItext = "";
                return iFuncNum;
            }
            // Final evaluation, after which the text following the closing bracket becomes the
            // tokeniser's input again.
            iFuncNum = KANTANanalysis(sSIKItext);
            NC_oneLineText = strAnother;
            return iFuncNum;
        }
        /// <summary>
        /// Evaluates a two-argument bracket such as "2,3" for POW or ATAN. Outer bracket pairs are
        /// stripped, and the text up to the last ']' is split at its first comma. Each side goes to
        /// KakkoAnalysis_NUM1 (with a ']' appended, since that method expects the closing bracket)
        /// when it contains '[', and to KANTANanalysis otherwise.
        /// </summary>
        private VFuncAB KakkoAnalysis_NUM2(string sKAKKOtext)
        {        // 引数が2になる演算
            Token[] LADataB = new Token[100];
            Array.Copy(LAData, LADataB, 100);
            int numLAB = numLA;
            string a,b,sSIKItext;
            float Ver1 = 0;
            float Ver2 = 0;
            float ATANtemp = 0;

            // "[2,3]]" loses its outer pair and becomes "2,3]". Stripping stops once either end is
            // not a bracket.
            while (sKAKKOtext.Substring(0, 1) == "[" && sKAKKOtext.Substring(sKAKKOtext.Length - 1, 1) == "]")
            {
                sKAKKOtext = sKAKKOtext.Substring(1, sKAKKOtext.Length - 2);
            }
            // A ']' must remain in the text: "2,3]" gives "2,3", so a is "2" and b is "3".
            sSIKItext = sKAKKOtext.Substring(0, sKAKKOtext.LastIndexOf("]"));
            a = sSIKItext.Substring(0, sSIKItext.IndexOf(",", 0));
            b = sSIKItext.Substring(sSIKItext.IndexOf(",", 0) + 1, sSIKItext.Length - sSIKItext.IndexOf(',', 0) - 1);
            for (int i = 0; i < 2; i++)
            {
                if (i == 0) sKAKKOtext = a;
                else sKAKKOtext = b;
                if (sKAKKOtext.IndexOf("[") > -1) ATANtemp = KakkoAnalysis_NUM1(sKAKKOtext + "]");    // 文字通常解析
                else ATANtemp = KANTANanalysis(sKAKKOtext);           // 数値通常解析
                if (i == 0)
                {
                    Ver1 = ATANtemp;
                }
                else
                {
                    Ver2 = ATANtemp;
                }
            }


            // Restores the caller's tokens, which the nested evaluations replaced.
            Array.Copy(LADataB, LAData, 100);
            numLA = numLAB;
            return new VFuncAB(Ver1, Ver2);
        }
        /// <summary>
        /// Evaluates an IF or WHILE condition whose opening '[' the caller has cut off, such as
        /// "#1LT10]GOTO5", and leaves the text after the last ']' in NC_oneLineText. Both sides are
        /// evaluated together with their vacancy and then compared. EQ, LE and GE also require
        /// equal vacancy, while NE, LT and GT compare values only. A condition with no comparison
        /// word is false.
        /// </summary>
        private bool KakkoAnalysis_IF(string sKAKKOtext)
        {          // IF[]条件分岐を正条件で判別
            Token[] LADataB = new Token[100];
            int numLAB=0;
            string a, b, sSIKItext = "";
            float ATANtemp = 0;
            float KAKKO_one = 0;
            float KAKKO_two = 0;
            bool KAKKO_one_empty = true;
            bool KAKKO_two_empty = true;
            Array.Copy(LAData, LADataB, 100);
            numLAB = numLA;

            string Checktarget = "";
            // Scans in ComparisonOperator's order; the first word found is replaced everywhere by
            // a comma.
            for (int i = 0; i < ComparisonOperator.Length; i++)
            {
                if (sKAKKOtext.IndexOf(ComparisonOperator[i]) > -1)
                {
                    Checktarget = ComparisonOperator[i];
                    sSIKItext = sKAKKOtext.Replace(Checktarget, ",");
                    break;
                }
            }
            if (Checktarget == "") return false;

            sSIKItext = sSIKItext.Replace(" ", "");
            // The left side runs up to the comma, the right side up to the last ']', and the
            // remainder follows it. "#1,10]GOTO5" gives "#1", "10" and "GOTO5".
            a = sSIKItext.Substring(0, sSIKItext.IndexOf(","));
            b = sSIKItext.Substring(sSIKItext.IndexOf(",")+1, sSIKItext.LastIndexOf("]") - sSIKItext.IndexOf(",") - 1);
            string another = sSIKItext.Substring(sSIKItext.LastIndexOf("]") + 1, sSIKItext.Length - sSIKItext.LastIndexOf("]") - 1);

            for (int i = 0; i < 2; i++)
            {
                if (i == 0) sKAKKOtext = a;
                else sKAKKOtext = b;

                // A side that starts with '[' and holds several brackets loses only its first '[',
                // matching the form KakkoAnalysis_NUM1 expects.
                if (sKAKKOtext.Length - sKAKKOtext.Replace("[", "").Length > 1 && sKAKKOtext.Length - sKAKKOtext.Replace("]", "").Length > 1 && sKAKKOtext.Substring(0, 1) == "[")
                {    // 計算等なら
                    sKAKKOtext = sKAKKOtext.Substring(1, sKAKKOtext.Length - 1);
                }else if (sKAKKOtext.Substring(0, 1) == "[" && sKAKKOtext.Substring(sKAKKOtext.Length - 1, 1) == "]")
                {    // 計算等なら(どちらも1/[ ])
                    // A side enclosed in one pair, such as "[#1+1]", loses both brackets.
                    sKAKKOtext = sKAKKOtext.Substring(1, sKAKKOtext.Length - 2);
                }else if (sKAKKOtext.Length - sKAKKOtext.Replace("[", "").Length == sKAKKOtext.Length - sKAKKOtext.Replace("]", "").Length
                    && sKAKKOtext.IndexOf("[")>-1)
                {     // ]が存在する
                    // A side with balanced brackets that does not start with one, such as "#[#1]",
                    // gets a ']' appended, because KakkoAnalysis_NUM1 cuts at the last ']'.
                    sKAKKOtext = sKAKKOtext + "]";
                }
                // Bracketed sides go to KakkoAnalysis_NUM1 and plain ones to KANTANanalysis.
                // KAKKO_empty is read right after each evaluation.
                if (sKAKKOtext.IndexOf("[") > -1) ATANtemp = KakkoAnalysis_NUM1(sKAKKOtext);    // 文字通常解析
                else ATANtemp = KANTANanalysis(sKAKKOtext);           // 数値通常解析
                if (i == 0)
                {
                    KAKKO_one = ATANtemp;
                    KAKKO_one_empty = KAKKO_empty;
                }
                else
                {
                    KAKKO_two = ATANtemp;
                    KAKKO_two_empty = KAKKO_empty;
                }
            }
            // Restores the caller's tokens and hands back the text after the condition.
            Array.Copy(LADataB, LAData, 100);
            numLA = numLAB;
            NC_oneLineText = another;

            switch (Checktarget)
            {
                case "EQ":
                    // With #1 vacant compared against 0, the values are equal but the vacancy
                    // differs, so EQ is false; NE is false too, because the values match.
                    if (KAKKO_one == KAKKO_two && KAKKO_one_empty == KAKKO_two_empty) return true;
                    break;
                case "NE":
                    if (KAKKO_one != KAKKO_two) return true;
                    break;
                case "LT":
                    if (KAKKO_one < KAKKO_two) return true;
                    break;
                case "LE":
                    if (KAKKO_one <= KAKKO_two && KAKKO_one_empty == KAKKO_two_empty) return true;
                    break;
                case "GT":
                    if (KAKKO_one > KAKKO_two) return true;
                    break;
                case "GE":
                    if (KAKKO_one >= KAKKO_two && KAKKO_one_empty == KAKKO_two_empty) return true;
                    break;
                default:
                    break;
            }
            return false;
        }





        /// <summary>
        /// Public entry: normalises one chunk of program text and runs the analysis on it. After
        /// LineTopNC, text with any double-byte character is rejected. Otherwise it is upper-cased,
        /// blanks are collapsed, comments and block-delete lines are cut, line ends become LF,
        /// keywords are compacted and WHILE/END occurrences are numbered before AnalysisNC runs.
        /// Any recorded error or exception resets the shared analysis state and returns the failure
        /// text; empty input returns an empty string.
        /// </summary>
        public string CommentCut(string analysisText)
            {   // コメント削除と字句解析
                LineTopNC(analysisText);    // 行番号、最初のチャンクなら初期化
                // 全角は学ばせるか回避するかできないから回避
                byte[] bytes = System.Text.Encoding.GetEncoding(932).GetBytes(analysisText);
                // Under code page 932 a double-byte character encodes to two bytes, so a character
                // such as a full-width X makes the byte count differ from the character count.
                if (bytes.Length != analysisText.Length)
                {    // 全角文字を解析入力しました
                    Form1.errorMessageNum = 7001; //全角文字を解析入力しました
                    F1textBox1_A = "\r\n\r\n\r\n\r\n L"+iErrorL.ToString()+"\r\n\r\n 解析失敗";
                    return "\r\n\r\n\r\n\r\n  解析失敗";    // Filsenの値を0に戻す用でもあるし
                }
                else
                {
                    string cutText = "";
                    int cutStart = 0;
                    int cutEnd = 0;

                    // Upper-casing comes first; the lowercase 'm' that the END numbering adds
                    // later is therefore distinct from every letter of the program text.
                    analysisText = analysisText.ToUpper();
                    try
                    {
                    analysisText = analysisText.Replace("\t", " ");//WHILE[ ECHEBA]のタブ問題
                    // Blank runs shrink in three passes. Seven blanks become four after the first
                    // pass (one plus the three left over), two after the second and one after the
                    // third.
                    analysisText = analysisText.Replace("    ", " ");
                    analysisText = analysisText.Replace("   ", " ");
                    analysisText = analysisText.Replace("  ", " ");
                    // Blanks next to parentheses are removed, so cutting a comment leaves no blank
                    // behind.
                    analysisText = analysisText.Replace(" (", "(");
                    analysisText = analysisText.Replace(") ", ")");
                    // Lines holding a single blank become empty lines.
                    analysisText = analysisText.Replace("\n \r\n", "\n\r\n");
                    analysisText = analysisText.Replace("\n \n", "\n\n");
                    // A trailing blank before a final CR is dropped. Text shorter than two
                    // characters throws here, and the catch below reports it as error 1.
                    if (analysisText.Substring(analysisText.Length-2, 2) == " \r") analysisText = analysisText.Substring(0, analysisText.Length - 2);  //□の発生防止

                    // Block delete at the very start of the text. With the setting off, the slash
                    // is simply dropped. With it on, the first line is removed up to its LF, or a
                    // single-line text becomes just "\n".
                    if (analysisText.Substring(0, 1) == "/" )
                    {
                        if (NC2T.Properties.Settings.Default.D_F5checkBoxSlash == false) analysisText = analysisText.Substring(1);   //スラッシュを無視する場合
                        else if (analysisText.IndexOf('\n') > -1) analysisText = analysisText.Substring(analysisText.IndexOf('\n'), analysisText.Length-analysisText.IndexOf('\n'));
                        else analysisText = "\n";      // 1行だけなら、その行を削除
                    }

                    while (true)
                    {                                                                  //複数行コメント削除
                        // Each round removes the first '(' ... ')' pair; String.Replace also drops
                        // every identical copy of that comment.
                        if (analysisText.IndexOf("(") > -1 && analysisText.IndexOf(")") > -1)
                        {    // コメント解除
                            cutStart = analysisText.IndexOf('(');
                            cutEnd = analysisText.IndexOf(')');
                            // A comment that crosses a line end keeps only the text before '(' and
                            // records error 1.
                            if (analysisText.IndexOf('\n', cutStart) < cutEnd && analysisText.IndexOf('\n', cutStart) > -1)
                            {  //)の位置が改行位置より大きい場合
                                analysisText = analysisText.Substring(0, cutStart);
                                Form1.errorMessageNum = 1; //コメントの記述間違い
                                break;
                            }
                            cutText = analysisText.Substring(cutStart, cutEnd - cutStart + 1);
                            analysisText = analysisText.Replace(cutText, "");
                        }
                        else
                        {      // コメント間違い
                            // An unclosed '(' also truncates the text and records error 1.
                            if (analysisText.IndexOf("(") > -1 && analysisText.IndexOf(")") == -1)
                            {
                                analysisText = analysisText.Substring(0, analysisText.IndexOf("("));
                                Form1.errorMessageNum = 1; //コメントの記述間違い
                                break;
                            }
                            else if (analysisText.IndexOf("\n/") > -1 && NC2T.Properties.Settings.Default.D_F5checkBoxSlash == false)
                            { //Text中のすべてのスラッシュを無視する場合
                                // With the block delete setting off, slashes at line starts are
                                // simply removed.
                                analysisText = analysisText.Replace("\n/", "\n");
                            }
                            else if (analysisText.IndexOf("\n/") > -1)
                            {
                                // With the setting on, each line that begins with '/' is replaced
                                // by a bare LF, up to the next LF or the end of the text.
                                cutStart = analysisText.IndexOf("\n/");
                                cutEnd = analysisText.IndexOf('\n', cutStart + 1);   // LF だけの行も
                                if (cutEnd < 0) cutEnd = analysisText.Length;        // 最後の行
                                cutText = analysisText.Substring(cutStart, cutEnd - cutStart);
                                analysisText = analysisText.Replace(cutText, "\n");
                            }
                            else
                            {//無いならおけ
                                // Nothing is left to cut, so the error code is cleared and the
                                // loop ends. This also clears any code recorded earlier.
                                Form1.errorMessageNum = 0;
                                break;
                            }
                        }
                    }
                    }
                    catch
                    {
                        // Exceptions from the cutting steps, for example when a ')' comes before
                        // the first '(', count as comment errors.
                        Form1.errorMessageNum = 1; //コメントの記述間違い
                    }

                    //解析中止の場合にFilsen初期化処理
                    if (Form1.errorMessageNum != 0)
                    {
                        // Abandons the analysis: counts, stack indexes, nesting and call state
                        // return to their starting values, so the next run starts from the initial
                        // state.
                        numStabVC = 0;
                        numStabVAR = 0;
                        numStabNest1 = 0;
                        numStabNest2 = 0;
                        numStabNest3 = 0;
                        numStabNest4 = 0;
                        numStabNest5 = 0;
                        numStabNest6 = 0;
                        numStabNest7 = 0;
                        numStabNest8 = 0;
                        numStabNestCopy = 0;
                        numPolish = 0;
                        stackP = 0;
                        M2M30endCheck = false;
                        CALL_Nesting = 0;
                        iCALL_Q = new int[] { 0, 1,1,1,1, 1, 1, 1, 1 };
                        iG66_L = 1;
                        analysisTextOrigin = "";
                        bG65check = false;
                        KAKKO_empty = true;
                        F1textBox1_A = "\r\n\r\n\r\n\r\n L" + iErrorL.ToString() + "\r\n\r\n 解析失敗";
                        return "\r\n\r\n\r\n\r\n  解析失敗";    // Filsenの値を0に戻す用でもあるし
                    }

                    // 必要な初期化は終わったので、ここから解析。必要ならGetLATokenに移る
                    analysisText = analysisText.Replace("%", "");                       // 色分けがおかしくなるので ファイルロード時の改行無効用
                    // Line ends are unified to LF only: CRLF is converted first, then any lone CR.
                    analysisText = analysisText.Replace("\r\n", "\n");                  // ここから改行整理

                    analysisText = analysisText.Replace("\r", "\n");                    // LFのみが有効

                    // A blank after GOTO is guaranteed, so VCnumProc ends the identifier at GOTO
                    // instead of reading "GOTO10" as one word. KakkoAnalysis_IF and the GOTO
                    // branch remove the blank again.
                    analysisText = analysisText.Replace("GOTO", "GOTO ");               // GOTOの解析のため
                    // Blanks before '[', at line starts and before '=' are removed so words and
                    // brackets stay joined.
                    analysisText = analysisText.Replace(" [", "[");
                    analysisText = analysisText.Replace("\n ", "\n");
                    analysisText = analysisText.Replace(" =", "=");
                    // END, DO and WHILE are joined to their number or bracket, so "END 1" becomes
                    // "END1".
                    analysisText = analysisText.Replace("END ", "END");                 // END,DO,WHILEの解析のため
                    analysisText = analysisText.Replace("DO ", "DO");
                    analysisText = analysisText.Replace("WHILE [", "WHILE[");
                    // Leading zeros of sequence numbers are removed, longest run first: "N0010"
                    // becomes "N10" and "N0005" becomes "N5".
                    analysisText = analysisText.Replace("N000", "N");// 軽量化と瞬歩化
                    analysisText = analysisText.Replace("N00", "N");
                    analysisText = analysisText.Replace("N0", "N");
                    analysisText = analysisText.Replace("N ", "N");
                    // Full-width characters are converted to half-width with the Visual Basic
                    // StrConv helper.
                    analysisText = Microsoft.VisualBasic.Strings.StrConv(analysisText, Microsoft.VisualBasic.VbStrConv.Narrow, 0);       // 半角に変換
                    // Optional: semicolons at line ends and at the very end of the text are
                    // removed.
                    if (NC2T.Properties.Settings.Default.D_F5checkBox4)
                    {//文末「;」の整理
                        analysisText = analysisText.Replace(";\n", "\n");
                        if (analysisText.LastIndexOf(";") == analysisText.Length-1) 
                            analysisText = analysisText.Substring(0, analysisText.Length - 1);
                    }
                    // WHILE、END; 欠如が解析時ウザいので、ネストの順を増やす
                    int kakkoCount = -1;
                    int iWHILE = 0;
                    int iEND = 0;
                    do
                    {
                        // Each "WHILE[" gets a running counter after WHILE, so the first becomes
                        // "WHILE1[" and the second "WHILE2[". The inserted digit breaks the
                        // "WHILE[" match, so the search moves on to the next occurrence.
                        iWHILE++;
                        kakkoCount = analysisText.IndexOf("WHILE[", kakkoCount + 1);
                        if (kakkoCount > -1) analysisText = analysisText.Insert(kakkoCount + 5, iWHILE.ToString());
                    } while (kakkoCount > -1);
                    kakkoCount = -1;
                    // Each END gets its running counter plus 'm' after it, so "END1" becomes
                    // "END1m1". The search restarts one position past the match, so the same END
                    // is not found again, and VCnumProc later reads the loop number after the 'm'.
                    do
                    {
                        iEND++;
                        kakkoCount = analysisText.IndexOf("END", kakkoCount + 1);
                        if (kakkoCount > -1) analysisText = analysisText.Insert(kakkoCount + 3, iEND.ToString() + "m");
                    } while (kakkoCount > -1);


                    // Empty text or a lone LF skips the analysis.
                    if (analysisText != "" && analysisText != "\n")
                    {                                        // 字句解析
                        // A final LF is guaranteed, so the last line is terminated like the
                        // others.
                        if (!(analysisText.LastIndexOf("\n") + 1 == analysisText.Length)) analysisText = analysisText + "\n";                    // 行の終了判定
                        try
                        {
                            // Keeps the normalised text for call handling, then runs the analysis.
                            // Any exception it throws resets the state the same way as the error
                            // path above.
                            analysisTextOrigin = analysisText;                  //Call用
                            return AnalysisNC(analysisText);    // 字句解析主軸様子
                        }
                        catch
                        {
                            numStabVC = 0;
                            numStabVAR = 0;
                            numStabNest1 = 0;
                            numStabNest2 = 0;
                            numStabNest3 = 0;
                            numStabNest4 = 0;
                            numStabNest5 = 0;
                            numStabNest6 = 0;
                            numStabNest7 = 0;
                            numStabNest8 = 0;
                            numStabNestCopy = 0;
                            numPolish = 0;
                            stackP = 0;
                            M2M30endCheck = false;
                            CALL_Nesting = 0;
                            iCALL_Q = new int[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 };
                            iG66_L = 1;
                            analysisTextOrigin = "";
                            bG65check = false;
                            KAKKO_empty = true;
                            F1textBox1_A = "\r\n\r\n\r\n\r\n L" + iErrorL.ToString() + "\r\n\r\n 解析失敗";
                            return "\r\n\r\n\r\n\r\n  解析失敗";    // Filsenの値を0に戻す用でもあるし
                        }
                    }
                    else
                    {
                        // Nothing to analyse: the status text is cleared and an empty result is
                        // returned.
                        F1textBox1_A = "";
                        return "";
                    }
                }
            }
            /// <summary>
            /// Transforms one parsed block and returns "plot fields&amp;NC words". AffineNCtext
            /// must hold 13 blank-separated fields: plane, compensation, motion code, X, Y, Z,
            /// centre X, Y, Z, R, D, the g15 field and etc. The point is scaled by Expand about
            /// ScaleBaseXYZ, moved so the ConvertData point is the origin, mirrored on the axes
            /// flagged in G511XYZ, rotated by ConvertData.p degrees in the plane, moved back and
            /// shifted by MoveBaseXYZ. Arc centres follow the same chain, and only axes that
            /// changed against FValAffiPre are written.
            /// </summary>
            private string G52ScalingG51RotateG68(string AffineNCtext, XYZPQE ConvertData, XYZcheck G511XYZ, XYZRcheck XYZmove, XYZvalue Expand, XYZvalue ScaleBaseXYZ, XYZvalue MoveBaseXYZ)
            {
                string ANCtext;
                string tExtX = "", tExtY = "", tExtZ = "";
                string tExtG0 = "", tExtG40 = "";
                // Fields are split on single blanks; a missing or non-numeric field makes the
                // parse calls throw.
                string[] NCTextSPosition = AffineNCtext.Split(' ');
                NCAffine FValAffi = new NCAffine(Int32.Parse(NCTextSPosition[0]), Int32.Parse(NCTextSPosition[1]), Int32.Parse(NCTextSPosition[2]),
                                Single.Parse(NCTextSPosition[3]), Single.Parse(NCTextSPosition[4]), Single.Parse(NCTextSPosition[5]),
                                Single.Parse(NCTextSPosition[6]), Single.Parse(NCTextSPosition[7]), Single.Parse(NCTextSPosition[8]),
                                Single.Parse(NCTextSPosition[9]), Int32.Parse(NCTextSPosition[10]), Int32.Parse(NCTextSPosition[11]), Int32.Parse(NCTextSPosition[12]));

                // The input point starts the chain. MAffi stays zero unless the block is an arc or
                // a canned cycle.
                XYZvalue PAffi = new XYZvalue(FValAffi.x, FValAffi.y, FValAffi.z);
                XYZvalue MAffi = new XYZvalue(0, 0, 0);
                IJKtext IJKAffi = new IJKtext("", "", "");
                int decimalPlaces = NC2T.Properties.Settings.Default.D_decimalPlaces;
                // Scaling about ScaleBaseXYZ: move it to the origin, scale, then move back. With
                // base (5,0,0), factor 2 and point (10,0,0), the steps give (5,0,0), (10,0,0) and
                // then (15,0,0). The zoom step runs whenever ConvertData.e is not 1.
                if (ScaleBaseXYZ.x != 0 || ScaleBaseXYZ.y != 0 || ScaleBaseXYZ.z != 0) PointAffine_move(ref PAffi.x, ref PAffi.y, ref PAffi.z, -1 * ScaleBaseXYZ.x, -1 * ScaleBaseXYZ.y, -1 * ScaleBaseXYZ.z);
                if (ConvertData.e != 1) PointAffine_zoom(ref PAffi.x, ref PAffi.y, ref PAffi.z, +1 * Expand.x, +1 * Expand.y, +1 * Expand.z);
                if (ScaleBaseXYZ.x != 0 || ScaleBaseXYZ.y != 0 || ScaleBaseXYZ.z != 0) PointAffine_move(ref PAffi.x, ref PAffi.y, ref PAffi.z, +1 * ScaleBaseXYZ.x, +1 * ScaleBaseXYZ.y, +1 * ScaleBaseXYZ.z);

                // Mirroring and rotation work about the ConvertData point, so it is subtracted
                // first and added back afterwards.
                if (ConvertData.x != 0 || ConvertData.y != 0 || ConvertData.z != 0) PointAffine_move(ref PAffi.x, ref PAffi.y, ref PAffi.z, -1 * ConvertData.x, -1 * ConvertData.y, -1 * ConvertData.z);
                if (FValAffi.g17 == 17)
                {
                    // In the XY plane, X and Y flip on their flags. Z flips only when Z was
                    // commanded (XYZmove.z); otherwise it takes the previous output Z, so no Z
                    // word is produced.
                    if (G511XYZ.x) PAffi.x = -1 * PAffi.x;
                    if (G511XYZ.y) PAffi.y = -1 * PAffi.y;
                    if (G511XYZ.z && XYZmove.z) PAffi.z = -1 * PAffi.z;
                    else if (G511XYZ.z && !XYZmove.z) PAffi.z = FValAffiPre.z;

                }
                else if (FValAffi.g17 == 18)
                {
                    // XZ plane: the same rule, with Y as the axis outside the plane.
                    if (G511XYZ.x) PAffi.x = -1 * PAffi.x;
                    if (G511XYZ.z) PAffi.z = -1 * PAffi.z;
                    if (G511XYZ.y && XYZmove.y) PAffi.y = -1 * PAffi.y;
                    else if (G511XYZ.y && !XYZmove.y) PAffi.y = FValAffiPre.y;

                }
                else if (FValAffi.g17 == 19)
                {
                    // YZ plane: the same rule, with X outside the plane.
                    if (G511XYZ.z) PAffi.z = -1 * PAffi.z;
                    if (G511XYZ.y) PAffi.y = -1 * PAffi.y;
                    if (G511XYZ.x && XYZmove.x) PAffi.x = -1 * PAffi.x;
                    else if (G511XYZ.x && !XYZmove.x) PAffi.x = FValAffiPre.x;
                }
                // Rotation about the axis normal to the plane. In plane 17 with p = 90, a point at
                // (10,0) relative to the centre becomes (0,10).
                if (FValAffi.g17 == 17 && ConvertData.p != 0) PointAffine_Zrote(ref PAffi.x, ref PAffi.y, ref PAffi.z, ConvertData.p);
                else if (FValAffi.g17 == 18 && ConvertData.p != 0) PointAffine_Yrote(ref PAffi.x, ref PAffi.y, ref PAffi.z, ConvertData.p);
                else if (FValAffi.g17 == 19 && ConvertData.p != 0) PointAffine_Xrote(ref PAffi.x, ref PAffi.y, ref PAffi.z, ConvertData.p);
                if (ConvertData.x != 0 || ConvertData.y != 0 || ConvertData.z != 0) PointAffine_move(ref PAffi.x, ref PAffi.y, ref PAffi.z, +1 * ConvertData.x, +1 * ConvertData.y, +1 * ConvertData.z);
                if (MoveBaseXYZ.x != 0 || MoveBaseXYZ.y != 0 || MoveBaseXYZ.z != 0) PointAffine_move(ref PAffi.x, ref PAffi.y, ref PAffi.z, +1 * MoveBaseXYZ.x, +1 * MoveBaseXYZ.y, +1 * MoveBaseXYZ.z);
                // Motion codes 2 and 3 are arcs, whose centre needs the same transform as the end
                // point.
                if (FValAffi.g0 >= 2 && FValAffi.g0 <= 3)
                {  //G02 03
                    // The centre goes through the same scale, mirror, rotate and move chain, with
                    // all three mirror flags applied regardless of plane.
                    MAffi.x = FValAffi.cx;
                    MAffi.y = FValAffi.cy;
                    MAffi.z = FValAffi.cz;
                    if (ScaleBaseXYZ.x != 0 || ScaleBaseXYZ.y != 0 || ScaleBaseXYZ.z != 0) PointAffine_move(ref MAffi.x, ref MAffi.y, ref MAffi.z, -1 * ScaleBaseXYZ.x, -1 * ScaleBaseXYZ.y, -1 * ScaleBaseXYZ.z);
                    if (ConvertData.e != 1) PointAffine_zoom(ref MAffi.x, ref MAffi.y, ref MAffi.z, +1 * Expand.x, +1 * Expand.y, +1 * Expand.z);
                    if (ScaleBaseXYZ.x != 0 || ScaleBaseXYZ.y != 0 || ScaleBaseXYZ.z != 0) PointAffine_move(ref MAffi.x, ref MAffi.y, ref MAffi.z, +1 * ScaleBaseXYZ.x, +1 * ScaleBaseXYZ.y, +1 * ScaleBaseXYZ.z);

                    if (ConvertData.x != 0 || ConvertData.y != 0 || ConvertData.z != 0) PointAffine_move(ref MAffi.x, ref MAffi.y, ref MAffi.z, -1 * ConvertData.x, -1 * ConvertData.y, -1 * ConvertData.z);
                    if (G511XYZ.x) MAffi.x = -1 * MAffi.x;
                    if (G511XYZ.y) MAffi.y = -1 * MAffi.y;
                    if (G511XYZ.z) MAffi.z = -1 * MAffi.z;
                    if (FValAffi.g17 == 17 && ConvertData.p != 0) PointAffine_Zrote(ref MAffi.x, ref MAffi.y, ref MAffi.z, ConvertData.p);
                    else if (FValAffi.g17 == 18 && ConvertData.p != 0) PointAffine_Yrote(ref MAffi.x, ref MAffi.y, ref MAffi.z, ConvertData.p);
                    else if (FValAffi.g17 == 19 && ConvertData.p != 0) PointAffine_Xrote(ref MAffi.x, ref MAffi.y, ref MAffi.z, ConvertData.p);
                    if (ConvertData.x != 0 || ConvertData.y != 0 || ConvertData.z != 0) PointAffine_move(ref MAffi.x, ref MAffi.y, ref MAffi.z, +1 * ConvertData.x, +1 * ConvertData.y, +1 * ConvertData.z);
                    if (MoveBaseXYZ.x != 0 || MoveBaseXYZ.y != 0 || MoveBaseXYZ.z != 0) PointAffine_move(ref MAffi.x, ref MAffi.y, ref MAffi.z, +1 * MoveBaseXYZ.x, +1 * MoveBaseXYZ.y, +1 * MoveBaseXYZ.z);
                    if (FValAffi.g17 == 17)
                    {
                        // I, J or K is the centre minus the previous output point, written only if
                        // its size exceeds 0.0005. With previous point (0,0) and centre (5,0) in
                        // XY, this gives "I5.0" and no J.
                        if (Math.Abs(MAffi.x - FValAffiPre.x) > 0.0005F) IJKAffi.i = "I" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", MAffi.x - FValAffiPre.x);
                        if (Math.Abs(MAffi.y - FValAffiPre.y) > 0.0005F) IJKAffi.j = "J" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", MAffi.y - FValAffiPre.y);
                    }
                    else if (FValAffi.g17 == 18)
                    {
                        if (Math.Abs(MAffi.x - FValAffiPre.x) > 0.0005F) IJKAffi.i = "I" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", MAffi.x - FValAffiPre.x);
                        if (Math.Abs(MAffi.z - FValAffiPre.z) > 0.0005F) IJKAffi.k = "K" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", MAffi.z - FValAffiPre.z);
                    }
                    else if (FValAffi.g17 == 19)
                    {
                        if (Math.Abs(MAffi.y - FValAffiPre.y) > 0.0005F) IJKAffi.j = "J" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", MAffi.y - FValAffiPre.y);
                        if (Math.Abs(MAffi.z - FValAffiPre.z) > 0.0005F) IJKAffi.k = "K" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", MAffi.z - FValAffiPre.z);
                    }
                    // Radius from the previous output point to the centre, plus 0.0005; for the
                    // example above, 5.0005.
                    if (FValAffi.g17 == 17) FValAffi.r = (float)Math.Pow(Math.Pow(MAffi.x - FValAffiPre.x, 2) + Math.Pow(MAffi.y - FValAffiPre.y, 2), 0.5) + 0.0005F;
                    else if (FValAffi.g17 == 18) FValAffi.r = (float)Math.Pow(Math.Pow(MAffi.x - FValAffiPre.x, 2) + Math.Pow(MAffi.z - FValAffiPre.z, 2), 0.5) + 0.0005F;
                    else if (FValAffi.g17 == 19) FValAffi.r = (float)Math.Pow(Math.Pow(MAffi.z - FValAffiPre.z, 2) + Math.Pow(MAffi.y - FValAffiPre.y, 2), 0.5) + 0.0005F;
                }
                else if (FValAffi.g0 >= 73 && FValAffi.g0 <= 86)
                {// 固定サイクルはR値
                    IJKAffi.i = "R" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", FValAffi.r);
                    if (FValAffi.g17 == 17) MAffi.z = FValAffi.cz;
                    else if (FValAffi.g17 == 18) MAffi.y = FValAffi.cy;
                    else if (FValAffi.g17 == 19) MAffi.x = FValAffi.cx;
                }
                // A mirror on exactly one of the plane's two axes reverses the sense of rotation,
                // so G02/G03 and G41/G42 are swapped. Mirroring both axes, or neither, keeps them.
                if ((FValAffi.g17 == 17 && G511XYZ.x != G511XYZ.y) || (FValAffi.g17 == 18 && G511XYZ.x != G511XYZ.z) || (FValAffi.g17 == 19 && G511XYZ.y != G511XYZ.z))
                {
                    if (FValAffi.g0 == 2) FValAffi.g0 = 3;
                    else if (FValAffi.g0 == 3) FValAffi.g0 = 2;
                    if (FValAffi.g40 == 41) FValAffi.g40 = 42;
                    else if (FValAffi.g40 == 42) FValAffi.g40 = 41;
                }
                // Axis words are written only when the output moves more than 0.001 from the
                // previous output.
                if (Math.Abs(PAffi.x - FValAffiPre.x) > 0.001F) tExtX = "X" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", PAffi.x);
                if (Math.Abs(PAffi.y - FValAffiPre.y) > 0.001F) tExtY = "Y" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", PAffi.y);
                if (Math.Abs(PAffi.z - FValAffiPre.z) > 0.001F) tExtZ = "Z" + string.Format("{0:0.0" + new string('#', decimalPlaces) + "}", PAffi.z);
                // Motion and compensation codes are written only when they change. G41 and G42 get
                // the D word in front, e.g. "D1G41".
                if (iValAffiPreG0 != FValAffi.g0) tExtG0 = "G" + FValAffi.g0;
                if (iValAffiPreG40 != FValAffi.g40)
                {
                    if (FValAffi.g40 > 40)
                    {
                        tExtG40 = "D" + FValAffi.d + "G" + FValAffi.g40;
                    }
                    else
                    {
                        tExtG40 = "G" + FValAffi.g40;
                    }
                }
                // The plot text uses the input field order, with the transformed point and centre
                // and the absolute radius, so it can be parsed the same way.
                AffinePlotText = (FValAffi.g17 + " " + FValAffi.g40 + " " + FValAffi.g0 + " " + PAffi.x + " " + PAffi.y + " " + PAffi.z + " " + MAffi.x + " " + MAffi.y + " " + MAffi.z + " " + Math.Abs(FValAffi.r) + " " + FValAffi.d + " " + FValAffi.g15 + " " + FValAffi.etc).ToString();
                ANCtext = tExtG40 + tExtG0 + tExtX + tExtY + tExtZ + IJKAffi.i + IJKAffi.j + IJKAffi.k;
                // The transformed point, not the input, is stored, so the next block's differences
                // and arc offsets are measured in output coordinates.
                FValAffiPre = PAffi;
                iValAffiPreG0 = FValAffi.g0;
                iValAffiPreG40 = FValAffi.g40;
                return AffinePlotText + "&" + ANCtext;
            }
            /// <summary>
            /// Translation by (Mx, My, Mz).
            /// </summary>
            private void PointAffine_move(ref float Px, ref float Py, ref float Pz, float Mx, float My, float Mz)
            {
                float x = Px;
                float y = Py;
                float z = Pz;
                Px = x + Mx;
                Py = y + My;
                Pz = z + Mz;
            }
            /// <summary>
            /// Scales each axis by its own factor about the origin.
            /// </summary>
            private void PointAffine_zoom(ref float Px, ref float Py, ref float Pz, float Sx, float Sy, float Sz)
            {
                float x = Px;
                float y = Py;
                float z = Pz;
                Px = Sx * x;
                Py = Sy * y;
                Pz = Sz * z;
            }
            /// <summary>
            /// Rotation about X by Rx degrees: y' = y cos − z sin and z' = y sin + z cos; X is
            /// unchanged.
            /// </summary>
            private void PointAffine_Xrote(ref float Px, ref float Py, ref float Pz, float Rx)
            {
                float x = Px;
                float y = Py;
                float z = Pz;
                float cosX = (float)Math.Cos(Rx * (Math.PI / 180));
                float angXy = -1 * (float)Math.Sin(Rx * (Math.PI / 180));
                float angXz = (float)Math.Sin(Rx * (Math.PI / 180));
                float cosZ = (float)Math.Cos(Rx * (Math.PI / 180));
                Px = x;
                Py = cosX * y + angXy * z;
                Pz = angXz * y + cosZ * z;
            }
            /// <summary>
            /// Rotation about Y by Ry degrees: x' = x cos + z sin and z' = −x sin + z cos; Y is
            /// unchanged. For example, 90° takes (1,0,0) to (0,0,−1).
            /// </summary>
            private void PointAffine_Yrote(ref float Px, ref float Py, ref float Pz, float Ry)
            {
                float x = Px;
                float y = Py;
                float z = Pz;
                float cosX = (float)Math.Cos(Ry * (Math.PI / 180));
                float angYx = (float)Math.Sin(Ry * (Math.PI / 180));
                float angYz = -1 * (float)Math.Sin(Ry * (Math.PI / 180));
                float cosZ = (float)Math.Cos(Ry * (Math.PI / 180));
                Px = cosX * x + angYx * z;
                Py = y;
                Pz = angYz * x + cosZ * z;
            }
            /// <summary>
            /// Rotation about Z by Rz degrees: x' = x cos − y sin and y' = x sin + y cos. For
            /// example, 90° takes (1,0,0) to (0,1,0), up to float rounding.
            /// </summary>
            private void PointAffine_Zrote(ref float Px, ref float Py, ref float Pz, float Rz)
            {
                float x = Px;
                float y = Py;
                float z = Pz;
                float cosX = (float)Math.Cos(Rz * (Math.PI / 180));
                float angZx = -1 * (float)Math.Sin(Rz * (Math.PI / 180));
                float angZy = (float)Math.Sin(Rz * (Math.PI / 180));
                float cosZ = (float)Math.Cos(Rz * (Math.PI / 180));
                Px = cosX * x + angZx * y;
                Py = angZy * x + cosZ * y;
                Pz = z;
            }


        /// <summary>
        /// Per-axis flags that G52ScalingG51RotateG68 reads to decide whether the axis outside the
        /// plane may be mirrored; r is not read there.
        /// </summary>
        public struct XYZRcheck
        {
            public bool x;
            public bool y;
            public bool z;
            public bool r;
            public XYZRcheck(bool Xcheck, bool Ycheck, bool Zcheck, bool Rcheck)
            {
                x = Xcheck;
                y = Ycheck;
                z = Zcheck;
                r = Rcheck;
            }
        }

        /// <summary>
        /// Per-axis mirror flags.
        /// </summary>
        public struct XYZcheck
        {
            public bool x;
            public bool y;
            public bool z;
            public XYZcheck(bool Xcheck, bool Ycheck, bool Zcheck)
            {
                x = Xcheck;
                y = Ycheck;
                z = Zcheck;
            }
        }
        
        /// <summary>
        /// Transform parameters: x, y and z give the centre for mirroring and rotation, and p gives
        /// the rotation angle in degrees. Any e other than 1 makes G52ScalingG51RotateG68 apply
        /// Expand; q is not read by that method.
        /// </summary>
        public struct XYZPQE
        {                     // XYZPQE 構造体
            public float x;
            public float y;
            public float z;
            public float p;
            public float q;
            public float e;
            public XYZPQE(float fX, float fY, float fZ, float fP, float fQ, float fE)
            {
                x = fX;
                y = fY;
                z = fZ;
                p = fP;
                q = fQ;
                e = fE;
            }
        }
        
        /// <summary>
        /// Plain coordinate triple, copied by value.
        /// </summary>
        public struct XYZvalue
        {
            public float x;
            public float y;
            public float z;
            public XYZvalue(float fX, float fY, float fZ)
            {
                x = fX;
                y = fY;
                z = fZ;
            }
        }
        
        /// <summary>
        /// Text of the I, J and K words; i also carries the R word for canned cycles.
        /// </summary>
        public struct IJKtext
        {                     // XYZ入り表示
            public string i;
            public string j;
            public string k;
            public IJKtext(string sI, string sJ, string sK)
            {
                i = sI;
                j = sJ;
                k = sK;
            }
        }
        /// <summary>
        /// Fields parsed from the 13-field block text. As the transform reads them, g17 holds the
        /// plane as 17, 18 or 19, g0 the motion code (2 and 3 for arcs, 73 to 86 for canned cycles)
        /// and g40 the compensation code 40, 41 or 42.
        /// </summary>
        public struct NCAffine
        {                       // 座標データ
            public int g15;
            public int g17;
            public int g40;
            public int g0;
            public int d;
            public int etc;
        
            public float x;
            public float y;
            public float z;
            public float cx;
            public float cy;
            public float cz;
            public float r;
        
            /// <summary>
            /// Parameters follow the parsed field order, with d, g15 and etc last.
            /// </summary>
            public NCAffine(int iG17, int iG40, int iG0, float fX, float fY, float fZ, float fCX, float fCY, float fCZ, float fR, int id, int iG15, int iEtc)
            {
                g17 = iG17;
                g40 = iG40;
                g0 = iG0;
        
                x = fX;
                y = fY;
                z = fZ;
                cx = fCX;
                cy = fCY;
                cz = fCZ;
                r = fR;
                d = id;
                g15 = iG15;
                etc = iEtc;
            }
        }
    }
}
