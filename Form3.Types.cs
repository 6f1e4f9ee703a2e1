/*
 * Two mutable float triples used by Form3: XYZp holds drawing coordinates and has a constructor,
 * while Point3 serves the bounds calculation and starts zeroed.
 */
namespace NC2T
{
    public partial class Form3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 描画座標（NCのmm × 0.01）
        /// </summary>
        public struct XYZp
        {
            public float x;
            public float y;
            public float z;
            public XYZp(float x, float y, float z)
            {
                this.x = x;
                this.y = y;
                this.z = z;
            }
        }

        /// <summary>
        /// 領域枠の計算用
        /// </summary>
        public struct Point3
        {
            public float x;
            public float y;
            public float z;
        }
    }
}
