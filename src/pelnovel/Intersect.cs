/*
 * Finds where segments, faces and planes meet. The 2D segment intersection solves the two XY lines
 * with a cross product and keeps the point only when both parameters fall on their segments, or
 * always when lines are asked for. GetPartFacesPoints turns a part's solid into faces, each the
 * vertices of its first loop. PlaneSolidIntersect cuts those faces with a plane, takes the chords
 * where each face's edges cross it, and chains the chords end to end into closed polygons.
 * Tolerances come from Constants.CS_EPSILON, through Compare and through the point distance
 * checks.
 */
namespace pelnovel
{
	using System;
	using System.Collections.Generic;
	using Tekla.Structures.Geometry3d;
	using Tekla.Structures.Model;
	using Tekla.Structures.Solid;

	/// <summary>
	/// Intersections of segments, planes and solids
	/// </summary>
	public static class Intersect
	{
		/// <summary>
		/// Intersection point of two segments in the XY plane (Z taken from the first segment)
		/// </summary>
		/// <param name="p_oFirst">First segment</param>
		/// <param name="p_oSecond">Second segment</param>
		/// <param name="p_aPoints">The point found is added here; parallel segments give none</param>
		/// <param name="p_bAsLines">Intersect the infinite lines instead of the segments</param>
		public static void IntersectLineSegmentToLineSegment2D(LineSegment p_oFirst, LineSegment p_oSecond, ref List<Point> p_aPoints, bool p_bAsLines)
		{
			Point oA = p_oFirst.Point1;
			Point oB = p_oSecond.Point1;
			double d_ax = p_oFirst.Point2.X - oA.X, d_ay = p_oFirst.Point2.Y - oA.Y;
			double d_bx = p_oSecond.Point2.X - oB.X, d_by = p_oSecond.Point2.Y - oB.Y;
			// d_cross is the 2D cross product of the two directions and is zero for parallel
			// lines.
			double d_cross = d_ax * d_by - d_ay * d_bx;
			double d_lengths = Math.Sqrt(d_ax * d_ax + d_ay * d_ay) * Math.Sqrt(d_bx * d_bx + d_by * d_by);
			// Dividing d_cross by the product of the lengths gives the sine of the angle between
			// the lines, so the test does not depend on units. A zero-length segment, or a sine of
			// at most 1e-12, adds no point.
			if (d_lengths == 0.0 || Math.Abs(d_cross) <= 1e-12 * d_lengths)
			{
				return;
			}
			// d_t and d_u are parameters along the first and second segment, 0 at Point1 and 1 at
			// Point2. For example, (0,0)-(10,0) against (4,-5)-(4,5) gives cross 100, t = 40/100 =
			// 0.4 and u = 50/100 = 0.5, which is the point (4,0).
			double d_t = ((oB.X - oA.X) * d_by - (oB.Y - oA.Y) * d_bx) / d_cross;
			double d_u = ((oB.X - oA.X) * d_ay - (oB.Y - oA.Y) * d_ax) / d_cross;
			// Z is interpolated along the first segment only; the second segment's Z plays no
			// part.
			Point oPoint = new Point(oA.X + d_t * d_ax, oA.Y + d_t * d_ay, oA.Z + d_t * (p_oFirst.Point2.Z - oA.Z));
			if (p_bAsLines || (IsOnSegment(d_t, p_oFirst) && IsOnSegment(d_u, p_oSecond)))
			{
				p_aPoints.Add(oPoint);
			}
		}

		private static bool IsOnSegment(double p_dParameter, LineSegment p_oSegment)
		{
			// The length tolerance CS_EPSILON becomes a parameter tolerance by dividing it by the
			// segment length, floored at CS_EPSILON so that a near-zero segment does not divide by
			// zero. For a 1000 mm segment the parameter may lie up to 1e-6 outside 0..1.
			double d_tolerance = Constants.CS_EPSILON / Math.Max(p_oSegment.Length(), Constants.CS_EPSILON);
			return p_dParameter >= -d_tolerance && p_dParameter <= 1.0 + d_tolerance;
		}

		/// <summary>
		/// The faces of a part's solid, each as the points of its outer loop, in the current plane
		/// </summary>
		public static List<List<Point>> GetPartFacesPoints(Part p_oPart, Solid.SolidCreationTypeEnum p_eType)
		{
			List<List<Point>> aFaces = new List<List<Point>>();
			// Only the first loop of each face is read, and any further loops are ignored. A face
			// with no loop adds no list.
			FaceEnumerator oFaces = p_oPart.GetSolid(p_eType).GetFaceEnumerator();
			while (oFaces.MoveNext())
			{
				LoopEnumerator oLoops = oFaces.Current.GetLoopEnumerator();
				if (oLoops.MoveNext())
				{
					List<Point> aPoints = new List<Point>();
					VertexEnumerator oVertices = oLoops.Current.GetVertexEnumerator();
					while (oVertices.MoveNext())
					{
						aPoints.Add(oVertices.Current);
					}
					aFaces.Add(aPoints);
				}
			}
			return aFaces;
		}

		/// <summary>
		/// Intersection of faces with a plane
		/// </summary>
		public class PlaneSolidIntersect
		{
			private readonly Tekla.Structures.Model.Model m_Model;

			public PlaneSolidIntersect(Tekla.Structures.Model.Model p_oModel)
			{
				this.m_Model = p_oModel;
			}

			/// <summary>
			/// The closed polygons where the faces meet the plane through three points
			/// </summary>
			/// <param name="p_aFaces">Faces, each as the points of its outline</param>
			/// <returns>Closed polygons (the first point is not repeated at the end)</returns>
			public List<List<Point>> PlaneIntersectList(List<List<Point>> p_aFaces, Point p_oPoint0, Point p_oPoint1, Point p_oPoint2)
			{
				// The unit normal comes from the cross product of the two edges leaving p_oPoint0.
				Vector oNormal = new Vector(p_oPoint1 - p_oPoint0).Cross(new Vector(p_oPoint2 - p_oPoint0)).GetNormal();
				List<LineSegment> aSegments = new List<LineSegment>();
				foreach (List<Point> aFace in p_aFaces)
				{
					this.AddFaceSegments(aFace, oNormal, p_oPoint0, aSegments);
				}
				// The chords of all faces are pooled before chaining, so one polygon can run
				// across several faces.
				return ChainSegments(aSegments);
			}

			private void AddFaceSegments(List<Point> p_aFace, Vector p_oNormal, Point p_oOrigin, List<LineSegment> p_aSegments)
			{
				List<Point> aCrossings = new List<Point>();
				bool b_coplanar = true;
				for (int i = 0; i < p_aFace.Count; i++)
				{
					Point oA = p_aFace[i];
					Point oB = p_aFace[(i + 1) % p_aFace.Count];
					// d_a and d_b are signed distances of the edge's ends from the plane. Each is
					// then classed as above, below, or within CS_EPSILON of the plane.
					double d_a = p_oNormal.Dot(new Vector(oA - p_oOrigin));
					double d_b = p_oNormal.Dot(new Vector(oB - p_oOrigin));
					int i_sideA = Compare.GT(d_a, 0.0) ? 1 : Compare.LT(d_a, 0.0) ? -1 : 0;
					int i_sideB = Compare.GT(d_b, 0.0) ? 1 : Compare.LT(d_b, 0.0) ? -1 : 0;
					// A face counts as lying in the plane only when every vertex is within
					// tolerance. Such a face is skipped, because a whole area meets the plane
					// rather than a line.
					b_coplanar &= i_sideA == 0;
					// Only the start of each edge is tested for lying on the plane; because the
					// index wraps around, every vertex is still tested once.
					if (i_sideA == 0)
					{
						AddDistinct(aCrossings, oA);
					}
					else if (i_sideA * i_sideB < 0)
					{
						// Interpolates to where the signed distance is zero: d_a = 2 and d_b = -6
						// give 2/8, a quarter of the way from oA to oB.
						AddDistinct(aCrossings, new Point(oA + new Vector(oB - oA) * (d_a / (d_a - d_b))));
					}
				}
				// Fewer than two distinct crossings means the plane only touches the face or
				// misses it.
				if (b_coplanar || aCrossings.Count < 2)
				{
					return;
				}
				// Crossings are sorted by their projection on the direction of the first two, then
				// paired first with second, third with fourth and so on. An unpaired last point is
				// dropped.
				Vector oDirection = new Vector(aCrossings[1] - aCrossings[0]);
				aCrossings.Sort((p, q) => oDirection.Dot(new Vector(p)).CompareTo(oDirection.Dot(new Vector(q))));
				for (int i = 0; i + 1 < aCrossings.Count; i += 2)
				{
					p_aSegments.Add(new LineSegment(aCrossings[i], aCrossings[i + 1]));
				}
			}

			/// <summary>
			/// A point within CS_EPSILON of one already kept is ignored, so a crossing at a shared
			/// vertex is counted once.
			/// </summary>
			private static void AddDistinct(List<Point> p_aPoints, Point p_oPoint)
			{
				foreach (Point oPoint in p_aPoints)
				{
					if (Distance.PointToPoint(oPoint, p_oPoint) <= Constants.CS_EPSILON)
					{
						return;
					}
				}
				p_aPoints.Add(p_oPoint);
			}

			private static bool IsSame(Point p_oA, Point p_oB)
			{
				return Distance.PointToPoint(p_oA, p_oB) <= Constants.CS_EPSILON;
			}

			/// <summary>
			/// Greedy chaining: start a polygon from the first remaining segment, then repeatedly
			/// attach a remaining segment that shares the current end in either direction. Stop
			/// when the end returns to the start or no segment fits.
			/// </summary>
			private static List<List<Point>> ChainSegments(List<LineSegment> p_aSegments)
			{
				List<List<Point>> aPolygons = new List<List<Point>>();
				List<LineSegment> aLeft = new List<LineSegment>(p_aSegments);
				while (aLeft.Count > 0)
				{
					List<Point> aPolygon = new List<Point> { aLeft[0].Point1 };
					Point oEnd = aLeft[0].Point2;
					aLeft.RemoveAt(0);
					bool b_found = true;
					while (!IsSame(oEnd, aPolygon[0]) && b_found)
					{
						b_found = false;
						for (int i = 0; i < aLeft.Count; i++)
						{
							Point oNext = IsSame(aLeft[i].Point1, oEnd) ? aLeft[i].Point2 : IsSame(aLeft[i].Point2, oEnd) ? aLeft[i].Point1 : null;
							if (oNext != null)
							{
								// The current end becomes a vertex only once a continuation is
								// found, so the closing point, equal to the first, is not added
								// again.
								aPolygon.Add(oEnd);
								oEnd = oNext;
								aLeft.RemoveAt(i);
								b_found = true;
								break;
							}
						}
					}
					// An open chain, where no segment fitted before it closed, is discarded, as is
					// a closed chain of fewer than three points. Its segments are used up either
					// way.
					if (b_found && aPolygon.Count >= 3)
					{
						aPolygons.Add(aPolygon);
					}
				}
				return aPolygons;
			}
		}
	}
}
