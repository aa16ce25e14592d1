/*
 * Extends CutBase with construction from point pairs or a line segment. It also splits the line
 * into consecutive segments, trims its points in place and lengthens it at either end.
 * GetExtendedMarginsCutLine does the lengthening on a copy, and ExtendMarginPoints adopts that
 * copy's point list into the current object.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using T3D = Tekla.Structures.Geometry3d;
using M = Tekla.Structures.Model;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace WelmeVia
{
    /// <summary>
    /// Represents the set of points, that is the cut for a brick on cut plane.
    /// </summary>
    public class CutLine:CutBase
    {
        #region Constructors
        public CutLine(AABB shape):base(shape)
        {
        }

        public CutLine(AABB shape, List<Point> cutPoints, Point centerlineStart):base(shape, cutPoints, centerlineStart) {  }

        /// <summary>
        /// AddCutPoint skips nulls, so a null argument leaves the line with fewer than two points,
        /// which IsValid rejects.
        /// </summary>
        public CutLine(AABB shape, Point p1, Point p2, Point centerlineStart) : base(shape)
        {
            AddCutPoint(p1);
            AddCutPoint(p2);
            CenterlineStartPoint = centerlineStart;
        }

        public CutLine(AABB shape, LineSegment ls, Point centerlineStart) : base(shape)
        {
            AddCutPoint(ls.Point1);
            AddCutPoint(ls.Point2);
            CenterlineStartPoint = centerlineStart;
        }

        #endregion

        #region Public methods
        public void ExtendMarginPoints(double dist)
        {
            ExtendMarginPoints(dist, true, true);
        }

        /// <summary>
        /// Replaces this line's point list with the extended copy's list. The cached horizontal and
        /// vertical results of this object are kept.
        /// </summary>
        public void ExtendMarginPoints(double dist, bool extendFirst, bool extendLast)
        {
            CutLine cl = GetExtendedMarginsCutLine(dist, extendFirst, extendLast);
            CutLinePoints = cl.CutLinePoints;
        }


        public CutLine GetExtendedMarginsCutLine(double dist)
        {
            return GetExtendedMarginsCutLine(dist, true, true);
        }

        /// <summary>
        /// Builds one segment per consecutive pair, Count - 1 in all. The modulo never wraps, since
        /// i + 1 stays below Count. Three points give segments 0-1 and 1-2.
        /// </summary>
        public List<LineSegment> GetLineSegments()
        {
            List<LineSegment> retVal = new List<LineSegment>();

            if (this.CutLinePoints.Count >= 2)
            {
                for (int i = 0; i < CutLinePoints.Count - 1; ++i)
                {
                    LineSegment temp = new LineSegment(CutLinePoints[i], CutLinePoints[(CutLinePoints.Count + i + 1) % CutLinePoints.Count]);
                    retVal.Add(temp);
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Each point is passed to Tools.TrimPoint by reference, and the resulting point is stored
        /// back at the same index.
        /// </summary>
        public void Trim()
        {
            for (int i = 0; i < CutLinePoints.Count; i++)
            {
                Point p = CutLinePoints[i];
                Tools.TrimPoint(ref p);
                CutLinePoints[i] = p;
            }
        }

        /// <summary>
        /// The first point moves by dist away from the second, and the last moves by dist away from
        /// the one before it; interior points are copied unchanged. Example: (0,0), (5,0), (10,0)
        /// with dist 2 becomes (-2,0), (5,0), (12,0), and a negative dist shortens the ends. With
        /// fewer than two points, this same object is returned rather than a copy.
        /// </summary>
        public CutLine GetExtendedMarginsCutLine(double dist, bool extendFirst, bool extendLast)
        {
            CutLine newCutLine = this;
            
            if (newCutLine.CutLinePoints.Count >= 2)
            {
                // The copy gets only the Shape; the centerline start point is not carried over.
                newCutLine = new CutLine(Shape);

                Point first = CutLinePoints[0];
                Point second = CutLinePoints[1];
                Point extended_first = first + new Vector(first - second).GetNormal() * dist;

                Point last = CutLinePoints[CutLinePoints.Count - 1];
                Point prevLast = CutLinePoints[CutLinePoints.Count - 2];
                Point extended_last = last + new Vector(last - prevLast).GetNormal() * dist;                

                for (int i = 0;i<CutLinePoints.Count;++i)
                {
                    if (i == 0)
                    {
                        if (extendFirst)
                            newCutLine.AddCutPoint(extended_first);
                        else
                            newCutLine.AddCutPoint(CutLinePoints[i]);
                    }
                    else if (i == CutLinePoints.Count - 1)
                    {
                        if (extendLast)
                            newCutLine.AddCutPoint(extended_last);
                        else
                            newCutLine.AddCutPoint(CutLinePoints[i]);
                    }
                    else
                        newCutLine.AddCutPoint(CutLinePoints[i]);
                }

            }
            return newCutLine;
        }
        #endregion


        public void DrawCut(string text)
        {
            for (int i = 0; i < CutLinePoints.Count - 1; ++i)
            {
            }
        }

    }
}
