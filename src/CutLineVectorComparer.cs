/*
 * Orders cut lines along a direction by projecting each line's first point onto it, for use in
 * sorting.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace WelmeVia
{
    public class CutLineVectorComparer:IComparer<CutLine>
    {
        private Vector direction;

        internal CutLineVectorComparer(Vector dir)
        {
            direction = dir;
        }

        #region IComparer<CutLine> Members

        /// <summary>
        /// Example: direction (0,1,0) ranks a line starting at (3,2) before one starting at (0,7).
        /// A null direction, or a line without points, compares as equal.
        /// </summary>
        public int Compare(CutLine x, CutLine y)
        {
            if (direction != null)//just a protection
            {
                if (x.CutLinePoints.Count >= 1 && y.CutLinePoints.Count >= 1)
                {
                    double xScalar = direction.GetNormal().Dot(new Vector(x.CutLinePoints[0]));
                    double yScalar = direction.GetNormal().Dot(new Vector(y.CutLinePoints[0]));

                    if (xScalar > yScalar)
                        return 1;
                    if (yScalar > xScalar)
                        return -1;

                    return 0;
                }
            }

            return 0;
        }

        #endregion
    }
}
