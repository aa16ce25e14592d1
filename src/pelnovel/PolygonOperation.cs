namespace pelnovel
{
	using System;
	using System.Collections.Generic;
	using Clipper2Lib;
	using Tekla.Structures.Geometry3d;
	using Polygon = Tekla.Structures.Model.Polygon;

	/// <summary>
	/// Boolean operations and comparisons of polygons in the XY plane (the clipping is Clipper2's)
	/// </summary>
	public class PolygonOperation
	{
		/// <summary>
		/// Clipper2 rounds coordinates to 4 decimal places, that is, to 0.0001 model units.
		/// </summary>
		private const int C_PRECISION = 4;

		public enum PolygonOperationsEnum
		{
			UNION,
			INTERSECT,
			DIFFERENCE,
		}

		/// <summary>
		/// How the second polygon lies against the first
		/// </summary>
		public enum ComparePolygonTypeEnum
		{
			POL1_OUTSIDE_POL2,
			POL2_IN_POL1,
			POL1_IN_POL2,
			POL1_EQUAL_POL2,
			POL1_COLLIDE_POL2,
		}

		/// <summary>
		/// An outline with the holes inside it
		/// </summary>
		public class PolygonWithHoles
		{
			public Polygon contourPolygon = new Polygon();
			public List<Polygon> innerPolygons = new List<Polygon>();
		}

		private static PathD ToPath(Polygon p_oPolygon)
		{
			// Z is dropped, so every polygon is handled as its projection on the XY plane.
			PathD aPath = new PathD();
			foreach (Point oPoint in p_oPolygon.Points)
			{
				aPath.Add(new PointD(oPoint.X, oPoint.Y));
			}
			return aPath;
		}

		private static Polygon ToPolygon(PathD p_aPath)
		{
			Polygon oPolygon = new Polygon();
			foreach (PointD oPoint in p_aPath)
			{
				// Result points always have Z = 0.
				oPolygon.Points.Add(new Point(oPoint.x, oPoint.y, 0.0));
			}
			return oPolygon;
		}

		/// <summary>
		/// Union, intersection or difference (first less second) of two polygons
		/// </summary>
		/// <returns>The outlines of the result, each with its holes</returns>
		public List<PolygonWithHoles> PolygonOperations(Polygon p_oFirst, Polygon p_oSecond, PolygonOperationsEnum p_eOperation)
		{
			ClipType eType = p_eOperation == PolygonOperationsEnum.UNION ? ClipType.Union
				: p_eOperation == PolygonOperationsEnum.INTERSECT ? ClipType.Intersection : ClipType.Difference;
			PolyTreeD oTree = new PolyTreeD();
			// Each input is a single path filled with NonZero. Results land in a tree of outlines
			// and holes.
			Clipper.BooleanOp(eType, new PathsD { ToPath(p_oFirst) }, new PathsD { ToPath(p_oSecond) }, oTree, FillRule.NonZero, C_PRECISION);
			List<PolygonWithHoles> aResult = new List<PolygonWithHoles>();
			AddOutlines(oTree, aResult);
			return aResult;
		}

		private static void AddOutlines(PolyPathD p_oNode, List<PolygonWithHoles> p_aResult)
		{
			// The tree alternates by level: the root's children are outlines and theirs are holes.
			// Outlines nested inside a hole come back through recursion as separate items, added
			// before their enclosing outline.
			for (int i = 0; i < p_oNode.Count; i++)
			{
				PolyPathD oOutline = p_oNode[i];
				PolygonWithHoles oItem = new PolygonWithHoles();
				oItem.contourPolygon = ToPolygon(oOutline.Polygon);
				for (int j = 0; j < oOutline.Count; j++)
				{
					oItem.innerPolygons.Add(ToPolygon(oOutline[j].Polygon));
					AddOutlines(oOutline[j], p_aResult);
				}
				p_aResult.Add(oItem);
			}
		}

		/// <summary>
		/// Compare two polygons by the area they share
		/// </summary>
		public ComparePolygonTypeEnum CsCmpTwoPolygons(Polygon p_oFirst, Polygon p_oSecond)
		{
			PathsD aFirst = new PathsD { ToPath(p_oFirst) };
			PathsD aSecond = new PathsD { ToPath(p_oSecond) };
			double d_first = Math.Abs(Clipper.Area(aFirst));
			double d_second = Math.Abs(Clipper.Area(aSecond));
			double d_common = Math.Abs(Clipper.Area(Clipper.Intersect(aFirst, aSecond, FillRule.NonZero, C_PRECISION)));
			// The tolerance grows with size. Example: a largest area of 1e6 gives twice
			// CS_EPSILON.
			double d_tolerance = Constants.CS_EPSILON * (1.0 + Math.Max(d_first, d_second) * 1e-6);
			bool b_secondInside = Math.Abs(d_common - d_second) <= d_tolerance;
			bool b_firstInside = Math.Abs(d_common - d_first) <= d_tolerance;
			// This is tested first, so polygons that only touch, or a polygon with no area, count
			// as outside.
			if (d_common <= d_tolerance)
			{
				return ComparePolygonTypeEnum.POL1_OUTSIDE_POL2;
			}
			// Shared area matching both areas within tolerance means the polygons cover the same
			// region.
			if (b_secondInside && b_firstInside)
			{
				return ComparePolygonTypeEnum.POL1_EQUAL_POL2;
			}
			if (b_secondInside)
			{
				return ComparePolygonTypeEnum.POL2_IN_POL1;
			}
			return b_firstInside ? ComparePolygonTypeEnum.POL1_IN_POL2 : ComparePolygonTypeEnum.POL1_COLLIDE_POL2;
		}

		/// <summary>
		/// Move each edge of a closed polygon outwards (or inwards) by its own distance, in place
		/// </summary>
		/// <param name="p_oPolygon">Polygon to offset</param>
		/// <param name="p_aOffsets">Distance of each edge (edge i runs from point i to point i + 1)</param>
		/// <param name="p_bInwards">Offset inwards</param>
		/// <param name="p_bOpen">The polygon is an open polyline: its end points move along their edges' normals only</param>
		public static void PolygonOffset(Polygon p_oPolygon, List<double> p_aOffsets, bool p_bInwards, bool p_bOpen)
		{
			int i_count = p_oPolygon.Points.Count;
			// A closed polygon needs one offset per point and an open one needs one fewer. With
			// too few points or offsets the polygon is left unchanged.
			if (i_count < 2 || p_aOffsets.Count < i_count - (p_bOpen ? 1 : 0))
			{
				return;
			}
			// Normals come from these copies, so moving earlier points in place does not change
			// the edges of later ones.
			List<Point> aPoints = new List<Point>();
			foreach (Point oPoint in p_oPolygon.Points)
			{
				aPoints.Add(new Point(oPoint));
			}
			// EdgeNormal points right of the edge direction, which is outward for a positive
			// (counter-clockwise) Clipper area. The sign flips for clockwise order and again for
			// inward offsets.
			double d_sign = (Clipper.Area(ToPath(p_oPolygon)) > 0 ? 1.0 : -1.0) * (p_bInwards ? -1.0 : 1.0);
			for (int i = 0; i < i_count; i++)
			{
				// Edge i runs from point i to point i + 1, so point i's previous edge is i - 1,
				// wrapping to the last edge at i = 0.
				int i_previous = (i + i_count - 1) % i_count;
				bool b_hasPrevious = !p_bOpen || i > 0;
				bool b_hasNext = !p_bOpen || i < i_count - 1;
				Vector oPrevious = b_hasPrevious ? EdgeNormal(aPoints[i_previous], aPoints[i]) : null;
				Vector oNext = b_hasNext ? EdgeNormal(aPoints[i], aPoints[(i + 1) % i_count]) : null;
				double d_previous = b_hasPrevious ? d_sign * p_aOffsets[i_previous] : 0.0;
				double d_next = b_hasNext ? d_sign * p_aOffsets[i] : 0.0;
				// The ends of an open polyline have one edge and move along its normal only.
				Vector oMove = oPrevious == null ? oNext * d_next : oNext == null ? oPrevious * d_previous : CornerMove(oPrevious, d_previous, oNext, d_next);
				Point oPoint = p_oPolygon.Points[i] as Point;
				// Only X and Y move. Z is kept.
				oPoint.X += oMove.X;
				oPoint.Y += oMove.Y;
			}
		}

		private static Vector EdgeNormal(Point p_oStart, Point p_oEnd)
		{
			return new Vector(p_oEnd.Y - p_oStart.Y, p_oStart.X - p_oEnd.X, 0.0).GetNormal();
		}

		/// <summary>
		/// The move of a corner that puts it on both offset edges (given by their unit normals and distances)
		/// </summary>
		private static Vector CornerMove(Vector p_oPrevious, double p_dPrevious, Vector p_oNext, double p_dNext)
		{
			// This solves n1·m = d1 and n2·m = d2 by Cramer's rule. Example: normals (0, -1) and
			// (1, 0) with distance 1 give cross 1 and move (1, -1).
			double d_cross = p_oPrevious.X * p_oNext.Y - p_oPrevious.Y * p_oNext.X;
			// Parallel edges have no single intersection, so the point moves by the next edge's
			// offset only.
			if (Math.Abs(d_cross) < 1e-12)
			{
				return p_oNext * p_dNext;
			}
			return new Vector((p_dPrevious * p_oNext.Y - p_dNext * p_oPrevious.Y) / d_cross, (p_dNext * p_oPrevious.X - p_dPrevious * p_oNext.X) / d_cross, 0.0);
		}
	}
}
