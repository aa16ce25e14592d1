/*
 * Holds an ordered list of cut points together with the AABB of the shape being cut. StartPoint,
 * EndPoint and IsValid all need at least two points, and the first and last points set the cut's
 * direction. IsHorizontal and IsVertical classify the line by comparing each point's X and Y
 * offsets from the first point. Density uses that classification to read the shape's extent across
 * the cut. GetCutDensityPolygonByValue builds a band of a given width around the start-to-end
 * segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using pelnovel;

namespace WelmeVia
{
    public class CutBase
    {
        private List<Point> _cutLinePoints;
        private Point _centerlineStartPoint;
        private bool _vertical;
        private bool _horizontal;

        public List<Point> CutLinePoints { get { return _cutLinePoints; } set { _cutLinePoints = value; } }

        /// <summary>
        /// Caches for IsVertical and IsHorizontal. Once set, the stored result is returned even if
        /// points are added or the list is replaced afterwards.
        /// </summary>
        private bool checkedVertical = false, checkedHorizontal = false;

        private AABB shape;

        public CutBase(AABB shap)
        {
            CutLinePoints = new List<Point>();
            shape = shap;
        }

        public CutBase(AABB shap, List<Point> cutPoints, Point centerlinePoint)
        {
            CutLinePoints = new List<Point>();
            CutLinePoints.AddRange(cutPoints);
            _centerlineStartPoint = centerlinePoint;
            shape = shap;
        }

        public bool IsValid()
        {
            if (CutLinePoints.Count < 2) return false;
            if (StartPoint.Equals(EndPoint)) return false;
            return true;
        }

        /// <summary>
        /// Null points are dropped, so this method never adds a null entry to the list.
        /// </summary>
        public void AddCutPoint(Point p)
        {
            if (p != null)
                CutLinePoints.Add(p);
        }

        public Point StartPoint
        {
            get
            {
                if (CutLinePoints.Count >= 2)
                    return CutLinePoints[0];
                return null;
            }
        }

        public Point EndPoint
        {
            get
            {
                if (CutLinePoints.Count >= 2)
                    return CutLinePoints[CutLinePoints.Count - 1];
                return null;
            }
        }

        public Point CenterlineStartPoint
        {
            set { _centerlineStartPoint = value; }
        }

        public AABB Shape
        {
            get { return shape; }
        }

        public bool IsVertical()
        {
            // Vertical means that, per Compare.GT, no point lies farther from the first point in X
            // than in Y. For example, with a first point of (0,0), a next point of (1,5) keeps it
            // vertical but (5,1) does not. With zero or one point the result is true.
            if (!checkedVertical)
            {
                _vertical = true;
                for (int i = 0; i < CutLinePoints.Count; ++i)
                {
                    for (int j = 1; j < CutLinePoints.Count; ++j)
                    {
                        double dX = CutLinePoints[j].X - CutLinePoints[0].X;
                        double dY = CutLinePoints[j].Y - CutLinePoints[0].Y;

                        if (Compare.GT(Math.Abs(dX), Math.Abs(dY)))
                        {
                            _vertical = false;
                            break;
                        }
                    }
                }
                checkedVertical = true;
            }
            return _vertical;
        }

        public bool IsHorizontal()
        {
            // Mirrors IsVertical: the line is horizontal unless some point's Y offset from the
            // first point exceeds its X offset. If all points coincide, both checks return true.
            if (!checkedHorizontal)
            {
                _horizontal = true;
                for (int i = 0; i < CutLinePoints.Count; ++i)
                {
                    for (int j = 1; j < CutLinePoints.Count; ++j)
                    {
                        double dX = CutLinePoints[j].X - CutLinePoints[0].X;
                        double dY = CutLinePoints[j].Y - CutLinePoints[0].Y;

                        if (Compare.LT(Math.Abs(dX), Math.Abs(dY)))
                        {
                            _horizontal = false;
                            break;
                        }
                    }
                }
                checkedHorizontal = true;
            }
            return _horizontal;
        }

        public Tekla.Structures.Model.Polygon GetCutDensityPolygonByValue(double densVal)
        {
            Tekla.Structures.Model.Polygon resultPolygon = new Tekla.Structures.Model.Polygon();

            if (IsValid())
            {
                // Only the XY direction is used, and normDir is dir rotated a quarter turn in
                // plan. Example: start (0,0), end (10,0) and densVal 4 give corners (0,-2),
                // (10,-2), (10,2), (0,2), each keeping its end's Z. An invalid line yields an
                // empty polygon.
                Vector dir = new Vector(EndPoint - StartPoint);
                
                dir.Z = 0.0;
                Vector normDir = new Vector(dir.Y, -dir.X, 0.0);

                resultPolygon.Points.Add(new Point(StartPoint + normDir.GetNormal() * (densVal / 2)));
                resultPolygon.Points.Add(new Point(EndPoint + normDir.GetNormal() * (densVal / 2)));

                resultPolygon.Points.Add(new Point(EndPoint - normDir.GetNormal() * (densVal / 2)));

                resultPolygon.Points.Add(new Point(StartPoint - normDir.GetNormal() * (densVal / 2)));                   
            }

            return resultPolygon;
        }

        public double Density
        {
            get
            {
                double retVal = 0.0;

                while (true)
                {
                    AABB shape = this.shape;

                    if (shape != null)
                    {
                        // Horizontal is tested first, so it wins when both hold. The result is the
                        // shape's Y extent for a horizontal cut, its X extent for a vertical one,
                        // and 0 otherwise or when there is no shape.
                        if (this.IsHorizontal())
                            retVal = Math.Abs(this.shape.MaxPoint.Y - this.shape.MinPoint.Y);
                        else if (this.IsVertical())
                            retVal = Math.Abs(this.shape.MaxPoint.X - this.shape.MinPoint.X);
                    }

                    break;
                }
                return retVal;
            }
        }
    }
}
