/*
 * Splits a flat outline polygon (Shape) into piece polygons along straight cut lines and around
 * openings, and leaves the result in PiecesPolygons. FindPiecesPolygons drives the work in three
 * steps. First it slices Shape into slabs across one axis, using cuts of one orientation. Next it
 * slices each slab along the other axis into m_extendedPolyList. Last it subtracts a gap band
 * around each cut of the first orientation and clips the pieces against openings. The steps read
 * Shape, cutList, allCutList and Openings and pass data through the slab lists and
 * m_extendedPolyList, so these should be filled before FindPiecesPolygons runs.
 */
namespace WelmeVia
{
    using System;
    using System.Collections.Generic;
    using Tekla.Structures.Geometry3d;
    using Tekla.Structures.Model;
    using pelnovel;
    using Vector = Tekla.Structures.Geometry3d.Vector;

    public class CutPolygon
    {
        /// <summary>
        /// Outline being cut; every slab, filter and containment test in this class reads it
        /// through the Shape property.
        /// </summary>
        Polygon m_shape;
        /// <summary>
        /// Opening polygons; the update steps add to this list when a piece fully contains an
        /// opening.
        /// </summary>
        List<Polygon> m_openings;

        /// <summary>
        /// Final piece polygons, replaced wholesale at the end of FindPiecesPolygons.
        /// </summary>
        List<Polygon> m_piecesPolygons;
        /// <summary>
        /// Slabs cut across Y from Shape by CutPieceHorizontallyToSides, used on the THROUGH_ALL
        /// horizontal path; not to be confused with m_pieceHorizontalPolygons below.
        /// </summary>
        List<Polygon> m_piecesHorizontalPolygons;
        string m_Name;
        /// <summary>
        /// Slabs cut across X from Shape by
        /// CutPieceHorizontalPolygonsToPiecesWithInvolvedVerticalCuts, used on the non-THROUGH_ALL
        /// path.
        /// </summary>
        List<Polygon> m_pieceHorizontalPolygons;

        /// <summary>
        /// Cuts for this polygon; the filters and band subtraction in FindPiecesPolygons read this
        /// list.
        /// </summary>
        public List<CutLine> cutList;
        /// <summary>
        /// Wider cut set, read only when a slicing step runs with THROUGH_ALL sensitivity, in place
        /// of the filtered cut list passed in.
        /// </summary>
        public List<CutLine> allCutList;

        public Polygon Shape { get => m_shape; set => m_shape = value; }
        public List<Polygon> Openings { get => m_openings; private set => m_openings = value; }
        public List<Polygon> PiecesPolygons { get => m_piecesPolygons; private set => m_piecesPolygons = value; }
        /// <summary>
        /// Private, unlike the near-identically named PiecesHorizontalPolygons; the two hold slabs
        /// from different axes.
        /// </summary>
        private List<Polygon> PieceHorizontalPolygons { get => m_pieceHorizontalPolygons; set => m_pieceHorizontalPolygons = value; }
        public List<Polygon> PiecesHorizontalPolygons { get => m_piecesHorizontalPolygons; set => m_piecesHorizontalPolygons = value; }
        /// <summary>
        /// The getter is private, so outside code can set the name but not read it back.
        /// </summary>
        public string Name { private get => m_Name; set => m_Name = value; }

        /// <summary>
        /// Creates every list up front so the Add, AddRange and Clear calls in the other methods
        /// never meet a null list.
        /// </summary>
        public CutPolygon()
        {
            Shape = new Polygon();
            Openings = new List<Polygon>();
            cutList = new List<CutLine>();
            allCutList = new List<CutLine>();
            PieceHorizontalPolygons = new List<Polygon>();
            PiecesHorizontalPolygons = new List<Polygon>();
            PiecesPolygons = new List<Polygon>();

            m_extendedPolyList = new List<Polygon>();
        }

        /// <summary>
        /// Fills selectedCuts with each cut whose straight chord crosses an edge of shape, or whose
        /// first or last point lies inside shape; each cut is added once.
        /// </summary>
        public void SelectCutsForPolygon(Polygon shape, List<CutLine> cuts, ref List<CutLine> selectedCuts, bool removeFromList, bool clearCuts)
        {
            // The loop body runs at most once: the closing break makes the while act as a null
            // check, and a null shape leaves selectedCuts untouched.
            while (shape != null)
            {
                List<LineSegment> lineSegments = Tools.GetLineSegmentsFromPolygon(shape);
                // The list is cleared first, so selectedCuts holds only this call's matches.
                selectedCuts.Clear();
                foreach (CutLine c in cuts)
                {
                    bool cutEntirelyContained = false;
                    // Only the first and last points are used, so a cut with intermediate points
                    // is tested as the straight segment between its ends.
                    LineSegment cLs = new LineSegment(c.CutLinePoints[0], c.CutLinePoints[c.CutLinePoints.Count - 1]);
                    foreach (LineSegment ls in lineSegments)
                    {
                        List<Point> intersectedPoints = new List<Point>();
                        Intersect.IntersectLineSegmentToLineSegment2D(ls, cLs, ref intersectedPoints,false);

                        if (intersectedPoints.Count > 0 && !selectedCuts.Contains(c))
                        {
                            selectedCuts.Add(c);
                        }
                    }

                    if (!cutEntirelyContained)
                    {
                        Point p1 = c.CutLinePoints[0];
                        Point p2 = c.CutLinePoints[c.CutLinePoints.Count - 1];
                        if (Geo.IsPointInsidePolygon2D(shape, p1) || Geo.IsPointInsidePolygon2D(shape, p2))
                            if (!selectedCuts.Contains(c))
                            {
                                selectedCuts.Add(c);
                            }
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Appends, without clearing, each polygon whose comparison against the opening is
        /// POL1_COLLIDE_POL2 or POL2_IN_POL1; a null opening adds nothing.
        /// </summary>
        public void SelectPolygonForOpeningCut(List<Polygon> _polygons, Polygon _opening, ref List<Polygon> selectedPolygons)
        {
            if (_opening != null)
            {
                PolygonOperation op = new PolygonOperation();
                foreach (Polygon _p in _polygons)
                {
                    // The polygon is the first argument and the opening the second, so the enum
                    // names read with the polygon as POL1.
                    PolygonOperation.ComparePolygonTypeEnum result = op.CsCmpTwoPolygons(_p, _opening);

                    switch (result)
                    {
                        case PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2:
                        case PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1:
                            selectedPolygons.Add(_p);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the contents of selectedPolygons with each polygon that the cut's start-to-end
        /// segment crosses, or that contains either end of the cut.
        /// </summary>
        public void SelectPolygonsForCut(List<Polygon> _polygons, CutLine _cut, ref List<Polygon> selectedPolygons, bool removeFromList, bool clearCuts)
        {
            while (_cut != null)
            {
                // An invalid cut breaks out before the clear below, so the caller's list keeps
                // whatever it held.
                if (!_cut.IsValid()) break;

                LineSegment cbl = new LineSegment(_cut.StartPoint, _cut.EndPoint);
                // Cleared only after the validity check has passed.
                selectedPolygons.Clear();
                foreach (Polygon np in _polygons)
                {
                    List<LineSegment> lineSegments = Tools.GetLineSegmentsFromPolygon(np);
                    bool polygonEntirelyContained = false;

                    foreach (LineSegment ls in lineSegments)
                    {
                        List<Point> intersectedPoints = new List<Point>();
                        Intersect.IntersectLineSegmentToLineSegment2D(ls, cbl, ref intersectedPoints,false);
                        if (intersectedPoints.Count > 0 && !selectedPolygons.Contains(np))
                        {
                            selectedPolygons.Add(np);
                        }
                    }

                    if (!polygonEntirelyContained)
                    {
                        Point p1 = _cut.StartPoint;
                        Point p2 = _cut.EndPoint;
                        if (Geo.IsPointInsidePolygon2D(np, p1) || Geo.IsPointInsidePolygon2D(np, p2))
                            if (!selectedPolygons.Contains(np))
                            {
                                selectedPolygons.Add(np);
                            }
                    }
                }
                break;
            }


        }

        CutLine CsExpandPolygonToTwoSideByCutLine(Polygon a, CutLine b)
        {
            CutLine retCutLine = new CutLine(b.Shape);
            List<LineSegment> shapeLineSegment = new List<LineSegment>();
            for (int i = 0; i < a.Points.Count; i++)
            {
                int i1 = (i + 1) % a.Points.Count;
                LineSegment ls = new LineSegment(a.Points[i] as Point, a.Points[i1] as Point);
                shapeLineSegment.Add(ls);
            }
            List<LineSegment> cutlineLineSegment = new List<LineSegment>();
            for (int i = 0; i < b.CutLinePoints.Count - 1; i++)
            {
                int i1 = (i + 1) % b.CutLinePoints.Count;
                LineSegment cls = new LineSegment(b.CutLinePoints[i], b.CutLinePoints[i1] as Point);
                cutlineLineSegment.Add(cls);
            }
            for (int i = 0; i <cutlineLineSegment.Count; i++)
            {
                List<Point> ips = CsMergeLineSegmentToPolygon(a, cutlineLineSegment[i]);
                foreach (Point p in ips)
                {
                    retCutLine.AddCutPoint(p);
                }
            }
            return retCutLine;
        }

        List<Point> CsMergeLineSegmentToPolygon(Polygon a, LineSegment b)
        {
            List<Point> ipsL2P = new List<Point>();
            List<LineSegment> shapeLineSegment = new List<LineSegment>();
            for (int i = 0; i < a.Points.Count; i++)
            {
                int i1 = (i + 1) % a.Points.Count;
                LineSegment ls = new LineSegment(a.Points[i] as Point, a.Points[i1] as Point);
                shapeLineSegment.Add(ls);
            }
            for (int i = 0; i < shapeLineSegment.Count; i++)
            {
                LineSegment ls = shapeLineSegment[i];
                LineSegment cls = b;
                List<Point> ips = new List<Point>();
                bool isInsidePolygon = false;
                Intersect.IntersectLineSegmentToLineSegment2D(ls, cls, ref ips, false);
                if (ips.Count>0)
                {
                    if(!ipsL2P.Contains(ips[0]))
                    {
                        ipsL2P.Add(ips[0]);
                    }
                }
                if (isInsidePolygon)
                {
                    if (Geo.IsPointInsidePolygon2D(a, b.Point2))
                    {
                        if (!ipsL2P.Contains(b.Point2))
                        {
                            ipsL2P.Add(b.Point2);
                        }
                    }
                }
            }
            return ipsL2P;
        }

        /// <summary>
        /// Adds to Openings each hole that compares as POL2_IN_POL1 against shape; holePolygons
        /// itself is only read, so results appear in Openings, not in the ref argument.
        /// </summary>
        public void SelectHolesForPolygon(Polygon shape, ref List<Polygon> holePolygons)
        {
            if (shape != null)
            {
                foreach (Polygon hole in holePolygons)
                {
                    PolygonOperation op = new PolygonOperation();
                    if (op.CsCmpTwoPolygons(shape, hole) == PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1)
                    {
                        Openings.Add(hole);
                    }
                }
            }
        }

        public List<Polygon> CutShapeToPieces()
        {
            List<Polygon> pieces = new List<Polygon>();

            foreach (CutLine vc in cutList)
            {
                List<Polygon> pcs = new List<Polygon>();
                SplitPolygonByCutLine(Shape, vc);
            }
            return pieces;
        }

        private List<Polygon> SplitPolygonByCutLine(Polygon shape, CutLine cl)
        {
            List<Polygon> pieces = new List<Polygon>();
            if (shape != null && cl != null)
            {
                double extend = 100.0;
                AABB shapeAABB = Tools.GetPolygonBoundingBox(Shape);

                CutLine poly = cl.GetExtendedMarginsCutLine(extend);
                poly.DrawCut(Name + "poly");
            }
            return pieces;
        }

        /// <summary>
        /// Builds a new Polygon holding the same point objects as polygon and offsets it through
        /// PolygonOperation.PolygonOffset, with one extend entry per vertex so every vertex gets
        /// the same offset.
        /// </summary>
        public Polygon ExtendPolygon2D(Polygon polygon, double extend)
        {
            Polygon retPolygon = new Polygon();
            foreach (Point item in polygon.Points)
            {
                Point pp = item;
                retPolygon.Points.Add(pp);
            }

            List<double> extendNewPolygon = new List<double>();
            foreach (Point pp in retPolygon.Points)
            {
                extendNewPolygon.Add(extend);
            }
            PolygonOperation.PolygonOffset(retPolygon, extendNewPolygon, false, false);

            return retPolygon;
        }

        /// <summary>
        /// Picks the slicing order by horizontal sensitivity. With THROUGH_ALL, Shape is first
        /// sliced across Y by horizontal cuts, then across X. Otherwise Shape is first sliced
        /// across X by vertical cuts, then across Y. Note that verticalPlayValue is the last
        /// parameter, after both ignore-overlap values.
        /// </summary>
        public void FindPiecesPolygons(CuttingSensitivityTypes horizontalCutSensitivity, CuttingSensitivityTypes verticalCutSensitivity,
             PlayTypes horizontalPlayTypes, double horizontalPlayValue,
            PlayTypes verticalPlayTypes, double ignoreHorizontalOverlapValue, double ignoreVerticalOverlapValue, double verticalPlayValue)
        {
            switch (horizontalCutSensitivity)
            {
                case CuttingSensitivityTypes.THROUGH_ALL:
                    {
                        // Fills PiecesHorizontalPolygons with Y slabs of Shape, cut at every
                        // horizontal cut in cutList.
                        CutPieceHorizontallyToSides(horizontalPlayTypes, horizontalPlayValue);

                        List<Polygon> resultCornerHoledPolygon = new List<Polygon>();
                        // Splits each Y slab across X into m_extendedPolyList. The vertical
                        // ignore-overlap value goes into the parameter named
                        // ignoreHorizontalOverlapValue, and resultCornerHoledPolygon is not read
                        // after this call.
                        SelectHolesForCornerPolygons(PiecesHorizontalPolygons, FilterVerticalCutLines(cutList),
                            verticalCutSensitivity, verticalPlayTypes, verticalPlayValue, ignoreVerticalOverlapValue,
                            ref resultCornerHoledPolygon);

                        List<Polygon> resultHorizontalPolygons = new List<Polygon>();
                        // Reads m_extendedPolyList, so it must run after the X split above; it
                        // subtracts the horizontal cut bands and applies openings.
                        UpdateHorizontalCutLinesWithVerticalClosestPoints(horizontalPlayTypes, horizontalPlayValue, ref resultHorizontalPolygons);

                        PiecesPolygons.Clear();
                        PiecesPolygons.AddRange(resultHorizontalPolygons);
                    }
                    break;
                case CuttingSensitivityTypes.THROUGH_INVOLVED:
                case CuttingSensitivityTypes.ONLY_LINKEDLINE:
                default:
                    {
                        // Fills PieceHorizontalPolygons with X slabs of Shape, cut only at
                        // vertical cuts that run past the outline at both ends.
                        CutPieceHorizontalPolygonsToPiecesWithInvolvedVerticalCuts(verticalPlayTypes, verticalPlayValue);

                        List<Polygon> resultHorizontalPolygons = new List<Polygon>();
                        // Splits each X slab across Y by the horizontal cuts involved with it,
                        // adding the pieces to m_extendedPolyList.
                        CutHorizontalFacePolygonsWithInvolvedHorizontalCuts(PieceHorizontalPolygons, FilterHorizontalCutLines(cutList), horizontalCutSensitivity,
                            horizontalPlayTypes, horizontalPlayValue, ignoreHorizontalOverlapValue,
                            ref resultHorizontalPolygons);

                        List<Polygon> resultVerticalPolygons = new List<Polygon>();
                        // Subtracts the bands of all vertical cuts in cutList from the pieces in
                        // m_extendedPolyList, then applies openings; its output becomes
                        // PiecesPolygons.
                        UpdateVerticalCutLinesWithHorizontalClosestPoints(verticalPlayTypes, verticalPlayValue, ref resultVerticalPolygons);

                        PiecesPolygons.Clear();
                        PiecesPolygons.AddRange(resultVerticalPolygons);
                    }
                    break;
            }

        }

        /// <summary>
        /// Keeps vertical cuts only. When isANDoperation is true, it also requires that both
        /// extended ends of the cut fall outside Shape, as IsCutEntirelyFilteredOut checks;
        /// otherwise every vertical cut is kept.
        /// </summary>
        List<CutLine> FilterVerticalOrClippableVerticalCutLines(List<CutLine> _CutLines, bool isANDoperation)
        {
            List<CutLine> reVlist = new List<CutLine>();
            foreach (CutLine cl in _CutLines)
            {
                if (cl.IsVertical())
                {
                    if (isANDoperation)
                    {
                        // Example: Shape spans y 0..500 and the cut runs from (300,-10) to
                        // (300,510); both ends move 0.26 further out, both lie outside, so the cut
                        // is kept.
                        if (IsCutEntirelyFilteredOut(cl))
                        {
                            reVlist.Add(cl);
                        }
                    }
                    else
                    {
                        reVlist.Add(cl);
                    }
                }
            }
            return reVlist;
        }

        /// <summary>
        /// Returns each cut's StartPoint.X in list order, not sorted; the slicing callers sort the
        /// cut list first so that these positions come out in ascending order.
        /// </summary>
        List<double> CsGetAllClLocationX(List<CutLine> _cutLines)
        {
            List<double> allMinX = new List<double>();
            foreach (CutLine c in _cutLines)
            {
                double dd = c.StartPoint.X;
                allMinX.Add(dd);
            }
            return allMinX;
        }

        List<double> CsGetAllClLocationY(List<CutLine> _cutLines)
        {
            List<double> allMinX = new List<double>();
            foreach (CutLine c in _cutLines)
            {
                double dd = c.StartPoint.Y;
                allMinX.Add(dd);
            }
            return allMinX;
        }

        /// <summary>
        /// One Density per cut, in the same order as the location lists, so index i of the
        /// locations and of the plays refers to the same cut.
        /// </summary>
        List<double> CsGetAllPlayValues(List<CutLine> _cutLines)
        {
            List<double> allPlays = new List<double>();
            foreach (CutLine c in _cutLines)
            {
                allPlays.Add(c.Density);
            }
            return allPlays;
        }

        /// <summary>
        /// Splits each slab across X. The resulting pieces go both into resultCornerHoledPolygon
        /// and into m_extendedPolyList, which the later update step reads. A slab that yields no
        /// pieces contributes nothing to either list.
        /// </summary>
        private void SelectHolesForCornerPolygons(List<Polygon> horizontalPolygons,
            List<CutLine> verticals, CuttingSensitivityTypes vertCutSensitivity, PlayTypes verticalpt, double verticalPlayValue,
            double ignoreHorizontalOverlapValue, ref List<Polygon> resultCornerHoledPolygon)
        {
            foreach (Polygon hp in horizontalPolygons)
            {
                // Below THROUGH_ALL, only vertical cuts touching the slab's bounding box are used,
                // and they are then filtered again by sensitivity along Y.
                if (vertCutSensitivity != CuttingSensitivityTypes.THROUGH_ALL)
                {
                    List<CutLine> _cutLines = new List<CutLine>();
                    AABB hpBox = Tools.GetPolygonBoundingBox(hp);
                    FilterOnlyInvolvedCl(verticals, hpBox, ref _cutLines);
                    List<CutLine> newCutLines = new List<CutLine>();
                    FilterCutLinesByDensity(hpBox, vertCutSensitivity, _cutLines, ignoreHorizontalOverlapValue, ref newCutLines);


                    List<Polygon> resultPolygons = new List<Polygon>();
                    CutStraightCornerPolygonToHoles(hp, newCutLines, ref resultPolygons, verticalpt, verticalPlayValue);

                    if (resultPolygons.Count > 0)
                    {
                        resultCornerHoledPolygon.AddRange(resultPolygons);
                        resultCornerHoledPolygon.Remove(hp);
                        m_extendedPolyList.AddRange(resultPolygons);
                    }
                }
                else
                {
                    // With THROUGH_ALL, the verticals argument is ignored and every vertical cut
                    // from allCutList is used instead.
                    List<CutLine> _cutLines_Allvert = FilterVerticalOrClippableVerticalCutLines(allCutList, false);
                    List<Polygon> resultPolygons = new List<Polygon>();
                    CutStraightCornerPolygonToHoles(hp, _cutLines_Allvert, ref resultPolygons, verticalpt, verticalPlayValue);
                    if (resultPolygons.Count <= 0) continue;

                    resultCornerHoledPolygon.AddRange(resultPolygons);
                    resultCornerHoledPolygon.Remove(hp);
                    m_extendedPolyList.AddRange(resultPolygons);
                }
            }
        }

        /// <summary>
        /// Mirror of SelectHolesForCornerPolygons for the other axis: each polygon is sliced across
        /// Y by the horizontal cuts that apply to it, and the pieces go both to
        /// resultHorizontalPolygons and to m_extendedPolyList.
        /// </summary>
        private void CutHorizontalFacePolygonsWithInvolvedHorizontalCuts(List<Polygon> verticalPolygons,
            List<CutLine> horizontals, CuttingSensitivityTypes horCutSensitivity, PlayTypes horizontalpt, double horizontalPlayValue,
            double ignoreHorizontalOverlapValue, ref List<Polygon> resultHorizontalPolygons)
        {
            foreach (Polygon vp in verticalPolygons)
            {
                if (horCutSensitivity != CuttingSensitivityTypes.THROUGH_ALL)
                {
                    List<CutLine> _cutLines = new List<CutLine>();
                    AABB vpBox = Tools.GetPolygonBoundingBox(vp);
                    FilterOnlyInvolvedCl(horizontals, vpBox, ref _cutLines);
                    List<CutLine> newCutLines = new List<CutLine>();
                    FilterHorizontalCutLinesByDensity(vpBox, horCutSensitivity, _cutLines, ignoreHorizontalOverlapValue, ref newCutLines);

                    List<Polygon> resultPolygons = new List<Polygon>();
                    CutStraightCornerPolygonToHorizontalPieces(vp, newCutLines, ref resultPolygons, horizontalpt, horizontalPlayValue);

                    if (resultPolygons.Count > 0)
                    {
                        resultHorizontalPolygons.AddRange(resultPolygons);
                        resultHorizontalPolygons.Remove(vp);
                        m_extendedPolyList.AddRange(resultPolygons);
                    }
                }
                else
                {
                    // With THROUGH_ALL, the horizontals argument is ignored and every horizontal
                    // cut in allCutList is used.
                    List<CutLine> _cutLines_Allhor = FilterHorizontalCutLines(allCutList);
                    List<Polygon> resultPolygons = new List<Polygon>();
                    CutStraightCornerPolygonToHorizontalPieces(vp, _cutLines_Allhor, ref resultPolygons, horizontalpt, horizontalPlayValue);
                    if (resultPolygons.Count <= 0) continue;

                    resultHorizontalPolygons.AddRange(resultPolygons);
                    resultHorizontalPolygons.Remove(vp);
                    m_extendedPolyList.AddRange(resultPolygons);
                }
            }
        }

        /// <summary>
        /// Narrows horizontal cuts for one box. THROUGH_ALL keeps all of them. ONLY_LINKEDLINE
        /// keeps cuts that run past Shape at both ends, or that span the box in X. THROUGH_INVOLVED
        /// keeps cuts that still reach into the box after each end is pulled in by
        /// ignoreOverlapValue.
        /// </summary>
        private void FilterHorizontalCutLinesByDensity(AABB box, CuttingSensitivityTypes sensitivity, List<CutLine> cutLines,
            double ignoreOverlapValue, ref List<CutLine> result)
        {
            switch (sensitivity)
            {
                case CuttingSensitivityTypes.THROUGH_ALL:
                    result.AddRange(cutLines);
                    break;
                case CuttingSensitivityTypes.ONLY_LINKEDLINE:
                    foreach (CutLine cl in cutLines)
                    {
                        // The span test assumes the start point has the smaller X; a cut drawn
                        // right to left fails it unless it also runs past Shape.
                        if (IsCutEntirelyFilteredOut(cl) ||
                            Compare.LE(cl.StartPoint.X, box.MinPoint.X) && Compare.GE(cl.EndPoint.X, box.MaxPoint.X))
                        {
                            result.Add(cl);
                        }
                    }
                    break;
                case CuttingSensitivityTypes.THROUGH_INVOLVED:
                    foreach (CutLine cl in cutLines)
                    {
                        // Each end moves toward the other by ignoreOverlapValue. Example: ignore
                        // 30 and a cut from x -50 to 20 against a box 0..500 gives ends at -20 and
                        // -10, both outside, so the cut is dropped unless it runs past Shape.
                        Vector vec = new Vector(cl.EndPoint - cl.StartPoint);
                        Point pt1 = cl.StartPoint + vec.GetNormal() * ignoreOverlapValue;
                        Point pt2 = cl.EndPoint - vec.GetNormal() * ignoreOverlapValue;
                        bool isInvolved = false;
                        if (IsCutEntirelyFilteredOut(cl))
                        {
                            isInvolved = true;
                        }
                        else
                        {
                            Polygon boxPolygon = Tools.GetPolygonFromArea2D(box);
                            if (Geo.IsPointInsidePolygon2D(boxPolygon, pt1) || Geo.IsPointInsidePolygon2D(boxPolygon, pt2))
                            {
                                isInvolved = true;
                            }
                        }
                        if (isInvolved)
                        {
                            result.Add(cl);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same three rules as FilterHorizontalCutLinesByDensity, measured along Y for vertical
        /// cuts. ONLY_LINKEDLINE keeps a cut whose start Y is at or below the box's minimum and
        /// whose end Y is at or above its maximum.
        /// </summary>
        private void FilterCutLinesByDensity(AABB box, CuttingSensitivityTypes sensitivity, List<CutLine> cutLines,
            double ignoreOverlapValue, ref List<CutLine> result)
        {
            switch (sensitivity)
            {
                case CuttingSensitivityTypes.THROUGH_ALL:
                    result.AddRange(cutLines);
                    break;
                case CuttingSensitivityTypes.ONLY_LINKEDLINE:
                    foreach (CutLine cl in cutLines)
                    {
                        if (IsCutEntirelyFilteredOut(cl) ||
                            Compare.LE(cl.StartPoint.Y, box.MinPoint.Y) && Compare.GE(cl.EndPoint.Y, box.MaxPoint.Y))
                        {
                            result.Add(cl);
                        }
                    }
                    break;
                case CuttingSensitivityTypes.THROUGH_INVOLVED:
                    foreach (CutLine cl in cutLines)
                    {
                        // Example: ignore 30 and a cut from y -50 to 20 against a box spanning y
                        // 0..500 gives ends at -20 and -10, both outside, so the cut is not
                        // involved.
                        Vector vec = new Vector(cl.EndPoint - cl.StartPoint);
                        Point pt1 = cl.StartPoint + vec.GetNormal() * ignoreOverlapValue;
                        Point pt2 = cl.EndPoint - vec.GetNormal() * ignoreOverlapValue;
                        bool isInvolved = false;
                        if (IsCutEntirelyFilteredOut(cl))
                        {
                            isInvolved = true;
                        }
                        else
                        {
                            Polygon boxPolygon = Tools.GetPolygonFromArea2D(box);
                            if (Geo.IsPointInsidePolygon2D(boxPolygon, pt1) || Geo.IsPointInsidePolygon2D(boxPolygon, pt2))
                            {
                                isInvolved = true;
                            }
                        }
                        if (isInvolved)
                        {
                            result.Add(cl);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Appends each cut whose end-to-end chord crosses an edge of the box rectangle, or whose
        /// first or last point lies inside it.
        /// </summary>
        private void FilterOnlyInvolvedCl(List<CutLine> cutLines, AABB box, ref List<CutLine> result)
        {
            Polygon boxPolygon = Tools.GetPolygonFromArea2D(box);
            List<LineSegment> lineSegments = Tools.GetLineSegmentsFromPolygon(boxPolygon);
            foreach (CutLine cl in cutLines)
            {
                // A cut needs two points to form a chord; shorter cuts are skipped, not rejected
                // with an error.
                if (cl.CutLinePoints.Count < 2) continue;

                bool isInvolved = false;
                // The intersection loop stops testing edges after the first hit, and the inside
                // test runs only when no edge was hit.
                LineSegment cls = new LineSegment(cl.CutLinePoints[0], cl.CutLinePoints[cl.CutLinePoints.Count - 1]);
                bool isIntersected = false;
                foreach (LineSegment ls in lineSegments)
                {
                    if (!isIntersected)
                    {
                        List<Point> intersectedPoints = new List<Point>();
                        Intersect.IntersectLineSegmentToLineSegment2D(ls, cls, ref intersectedPoints, false);
                        if (intersectedPoints.Count > 0)
                        {
                            isInvolved = true;
                            isIntersected = true;
                        }
                    }
                }
                if (!isIntersected)
                {
                    if (Geo.IsPointInsidePolygon2D(boxPolygon, cl.CutLinePoints[0]) ||
                        Geo.IsPointInsidePolygon2D(boxPolygon, cl.CutLinePoints[cl.CutLinePoints.Count - 1]))
                    {
                        isInvolved = true;
                    }
                }
                if (isInvolved)
                {
                    result.Add(cl);
                }
            }
        }

        private List<Point> CsGetLineSegmentPolygonIntersections(Polygon a, LineSegment b)
        {
            List<Point> retPoints = new List<Point>();
            foreach (LineSegment ls in Tools.GetLineSegmentsFromPolygon(a))
            {
                List<Point> ips = new List<Point>();
                Intersect.IntersectLineSegmentToLineSegment2D(ls, b, ref ips, false);
                foreach (Point p in ips)
                {
                    if (!retPoints.Contains(p))
                    {
                        retPoints.Add(p);
                    }
                }
            }
            return retPoints;
        }

        /// <summary>
        /// Cuts polygon into slabs across Y at the given cuts and appends each non-empty
        /// intersection contour to result; holes in the intersection results are not kept. cutLines
        /// is sorted in place, so the caller's list order changes.
        /// </summary>
        private void CutStraightCornerPolygonToHorizontalPieces(Polygon polygon, List<CutLine> cutLines, ref List<Polygon> result,
            PlayTypes playType, double playValue)
        {
            cutLines.Sort(new CutLineVectorComparer(new Vector(0, 1, 0)));
            // The Y positions come from each cut's first point and are sorted on their own, while
            // the plays below follow the sorted cut order.
            List<double> locationsY = CsGetAllSortedClLocationY(cutLines);
            List<double> playsY = CsGetAllPlayValues(cutLines);
            // The box grows by this amount on all sides, so the outer slabs reach past the polygon
            // and its edges never coincide with a slab edge.
            double offsetValue = 101.0;
            AABB polygonBox = Tools.GetPolygonBoundingBox(polygon);

            polygonBox.MinPoint.X -= offsetValue;
            polygonBox.MaxPoint.X += offsetValue;
            polygonBox.MinPoint.Y -= offsetValue;
            polygonBox.MaxPoint.Y += offsetValue;

            // The expanded box edges bracket the cut positions, and zero plays are inserted at the
            // same indices so that plays stay aligned with locations.
            locationsY.Insert(0, polygonBox.MinPoint.Y);
            locationsY.Add(polygonBox.MaxPoint.Y);
            playsY.Insert(0, 0);
            playsY.Add(0);

            for (int i = 0; i < locationsY.Count - 1; i++)
            {
                double fy1 = locationsY[i];
                double fy2 = locationsY[i + 1];
                // Play narrows only real cut positions: the first and last entries are the box
                // edges. Example: with the box spanning y -101..1101, cuts at 300 and 600, and
                // play 10, the slabs are -101..295, 305..595 and 605..1101.
                if (i > 0 && i < locationsY.Count - 1)
                {
                    fy1 = locationsY[i] + GetPlayValues(playType, playValue, playsY[i]) / 2;
                }
                if (i + 1 > 0 && i + 1 < locationsY.Count - 1)
                {
                    fy2 = locationsY[i + 1] - GetPlayValues(playType, playValue, playsY[i + 1]) / 2;
                }
                // A null box means the slab lies beyond the polygon's box, so no piece is made for
                // it.
                AABB cutborder = GetVerticalCutBorderBox(fy1, fy2, polygonBox);
                if (cutborder == null) continue;

                Polygon cutbp = Tools.GetPolygonFromArea2D(cutborder);
                if (cutbp != null)
                {
                    // Both polygons are trimmed before the boolean operation; polygon is passed by
                    // ref, so it is re-trimmed on every slab.
                    Tools.TrimPolygon(ref cutbp);
                    Tools.TrimPolygon(ref polygon);

                    PolygonOperation op = new PolygonOperation();
                    List<PolygonOperation.PolygonWithHoles> pwhs =
                        op.PolygonOperations(polygon, cutbp, PolygonOperation.PolygonOperationsEnum.INTERSECT);
                    foreach (PolygonOperation.PolygonWithHoles _pwh in pwhs)
                    {
                        if (_pwh.contourPolygon.Points.Count > 0)
                        {
                            result.Add(_pwh.contourPolygon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like CutStraightCornerPolygonToHorizontalPieces but across X, using each cut's
        /// StartPoint.X after sorting by the (1,0,0) comparer. It also draws every piece with a
        /// label before appending it to result.
        /// </summary>
        private void CutStraightCornerPolygonToHoles(Polygon polygon, List<CutLine> cutLines, ref List<Polygon> result,
            PlayTypes playType, double playValue)
        {
            cutLines.Sort(new CutLineVectorComparer(new Vector(1, 0, 0)));
            List<double> locationsX = CsGetAllClLocationX(cutLines);
            List<double> playsX = CsGetAllPlayValues(cutLines);
            double offsetValue = 101.0;
            AABB polygonBox = Tools.GetPolygonBoundingBox(polygon);

            polygonBox.MinPoint.X -= offsetValue;
            polygonBox.MaxPoint.X += offsetValue;
            polygonBox.MinPoint.Y -= offsetValue;
            polygonBox.MaxPoint.Y += offsetValue;

            locationsX.Insert(0, polygonBox.MinPoint.X);
            locationsX.Add(polygonBox.MaxPoint.X);
            playsX.Insert(0, 0);
            playsX.Add(0);

            // The slab letter starts at 'A' and advances only for slabs that produce a border box,
            // because the null case skips the increment at the end of the loop.
            char c = 'A';
            for (int i = 0; i < locationsX.Count - 1; i++)
            {
                double fx1 = locationsX[i];
                double fx2 = locationsX[i + 1];
                if (i > 0 && i < locationsX.Count - 1)
                {
                    fx1 = locationsX[i] + GetPlayValues(playType, playValue, playsX[i]) / 2;
                }
                if (i + 1 > 0 && i + 1 < locationsX.Count - 1)
                {
                    fx2 = locationsX[i + 1] - GetPlayValues(playType, playValue, playsX[i + 1]) / 2;
                }
                AABB cutborder = GetHorizontalCutBorderBox(fx1, fx2, polygonBox);
                if (cutborder == null) continue;

                // Label layout: one space per slab index, then the slab letter, then a digit per
                // piece. Example: the second piece of slab index 2 is labelled with two spaces,
                // "C", then " 2 ".
                string cidx = new string(c, 1);
                string indents = "";
                for (int u = 0; u < i; u++)
                {
                    indents += " ";
                }
                indents += cidx;

                Polygon cutbp = Tools.GetPolygonFromArea2D(cutborder);
                if (cutbp != null)
                {
                    Tools.TrimPolygon(ref polygon);
                    Tools.TrimPolygon(ref cutbp);

                    PolygonOperation op = new PolygonOperation();
                    List<PolygonOperation.PolygonWithHoles> pwhs =
                        op.PolygonOperations(polygon, cutbp, PolygonOperation.PolygonOperationsEnum.INTERSECT);
                    char ch = '1';
                    foreach (PolygonOperation.PolygonWithHoles _pwh in pwhs)
                    {
                        if (_pwh.contourPolygon.Points.Count > 0)
                        {
                            string pieceIndex = new string(ch, 1);
                            // The drawing label starts with a resource string looked up by id,
                            // followed by the indent, the letter and the piece digit.
                            Tools.DrawPolygon(_pwh.contourPolygon, ResourceStrings.LookupString(23673) + indents + " " + pieceIndex + " ");
                            result.Add(_pwh.contourPolygon);
                            ch++;
                        }
                    }
                }
                c++;
            }
        }

        /// <summary>
        /// Pieces made by the X and Y slicing steps; both update methods start from this list. The
        /// methods shown only add to it.
        /// </summary>
        List<Polygon> m_extendedPolyList;

        /// <summary>
        /// Clears PieceHorizontalPolygons and refills it with X slabs of Shape. Only vertical cuts
        /// that extend past Shape at both ends are used, so a cut ending inside the outline does
        /// not split it here.
        /// </summary>
        private void CutPieceHorizontalPolygonsToPiecesWithInvolvedVerticalCuts(PlayTypes verticalpt, double verticalPlayValue)
        {
            PieceHorizontalPolygons.Clear();

            List<CutLine> _cutLines = FilterVerticalOrClippableVerticalCutLines(cutList, true);
            _cutLines.Sort(new CutLineVectorComparer(new Vector(1, 0, 0)));
            List<double> locationsX = CsGetAllClLocationX(_cutLines);
            List<double> playsX = CsGetAllPlayValues(_cutLines);
            // Here the box grows by 100, while the per-polygon slicing methods use 101.
            double offsetValue = 100.0;
            AABB polygonBox = Tools.GetPolygonBoundingBox(Shape);

            polygonBox.MinPoint.X -= offsetValue;
            polygonBox.MaxPoint.X += offsetValue;
            polygonBox.MinPoint.Y -= offsetValue;
            polygonBox.MaxPoint.Y += offsetValue;

            locationsX.Insert(0, polygonBox.MinPoint.X);
            locationsX.Add(polygonBox.MaxPoint.X);
            playsX.Insert(0, 0);
            playsX.Add(0);

            // Same slab walk as the other slicing methods. Unlike them, the border box is not
            // checked for null before it is turned into a polygon.
            for (int i = 0; i < (locationsX.Count) - 1; i++)
            {
                double fx1 = locationsX[i];
                double fx2 = locationsX[i + 1];
                if (i > 0 && i < locationsX.Count - 1)
                {
                    fx1 = locationsX[i] + GetPlayValues(verticalpt, verticalPlayValue, playsX[i]) / 2;
                }
                if (i + 1 > 0 && i + 1 < locationsX.Count - 1)
                {
                    fx2 = locationsX[i + 1] - GetPlayValues(verticalpt, verticalPlayValue, playsX[i + 1]) / 2;
                }
                AABB cutborder = GetHorizontalCutBorderBox(fx1, fx2, polygonBox);

                Polygon cutbp = Tools.GetPolygonFromArea2D(cutborder);
                if (cutbp != null)
                {
                    // The trim below runs on a local copy of the Shape reference, so a trim that
                    // replaces the reference does not replace Shape.
                    Polygon hp = Shape;

                    Tools.TrimPolygon(ref cutbp);

                    Tools.TrimPolygon(ref hp);

                    PolygonOperation op = new PolygonOperation();
                    List<PolygonOperation.PolygonWithHoles> pwhs =
                        op.PolygonOperations(hp, cutbp, PolygonOperation.PolygonOperationsEnum.INTERSECT);
                    foreach (PolygonOperation.PolygonWithHoles _pwh in pwhs)
                    {
                        if (_pwh.contourPolygon.Points.Count > 0)
                        {
                            PieceHorizontalPolygons.Add(_pwh.contourPolygon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears PiecesHorizontalPolygons and refills it with Y slabs of Shape, cut at every
        /// horizontal cut in cutList regardless of whether it crosses the outline.
        /// </summary>
        private void CutPieceHorizontallyToSides(PlayTypes horizontalpt, double horizontalPlayValue)
        {
            PiecesHorizontalPolygons.Clear();

            List<CutLine> _cutLines = FilterHorizontalCutLines(cutList);
            _cutLines.Sort(new CutLineVectorComparer(new Vector(0, 1, 0)));
            // The cuts were sorted by the (0,1,0) comparer just above, so these unsorted
            // StartPoint.Y values follow that order.
            List<double> locationsY = CsGetAllClLocationY(_cutLines);
            List<double> playsY = CsGetAllPlayValues(_cutLines);
            double offsetValue = 100.0;
            AABB polygonBox = Tools.GetPolygonBoundingBox(Shape);

            polygonBox.MinPoint.X -= offsetValue;
            polygonBox.MaxPoint.X += offsetValue;
            polygonBox.MinPoint.Y -= offsetValue;
            polygonBox.MaxPoint.Y += offsetValue;

            locationsY.Insert(0, polygonBox.MinPoint.Y);
            locationsY.Add(polygonBox.MaxPoint.Y);
            playsY.Insert(0, 0);
            playsY.Add(0);

            for (int i = 0; i < (locationsY.Count) - 1; i++)
            {
                double fx1 = locationsY[i];
                double fx2 = locationsY[i + 1];
                if (i > 0 && i < locationsY.Count - 1)
                {
                    fx1 = locationsY[i] + GetPlayValues(horizontalpt, horizontalPlayValue, playsY[i]) / 2;
                }
                if (i + 1 > 0 && i + 1 < locationsY.Count - 1)
                {
                    fx2 = locationsY[i + 1] - GetPlayValues(horizontalpt, horizontalPlayValue, playsY[i + 1]) / 2;
                }
                AABB cutborder = GetVerticalCutBorderBox(fx1, fx2, polygonBox);

                Polygon cutbp = Tools.GetPolygonFromArea2D(cutborder);

                if (cutbp != null)
                {
                    Polygon hp = Shape;
                    Tools.TrimPolygon(ref hp);

                    Tools.TrimPolygon(ref cutbp);

                    PolygonOperation op = new PolygonOperation();
                    List<PolygonOperation.PolygonWithHoles> pwhs =
                        op.PolygonOperations(hp, cutbp, PolygonOperation.PolygonOperationsEnum.INTERSECT);
                    foreach (PolygonOperation.PolygonWithHoles _pwh in pwhs)
                    {
                        if (_pwh.contourPolygon.Points.Count > 0)
                        {
                            PiecesHorizontalPolygons.Add(_pwh.contourPolygon);
                        }
                    }
                }
            }
        }

        public void TestDraw()
        {
        }

        /// <summary>
        /// True when both ends of the cut, pushed 0.26 outward along the cut direction, lie outside
        /// Shape in 2D. The callers treat such a cut as one that runs past the outline. Only the
        /// first and last cut points are used.
        /// </summary>
        private bool IsCutEntirelyFilteredOut(CutLine _c)
        {
            bool retBool = false;
            {
                Point pt1 = _c.CutLinePoints[0];
                Point pt2 = _c.CutLinePoints[_c.CutLinePoints.Count - 1];
                Vector vec = new Vector(pt2 - pt1);

                // pt1 moves away from pt2 and pt2 away from pt1, so the cut is lengthened at both
                // ends, not shifted.
                pt1 -= vec.GetNormal() * 0.26;
                pt2 += vec.GetNormal() * 0.26;
                if (!Geo.IsPointInsidePolygon2D(Shape, pt1) && !Geo.IsPointInsidePolygon2D(Shape, pt2))
                {
                    retBool = true;
                }
            }
            return retBool;
        }

        /// <summary>
        /// Removes a band around every horizontal cut from the pieces in m_extendedPolyList, then
        /// settles openings, and writes the pieces into result. Cuts are processed in cutList
        /// order, and each cut works on the pieces left by the cuts before it.
        /// </summary>
        private void UpdateHorizontalCutLinesWithVerticalClosestPoints(PlayTypes playType, double playValue,
            ref List<Polygon> result)
        {
            // With false, every horizontal cut is kept; the outline test is not applied.
            List<CutLine> _cutLines = FilterHorizontalOrClippableHorizontalCutLines(cutList, false);
            List<Polygon> newHorizontalPolygons = new List<Polygon>();

            // A copy is used so that adding and removing pieces below does not change
            // m_extendedPolyList.
            newHorizontalPolygons.AddRange(m_extendedPolyList);

            List<Polygon> newOpenings = new List<Polygon>();
            newOpenings.AddRange(Openings);
            foreach (CutLine cl in _cutLines)
            {
                List<Polygon> resultPolygons = new List<Polygon>();
                // resultPolygons is a separate list, so newHorizontalPolygons can be edited inside
                // the loop that walks the selection.
                SelectPolygonsForCut(newHorizontalPolygons, cl, ref resultPolygons, false, false);

                foreach (Polygon horizontalPolygon in resultPolygons)
                {
                    List<Polygon> resultPolygons1 = new List<Polygon>();
                    List<Polygon> result1Polygons = new List<Polygon>();
                    // resultPolygons1 receives the outer contours left after the band is
                    // subtracted; result1Polygons receives any holes those results contain.
                    CutObjectPolygonToPieces(horizontalPolygon, cl, playType, playValue, ref resultPolygons1, ref result1Polygons);
                    if (resultPolygons1.Count > 0)
                    {
                        foreach (Polygon p in resultPolygons1)
                        {
                            newHorizontalPolygons.Add(p);
                        }
                        // The source piece is removed only when the subtraction produced contours;
                        // if it produced nothing, the piece stays in the list unchanged.
                        newHorizontalPolygons.Remove(horizontalPolygon);
                    }
                    if (result1Polygons.Count > 0)
                    {
                        foreach (Polygon p1 in result1Polygons)
                        {
                            // Holes left by the subtraction are added to the opening list, so the
                            // opening pass below handles them too.
                            newOpenings.Add(p1);
                        }
                    }
                }

            }
            List<Polygon> tempHorizontalPolygons = new List<Polygon>();
            tempHorizontalPolygons.AddRange(newHorizontalPolygons);

            // Each opening, both the original ones and those found above, clips the pieces that
            // collide with it. An opening that lies inside a piece is recorded in Openings, and
            // only once.
            foreach (Polygon p in newOpenings)
            {
                List<Polygon> resultopPolygons = new List<Polygon>();

                // The selection is copied into its own list, so tempHorizontalPolygons can be
                // edited while the loop walks it.
                SelectPolygonForOpeningCut(tempHorizontalPolygons, p, ref resultopPolygons);

                foreach (Polygon openingPolygon in resultopPolygons)
                {
                    PolygonOperation op = new PolygonOperation();
                    // The selection test already limited the results to these two outcomes, and
                    // this compare chooses between them.
                    PolygonOperation.ComparePolygonTypeEnum cmpResult = op.CsCmpTwoPolygons(openingPolygon, p);

                    if (cmpResult == PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2)
                    {
                        List<Polygon> result0Polygons = new List<Polygon>();
                        CutOpeningPolygonToPieces(openingPolygon, p, ref result0Polygons);

                        if (result0Polygons.Count > 0)
                        {
                            foreach (Polygon p0 in result0Polygons)
                            {
                                tempHorizontalPolygons.Add(p0);
                            }
                            // A colliding piece is replaced by its parts outside the opening, and
                            // only when the difference produced parts.
                            tempHorizontalPolygons.Remove(openingPolygon);
                        }
                    }
                    else if (cmpResult == PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1)
                    {
                        // Openings is a shared field, so it grows across calls; the Contains check
                        // keeps an opening from being added twice.
                        if (!Openings.Contains(p))
                        {
                            Openings.Add(p);
                        }
                    }
                }
            }
            // result is cleared first, so on return it holds only this call's pieces.
            result.Clear();
            result.AddRange(tempHorizontalPolygons);
        }

        /// <summary>
        /// Same two phases as UpdateHorizontalCutLinesWithVerticalClosestPoints, but the bands come
        /// from every vertical cut in cutList; the local names still say horizontal.
        /// </summary>
        private void UpdateVerticalCutLinesWithHorizontalClosestPoints(PlayTypes playType, double playValue,
            ref List<Polygon> result)
        {
            // With false, every vertical cut is used, not only those that run past Shape.
            List<CutLine> _cutLines = FilterVerticalOrClippableVerticalCutLines(cutList, false);
            List<Polygon> newHorizontalPolygons = new List<Polygon>();

            newHorizontalPolygons.AddRange(m_extendedPolyList);

            List<Polygon> newOpenings = new List<Polygon>();
            newOpenings.AddRange(Openings);
            foreach (CutLine cl in _cutLines)
            {
                List<Polygon> resultPolygons = new List<Polygon>();
                SelectPolygonsForCut(newHorizontalPolygons, cl, ref resultPolygons, false, false);

                foreach (Polygon horizontalPolygon in resultPolygons)
                {
                    List<Polygon> resultPolygons1 = new List<Polygon>();
                    List<Polygon> result1Polygons = new List<Polygon>();
                    CutObjectPolygonToPieces(horizontalPolygon, cl, playType, playValue, ref resultPolygons1, ref result1Polygons);
                    if (resultPolygons1.Count > 0)
                    {
                        foreach (Polygon p in resultPolygons1)
                        {
                            newHorizontalPolygons.Add(p);
                        }
                        newHorizontalPolygons.Remove(horizontalPolygon);
                    }
                    if (result1Polygons.Count > 0)
                    {
                        foreach (Polygon p1 in result1Polygons)
                        {
                            newOpenings.Add(p1);
                        }
                    }
                }

            }
            List<Polygon> tempHorizontalPolygons = new List<Polygon>();
            tempHorizontalPolygons.AddRange(newHorizontalPolygons);

            foreach (Polygon p in newOpenings)
            {
                List<Polygon> resultopPolygons = new List<Polygon>();

                SelectPolygonForOpeningCut(tempHorizontalPolygons, p, ref resultopPolygons);

                foreach (Polygon openingPolygon in resultopPolygons)
                {
                    PolygonOperation op = new PolygonOperation();
                    PolygonOperation.ComparePolygonTypeEnum cmpResult = op.CsCmpTwoPolygons(openingPolygon, p);

                    if (cmpResult == PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2)
                    {
                        List<Polygon> result0Polygons = new List<Polygon>();
                        CutOpeningPolygonToPieces(openingPolygon, p, ref result0Polygons);

                        if (result0Polygons.Count > 0)
                        {
                            foreach (Polygon p0 in result0Polygons)
                            {
                                tempHorizontalPolygons.Add(p0);
                            }
                            tempHorizontalPolygons.Remove(openingPolygon);
                        }
                    }
                    else if (cmpResult == PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1)
                    {
                        if (!Openings.Contains(p))
                        {
                            Openings.Add(p);
                        }
                    }
                }
            }
            result.Clear();
            result.AddRange(tempHorizontalPolygons);
        }

        /// <summary>
        /// Appends to result the outer contours of a minus b, but only if the two still compare as
        /// colliding after trimming; holes in the difference are dropped.
        /// </summary>
        private void CutOpeningPolygonToPieces(Polygon a, Polygon b, ref List<Polygon> result)
        {
            Polygon ap = a;
            // Each while loop ends with break, so the nested loops act only as null checks on a
            // and b.
            while (ap != null)
            {
                Polygon bp = b;
                while (bp != null)
                {
                    // a and b are by-value parameters, so any reference TrimPolygon assigns stays
                    // local; the caller's Remove still finds the original piece.
                    Tools.TrimPolygon(ref a);
                    Tools.TrimPolygon(ref b);
                    PolygonOperation op = new PolygonOperation();
                    PolygonOperation.ComparePolygonTypeEnum cmpResult = op.CsCmpTwoPolygons(a, b);

                    // After trimming, a result other than a collision adds nothing, which leaves
                    // the caller's piece in place.
                    if (cmpResult != PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2)
                    {
                        break;
                    }

                    // The difference can split a into several contours when the opening crosses it
                    // completely.
                    List<PolygonOperation.PolygonWithHoles> pwhs =
                        op.PolygonOperations(a, b, PolygonOperation.PolygonOperationsEnum.DIFFERENCE);

                    foreach (PolygonOperation.PolygonWithHoles pwh in pwhs)
                    {
                        if (pwh.contourPolygon != null)
                        {
                            Polygon _p = pwh.contourPolygon;
                            result.Add(_p);
                        }

                    }
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Subtracts the band polygon of cut b from a. Outer contours of the difference go to
        /// result and their inner polygons go to result1. If the cut returns no band polygon,
        /// neither list changes.
        /// </summary>
        private void CutObjectPolygonToPieces(Polygon a, CutLine b, PlayTypes playType, double playValue,
            ref List<Polygon> result, ref List<Polygon> result1)
        {
            Polygon ap = a;

            while (ap != null)
            {
                CutLine cl = b;
                while (cl != null)
                {
                    // The band width comes from VerticalPlayValue, where ZERO gives 0.26 rather
                    // than the 0 that GetPlayValues gives.
                    double pv = VerticalPlayValue(playType, playValue, b.Density);
                    // The band polygon is built by the cut itself from the chosen width.
                    Polygon cp = b.GetCutDensityPolygonByValue(pv);

                    if (cp == null)
                    {
                        break;
                    }

                    Tools.TrimPolygon(ref a);

                    Tools.TrimPolygon(ref cp);
                    PolygonOperation op = new PolygonOperation();
                    List<PolygonOperation.PolygonWithHoles> pwhs =
                        op.PolygonOperations(a, cp, PolygonOperation.PolygonOperationsEnum.DIFFERENCE);

                    foreach (PolygonOperation.PolygonWithHoles pwh in pwhs)
                    {
                        if (pwh.contourPolygon != null)
                        {
                            Polygon _p = pwh.contourPolygon;
                            result.Add(_p);
                        }

                        // These inner polygons become new openings in the calling update method.
                        foreach (Polygon _p in pwh.innerPolygons)
                        {
                            result1.Add(_p);
                        }
                    }
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Band width for the subtraction step: ZERO gives 0.26, VALUE gives the shared playValue,
        /// and any other type gives the cut's own Density.
        /// </summary>
        private double VerticalPlayValue(PlayTypes playType, double playValue, double density)
        {
            switch (playType)
            {
                case PlayTypes.ZERO:
                    return 0.26;
                case PlayTypes.VALUE:
                    return playValue;
                default:
                    return density;
            }
        }

        /// <summary>
        /// Gap width used by the slab methods, which halve it on each side of a cut: ZERO gives 0,
        /// VALUE gives playValue, and other types give the cut's Density. Example: VALUE with 10
        /// leaves 5 on each side.
        /// </summary>
        private double GetPlayValues(PlayTypes playType, double playValue, double density)
        {
            switch (playType)
            {
                case PlayTypes.ZERO:
                    return 0.00;
                case PlayTypes.VALUE:
                    return playValue;
                default:
                    return density;
            }
        }

        /// <summary>
        /// Returns the part of _box between X positions minW and maxW, keeping the box's Y and Z
        /// range, or null when the slab lies entirely beyond the box.
        /// </summary>
        private AABB GetHorizontalCutBorderBox(double minW, double maxW, AABB _box)
        {
            AABB startBox = null;

            // In order, the cases are: box inside the slab, which returns _box itself; slab
            // starting at or before the box minimum, which returns minX..maxW; slab inside the
            // box, which returns minW..maxW; slab reaching past the box maximum, which returns
            // minW..maxX. Example: a box spanning x -100..1100 with slab 305..595 takes the third
            // case.
            if (Compare.GE(_box.MinPoint.X, minW) && Compare.LT(_box.MaxPoint.X, maxW))
            {
                startBox = _box;
            }
            else if (Compare.GE(_box.MinPoint.X, minW) && Compare.LT(_box.MinPoint.X, maxW))
            {
                Point pt1 = _box.MinPoint;
                Point pt2 = new Point(maxW, _box.MaxPoint.Y, _box.MaxPoint.Z);
                startBox = new AABB(pt1, pt2);
            }
            else if (Compare.LE(_box.MinPoint.X, minW))
            {
                if (Compare.GE(_box.MaxPoint.X, maxW))
                {
                    Point pt1 = new Point(minW, _box.MinPoint.Y, _box.MinPoint.Z);
                    Point pt2 = new Point(maxW, _box.MaxPoint.Y, _box.MaxPoint.Z);
                    startBox = new AABB(pt1, pt2);
                }
                else
                {
                    if (Compare.GE(_box.MaxPoint.X, minW))
                    {
                        Point pt1 = new Point(minW, _box.MinPoint.Y, _box.MinPoint.Z);
                        Point pt2 = new Point(_box.MaxPoint);
                        startBox = new AABB(pt1, pt2);
                    }
                    else
                    {
                        // The slab starts beyond the box's maximum X, so null is returned.
                        return startBox;
                    }
                }

            }
            return startBox;
        }

        /// <summary>
        /// Y counterpart of GetHorizontalCutBorderBox: it returns the part of _box between minH and
        /// maxH with the same four cases, keeping X and Z, or null when the slab starts beyond the
        /// box's maximum Y.
        /// </summary>
        private AABB GetVerticalCutBorderBox(double minH, double maxH, AABB _box)
        {
            AABB startBox = null;

            if (Compare.GE(_box.MinPoint.Y, minH) && Compare.LT(_box.MaxPoint.Y, maxH))
            {
                startBox = _box;
            }
            else if (Compare.GE(_box.MinPoint.Y, minH) && Compare.LT(_box.MinPoint.Y, maxH))
            {
                Point pt1 = _box.MinPoint;
                Point pt2 = new Point(_box.MaxPoint.X, maxH, _box.MaxPoint.Z);
                startBox = new AABB(pt1, pt2);
            }
            else if (Compare.LE(_box.MinPoint.Y, minH))
            {
                if (Compare.GE(_box.MaxPoint.Y, maxH))
                {
                    Point pt1 = new Point(_box.MinPoint.X, minH, _box.MinPoint.Z);
                    Point pt2 = new Point(_box.MaxPoint.X, maxH, _box.MaxPoint.Z);
                    startBox = new AABB(pt1, pt2);
                }
                else
                {
                    if (Compare.GE(_box.MaxPoint.Y, minH))
                    {
                        Point pt1 = new Point(_box.MinPoint.X, minH, _box.MinPoint.Z);
                        Point pt2 = new Point(_box.MaxPoint);
                        startBox = new AABB(pt1, pt2);
                    }
                    else
                    {
                        return startBox;
                    }
                }

            }
            return startBox;
        }

        /// <summary>
        /// Keeps horizontal cuts. When isOperationType_AND is true, only those whose extended ends
        /// both lie outside Shape are kept; otherwise all horizontal cuts are kept.
        /// </summary>
        List<CutLine> FilterHorizontalOrClippableHorizontalCutLines(List<CutLine> _cutLines, bool isOperationType_AND)
        {
            List<CutLine> reHlist = new List<CutLine>();
            foreach (CutLine c in _cutLines)
            {
                if (c.IsHorizontal())
                {
                    if (isOperationType_AND)
                    {
                        if (IsCutEntirelyFilteredOut(c))
                        {
                            reHlist.Add(c);
                        }
                    }
                    else
                    {
                        reHlist.Add(c);
                    }
                }
            }
            return reHlist;
        }

        /// <summary>
        /// Keeps all horizontal cuts, without the outline test.
        /// </summary>
        List<CutLine> FilterHorizontalCutLines(List<CutLine> _CutLines)
        {
            return FilterHorizontalOrClippableHorizontalCutLines(_CutLines, false);
        }

        /// <summary>
        /// Keeps all vertical cuts, without the outline test.
        /// </summary>
        List<CutLine> FilterVerticalCutLines(List<CutLine> _CutLines)
        {
            return FilterVerticalOrClippableVerticalCutLines(_CutLines, false);
        }

        /// <summary>
        /// Takes the Y of each cut's first point and sorts the values ascending, independent of the
        /// cut list order.
        /// </summary>
        List<double> CsGetAllSortedClLocationY(List<CutLine> _cutLines)
        {
            List<double> allMinX = new List<double>();
            for (int i = 0; i < _cutLines.Count; i++)
            {
                CutLine c = _cutLines[i];
                double dd = c.CutLinePoints[0].Y;
                allMinX.Add(dd);
            }
            allMinX.Sort();
            return allMinX;
        }

        private Point SelectClosePointFromList(List<Point> points, Polygon polygon, bool isInsidePolygon)
        {
            Point retPoint = null;
            if (polygon.Points.Count >= 2)
            {

                double mindd = double.MaxValue;
                foreach (Point p in points)
                {
                    if (IsPointInsidePolygon(polygon.Points[polygon.Points.Count - 2] as Point, polygon.Points[polygon.Points.Count - 1] as Point,
                        p) == isInsidePolygon)
                    {
                        double ddd = Distance.PointToPoint(polygon.Points[polygon.Points.Count - 1] as Point, p);
                        if (ddd < mindd)
                        {
                            mindd = ddd;
                            retPoint = p;
                        }
                    }
                }
            }
            return retPoint;
        }

        private bool IsPointInsidePolygon(Point a, Point b, Point c)
        {
            Vector va = new Vector(b - a);
            Vector vb = new Vector(c - b);
            double angle = va.GetAngleBetween(vb);
            double vecRotationAngle = angle * Constants.RAD_TO_DEG;
            if (vecRotationAngle < 180)
            {
                return true;
            }
            return false;
        }

    }
}
