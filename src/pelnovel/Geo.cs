namespace pelnovel
{
	using System;
	using System.Collections.Generic;
	using Tekla.Structures.Geometry3d;

	/// <summary>
	/// Plane geometry of points and polygons (X and Y; Z is ignored where the name says 2D)
	/// </summary>
	public static class Geo
	{
		/// <summary>
		/// Copy the points of a polygon to a list
		/// </summary>
		public static List<Point> ConvertListPointsFromPolygon(Tekla.Structures.Model.Polygon p_oPolygon)
		{
			List<Point> aResult = new List<Point>();
			foreach (Point oPoint in p_oPolygon.Points)
			{
				aResult.Add(new Point(oPoint));
			}
			return aResult;
		}

		/// <summary>
		/// Copy a list of points to a polygon
		/// </summary>
		public static Tekla.Structures.Model.Polygon ConvertPolygonFromListPoint(List<Point> p_aPoints)
		{
			Tekla.Structures.Model.Polygon oResult = new Tekla.Structures.Model.Polygon();
			foreach (Point oPoint in p_aPoints)
			{
				oResult.Points.Add(new Point(oPoint));
			}
			return oResult;
		}

		/// <summary>
		/// Is the point on the segment from p_oStart to p_oEnd
		/// </summary>
		public static bool IsPointInLineSegment2D(Point p_oStart, Point p_oEnd, Point p_oPoint)
		{
			double d_dx = p_oEnd.X - p_oStart.X;
			double d_dy = p_oEnd.Y - p_oStart.Y;
			double d_length = Math.Sqrt(d_dx * d_dx + d_dy * d_dy);
			if (Compare.EQ(d_length, 0.0))
			{
				return Compare.EQ(p_oPoint.X, p_oStart.X) && Compare.EQ(p_oPoint.Y, p_oStart.Y);
			}
			double d_distance = (d_dx * (p_oPoint.Y - p_oStart.Y) - d_dy * (p_oPoint.X - p_oStart.X)) / d_length;
			double d_along = (d_dx * (p_oPoint.X - p_oStart.X) + d_dy * (p_oPoint.Y - p_oStart.Y)) / d_length;
			return Compare.EQ(d_distance, 0.0) && Compare.GE(d_along, 0.0) && Compare.LE(d_along, d_length);
		}

		/// <summary>
		/// Is the point inside the box given by its minimum and maximum points (boundary included)
		/// </summary>
		public static bool IsPointInsideBoundingBox(Point p_oPoint, Point p_oMin, Point p_oMax)
		{
			return Compare.GE(p_oPoint.X, p_oMin.X) && Compare.LE(p_oPoint.X, p_oMax.X)
				&& Compare.GE(p_oPoint.Y, p_oMin.Y) && Compare.LE(p_oPoint.Y, p_oMax.Y)
				&& Compare.GE(p_oPoint.Z, p_oMin.Z) && Compare.LE(p_oPoint.Z, p_oMax.Z);
		}

		/// <summary>
		/// Is the point inside the polygon or on its boundary
		/// </summary>
		public static bool IsPointInsidePolygon2D(Tekla.Structures.Model.Polygon p_oPolygon, Point p_oPoint)
		{
			int i_count = p_oPolygon.Points.Count;
			bool b_inside = false;
			for (int i = 0, j = i_count - 1; i < i_count; j = i++)
			{
				Point oA = p_oPolygon.Points[i] as Point;
				Point oB = p_oPolygon.Points[j] as Point;
				if (IsPointInLineSegment2D(oA, oB, p_oPoint))
				{
					return true;
				}
				if ((oA.Y > p_oPoint.Y) != (oB.Y > p_oPoint.Y)
					&& p_oPoint.X < (oB.X - oA.X) * (p_oPoint.Y - oA.Y) / (oB.Y - oA.Y) + oA.X)
				{
					b_inside = !b_inside;
				}
			}
			return b_inside;
		}
	}
}
