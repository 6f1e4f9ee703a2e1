/*
 * Plain data carriers for the program's geometry: DXFdata holds one line or arc segment tagged by
 * its motion kind, ScanningLdata holds the two ends of one scan line, and STLTriangle holds the
 * three vertices of a mesh triangle.
 */
using OpenTK;

namespace NC2T
{
    /// <summary>
    /// DXF要素（線・円弧）
    /// lac 0:G00直線 1:G01直線 2:時計回り円弧(G02) 3:反時計回り円弧(G03)
    /// 始点座標 / 終点座標 / 中心座標 / 半径と開始角度・終了角度（度）
    /// </summary>
    public struct DXFdata
    {
        public int lac;
        public float sx, sy;
        public float ex, ey;
        public float cx, cy;
        public float r;
        public float sa, ea;

        public DXFdata(int lac, float sx, float sy, float ex, float ey, float cx, float cy, float r, float sa, float ea)
        {
            this.lac = lac;
            this.sx = sx; this.sy = sy;
            this.ex = ex; this.ey = ey;
            this.cx = cx; this.cy = cy;
            this.r = r;
            this.sa = sa; this.ea = ea;
        }
    }

    /// <summary>
    /// 走査線（始点・終点）
    /// </summary>
    public struct ScanningLdata
    {
        public float sx, sy;
        public float ex, ey;

        public ScanningLdata(float sx, float sy, float ex, float ey)
        {
            this.sx = sx; this.sy = sy;
            this.ex = ex; this.ey = ey;
        }
    }

    /// <summary>
    /// STLの三角形（頂点３つ）
    /// </summary>
    public class STLTriangle
    {
        /// <summary>
        /// STLTriangle is a class, so a triangle stored in several lists is one shared object,
        /// while the two structs above are copied on every assignment.
        /// </summary>
        public Vector3 v1;
        public Vector3 v2;
        public Vector3 v3;
    }
}
