/*
 * Holds one drawn motion or drilled hole as fourteen fields, in the same order as the
 * space-separated fields of each record line that both analyzers write to the plot text.
 */
namespace NC2T
{
    /// <summary>
    /// 描画用データ（動作１つにつき１件）
    /// NCTextStepFanuc.NCAffine と同じ13項目 ＋ textBox1 の行
    /// </summary>
    public struct NCPlotAnalysis
    {
        public int g17;     // 平面 17/18/19
        public int g40;     // 補正 40/41/42
        public int g0;      // 0-3:移動 73-89:固定サイクル
        public float x;     // 終点
        public float y;
        public float z;
        public float cx;    // 円弧中心（固定サイクルではR点）
        public float cy;
        public float cz;
        public float r;     // 半径
        public int d;       // 補正番号
        /// <summary>
        /// The FANUC path writes the constant 15 here and the OSP path writes the current H number;
        /// in both paths etc carries the tool number T.
        /// </summary>
        public int g15;
        public int etc;
        public int line;    // textBox1 の行（0から）

        /// <summary>
        /// Takes its arguments in field order and stores them as given, with no range checks.
        /// </summary>
        public NCPlotAnalysis(int iG17, int iG40, int iG0, float fX, float fY, float fZ, float fCX, float fCY, float fCZ, float fR, int id, int iG15, int iEtc, int iLine)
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
            line = iLine;
        }
    }
}
