// Stand-in for netDxf (not served by any registry here): the drawing entities the code reads and builds
// (Line, Arc, Circle, Ellipse, Spline, Polyline2D with its vertexes), their layer (Tables.Layer)
// and the document's entity collection (Collections.DrawingEntities). Angles of Arc are degrees.
using System;
using System.Collections.Generic;
using System.Linq;
using netDxf.Entities;

namespace netDxf.Tables
{
    public class Layer
    {
        /// <summary>
        /// This stub keeps any name as given, including null or empty; netDxf throws for a null or
        /// empty name or for characters not allowed in table names.
        /// </summary>
        public Layer(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        // 画層（コードで作った図形は "0"）
        public Tables.Layer Layer { get; set; } = new Tables.Layer("0");
    }

    public class Line : EntityObject
    {
        public Line(Vector2 startPoint, Vector2 endPoint)
            : this(new Vector3(startPoint.X, startPoint.Y, 0), new Vector3(endPoint.X, endPoint.Y, 0))
        {
        }

        public Line(Vector3 startPoint, Vector3 endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Vector3 StartPoint { get; set; }
        public Vector3 EndPoint { get; set; }
    }

    public class Arc : EntityObject
    {
        private double startAngle, endAngle;

        public Arc(Vector2 center, double radius, double startAngle, double endAngle)
            : this(new Vector3(center.X, center.Y, 0), radius, startAngle, endAngle)
        {
        }

        public Arc(Vector3 center, double radius, double startAngle, double endAngle)
        {
            Center = center;
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }

        public Vector3 Center { get; set; }
        public double Radius { get; set; }
        // 角度は度、0～360未満に正規化（反時計回り）
        public double StartAngle { get => startAngle; set => startAngle = NormalizeAngle(value); }
        public double EndAngle { get => endAngle; set => endAngle = NormalizeAngle(value); }

        private static double NormalizeAngle(double a)
        {
            a %= 360.0;
            return a < 0 ? a + 360.0 : a;
        }
    }

    public class Circle : EntityObject
    {
        public Circle(Vector2 center, double radius) : this(new Vector3(center.X, center.Y, 0), radius)
        {
        }

        /// <summary>
        /// This stub accepts a zero or negative radius, where netDxf throws
        /// ArgumentOutOfRangeException for a radius not greater than zero.
        /// </summary>
        public Circle(Vector3 center, double radius)
        {
            Center = center;
            Radius = radius;
        }

        public Vector3 Center { get; set; }
        public double Radius { get; set; }
    }

    public class Ellipse : EntityObject
    {
        // majorAxis, minorAxis は軸の全長（半径ではない）
        public Ellipse(Vector3 center, double majorAxis, double minorAxis)
        {
            Center = center;
            MajorAxis = majorAxis;
            MinorAxis = minorAxis;
        }

        public Vector3 Center { get; set; }
        public double MajorAxis { get; set; }
        public double MinorAxis { get; set; }
        // 長軸の角度（度）
        public double Rotation { get; set; }
    }

    public class Spline : EntityObject
    {
        // 制御点・重み・ノット・次数で定義される NURBS
        public Spline(IEnumerable<Vector3> controlPoints, IEnumerable<double> weights, IEnumerable<double> knots, short degree)
        {
            ControlPoints = controlPoints.ToArray();
            Weights = weights == null ? Enumerable.Repeat(1.0, ControlPoints.Length).ToArray() : weights.ToArray();
            Knots = knots.ToArray();
            Degree = degree;
        }

        public Vector3[] ControlPoints { get; }
        public double[] Weights { get; }
        public double[] Knots { get; }
        public short Degree { get; }
    }

    public class Polyline2DVertex
    {
        public Polyline2DVertex(Vector2 position, double bulge = 0)
        {
            Position = position;
            Bulge = bulge;
        }

        public Vector2 Position { get; set; }
        public double Bulge { get; set; }
    }

    // LWPOLYLINE と 2D POLYLINE
    public class Polyline2D : EntityObject
    {
        public Polyline2D(IEnumerable<Polyline2DVertex> vertexes, bool isClosed = false)
        {
            Vertexes = new List<Polyline2DVertex>(vertexes);
            IsClosed = isClosed;
        }

        public List<Polyline2DVertex> Vertexes { get; }
        public bool IsClosed { get; set; }
    }
}

namespace netDxf.Collections
{
    // 図面の全図形（追加順）
    public sealed class DrawingEntities
    {
        private readonly List<EntityObject> items = new List<EntityObject>();

        public IEnumerable<Line> Lines => items.OfType<Line>();
        public IEnumerable<Arc> Arcs => items.OfType<Arc>();
        public IEnumerable<Circle> Circles => items.OfType<Circle>();
        public IEnumerable<Ellipse> Ellipses => items.OfType<Ellipse>();
        public IEnumerable<Spline> Splines => items.OfType<Spline>();
        public IEnumerable<Polyline2D> Polylines2D => items.OfType<Polyline2D>();
        internal IEnumerable<EntityObject> All => items;

        public void Add(EntityObject entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            items.Add(entity);
        }

        public bool Remove(EntityObject entity)
        {
            return items.Remove(entity);
        }
    }
}
