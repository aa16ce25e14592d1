/*
 * Splits a selected wall part into smaller wall pieces along lines taken from other parts, and
 * rebuilds the beams and embedded parts found inside it on the new pieces. Run gets the picked
 * wall from WallSplitContext. SplittingWallClick then reads its report properties, gathers cut
 * lines and the beam and embed parts by class and name, and slices the wall solid into outline and
 * hole polygons. Those go to CutPolygon objects, which compute the piece polygons; each piece
 * becomes a contour plate or a block beam, shifted by the reference vector, cut by openings and
 * beam copies, numbered, given user attributes, and fitted with the wall's cut planes, boolean
 * parts and fittings. Connections to the original wall are written last, and shared fields such as
 * currentP, the cached wall solid and height, importedMacroComponents and currentCS must be filled
 * in that order because later steps read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Tekla.Structures;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Tekla.Structures.Solid;
using pelnovel;

namespace WelmeVia
{
    /// <summary>
    /// Tekla plugin entry class: the framework calls DefineInput to pick the wall and Run to build
    /// the pieces, and the form named in PluginUserInterface edits the settings that
    /// WallSplitContext exposes. One instance does all the work, so the state of a split is kept in
    /// the fields below.
    /// </summary>
    [Plugin("WelmeVia")]
    [PluginUserInterface("WelmeVia.CSBrickWallSplittingForm")]
    [InputObjectDependency(InputObjectDependency.NOT_DEPENDENT)]

    public class CSBrickWallSplittingPlugin : PluginBase
    {
        #region Fields

        /// <summary>
        /// Created in DefineInput and used there only for the text of the pick prompt.
        /// </summary>
        private CSLocalization localization;

        /// <summary>
        /// Wraps the plugin's StructuresData and holds the user settings (class and name lists,
        /// offsets, numbering, connection choices, UDA list) and, after LoadSelectedObject, the
        /// selected wall.
        /// </summary>
        private WallSplitContext data;

        /// <summary>
        /// Filled by DefineInput; still null when Run is entered without DefineInput on this
        /// instance, in which case Run adopts the input list it is given.
        /// </summary>
        private List<InputDefinition> inputList;

        private Tekla.Structures.Model.Model model;

        /// <summary>
        /// Run resets this to false before each split; FilteringParts scans the model for matching
        /// parts only while it is false.
        /// </summary>
        private bool topBottom;

        /// <summary>
        /// Cache for DistanceTopBottom; 0.0 means not yet computed.
        /// </summary>
        private double distance;

        /// <summary>
        /// Cache for WallSolid, filled on the first read once currentP is set and never refreshed,
        /// so every later bounding-box test uses the solid as it was first read.
        /// </summary>
        private Solid wallSolid;

        /// <summary>
        /// Children of the wall such as cut planes, boolean parts and fittings, collected at the
        /// end of GetPartFacesPoints and replayed onto each output piece by
        /// ReInsertBooleansForParts. SplittingWallClick creates a new list before anything is
        /// added.
        /// </summary>
        private List<ModelObject> importedMacroComponents;

        /// <summary>
        /// Work plane with its origin at the wall reference point and global X and Y axes, made
        /// active while children are re-inserted on new parts.
        /// </summary>
        private CoordinateSystem currentCS;

        private CoordinateSystem modifiedCS;

        /// <summary>
        /// The wall being split; null until SplittingWallClick sets it, and both lazy caches stay
        /// empty while it is null.
        /// </summary>
        private Part currentP;

        private List<Part> piecesOfCurrentWall;

        private List<Part> wallsInsideCurrentWall;

        /// <summary>
        /// Output pieces, contour plates or block beams, that WriteConnectionForOriginalPart later
        /// connects to the original wall.
        /// </summary>
        private List<ModelObject> createdPlates;

        /// <summary>
        /// Beam copies made by CreateSplitBeams; every output piece is cut by all of them, and they
        /// are connected to the wall according to beamsConnectedAs.
        /// </summary>
        private List<Part> allSplitParts;

        private List<CutObject> otherCutPlanesAndFittings;

        /// <summary>
        /// Wall report property read in GetCurrentMacroData with the marker text removed; one of
        /// the sources for numbering prefixes.
        /// </summary>
        private string partPosition;

        /// <summary>
        /// Assembly counterpart of partPosition, read and cleaned the same way; also the fallback
        /// when a TEXT assembly prefix is left at its default.
        /// </summary>
        private string assemblyPosition;
        #endregion

        /// <summary>
        /// Wall height as the Z extent of the wall solid, computed on first use and cached in
        /// distance. Example: a solid from Z = -200 to Z = 2800 gives 3000, which becomes the plate
        /// thickness of every output piece. A height of exactly 0, or a read before currentP is
        /// set, leaves distance at 0, so the next read computes it again.
        /// </summary>
        private double DistanceTopBottom
        {
            get
            {
                if (distance == 0.0 && currentP != null)
                    distance = Math.Abs(WallSolid.MaximumPoint.Z - WallSolid.MinimumPoint.Z);

                return distance;
            }
        }

        /// <summary>
        /// The framework supplies StructuresData, and WallSplitContext also receives this instance.
        /// Work lists start empty and the caches unset, so the lazy properties compute on first
        /// use.
        /// </summary>
        public CSBrickWallSplittingPlugin(StructuresData data)
        {
            this.data = new WallSplitContext(this, data);
            currentP = null;
            piecesOfCurrentWall = new List<Part>();
            wallsInsideCurrentWall = new List<Part>();
            createdPlates = new List<ModelObject>();
            allSplitParts = new List<Part>();
            otherCutPlanesAndFittings = new List<CutObject>();
            topBottom = false;
            distance = 0.0;
            wallSolid = null;
        }

        /// <summary>
        /// Asks the user to pick one part and records it as the only input. A failed pick leaves
        /// the list empty, and Run later relies on data.IsValid and SelectedObject to notice that.
        /// </summary>
        public override List<InputDefinition> DefineInput()
        {
            // Define input objects i.e. select main wall
            inputList = new List<InputDefinition>();
            Picker picker = new Picker();
            localization = new CSLocalization("Brick wall, command");
            try
            {
                // Any exception from the pick is swallowed by the empty catch below, leaving the
                // input list without entries.
                ModelObject mo = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, localization.GetText("SelectTargetWall"));
                inputList.Add(new InputDefinition(mo.Identifier));
            }catch{}

            // Called even when the pick produced nothing, so the context always reflects the
            // current input list.
            this.data.LoadSelectedObject(inputList);

            return inputList;
        }

        /// <summary>
        /// Entry point for building the pieces. Work runs only when the pelnovel permission check
        /// succeeds; every exception from the whole split is caught and ignored, and the method
        /// returns true in every case, so a failure part way leaves whatever was already inserted
        /// in the model.
        /// </summary>
        public override bool Run(List<InputDefinition> input)
        {
            try
            {
                // Security
                pelnovel.Security security = pelnovel.Security.GetInstance();
                security.SecretProgramNameString = "brickwall";
                security.SecretVersionNumberString = "033";

                // Everything below needs ObtainPermission to return true; otherwise Run changes
                // nothing and still returns true.
                if(security.ObtainPermission(true))
                {
                    // START WORK
                    Beam dummyBeamForTest = new Beam();
                    // A throwaway beam of class 10 from (0, 0, 0) to (10, 0, 0) with profile BL_0
                    // is inserted and then deleted again before any wall work; it is not kept as
                    // output.
                    dummyBeamForTest.Class = "10";
                    dummyBeamForTest.StartPoint = new Point(0, 0, 0);
                    dummyBeamForTest.EndPoint = new Point(10, 0, 0);
                    dummyBeamForTest.Profile.ProfileString = "BL_0";
                    dummyBeamForTest.Insert();
                    dummyBeamForTest.Delete();

                    // When DefineInput ran on this instance, inputList already holds the pick;
                    // otherwise the framework's saved input is loaded into the context here.
                    if (inputList == null)
                    {
                        inputList = input;
                        this.data.LoadSelectedObject(inputList);
                    }

                    // IsValid and SelectedObject come from WallSplitContext after
                    // LoadSelectedObject; a null selection ends the run without changes.
                    if (this.data.IsValid)
                    {
                        ModelObject mo = this.data.SelectedObject;

                        if (mo != null)
                        {
                            // Set flag
                            this.topBottom = false;

                            // Initiate
                            SplittingWallClick(mo);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return true;
        }

        #region SelectCutList

        public void SelectCutList()
        {
 
        }

        #endregion

        /// <summary>
        /// Model connection created on first use and reused for every selector, work-plane and
        /// SetPlane call in this class.
        /// </summary>
        public Tekla.Structures.Model.Model Model
        {
            get
            {
                if (model == null)
                    model = new Tekla.Structures.Model.Model();

                return model;
            }
        }

        /// <summary>
        /// Solid of the wall, read once from currentP and cached in wallSolid; null while currentP
        /// is null. Its MinimumPoint and MaximumPoint give the box used for visibility tests,
        /// section heights and the wall height.
        /// </summary>
        public Solid WallSolid
        {
            get
            {
                if (wallSolid == null && currentP != null)
                    wallSolid = currentP.GetSolid();

                return wallSolid;
            }
        }

        #region Event Handling

        /// <summary>
        /// Performs the whole split of one wall in a fixed order: report properties, setting lists,
        /// reference plane, cut lines, beam and embed parts, wall sections, cut polygons, beam
        /// copies, output pieces and connections. Each step reads fields set by an earlier one;
        /// importedMacroComponents must exist before GetPartFacesPoints adds to it, and
        /// allSplitParts must be filled before pieces are cut by it. An object that is not a Part
        /// does nothing.
        /// </summary>
        private void SplittingWallClick(ModelObject selectedWall)
        {
            // Import all common macro componets
            importedMacroComponents = new List<ModelObject>();

            Part selectedExistingWall = selectedWall as Part;

            if (selectedExistingWall != null)
            {
                // Set main wall, select it, get surface information
                this.currentP = selectedExistingWall;
                // Selecting loads the wall's current data from the model before its report
                // properties, class and name are read.
                this.currentP.Select();
                this.GetCurrentMacroData();
                List<string> cutListClass = new List<string>();
                // Each setting string is split into a list by the pelnovel parser; an empty list
                // means FilteringPart does not use that criterion.
                pelnovel.Input.ParseStringList(this.data.cutClassList, ref cutListClass);
                List<string> cutListName = new List<string>();
                pelnovel.Input.ParseStringList(this.data.cutNameList, ref cutListName);

                List<string> beamListClass = new List<string>();
                pelnovel.Input.ParseStringList(this.data.beamClassList, ref beamListClass);
                List<string> beamListName = new List<string>();
                pelnovel.Input.ParseStringList(this.data.beamNameList, ref beamListName);
                
                List<string> embedListClass = new List<string>();
                pelnovel.Input.ParseStringList(this.data.embedClassList, ref embedListClass);
                List<string> embedListName = new List<string>();
                pelnovel.Input.ParseStringList(this.data.embedNameList, ref embedListName);

                //global coordinate
                modifiedCS = new CoordinateSystem();
                // Reference system: origin at the first centre-line point of the wall, X along the
                // centre line, Y straight up with length 100. It is null when the centre line has
                // fewer than two points, and the next lines then throw into Run's catch.
                CoordinateSystem wcs = GetReferenceCoordinateSystem(currentP);
                // For contour plates the Y axis (0, 0, 100) becomes (100, 0, 0): its Z moves to X,
                // Y stays, and the negated X moves to Z.
                if (currentP.GetType() == typeof(ContourPlate))
                {
                    wcs.AxisY = new Vector(wcs.AxisY.Z, wcs.AxisY.Y,
                        -wcs.AxisY.X);
                }

                // User offsets shift the origin; e.g. origin (1000, 500, 0) plus offsets (0, 0,
                // 1200) gives reference point (1000, 500, 1200).
                Vector distance = new Vector(this.data.offsetX, this.data.offsetY, this.data.offsetZ);
                Point referencePoint = wcs.Origin + distance;
                
                // SetPlane is given the wall and the reference point before Begin(wcs) and is
                // ended only after the connections are written, so every step in between runs
                // while wcs is active.
                SetPlane setPlane = new SetPlane(Model);
                setPlane.AddModelObjects(new ModelObject[]{currentP});
                setPlane.AddPoints(new Point[]{referencePoint});
                setPlane.Begin(wcs);

                // defVect is the reference point as a vector; every created piece, beam copy and
                // embed copy is translated by it, and currentCS puts its origin there with global
                // X and Y axes.
                Vector defVect = new Vector(referencePoint);
                currentCS = new CoordinateSystem(new Point(defVect),
                    new Vector(1, 0, 0),
                    new Vector(0, 1, 0));
                
                //List of cut lines
                List<CutLine> cutLines = new List<CutLine>();

                // Setting 0 takes cut lines from parts of the wall's own assembly tree filtered by
                // class and name; any other value scans the whole model, and only when at least
                // one class or name is given.
                if (this.data.splitOnlyCastUnitProfiles == 0)
                {
                    Assembly assembly = selectedExistingWall.GetAssembly();

                    GetCutLinesFromAssembly(assembly, cutListClass, cutListName, ref cutLines);
                }
                else
                {
                    if (cutListClass.Count > 0 || cutListName.Count > 0)
                    {
                        FilteringCutLines(selectedExistingWall, cutListClass, cutListName, ref cutLines);
                    }
                }

                //List of compare parts
                List<Part> compareParts = new List<Part>();
                // Beams and embeds are chosen by their own class and name lists and kept only when
                // a vertex of their solid lies in the wall's bounding box, through
                // GetSelectedParts.
                if (beamListClass.Count > 0 || beamListName.Count > 0)
                {
                    //list fixed part by class and name
                    FilteringPartsByClassName(selectedExistingWall,
                        beamListClass, beamListName, ref compareParts);
                }

                List<Part> embedParts = new List<Part>();
                if (embedListClass.Count > 0 || embedListName.Count > 0)
                {
                    FilteringPartsByClassName(selectedExistingWall,
                        embedListClass, embedListName, ref embedParts);
                }

                // Outline and hole polygons of the wall at its sectioning planes, later turned
                // into CutPolygons.
                List<List<Point>> facePoints = new List<List<Point>>();
                GetPartFacesPoints(currentP, ref facePoints, defVect);

                List<CutPolygon> createdCutPolygons = new List<CutPolygon>();
                CuttingMethod(facePoints, cutLines, ref createdCutPolygons);

                // Recreated so only copies made by this split cut the pieces and get connected to
                // the wall.
                this.allSplitParts = new List<Part>();
                CreateSplitBeams(ref this.allSplitParts, compareParts, embedParts, defVect);

                // UDA values were last loaded from the copied beams; reloading them from the
                // selected wall here makes the pieces receive the wall's values.
                this.data.RefreshSelectedPartUdas();

                #region Create final pieces
                foreach (CutPolygon item in createdCutPolygons)
                {
                    // Settings are stored as ints and cast to the sensitivity and play enums;
                    // CutPolygon computes PiecesPolygons and Openings from its cut lines.
                    item.FindPiecesPolygons((CuttingSensitivityTypes)this.data.horizontalCutsSensitivity,
                        (CuttingSensitivityTypes)this.data.verticalCutsSensitivity,
                        (PlayTypes)this.data.horizontalPlays,
                        this.data.horizontalPlayValue,
                        (PlayTypes)this.data.verticalPlays,
                        this.data.ignoredHorizontalOverlaps,
                        this.data.ignoredVerticalOverlaps,
                        this.data.verticalPlayValue);

                    // createWallsAs picks plates or block beams; any other value creates no pieces
                    // for this polygon. Both outputs share createdPlates, the height from
                    // DistanceTopBottom and the same embed list.
                    if (this.data.createWallsAs == (int)WallsCreateAs.POLYGON_PLATE)
                        CreateFinalOutputPolygons(ref this.createdPlates,
                            item,
                            this.allSplitParts,
                            ref embedParts,
                            this.DistanceTopBottom,
                            defVect);
                    else if (this.data.createWallsAs == (int)WallsCreateAs.BEAM_PROFILE)
                        CreateFinalOutputPieces(ref this.createdPlates,
                            item,
                            this.allSplitParts,
                            ref embedParts,
                            this.DistanceTopBottom,
                            defVect);
                }
                // Runs after all pieces exist; smallWallsConnectedAs governs the pieces and
                // beamsConnectedAs the beam copies, each mapped by GetConnectionType.
                WriteConnectionForOriginalPart(currentP, createdPlates, allSplitParts, GetConnectionType(this.data.smallWallsConnectedAs), GetConnectionType(this.data.beamsConnectedAs));
                #endregion
                setPlane.End();
            }
        }
        #endregion

        //Get connection type from int value
        public pelnovel.Constants.ConnectionType GetConnectionType(int connectionInteger)
        {
            // Maps stored settings 1, 2 and 3 to cast unit, weld and subassembly; 0 and any other
            // number mean no connection, so those parts stay unconnected.
            switch (connectionInteger)
            {
                case 1:
                    return pelnovel.Constants.ConnectionType.CAST_UNIT;
                case 2:
                    return pelnovel.Constants.ConnectionType.WELD;
                case 3:
                    return pelnovel.Constants.ConnectionType.SUBASSEMBLY;
                default:
                    return pelnovel.Constants.ConnectionType.CREATE_NO_CONNECTION;
            }
        }

        #region Get initial macro data

        /// <summary>
        /// Remove marker text from report property value
        /// </summary>
        /// <param name="text"></param>
        private void RemoveText(ref string text)
        {
            // Only the first occurrence of the looked-up text is removed, and text without it is
            // left unchanged. The index comes from IndexOf on a string known to contain it, so
            // Remove stays in range.
            string textToRemove = ResourceStrings.LookupString(23609);

            if (text.Contains(textToRemove))
            {
                int index = text.IndexOf(textToRemove);
                try
                {
                    text = text.Remove(index, textToRemove.Length);
                }
                catch { }
            }
        }

        /// <summary>
        /// Read report properties of current wall
        /// </summary>
        private void GetCurrentMacroData()
        {
            // Reads the two report properties named by resource lookups into partPosition and
            // assemblyPosition and strips the marker text; both are used later as numbering
            // prefixes.
            if (this.currentP != null)
            {
                this.currentP.GetReportProperty(ResourceStrings.LookupString(23613), ref partPosition);
                this.currentP.GetReportProperty(ResourceStrings.LookupString(23604), ref assemblyPosition);

                RemoveText(ref partPosition);
                RemoveText(ref assemblyPosition);
            }
        }

        #endregion

        #region Main Wall

        /// <summary>
        /// Connects the pieces and the beam copies to the original wall. Welds are written first,
        /// then cast units, then subassemblies, and each list matches at most one branch. Example:
        /// pieces CAST_UNIT and beams WELD weld the beams first and then add the pieces as cast
        /// unit; CREATE_NO_CONNECTION writes nothing for that list.
        /// </summary>
        private void WriteConnectionForOriginalPart(Part wall, List<ModelObject> plates, List<Part> splitParts, pelnovel.Constants.ConnectionType contourConnection, pelnovel.Constants.ConnectionType beamConnection)
        {
            if (contourConnection == pelnovel.Constants.ConnectionType.WELD)
            {
                WriteAssemblyConnection(wall, plates, contourConnection);
            }

            if (beamConnection == pelnovel.Constants.ConnectionType.WELD)
            {
                WriteAssemblyConnection(wall, splitParts, beamConnection);
            }

            if (contourConnection == pelnovel.Constants.ConnectionType.CAST_UNIT)
            {
                WriteAssemblyConnection(wall, plates, contourConnection);
            }

            if (beamConnection == pelnovel.Constants.ConnectionType.CAST_UNIT)
            {
                WriteAssemblyConnection(wall, splitParts, beamConnection);
            }

            if (contourConnection == pelnovel.Constants.ConnectionType.SUBASSEMBLY)
            {
                WriteAssemblyConnection(wall, plates, contourConnection);
            }

            if (beamConnection == pelnovel.Constants.ConnectionType.SUBASSEMBLY)
            {
                WriteAssemblyConnection(wall, splitParts, beamConnection);
            }
        }

        /// <summary>
        /// Write asembly connection
        /// </summary>
        /// <param name="wall"></param>
        /// <param name="componentParts"></param>
        /// <param name="assemblyConnection"></param>
        private void WriteAssemblyConnection(Part wall, List<Part> componentParts, pelnovel.Constants.ConnectionType assemblyConnection)
        {
            // Any connection type is passed on, and every item gets its own new default Weld
            // object.
            if (wall == null || componentParts == null) return;

            foreach (Part item in componentParts)
            {
                pelnovel.Connection.ConnectPartToPart(wall, item, assemblyConnection, new Weld());
            }
        }

        /// <summary>
        /// Write asembly connection
        /// </summary>
        /// <param name="wall"></param>
        /// <param name="componentParts"></param>
        /// <param name="assemblyConnection"></param>
        private void WriteAssemblyConnection(Part wall, List<ModelObject> componentParts, pelnovel.Constants.ConnectionType assemblyConnection)
        {
            // Same as the Part overload, for the ModelObject list that holds the pieces.
            if (wall == null || componentParts == null) return;

            foreach (ModelObject item in componentParts)
            {
                pelnovel.Connection.ConnectPartToPart(wall, item, assemblyConnection, new Weld());
            }
        }

        #endregion

        #region Split beams

        /// <summary>
        /// Copy beams inside wall with their embeds
        /// </summary>
        /// <param name="createdBeams"></param>
        /// <param name="beams"></param>
        /// <param name="embeds"></param>
        /// <param name="vec"></param>
        private void CreateSplitBeams(ref List<Part> createdBeams, List<Part> beams, List<Part> embeds, Vector vec)
        {
            // Reuses embedsConnectedAs with its own mapping: 0 subassembly, 1 weld, anything else
            // no connection. This differs from GetConnectionType's scale of 1 to 3.
            if (createdBeams == null) return;

            pelnovel.Constants.ConnectionType embedConnection = pelnovel.Constants.ConnectionType.CREATE_NO_CONNECTION;

            if (this.data.embedsConnectedAs == 0)
                embedConnection = pelnovel.Constants.ConnectionType.SUBASSEMBLY;
            else if (this.data.embedsConnectedAs == 1)
                embedConnection = pelnovel.Constants.ConnectionType.WELD;

            CopyBeamsWithEmbeds(ref createdBeams, beams, embeds, vec, embedConnection);
        }

        /// <summary>
        /// For every compare beam, gathers the embeds that lie over it, inserts a translated copy
        /// with the beam settings and UDAs, then copies its embeds. The whole loop is in one try,
        /// so an exception at any beam silently stops the remaining beams while copies already
        /// inserted stay.
        /// </summary>
        private void CopyBeamsWithEmbeds(ref List<Part> createdBeams, List<Part> beams, List<Part> embeds, Vector vec, pelnovel.Constants.ConnectionType embedConnection)
        {
            try
            {
                foreach (Part beamPart in beams)
                {
                    List<Part> beamEmbeds = new List<Part>();
                    Solid beamSolid = beamPart.GetSolid();

                    foreach (Part embed in embeds)
                    {
                        // Embed centre: the report-property point mapped by the transpose of the
                        // current plane's to-global matrix, then flattened to Z = 0 before the
                        // bounding-box test.
                        Point centre = GetCOG(embed);
                        centre = Model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.GetTranspose().Transform(centre);
                        centre.Z = 0;

                        // Only embeds whose flattened point lies in the beam solid's bounding box
                        // are copied with this beam; one embed can match several beams and is then
                        // copied for each.
                        if (!Geo.IsPointInsideBoundingBox(centre, beamSolid.MinimumPoint, beamSolid.MaximumPoint)) continue;

                        beamEmbeds.Add(embed);
                    }

                    // Parts that are not Beams still had embeds collected but are skipped here, so
                    // neither they nor those embeds are copied.
                    Beam beam = beamPart as Beam;
                    if (beam == null)
                        continue;

                    Beam newBeam = new Beam();
                    // Properties are copied field by field through the pelnovel copy helpers;
                    // SetBeamProperties then overrides class, name and numbering as the settings
                    // say.
                    newBeam.StartPoint = new Point(beam.StartPoint);
                    newBeam.EndPoint = new Point(beam.EndPoint);
                    newBeam.AssemblyNumber = pelnovel.Model.CopyNumberingSeries(beam.AssemblyNumber);
                    newBeam.PartNumber = pelnovel.Model.CopyNumberingSeries(beam.PartNumber);
                    newBeam.CastUnitType = beam.CastUnitType;
                    newBeam.Class = beam.Class;
                    newBeam.DeformingData = pelnovel.Model.CopyDeformingData(beam.DeformingData);
                    newBeam.EndPointOffset = pelnovel.Model.CopyOffset(beam.EndPointOffset);
                    newBeam.StartPointOffset = pelnovel.Model.CopyOffset(beam.StartPointOffset);
                    newBeam.Finish = beam.Finish;
                    newBeam.Material.MaterialString = beam.Material.MaterialString;
                    newBeam.Name = beam.Name;
                    newBeam.Position = pelnovel.Model.CopyPosition(beam.Position);
                    newBeam.Profile.ProfileString = beam.Profile.ProfileString;

                    SetBeamProperties(ref newBeam);

                    // Points are reset from the original plus defVect, replacing those copied
                    // above. Example: original start (0, 0, 0) with defVect (1000, 500, 1200)
                    // gives (1000, 500, 1200).
                    newBeam.StartPoint = beam.StartPoint + vec;
                    newBeam.EndPoint = beam.EndPoint + vec;

                    // The copy joins createdBeams before Insert, so it is listed even if the
                    // insert does not succeed.
                    createdBeams.Add(newBeam);
                    newBeam.Insert();

                    // UDA values are reloaded from the original beam, then written to the copy
                    // only for entries connected with Beams, WallsAndBeams or All.
                    this.data.RefreshPartUdas(beam);

                    foreach (UDAdata item in this.data.udaList)
                    {
                        if (item.connectWith == UDAdata.ConnectedWith.Beams ||
                            item.connectWith == UDAdata.ConnectedWith.WallsAndBeams ||
                            item.connectWith == UDAdata.ConnectedWith.All)
                            item.WriteAttribute(newBeam);
                    }

                    // Embed copies are translated by the same vector and connected to the new
                    // beam.
                    ParallelAssemblyConnection(ref newBeam, beamEmbeds, embedConnection, vec);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Get Cutlines
        /// <summary>
        /// Get cutlines visible in selected part
        /// </summary>
        /// <param name="cutLines"></param>
        /// <param name="secondPart"></param>
        private List<CutLine> GetCutlinesFromSelectedParts(List<CutLine> cutLines, Part secondPart)
        {
            // Keeps the cut lines IsVisibleMainPart accepts, in input order; a null list or part
            // gives an empty list.
            List<CutLine> selectedCutLines = new List<CutLine>();

            if (cutLines != null && secondPart != null)
            {
                foreach (CutLine item in cutLines)
                {
                    if (!IsVisibleMainPart(secondPart, item))
                        continue;
                    selectedCutLines.Add(item);
                }
            }

            return selectedCutLines;
        }
        
        /// <summary>
        /// Keeps the parts with at least one solid vertex inside the wall's bounding box, in input
        /// order; null inputs give an empty list.
        /// </summary>
        private List<Part> GetSelectedParts(List<Part> first, Part second)
        {
            List<Part> result = new List<Part>();

            if (first != null && second != null)
            {
                foreach (Part item in first)
                {
                    if (!IsPartInPart(second, item)) continue;
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Tests a cut line against the wall's bounding box, widened by 0.26 in X and Y and by the
        /// wall height plus 0.26 in Z on both sides. Example: a wall from Z 0 to 3000 gives a Z
        /// range of -3000.26 to 6000.26. One segment accepted by AABB.IsInside is enough. mainPart
        /// is only checked for null; the box always comes from WallSolid.
        /// </summary>
        private bool IsVisibleMainPart(Part mainPart, CutLine cutLine)
        {
            bool result = false;
            if (mainPart != null)
            {
                if (cutLine != null)
                {
                    Solid solidWall = this.WallSolid;
                    Point minPoint = solidWall.MinimumPoint;
                    Point maxPoint = solidWall.MaximumPoint;

                    double dis = Math.Abs(maxPoint.Z - minPoint.Z);

                    minPoint.X -= 0.26;
                    minPoint.Y -= 0.26;
                    minPoint.Z -= dis + 0.26;

                    maxPoint.X += 0.26;
                    maxPoint.Y += 0.26;
                    maxPoint.Z += dis + 0.26;

                    AABB ext = new AABB(minPoint, maxPoint);

                    bool isVisible = false;
                    foreach (LineSegment line in cutLine.GetLineSegments())
                    {
                        if (ext.IsInside(line))
                            isVisible = true;
                    }

                    result = isVisible;
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the faces, loops and vertices of the second part's solid and returns true at the
        /// first vertex inside the WallSolid bounding box; the first argument only needs to be
        /// non-null. A part that crosses the box without any vertex inside returns false.
        /// </summary>
        private bool IsPartInPart(Part partToCheck, Part cutpartToCheckWith)
        {
            bool result = false;
            if (partToCheck != null)
            {
                if (cutpartToCheckWith != null)
                {
                    FaceEnumerator faceEnumerator;
                    
                    faceEnumerator = cutpartToCheckWith.GetSolid().GetFaceEnumerator();
                    
                    while (faceEnumerator.MoveNext())
                    {
                        LoopEnumerator oLoopEnum = faceEnumerator.Current.GetLoopEnumerator();
                        if (oLoopEnum == null)
                            continue;

                        while (oLoopEnum.MoveNext())
                        {
                            Loop loop = oLoopEnum.Current;
                            if (loop == null)
                                continue;
                            VertexEnumerator oVertexEnum = loop.GetVertexEnumerator();
                            if (oVertexEnum == null)
                                continue;

                            while (oVertexEnum.MoveNext())
                            {
                                if (Geo.IsPointInsideBoundingBox(oVertexEnum.Current, WallSolid.MinimumPoint, WallSolid.MaximumPoint))
                                    return true;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a system from the part's centre line: origin at the first point, X toward the
        /// second point, Y straight up with length 100. Example: centre line (0, 0, 0) to (5000, 0,
        /// 0) gives X (5000, 0, 0) and Y (0, 0, 100). Fewer than two points returns null.
        /// </summary>
        private CoordinateSystem GetReferenceCoordinateSystem(Part part)
        {
            Tekla.Structures.Geometry3d.CoordinateSystem coordinateSystem = null;

            if (part != null)
            {
                List<Point> listPoints = new List<Point>();

                ArrayList points = part.GetCenterLine(true);

                foreach (Point point in points)
                {
                    listPoints.Add(point);
                }

                if (listPoints.Count > 1)
                {
                    Point origin = listPoints[0];

                    Point pt1 = listPoints[1];

                    Point pt2 = origin + new Vector(0, 0, 100);

                    coordinateSystem = new CoordinateSystem(origin, new Vector(pt1 - origin), new Vector(pt2 - origin));
                }
            }

            return coordinateSystem;
        }
        #endregion

        #region Get Filter
        /// <summary>
        /// Filter parts of the model by class and name
        /// </summary>
        /// <param name="existingBrickWall"></param>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <param name="result"></param>
        private void FilteringParts(Part existingBrickWall, List<string> classList, List<string> nameList, ref List<Part> result)
        {
            // With both lists empty the result is left as it is. Otherwise result is cleared, the
            // model is scanned for matching parts while topBottom is false, and each part is added
            // once by Identifier, so a part found both directly and through a component appears a
            // single time.
            if (existingBrickWall == null)
                return;

            if (classList.Count > 0 || nameList.Count > 0)
            {
                result.Clear();

                List<Part> partsToSelect = new List<Part>();

                GetMainPartAssembly(existingBrickWall);

                if (!this.topBottom)
                {
                    partsToSelect.Clear();
                    FilteringParts(classList, nameList, ref partsToSelect);
                }

                foreach (Part piece in partsToSelect)
                {
                    bool isExist = false;
                    foreach (Part item in result)
                    {
                        if (item.Identifier.Equals(piece.Identifier))
                        {
                            isExist = true;
                            break;
                        }
                    }

                    if (!isExist)
                        result.Add(piece);
                }
            }
        }

        /// <summary>
        /// Filter select method
        /// </summary>
        /// <param name="existingBrickWall"></param>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <param name="cutLines"></param>
        private void FilteringCutLines(Part existingBrickWall, List<string> classList, List<string> nameList, ref List<CutLine> cutLines)
        {
            // Cut lines come from every model part matching the class and name lists, and only
            // lines near the wall are kept.
            List<Part> partsToSelect = new List<Part>();

            FilteringParts(existingBrickWall, classList, nameList, ref partsToSelect);

            foreach (Part part in partsToSelect)
            {
                List<CutLine> partCutLines = new List<CutLine>();
                List<CutLine> selectedCutLines = new List<CutLine>();

                GetCutLinesFromPart(part, ref partCutLines, (PointDistanceType)this.data.horizontalPlayDistanceType,
                    (PointDistanceType)this.data.verticalPlayDistanceType,
                    (PlayTypes)this.data.horizontalPlays,
                    (PlayTypes)this.data.verticalPlays);

                selectedCutLines = GetCutlinesFromSelectedParts(partCutLines, existingBrickWall);

                // Trim runs after the visibility check on every line of the part; the kept lines
                // are the same objects, so they end up trimmed too.
                foreach (CutLine item in partCutLines)
                {
                    item.Trim();
                }

                cutLines.AddRange(selectedCutLines);
            }
        }

        /// <summary>
        /// Appends, without clearing, the matching model parts that have a vertex inside the wall's
        /// bounding box.
        /// </summary>
        private void FilteringPartsByClassName(Part existingBrickWall, List<string> classList, List<string> nameList, ref List<Part> parts)
        {
            List<Part> partsToSelect = new List<Part>();

            FilteringParts(existingBrickWall, classList, nameList, ref partsToSelect);

            List<Part> result = GetSelectedParts(partsToSelect, existingBrickWall);
           
            parts.AddRange(result);
        }

        /// <summary>
        /// Selection Filer
        /// </summary>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <returns></returns>
        private BinaryFilterExpressionCollection GetFilterExpressionOuter(List<string> classList, List<string> nameList)
        {
            // Builds a Tekla filter: classes that parse as integers are ORed, names are ORed, and
            // the two groups are ANDed when both exist. Example: classes "1", "x", "3" and name
            // "W" give (Class = 1 OR Class = 3) AND Name = W, with "x" dropped. Empty lists give
            // an empty collection.
            BinaryFilterExpressionCollection filterOuter = new BinaryFilterExpressionCollection();

            if (classList.Count > 0 || nameList.Count > 0)
            {
                List<int> classIntList = new List<int>();

                foreach (string classString in classList)
                {
                    try
                    {
                        int integer = Convert.ToInt32(classString);

                        classIntList.Add(integer);
                    }
                    catch
                    {

                    }
                };

                Tekla.Structures.Filtering.Categories.PartFilterExpressions.Class partClassTF = new Tekla.Structures.Filtering.Categories.PartFilterExpressions.Class();
                Tekla.Structures.Filtering.Categories.PartFilterExpressions.Name partNameTF = new Tekla.Structures.Filtering.Categories.PartFilterExpressions.Name();

                BinaryFilterExpressionCollection filterLeft = new BinaryFilterExpressionCollection();
                BinaryFilterExpressionCollection filterRight = new BinaryFilterExpressionCollection();

                for (int lC = 0; lC < classIntList.Count; lC++)
                {
                    NumericConstantFilterExpression leftValue = new NumericConstantFilterExpression(classIntList[lC]);
                    BinaryFilterExpression leftParameter = new BinaryFilterExpression(partClassTF, NumericOperatorType.IS_EQUAL, leftValue);

                    // The last item of each group carries no operator, which ends that OR chain.
                    if (lC == classIntList.Count - 1)
                    {
                        filterLeft.Add(new BinaryFilterExpressionItem(leftParameter));

                    }
                    else
                    {
                        filterLeft.Add(new BinaryFilterExpressionItem(leftParameter, BinaryFilterOperatorType.BOOLEAN_OR));
                    }
                }

                for (int rS = 0; rS < nameList.Count; rS++)
                {
                    StringConstantFilterExpression rightValue = new StringConstantFilterExpression(nameList[rS]);
                    BinaryFilterExpression rightParameter = new BinaryFilterExpression(partNameTF, StringOperatorType.IS_EQUAL, rightValue);
                    if (rS == nameList.Count - 1)
                    {
                        filterRight.Add(new BinaryFilterExpressionItem(rightParameter));

                    }
                    else
                    {
                        filterRight.Add(new BinaryFilterExpressionItem(rightParameter, BinaryFilterOperatorType.BOOLEAN_OR));
                    }
                };

                bool hasFilterLeft = filterLeft.Count > 0 ? true : false;
                bool hasFilterRight = filterRight.Count > 0 ? true : false;

                if (hasFilterLeft && hasFilterRight)
                {
                    filterOuter.Add(new BinaryFilterExpressionItem(filterLeft, BinaryFilterOperatorType.BOOLEAN_AND));

                    filterOuter.Add(new BinaryFilterExpressionItem(filterRight));
                }
                else if (hasFilterLeft && !hasFilterRight)
                {
                    filterOuter.Add(new BinaryFilterExpressionItem(filterLeft));
                }
                else if (!hasFilterLeft && hasFilterRight)
                {
                    filterOuter.Add(new BinaryFilterExpressionItem(filterRight));
                }
            }

            return filterOuter;
        }

        /// <summary>
        /// Recursion for part
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        private void GetComponentParts(Component assembly ,ref List<Part> parts)
        {
            // Depth-first through nested components, appending every child Part; each component is
            // selected first to load it from the model.
            if (assembly != null)
            {
                assembly.Select();

                ModelObjectEnumerator children = assembly.GetChildren();
                while (children.MoveNext())
                {
                    if (children.Current is Component)
                        GetComponentParts(children.Current as Component, ref parts);
                    else if (children.Current is Part)
                        parts.Add(children.Current as Part);
                }
            }
        }

        /// <summary>
        /// Filter part a according to each value in list class and list name
        /// </summary>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <param name="result"></param>
        private void FilteringParts(List<string> classList, List<string> nameList, ref List<Part> result)
        {
            // Scans every object in the model. Parts inside components are found through
            // GetComponentParts and top-level parts are tested directly. Matches are appended
            // without duplicate checks; the wall overload removes duplicates by Identifier.
            ModelObjectEnumerator moEn = Model.GetModelObjectSelector().GetAllObjects();
            while (moEn.MoveNext())
            {
                ModelObject mo = moEn.Current;
                if(mo is Component)
                {
                    List<Part> newObjects = new List<Part>();
                    Component assembly = mo as Component;
                    GetComponentParts(assembly, ref newObjects);
                    foreach(Part p in newObjects)
                        if (p !=null && FilteringPart(p.Class, p.Name, classList, nameList))
                        {
                            result.Add(p);
                        }
                }
                if (mo is Part)
                {
                    Part p = mo as Part;
                    if(FilteringPart(p.Class, p.Name, classList, nameList))
                        result.Add(p);
                }
            }
        }

        private void FilteringCutLines(List<string> classList, List<string> nameList, ref List<CutLine> cutLines)
        {
            // Appends cut lines from all matching model parts, with no wall-visibility check and
            // no trimming.
            List<Part> pieces = new List<Part>();
            FilteringParts(classList, nameList, ref pieces);
            foreach (Part part in pieces)
            {
                GetCutLinesFromPart(part, ref cutLines, (PointDistanceType)this.data.horizontalPlayDistanceType,
                    (PointDistanceType)this.data.verticalPlayDistanceType,
                    (PlayTypes)this.data.horizontalPlays,
                    (PlayTypes)this.data.verticalPlays);
            }
        }

        /// <summary>
        /// Filter Input method 1
        /// </summary>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <param name="cutLines"></param>
        private void FilteringCutLines_M1(List<string> classList, List<string> nameList, ref List<CutLine> cutLines)
        {
            // Uses a Tekla selection filter instead of a scan: GetFilterExpressionOuter's
            // expression selects objects, and each Part among them yields cut lines. Empty class
            // and name lists give an empty filter.
            BinaryFilterExpressionCollection filter = GetFilterExpressionOuter(classList, nameList);

            ModelObjectEnumerator objects = Model.GetModelObjectSelector().GetObjectsByFilter(filter);

            if (objects.GetSize() > 0)
            {
                while (objects.MoveNext())
                {
                    ModelObject obj = objects.Current;
                    if (obj is Part)
                    {
                        Part part = obj as Part;

                        GetCutLinesFromPart(part, ref cutLines, (PointDistanceType)this.data.horizontalPlayDistanceType,
                            (PointDistanceType)this.data.verticalPlayDistanceType,
                            (PlayTypes)this.data.horizontalPlays,
                            (PlayTypes)this.data.verticalPlays);
                    }
                }
            }
        }

        /// <summary>
        /// Follows main parts upward: when the part is not the main part of its assembly, repeats
        /// with that main part. Example: a secondary S in an assembly with main part M returns M's
        /// assembly. Null gives null.
        /// </summary>
        private Assembly GetMainPartAssembly(Part part)
        {
            if (part == null)
                return null;

            Part mainPart = part.GetAssembly().GetMainPart() as Part;
            if (mainPart != null)
            {
                if (!part.Identifier.Equals(mainPart.Identifier))
                {
                    return GetMainPartAssembly(mainPart);
                }
            }

            return part.GetAssembly();
        }

        /// <summary>
        /// Collects matching parts from an assembly: recurses into subassemblies, then tests the
        /// secondaries and the parts of any component among them. The main part is tested only when
        /// the assembly has neither secondaries nor subassemblies.
        /// </summary>
        private void GetPartInAssembly(Assembly assemble,List<string> classList, List<string> nameList, ref List<Part> parts)
        {
            if (assemble != null)
            {
                assemble.Select();
                ArrayList array = assemble.GetSecondaries();
                ArrayList array2 = assemble.GetSubAssemblies();
                if (array.Count == 0 && array2.Count == 0)
                {
                    array.Add(assemble.GetMainPart());
                }

                foreach (object obj in array2)
                {
                    if (obj is Assembly)
                    {
                        Assembly sub = obj as Assembly;
                        if (sub != null)
                            GetPartInAssembly(sub, classList, nameList, ref parts);
                    }
                }

                foreach (object obj in array)
                {
                    if (obj is Component)
                    {
                        List<Part> p = new List<Part>();
                        GetComponentParts(obj as Component, ref p);
                        foreach (Part part in p)
                        {
                            part.Select();
                            if (FilteringPart(part.Class, part.Name, classList, nameList))
                                parts.Add(part);
                        }
                    }
                    else if(obj is Part)
                    {
                        Part part = obj as Part;
                        if (part != null)
                        {
                            part.Select();
                            if (FilteringPart(part.Class, part.Name, classList, nameList))
                                parts.Add(part);
                        }
                    }
                }
            }
        }

        private void GetCutLinesFromAssembly(Assembly assembly,List<string> classList, List<string> nameList, ref List<CutLine> cutLines)
        {
            // Cut lines from every part of the assembly tree that matches the lists, with no
            // visibility check.
            List<Part> partsToSelect = new List<Part>();
            GetPartFromAssembly(assembly, classList, nameList, ref partsToSelect);
            foreach (Part part in partsToSelect)
            {
                GetCutLinesFromPart(part, ref cutLines, (PointDistanceType)this.data.horizontalPlayDistanceType,
                     (PointDistanceType)this.data.verticalPlayDistanceType,
                     (PlayTypes)this.data.horizontalPlays,
                     (PlayTypes)this.data.verticalPlays);
            }
        }

        /// <summary>
        /// Retrieve each element of cut list and compare with class and name
        /// </summary>
        /// <param name="assemblyMain"></param>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <param name="parts"></param>
        private void GetPartFromAssembly(Assembly assemblyMain, List<string> classList, List<string> nameList, ref List<Part> parts)
        {
            // Collects all parts of the tree, then keeps those FilteringPart accepts; with both
            // lists empty nothing is kept.
            List<Part> tmpPart = new List<Part>();
            GetPartFromAssembly(assemblyMain, ref tmpPart);
            foreach (Part p in tmpPart)
            {
                if (FilteringPart(p.Class, p.Name, classList, nameList))
                    parts.Add(p);
            }
        }

        private void GetPartFromAssembly(Assembly assemblyMain, ref List<Part> parts)
        {
            if (assemblyMain == null)
                return;

            // The main part is added only when its exact type is Beam, PolyBeam or ContourPlate,
            // so derived types fail this check. Secondaries that are parts are always added, and
            // subassemblies are walked recursively.
            ModelObject mainPart = assemblyMain.GetMainPart(); 

            Type mainPartType = mainPart.GetType();
            if (mainPartType == typeof(Beam) || mainPartType == typeof(PolyBeam) || mainPartType == typeof(ContourPlate))
                parts.Add(mainPart as Part);

            ArrayList secondaries = assemblyMain.GetSecondaries();
            ArrayList subAssemblies = assemblyMain.GetSubAssemblies();

            foreach (Object obj in secondaries)
            {
                Part part = obj as Part;
                if (part != null)
                {
                    parts.Add(part);
                }
            }

            foreach (Object obj in subAssemblies)
            {
                Assembly assembly = obj as Assembly;
                if (assembly != null)
                {
                    GetPartFromAssembly(assembly, ref parts);
                }
            }
        }

        /// <summary>
        /// Create cut lines from beam, polybeam or contour plate
        /// </summary>
        /// <param name="part"></param>
        /// <param name="cutLines"></param>
        /// <param name="horizontalDistanceType"></param>
        /// <param name="verticalDistanceType"></param>
        /// <param name="horizontalPlayType"></param>
        /// <param name="verticalPlayType"></param>
        private void GetCutLinesFromPart(Part part, ref List<CutLine> cutLines, PointDistanceType horizontalDistanceType,
            PointDistanceType verticalDistanceType, PlayTypes horizontalPlayType, PlayTypes verticalPlayType)
        {
            if (part == null)
                return;

            // Beams give one two-point cut line; a centre line with any other point count gives
            // nothing.
            Beam beam = part as Beam;
            if (beam != null)
            {
                beam.Select();
                Solid beamSolid = beam.GetSolid();
                AABB beamBox = new AABB(beamSolid.MinimumPoint, beamSolid.MaximumPoint);
                ArrayList centerLine = beam.GetCenterLine(true);

                if (centerLine.Count != 2)
                    return;

                // Default when the direction is neither horizontal nor vertical: the centre line
                // is used.
                PointDistanceType distanceType = PointDistanceType.FROM_CENTERLINE;
                Vector direction = new Vector((centerLine[1] as Point) - (centerLine[0] as Point));

                // Horizontal beams with PROFILE play use the centre line, otherwise the horizontal
                // distance setting; vertical beams use the vertical settings the same way.
                if (Tools.IsVectorHorizontal(direction))
                {
                    if (horizontalPlayType == PlayTypes.PROFILE)
                        distanceType = PointDistanceType.FROM_CENTERLINE;
                    else
                        distanceType = horizontalDistanceType;
                }
                else if (Tools.IsVectorVertical(direction))
                {
                    if (verticalPlayType == PlayTypes.PROFILE)
                        distanceType = PointDistanceType.FROM_CENTERLINE;
                    else
                        distanceType = verticalDistanceType;
                }

                Point startPoint = null;
                Point endPoint = null;

                if (distanceType == PointDistanceType.FROM_CENTERLINE)
                {
                    startPoint = centerLine[0] as Point;
                    endPoint = centerLine[1] as Point;
                }
                else if (distanceType == PointDistanceType.FROM_REFERENCE_POINTS)
                {
                    // FROM_REFERENCE_POINTS adds each end offset to its reference point; e.g.
                    // start (0, 0, 0) with Dx 50 gives (50, 0, 0). Any other distance type leaves
                    // both points null.
                    startPoint = new Point(beam.StartPoint.X + beam.StartPointOffset.Dx,
                        beam.StartPoint.Y + beam.StartPointOffset.Dy,
                        beam.StartPoint.Z + beam.StartPointOffset.Dz);
                    endPoint = new Point(beam.EndPoint.X + beam.EndPointOffset.Dx,
                        beam.EndPoint.Y + beam.EndPointOffset.Dy,
                        beam.EndPoint.Z + beam.EndPointOffset.Dz);
                }

                // The beam solid's bounding box and the first centre-line point go into the cut
                // line together with the chosen ends.
                CutLine beamCutLine = new CutLine(beamBox, startPoint, endPoint, centerLine[0] as Point);
                cutLines.Add(beamCutLine);
                return;
            }

            PolyBeam polyBeam = part as PolyBeam;
            if (polyBeam != null)
            {
                polyBeam.Select();
                ArrayList centerLine = polyBeam.GetCenterLine(true);
                Solid polyBeamSolid = polyBeam.GetSolid();
                CutLine polyBeamCutLine = new CutLine(new AABB(polyBeamSolid.MinimumPoint, polyBeamSolid.MaximumPoint));

                // Polybeams give one cut line through every centre-line point in order.
                for (int i = 0; i < centerLine.Count; i++)
                {
                    Point point = centerLine[i] as Point;
                    polyBeamCutLine.AddCutPoint(point);
                }
                cutLines.Add(polyBeamCutLine);
                return;
            }

            ContourPlate plate = part as ContourPlate;
            if (plate == null)
                return;

            plate.Select();
            Solid plateSolid = plate.GetSolid();
            CutLine plateCutLine = new CutLine(new AABB(plateSolid.MinimumPoint, plateSolid.MaximumPoint));

            // Plates give a closed cut line: all contour points, then the first again, so four
            // corners give five cut points.
            for (int i = 0; i < plate.Contour.ContourPoints.Count; i++)
            {
                Point point = plate.Contour.ContourPoints[i] as Point;
                plateCutLine.AddCutPoint(point);
            }

            plateCutLine.AddCutPoint(plate.Contour.ContourPoints[0] as Point);
            cutLines.Add(plateCutLine);
        }

        /// <summary>
        /// Filter one part according to the value in list class and list name
        /// </summary>
        /// <param name="classString"></param>
        /// <param name="nameString"></param>
        /// <param name="classList"></param>
        /// <param name="nameList"></param>
        /// <returns></returns>
        private bool FilteringPart(string classString, string nameString, List<string> classList, List<string> nameList)
        {
            // Both lists set: class and name must both match. One list set: only that one is
            // checked. Both empty: false. Example: classes ["10"] with no names accepts class "10"
            // with any name. List.Contains compares strings exactly and case-sensitively.
            bool valueReturn = false;

            bool hasClasses = (classList.Count > 0) ? true : false;
            bool hasNames = (nameList.Count > 0) ? true : false;

            if (hasClasses && hasNames)
            {
                if (classList.Contains(classString) && nameList.Contains(nameString))
                    valueReturn = true;
            }
            else if (hasClasses && !hasNames)
            {
                if (classList.Contains(classString))
                    valueReturn = true;
            }
            else if (!hasClasses && hasNames)
            {
                if (nameList.Contains(nameString))
                    valueReturn = true;
            }

            return valueReturn;
        }
        #endregion

        #region Wall faces

        /// <summary>
        /// Finds the wall outlines and holes by cutting its raw faces with three horizontal planes:
        /// Z = 0 of the current plane, 1 below the solid top and 1 above its bottom. Top and bottom
        /// outlines are flattened to Z = 0 and merged into middle outlines where a union gives one
        /// polygon, so shapes present only near the top or bottom are included. Results go to
        /// points, and the wall's children are added to importedMacroComponents.
        /// </summary>
        private void GetPartFacesPoints(Part part, ref List<List<Point>> points, Vector vec)
        {
            if (part == null)
                return;

            pelnovel.Intersect.PlaneSolidIntersect intersect = new pelnovel.Intersect.PlaneSolidIntersect(this.Model);
                
            List<List<Point>> faces =
                pelnovel.Intersect.GetPartFacesPoints(part, Solid.SolidCreationTypeEnum.RAW);

            List<List<Point>> middleSection =
                intersect.PlaneIntersectList(faces, new Point(0, 0, 0), 
                new Point(1, 0, 0),
                new Point(0, 1, 0));
                
            // Sampling 1 inside the top and bottom keeps the planes off those faces. Example: a
            // solid from Z 0 to 3000 is sampled at 2999 and 1.
            List<List<Point>> topSection =
               intersect.PlaneIntersectList(faces, new Point(0, 0, WallSolid.MaximumPoint.Z - 1),
               new Point(1, 0, WallSolid.MaximumPoint.Z - 1),
               new Point(0, 1, WallSolid.MaximumPoint.Z - 1));

            List<List<Point>> bottomSection =
               intersect.PlaneIntersectList(faces, new Point(0, 0, WallSolid.MinimumPoint.Z + 1),
               new Point(1, 0, WallSolid.MinimumPoint.Z + 1),
               new Point(0, 1, WallSolid.MinimumPoint.Z + 1));

            List<List<Point>> shapes = new List<List<Point>>();
            List<List<Point>> topShapes = new List<List<Point>>();
            List<List<Point>> bottomShapes = new List<List<Point>>();
            List<List<Point>> holes = new List<List<Point>>();
            List<List<Point>> topHoles = new List<List<Point>>();
            List<List<Point>> bottomHoles = new List<List<Point>>();

            // SeparatePolygons splits each section into outer shapes and holes.
            Tools.SeparatePolygons(ref shapes, ref holes, middleSection);
            Tools.SeparatePolygons(ref topShapes, ref topHoles, topSection);
            Tools.SeparatePolygons(ref bottomShapes, ref bottomHoles, bottomSection);

            // Z is zeroed so top and bottom polygons lie in the same plane as the middle section
            // for the 2D unions.
            foreach (List<Point> p in topShapes)
            {
                foreach (Point op in p)
                    op.Z = 0;
            }
            foreach (List<Point> p in bottomShapes)
            {
                foreach (Point op in p)
                    op.Z = 0;
            }
            foreach (List<Point> p in topHoles)
            {
                foreach (Point op in p)
                    op.Z = 0;
            }
            foreach (List<Point> p in bottomHoles)
            {
                foreach (Point op in p)
                    op.Z = 0;
            }

            PolygonOperation polygonOperation = new PolygonOperation();

            for (int i = 0; i < shapes.Count; i++)
            {
                for (int j = 0; j < topShapes.Count; j++)
                {
                    Tekla.Structures.Model.Polygon first = Geo.ConvertPolygonFromListPoint(shapes[i]);
                    Tekla.Structures.Model.Polygon second = Geo.ConvertPolygonFromListPoint(topShapes[j]);

                    Tools.TrimPolygon(ref first);
                    Tools.TrimPolygon(ref second);

                    List<PolygonOperation.PolygonWithHoles> combineCheck = polygonOperation.PolygonOperations(first,
                        second, PolygonOperation.PolygonOperationsEnum.UNION);

                    // A single union result means the two overlap or touch; the merged outline
                    // replaces shapes[i], the top shape is consumed, and i-- makes the loop test
                    // the enlarged shape again against what is left.
                    if (combineCheck.Count == 1)
                    {
                        shapes[i] = Geo.ConvertListPointsFromPolygon(combineCheck[0].contourPolygon);
                        i--;
                        topShapes.RemoveAt(j);
                        break;
                    }
                }
            }
            for (int i = 0; i < shapes.Count; i++)
            {
                for (int j = 0; j < bottomShapes.Count; j++)
                {
                    Tekla.Structures.Model.Polygon first = Geo.ConvertPolygonFromListPoint(shapes[i]);
                    Tekla.Structures.Model.Polygon second = Geo.ConvertPolygonFromListPoint(bottomShapes[j]);

                    Tools.TrimPolygon(ref first);
                    Tools.TrimPolygon(ref second);

                    List<PolygonOperation.PolygonWithHoles> combineCheck = polygonOperation.PolygonOperations(first,
                        second, PolygonOperation.PolygonOperationsEnum.UNION);

                    if (combineCheck.Count == 1)
                    {
                        shapes[i] = Geo.ConvertListPointsFromPolygon(combineCheck[0].contourPolygon);
                        i--;
                        bottomShapes.RemoveAt(j);
                        break;
                    }
                }
            }
            // Merges middle shapes among themselves the same way until no pair unions into one.
            for (int i = 0; i < shapes.Count; i++)
            {
                for (int j = 0; j < shapes.Count; j++)
                {
                    if (i != j)
                    {
                        Tekla.Structures.Model.Polygon first = Geo.ConvertPolygonFromListPoint(shapes[i]);
                        Tekla.Structures.Model.Polygon second = Geo.ConvertPolygonFromListPoint(shapes[j]);

                        Tools.TrimPolygon(ref first);
                        Tools.TrimPolygon(ref second);

                        List<PolygonOperation.PolygonWithHoles> combineCheck = polygonOperation.PolygonOperations(first,
                            second, PolygonOperation.PolygonOperationsEnum.UNION);

                        if (combineCheck.Count == 1)
                        {
                            shapes[i] = Geo.ConvertListPointsFromPolygon(combineCheck[0].contourPolygon);
                            i--;
                            shapes.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
            points = new List<List<Point>>();
            points.AddRange(shapes);

            // Removes collinear points from each merged outline.
            for (int i=0; i<points.Count; i++)
            {
                points[i] = GetShapePolygon(points[i]);
            }

            // Hole lists are compared through Polygon.Equals; a match removes the top or bottom
            // hole and the same hole is checked again.
            for (int i = 0; i < holes.Count; i++)
            {
                for (int j = 0; j < topHoles.Count; j++)
                {
                    Tekla.Structures.Model.Polygon first = Geo.ConvertPolygonFromListPoint(holes[i]);
                    Tekla.Structures.Model.Polygon second = Geo.ConvertPolygonFromListPoint(topHoles[j]);
                    if(first.Equals(second))
                    {
                        i--;
                        topHoles.RemoveAt(j);
                        break;
                    }
                }
            }

            for (int i = 0; i < holes.Count; i++)
            {
                for (int j = 0; j < bottomHoles.Count; j++)
                {
                    Tekla.Structures.Model.Polygon first = Geo.ConvertPolygonFromListPoint(holes[i]);
                    Tekla.Structures.Model.Polygon second = Geo.ConvertPolygonFromListPoint(bottomHoles[j]);
                    if (first.Equals(second))
                    {
                        i--;
                        bottomHoles.RemoveAt(j);
                        break;
                    }
                }
            }

            // Compares holes within one list, each also against itself, removing the entry at j on
            // a match and rechecking index i.
            for (int i=0; i<holes.Count; i++)
            {
                for(int j=0; j<holes.Count; j++)
                {
                    Tekla.Structures.Model.Polygon first = Geo.ConvertPolygonFromListPoint(holes[i]);
                    Tekla.Structures.Model.Polygon second = Geo.ConvertPolygonFromListPoint(holes[j]);
                    if(first.Equals(second))
                    {
                        i--;
                        holes.RemoveAt(j);
                        break;
                    }
                }
            }

            // Holes follow the outlines in points; SeparatePolygons in CuttingMethod tells them
            // apart again.
            foreach (List<Point> item in holes)
            {
                if(!points.Contains(item))
                    points.Add(item);
            }

            // Collect boolean objects of current wall
            ModelObjectEnumerator children = this.currentP.GetChildren();
            // importedMacroComponents must already have been created by SplittingWallClick; every
            // non-null child of the wall is added.
            while (children.MoveNext())
            {
                if (children.Current != null)
                    importedMacroComponents.Add(children.Current);
            }
        }

        /// <summary>
        /// Remove points lying on the line between their neighbours
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        private List<Point> GetShapePolygon(List<Point> points)
        {
            // Drops points lying on the segment between their neighbours, wrapping around at both
            // ends. Example: a square with an extra point (5, 0) between (0, 0) and (10, 0) keeps
            // only the four corners. The tests read the original list, so a run of collinear
            // points is dropped point by point.
            List<Point> result = new List<Point>();

            for (int i = 0; i < points.Count; i++)
            {
                int next = i + 1;
                if (next >= points.Count)
                    next = 0;

                int previous = i - 1;
                if (previous < 0)
                    previous = points.Count - 1;

                if (Geo.IsPointInLineSegment2D(points[previous], points[next], points[i]))
                    continue;

                result.Add(points[i]);
            }

            return result;
        }

        /// <summary>
        /// Select polygons with the same orientation as the first one
        /// </summary>
        /// <param name="polygons"></param>
        /// <returns></returns>
        private List<List<Point>> GetPolygonsWithSameOrientation(List<List<Point>> polygons)
        {
            // Keeps the polygons whose orientation matches the first one's; an empty input gives
            // an empty result.
            List<List<Point>> result = new List<List<Point>>();

            if (polygons.Count > 0)
            {
                bool orientation = IsCounterClockwise(polygons[0]);

                foreach (List<Point> item in polygons)
                {
                    if (orientation != IsCounterClockwise(item))
                        continue;

                    result.Add(item);
                }
            }

            return result;
        }

        private bool IsCounterClockwise(List<Point> points)
        {
            // Sign of the 2D cross product of the first three points; positive means
            // counter-clockwise. Example: (0, 0), (1, 0), (1, 1) gives 1, so true. Needs at least
            // three points, and any further points are ignored.
            return points[1].X * points[2].Y + points[0].X * points[1].Y + points[0].Y * points[2].X
                - (points[0].Y * points[1].X + points[1].Y * points[2].X + points[0].X * points[2].Y) > 0.0;
        }

        private void CuttingMethod(List<List<Point>> inputFacePoints, List<CutLine> cutLines, 
            ref List<CutPolygon> createdCutPolygon)
        {
            // Splits the faces into boundaries and voids; each boundary becomes a CutPolygon named
            // by one character starting at 'a'.
            List<Tekla.Structures.Model.Polygon> boundaryPolygonList = new List<Tekla.Structures.Model.Polygon>(),
                voidPolygonList = new List<Tekla.Structures.Model.Polygon>();

            Tools.SeparatePolygons(ref boundaryPolygonList, ref voidPolygonList, inputFacePoints);

            char characterName = 'a';

            foreach (Tekla.Structures.Model.Polygon item in boundaryPolygonList)
            {
                CutPolygon createdCutPolygonItem = new CutPolygon();

                createdCutPolygonItem.Shape = item;
                createdCutPolygonItem.Name = new string(characterName, 1);
                createdCutPolygon.Add(createdCutPolygonItem);

                // Names follow character codes, so the 27th polygon gets '{' rather than a letter.
                characterName++;
            }

            // Each polygon claims its holes from the shared void list, keeps every cut line in
            // allCutList, and selects its own cuts into cutList.
            foreach (CutPolygon item in createdCutPolygon)
            {
                item.SelectHolesForPolygon(item.Shape, ref voidPolygonList);
                item.allCutList.AddRange(cutLines);
                item.SelectCutsForPolygon(item.Shape,
                                          cutLines,
                                          ref item.cutList,
                                          false,
                                          false);
            }
        }

        #endregion

        #region Creating Output Pieces
        /// <summary>
        /// Create polygon output 
        /// </summary>
        /// <param name="createdItemList"></param>
        /// <param name="createdCutPolygon"></param>
        /// <param name="compareParts"></param>
        /// <param name="embedParts"></param>
        /// <param name="height"></param>
        /// <param name="vec"></param>
        private void CreateFinalOutputPolygons(ref List<ModelObject> createdItemList, CutPolygon createdCutPolygon, List<Part> compareParts, ref List<Part> embedParts, double height, Vector vec)
        {
            List<Identifier> addedParts = new List<Identifier>();

            foreach (Tekla.Structures.Model.Polygon itemPoly in createdCutPolygon.PiecesPolygons)
            {
                List<Part> comparePolygonItem = new List<Part>();

                foreach (Part item in embedParts)
                {
                    Point centre = GetCOG(item);
                    centre = Model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.GetTranspose().Transform(centre);
                    centre.Z = 0;

                    // Embeds are matched against the piece's bounding rectangle, not its exact
                    // outline; an embed inside several rectangles is copied into each of those
                    // pieces.
                    if (!Geo.IsPointInsidePolygon2D(Tools.GetPolygonFromArea2D(Tools.GetPolygonBoundingBox(itemPoly)), centre)) continue;

                    comparePolygonItem.Add(item);
                }

                // Null when the outline fails CreatePolygonPlate's point check; such pieces get no
                // boolean copies and are not listed for connection.
                ContourPlate result = CreatePolygonInPolygon(itemPoly, createdCutPolygon.Openings, compareParts, comparePolygonItem, 
                    height, vec);
                if (result != null)
                {
                    ReInsertBooleansForParts(result, ref addedParts, vec);
                    createdItemList.Add(result);
                }
            }
        }

        /// <summary>
        /// Create block beam output
        /// </summary>
        /// <param name="createdItemList"></param>
        /// <param name="createdCutPolygon"></param>
        /// <param name="compareParts"></param>
        /// <param name="embedParts"></param>
        /// <param name="height"></param>
        /// <param name="vec"></param>
        private void CreateFinalOutputPieces(ref List<ModelObject> createdItemList,
            CutPolygon createdCutPolygon,
            List<Part> compareParts, ref List<Part> embedParts, double height, Vector vec)
        {
            List<Identifier> addedParts = new List<Identifier>();

            foreach (Tekla.Structures.Model.Polygon itemPoly in createdCutPolygon.PiecesPolygons)
            {
                List<Part> comparePolygonItem = new List<Part>();

                foreach (Part item in embedParts)
                {
                    Point centre = GetCOG(item);
                    centre = Model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.GetTranspose().Transform(centre);
                    centre.Z = 0;

                    if (!Geo.IsPointInsidePolygon2D(Tools.GetPolygonFromArea2D(Tools.GetPolygonBoundingBox(itemPoly)), centre)) continue;

                    comparePolygonItem.Add(item);
                }

                // Block-beam version; CreatePolygonPartInPolygon always returns a beam, so every
                // piece reaches ReInsertBooleansForParts.
                Beam beamResult = this.CreatePolygonPartInPolygon(itemPoly, createdCutPolygon.Openings, compareParts,
                    comparePolygonItem,
                    height, vec);

                if (beamResult != null)
                {
                    ReInsertBooleansForParts(beamResult, ref addedParts, vec);
                    createdItemList.Add(beamResult);
                }
            }
        }

        /// <summary>
        /// Rebool parts inside wall such as: cutplane and fitting
        /// </summary>
        /// <param name="part"></param>
        /// <param name="cutObjects"></param>
        /// <param name="vec"></param>
        private void ReInsertBooleansForParts(Part part, ref List<Identifier> cutObjects, Vector vec)
        {
            // UDA entries connected with Walls, WallsAndBeams or All are written to the piece
            // first.
            foreach (UDAdata item in this.data.udaList)
            {
                if (item.connectWith == UDAdata.ConnectedWith.Walls ||
                    item.connectWith == UDAdata.ConnectedWith.WallsAndBeams ||
                    item.connectWith == UDAdata.ConnectedWith.All)
                       item.WriteAttribute(part);
            }

            // Children are inserted with currentCS as the work plane, which is ended after the
            // loop.
            SetPlane setPlane = new SetPlane(Model);
            setPlane.Begin(currentCS);
            // Each wall child is handled in its own try, so one failing child does not stop the
            // rest; child types other than the three below are ignored.
            foreach (ModelObject obj in importedMacroComponents)
            {
                try
                {
                    if (obj != null)
                    {
                        Type type = obj.GetType();

                        // A cut plane is attached only to pieces whose solid it intersects; the
                        // same object is re-fathered and inserted once for each such piece.
                        if (type == typeof(CutPlane))
                        {
                            if (!cutObjects.Contains(obj.Identifier) &&
                                IsPlaneInsideSolid(part, obj as CutPlane))
                            {
                                (obj as CutPlane).Father = part;
                                (obj as CutPlane).Insert();
                            }
                        }
                        else if (type == typeof(BooleanPart))
                        {
                            // Boolean parts go to every piece without an intersection test: the
                            // operative part is inserted with the boolean class, the boolean is
                            // inserted on the piece, and the temporary operative part is deleted.
                            if (!cutObjects.Contains(obj.Identifier))
                            {
                                BooleanPart bp = obj as BooleanPart;

                                Part operativePart = bp.OperativePart;
                                operativePart.Class = BooleanPart.BooleanPartClass;
                                operativePart.Insert();
                                bp.OperativePart = operativePart;

                                bp.Father = part;
                                bp.Insert();
                                operativePart.Delete();
                            }
                        }
                        else if (type == typeof(Fitting))
                        {
                            // Fittings create a new fitting on the piece with a copy of the plane,
                            // only where that plane intersects the piece solid.
                            if (!cutObjects.Contains(obj.Identifier) &&
                                IsFittingInsideSolid(part, obj as Fitting))
                            {
                                Fitting tmp_Fitting = obj as Fitting;

                                Fitting tmpFitting = new Fitting();
                                tmpFitting.Father = part;
                                tmpFitting.Plane.Origin = new Vector(tmp_Fitting.Plane.Origin);
                                tmpFitting.Plane.AxisX = new Vector(tmp_Fitting.Plane.AxisX);
                                tmpFitting.Plane.AxisY = new Vector(tmp_Fitting.Plane.AxisY);
                                tmpFitting.Insert();
                            }
                        }
                    }
                }
                catch { }
            }

            setPlane.End();
        }

        /// <summary>
        /// Check cut plane inside polygon
        /// </summary>
        /// <param name="part"></param>
        /// <param name="cutPlane"></param>
        /// <returns></returns>
        private bool IsPlaneInsideSolid(Part part, CutPlane cutPlane)
        {
            if (part != null)
                if (cutPlane != null)
                {
                    // Three points on the plane are given to IntersectAllFaces; any returned
                    // intersection counts as inside.
                    if(part.GetSolid().IntersectAllFaces(cutPlane.Plane.Origin, 
                        cutPlane.Plane.Origin + cutPlane.Plane.AxisX, 
                        cutPlane.Plane.Origin + cutPlane.Plane.AxisY).MoveNext())
                        return true;
                }

            return false;
        }

        /// <summary>
        /// Check fitting inside polygon
        /// </summary>
        /// <param name="part"></param>
        /// <param name="fitting"></param>
        /// <returns></returns>
        private bool IsFittingInsideSolid(Part part, Fitting fitting)
        {
            if (part != null)
                if (fitting != null)
                {
                    // Same test as IsPlaneInsideSolid, using the fitting's plane.
                    if (part.GetSolid().IntersectAllFaces(fitting.Plane.Origin,
                        fitting.Plane.Origin + fitting.Plane.AxisX,
                        fitting.Plane.Origin + fitting.Plane.AxisY).MoveNext())
                        return true;
                }
            return false;
        }

        /// <summary>
        /// Create polygon output
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="wallOpeningList"></param>
        /// <param name="compareParts"></param>
        /// <param name="longitudinalParts"></param>
        /// <param name="height"></param>
        /// <param name="vec"></param>
        /// <returns></returns>
        private ContourPlate CreatePolygonInPolygon(Tekla.Structures.Model.Polygon polygon,
            List<Tekla.Structures.Model.Polygon> wallOpeningList,
            List<Part> compareParts,
            List<Part> longitudinalParts,
            double height, Vector vec)
        {
            // Points are copied into a new Polygon before trimming and differences are applied.
            Tekla.Structures.Model.Polygon partPolygon = new Tekla.Structures.Model.Polygon();
            partPolygon.Points.AddRange(polygon.Points);

            List<Tekla.Structures.Model.Polygon> polygonsWithHoles = new List<Tekla.Structures.Model.Polygon>();

            PolygonOperation boolOperations = new PolygonOperation();
            List<PolygonOperation.PolygonWithHoles> outputPolygonList = new List<PolygonOperation.PolygonWithHoles>();

            Tools.TrimPolygon(ref partPolygon);

            foreach (Tekla.Structures.Model.Polygon item in wallOpeningList)
            {
                Tekla.Structures.Model.Polygon opening = item;
                Tools.TrimPolygon(ref opening);

                // Openings fully inside are kept as holes to cut later; crossing openings are
                // subtracted from the outline when the difference leaves exactly one polygon; all
                // other openings are ignored.
                PolygonOperation.ComparePolygonTypeEnum enumType =
                    boolOperations.CsCmpTwoPolygons(partPolygon, opening);

                if (enumType == PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1)
                {
                    polygonsWithHoles.Add(opening);
                }
                else if (enumType == PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2)
                {
                    outputPolygonList.Clear();

                    outputPolygonList = boolOperations.PolygonOperations(partPolygon,
                                                                         opening,
                                                                         PolygonOperation.PolygonOperationsEnum.DIFFERENCE);

                    if (outputPolygonList.Count != 1) continue;

                    partPolygon = outputPolygonList[0].contourPolygon;
                }
            }

            Comparing.CorrectPolygon(ref partPolygon);

            // Plate thickness is the wall height, and CreatePolygonPlate shifts the points by vec.
            ContourPlate plate = CreatePolygonPlate(partPolygon, height, vec);

            if (plate != null)
            {
                SetPartProperties(ref plate);
                plate.Insert();

                foreach (Tekla.Structures.Model.Polygon item in polygonsWithHoles)
                {
                    // Hole plates are 100 thicker than the piece so the cut spans its full
                    // thickness, and each is deleted after cutting.
                    ContourPlate hole = CreatePolygonPlate(item, height + 100, vec);
                    if (hole != null)
                    {
                        hole.Insert();
                        pelnovel.Model.PartCutByExistingPart(plate, hole);
                        hole.Delete();
                    }
                }

                // Every beam copy cuts every piece, whether or not they overlap.
                foreach (Part item in compareParts)
                {
                    pelnovel.Model.PartCutByExistingPart(plate, item);
                }
            }

            pelnovel.Constants.ConnectionType contourConnection = pelnovel.Constants.ConnectionType.CREATE_NO_CONNECTION;

            // embedsConnectedAs: 0 subassembly, 1 weld, anything else none, as in
            // CreateSplitBeams.
            if (this.data.embedsConnectedAs == 0)
                contourConnection = pelnovel.Constants.ConnectionType.SUBASSEMBLY; 
            else if (this.data.embedsConnectedAs == 1)
                contourConnection = pelnovel.Constants.ConnectionType.WELD;
            // Runs even when plate is null; the embed copies are then inserted but left
            // unconnected, because the connection helper returns on a null wall.
            ParallelAssemblyConnection(ref plate, longitudinalParts, contourConnection, vec);

            return plate;
        }

        /// <summary>
        /// Create block beam from polygon bounding box
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="wallOpeningList"></param>
        /// <param name="compareParts"></param>
        /// <param name="longitudinalParts"></param>
        /// <param name="height"></param>
        /// <param name="vec"></param>
        /// <returns></returns>
        private Beam CreatePolygonPartInPolygon(Tekla.Structures.Model.Polygon polygon,
            List<Tekla.Structures.Model.Polygon> wallOpeningList,
            List<Part> compareParts,
            List<Part> longitudinalParts,
            double height, Vector vec)
        {
            // Builds one rectangular beam over the piece's bounding box and cuts away the rest.
            // Example: a box with X 0 to 1200 and Y 0 to 600 gives a beam from (0, 0) to (1200, 0)
            // whose profile comes from height 600 and the wall height.
            AABB polygonBox = Tools.GetPolygonBoundingBox(polygon);
            double edgeOffset = 0.0;

            Tekla.Structures.Model.Polygon boxPolygon = Tools.GetPolygonFromArea2D(polygonBox);
            Tools.TrimPolygon(ref boxPolygon);
            Tools.TrimPolygon(ref polygon);

            PolygonOperation boolOperations = new PolygonOperation();
            // The box minus the piece outline is the surplus of the rectangle; each resulting
            // polygon is cut out. A rectangular piece gives no differences.
            List<PolygonOperation.PolygonWithHoles> differencePolygons = boolOperations.PolygonOperations(boxPolygon,
                polygon, PolygonOperation.PolygonOperationsEnum.DIFFERENCE);

            Beam beam = new Beam();
            double beamHeight = Math.Abs(polygonBox.MaxPoint.Y - edgeOffset - (polygonBox.MinPoint.Y + edgeOffset));
            Point startPoint = new Point(polygonBox.MinPoint.X, polygonBox.MinPoint.Y + edgeOffset);
            Point endPoint = new Point(polygonBox.MaxPoint.X, polygonBox.MinPoint.Y + edgeOffset);
            string profileString = Tools.ConstructWallProfileString(beamHeight, height);

            // CopyPartData takes the wall's data first; points, profile, position and then
            // SetPartProperties override parts of it.
            pelnovel.Model.CopyPartData(beam, currentP);
            beam.StartPoint = startPoint + vec;
            beam.EndPoint = endPoint + vec;
            beam.Profile.ProfileString = profileString;
            beam.Position.Plane = Position.PlaneEnum.LEFT;
            beam.Position.Rotation = Position.RotationEnum.FRONT;
            beam.Position.Depth = Position.DepthEnum.MIDDLE;

            SetPartProperties(ref beam);
            beam.Insert();

            foreach (PolygonOperation.PolygonWithHoles item in differencePolygons)
            {
                ContourPlate cutPlate = CreatePolygonPlate(item.contourPolygon, height + 100, vec);
                if (cutPlate != null)
                {
                    cutPlate.Insert();
                    pelnovel.Model.PartCutByExistingPart(beam, cutPlate);
                    cutPlate.Delete();
                }
            }

            foreach (Tekla.Structures.Model.Polygon item in wallOpeningList)
            {
                PolygonOperation compareOperations = new PolygonOperation();
                // Unlike the plate path, openings that only cross the piece are cut as holes too,
                // since the beam keeps its rectangular body.
                PolygonOperation.ComparePolygonTypeEnum enumType = compareOperations.CsCmpTwoPolygons(polygon, item);

                if (enumType == PolygonOperation.ComparePolygonTypeEnum.POL2_IN_POL1 ||
                    enumType == PolygonOperation.ComparePolygonTypeEnum.POL1_COLLIDE_POL2)
                {
                    ContourPlate hole = CreatePolygonPlate(item, height + 100, vec);
                    if (hole != null)
                    {
                        hole.Insert();
                        pelnovel.Model.PartCutByExistingPart(beam, hole);
                        hole.Delete();
                    }
                }
            }

            foreach (Part item in compareParts)
            {
                pelnovel.Model.PartCutByExistingPart(beam, item);
            }

            pelnovel.Constants.ConnectionType beamConnection = pelnovel.Constants.ConnectionType.CREATE_NO_CONNECTION;

            if (this.data.embedsConnectedAs == 0)
                beamConnection = pelnovel.Constants.ConnectionType.SUBASSEMBLY;
            else if (this.data.embedsConnectedAs == 1)
                beamConnection = pelnovel.Constants.ConnectionType.WELD;

            ParallelAssemblyConnection(ref beam, longitudinalParts, beamConnection, vec);

            return beam;
        }

        /// <summary>
        /// Create plate from polygon
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="height"></param>
        /// <param name="vec"></param>
        /// <returns></returns>
        private ContourPlate CreatePolygonPlate(Tekla.Structures.Model.Polygon polygon, double height, Vector vec)
        {
            ContourPlate plate = null;

            if (polygon != null)
            {
                // Invalid point sets give null; valid ones get each point shifted by vec with no
                // chamfer. The plate is not inserted here.
                if (Tools.IsCorrectPolygonPoints(polygon.Points))
                {
                    ContourPlate tmp_plate = new ContourPlate();

                    foreach (Point item in polygon.Points)
                    {
                        ContourPoint point = new ContourPoint(item + vec, null);
                        tmp_plate.Contour.AddContourPoint(point);
                    }

                    // The thickness string uses en-US, so the decimal separator is a point, and is
                    // rounded to two places: 2999.456 becomes "2999.46". The catch falls back to
                    // "0".
                    CultureInfo ci = new CultureInfo("en-US");
                    double tmp_height = Math.Round(height, 2);
                    string heightString = string.Empty;
                    try
                    {
                        heightString = Convert.ToString(tmp_height, ci);
                    }
                    catch
                    {
                        heightString = "0";

                    }
                    tmp_plate.Profile.ProfileString = heightString;
                    plate = tmp_plate;
                }
            }

            return plate;
        }

        #region  Part Rebool
        /// <summary>
        /// Copy boolean objects of part to new part
        /// </summary>
        /// <param name="part"></param>
        /// <param name="newPart"></param>
        /// <param name="parts"></param>
        private void AddIdentifierOfRebooledPartsForPart(Part part, Part newPart, ref List<Identifier> parts)
        {
            // Copies the original embed's children onto its copy: cut planes re-fathered, boolean
            // parts re-inserted with a temporary operative part, fittings turned into cut planes.
            // Identifiers already in parts are skipped; this method does not add to that list.
            Part wallPart = part;

            if (wallPart == null) return;

            if (newPart == null) return;

            List<ModelObject> children = new List<ModelObject>();

            ModelObjectEnumerator objectEnumerator = wallPart.GetChildren();
            while (objectEnumerator.MoveNext())
            {
                if (objectEnumerator.Current == null) continue;
                children.Add(objectEnumerator.Current);
            }

            // Children are inserted with currentCS as the work plane.
            SetPlane setPlane = new SetPlane(Model);
            setPlane.Begin(currentCS);

            foreach (ModelObject obj in children)
            {
                try
                {
                    if (obj != null)
                    {
                        Type type = obj.GetType();

                        if (type == typeof(CutPlane))
                        {
                            if (!parts.Contains(obj.Identifier))
                            {
                                (obj as CutPlane).Father = newPart;
                                (obj as CutPlane).Insert();
                            }
                        }
                        else if (type == typeof(BooleanPart))
                        {
                            if (!parts.Contains(obj.Identifier))
                            {
                                BooleanPart bp = obj as BooleanPart;

                                Part operativePart = bp.OperativePart;
                                operativePart.Class = BooleanPart.BooleanPartClass;
                                operativePart.Insert();
                                bp.OperativePart = operativePart;

                                bp.Father = newPart;
                                bp.Insert();
                                operativePart.Delete();
                            }
                        }
                        else if (type == typeof(Fitting))
                        {
                            if (!parts.Contains(obj.Identifier))
                            {
                                Fitting tmpFitting = obj as Fitting;
                                CutPlane plane = new CutPlane();
                                plane.Father = newPart;
                                // The X and Y axes are swapped, which negates their cross product,
                                // so the cut plane faces the opposite side from the fitting
                                // plane's normal.
                                plane.Plane.AxisX = new Vector(tmpFitting.Plane.AxisY);
                                plane.Plane.AxisY = new Vector(tmpFitting.Plane.AxisX);
                                plane.Plane.Origin = new Point(tmpFitting.Plane.Origin);
                                plane.Insert();
                            }
                        }
                    }
                }
                catch { }
            }

            setPlane.End();
        }

        /// <summary>
        /// Copy parallel parts into plate and connect them
        /// </summary>
        /// <param name="wall"></param>
        /// <param name="componentParts"></param>
        /// <param name="connectionType"></param>
        /// <param name="vec"></param>
        private void ParallelAssemblyConnection(ref ContourPlate wall, List<Part> componentParts, pelnovel.Constants.ConnectionType connectionType, Vector vec)
        {
            // Copies each embed into the model shifted by vec, applies embed numbering and UDAs
            // for Embeds or All, copies its booleans and connects it to the piece. Beam, PolyBeam
            // and ContourPlate form an if/else chain; the Brep block below is a separate check
            // reached for every item.
            List<Identifier> addedParts = new List<Identifier>();

            foreach (Part item in componentParts)
            {
                if (item is Beam)
                {
                    Beam newBeam = new Beam();
                    Beam beam = item as Beam;

                    if (beam != null)
                    {
                        // CopyBeam replaces the empty beam created above.
                        newBeam = pelnovel.Model.CopyBeam(beam);
                        newBeam.StartPoint += vec;
                        newBeam.EndPoint += vec;

                        Part newPart = newBeam;
                        SetEmbedProperties(ref newPart);
                        newBeam.Insert();

                        foreach (UDAdata uda in this.data.udaList)
                        {
                            if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                                uda.WriteAttribute(newBeam);
                        }

                        AddIdentifierOfRebooledPartsForPart(item, newBeam, ref addedParts);
                    }

                    WriteAssemblyConnection(ref wall, newBeam, connectionType);
                }
                else if (item is PolyBeam)
                {
                    PolyBeam newPolyBeam = new PolyBeam();

                    pelnovel.Model.CopyPartData(newPolyBeam, item);
                    foreach (ContourPoint point in (item as PolyBeam).Contour.ContourPoints)
                    {
                        // Contour points are cloned with their chamfers before shifting, so the
                        // source part's points are not moved.
                        ContourPoint newPoint = new ContourPoint(new Point(point.X, point.Y, point.Z), point.Chamfer);
                        newPoint.X += vec.X;
                        newPoint.Y += vec.Y;
                        newPoint.Z += vec.Z;
                        newPolyBeam.AddContourPoint(newPoint);
                    }

                    Part newPart = newPolyBeam;
                    SetEmbedProperties(ref newPart);
                    newPolyBeam.Insert();

                    foreach (UDAdata uda in this.data.udaList)
                    {
                        if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                            uda.WriteAttribute(newPolyBeam);
                    }

                    AddIdentifierOfRebooledPartsForPart(item, newPolyBeam, ref addedParts);

                    WriteAssemblyConnection(ref wall, newPolyBeam, connectionType);
                }
                else if (item is ContourPlate)
                {
                    ContourPlate newPlate = new ContourPlate();

                    pelnovel.Model.CopyPartData(newPlate, item);
                    foreach (ContourPoint point in (item as ContourPlate).Contour.ContourPoints)
                    {
                        ContourPoint newPoint = new ContourPoint(new Point(point.X, point.Y, point.Z), point.Chamfer);
                        newPoint.X += vec.X;
                        newPoint.Y += vec.Y;
                        newPoint.Z += vec.Z;
                        newPlate.AddContourPoint(newPoint);
                    }

                    Part newPart = newPlate;
                    SetEmbedProperties(ref newPart);
                    newPlate.Insert();

                    foreach (UDAdata uda in this.data.udaList)
                    {
                        if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                            uda.WriteAttribute(newPlate);
                    }

                    AddIdentifierOfRebooledPartsForPart(item, newPlate, ref addedParts);

                    WriteAssemblyConnection(ref wall, newPlate, connectionType);
                }

                // Only Brep items go on; their copy takes points, offsets, deforming data and pour
                // phase, and no booleans are copied for it.
                if (!(item is Brep))
                    continue;

                Brep brep = item as Brep;
                Brep newBrep = new Brep();

                if (brep == null)
                    continue;

                pelnovel.Model.CopyPartData(newBrep, brep);
                newBrep.StartPoint = brep.StartPoint + vec;
                newBrep.EndPoint = brep.EndPoint + vec;
                newBrep.DeformingData = brep.DeformingData;
                newBrep.EndPointOffset = brep.EndPointOffset;
                newBrep.PourPhase = brep.PourPhase;
                newBrep.StartPointOffset = brep.StartPointOffset;

                Part newBrepPart = newBrep;
                SetEmbedProperties(ref newBrepPart);
                newBrep.Insert();

                foreach (UDAdata uda in this.data.udaList)
                {
                    if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                        uda.WriteAttribute(newBrep);
                }

                WriteAssemblyConnection(ref wall, newBrep, connectionType);
            }
        }

        /// <summary>
        /// Copy parallel parts into beam and connect them
        /// </summary>
        /// <param name="wall"></param>
        /// <param name="componentParts"></param>
        /// <param name="connectionType"></param>
        /// <param name="vec"></param>
        private void ParallelAssemblyConnection(ref Beam wall, List<Part> componentParts, pelnovel.Constants.ConnectionType connectionType, Vector vec)
        {
            // Same steps as the ContourPlate overload, connecting the copies to a block-beam
            // piece.
            List<Identifier> addedParts = new List<Identifier>();

            foreach (Part item in componentParts)
            {
                if (item is Beam)
                {
                    Beam newBeam = new Beam();
                    Beam beam = item as Beam;

                    if (beam != null)
                    {
                        newBeam = pelnovel.Model.CopyBeam(beam);
                        newBeam.StartPoint += vec;
                        newBeam.EndPoint += vec;

                        Part newPart = newBeam;
                        SetEmbedProperties(ref newPart);
                        newBeam.Insert();

                        foreach (UDAdata uda in this.data.udaList)
                        {
                            if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                                uda.WriteAttribute(newBeam);
                        }

                        AddIdentifierOfRebooledPartsForPart(item, newBeam, ref addedParts);
                    }

                    WriteAssemblyConnection(ref wall, newBeam, connectionType);
                }
                else if (item is PolyBeam)
                {
                    PolyBeam newPolyBeam = new PolyBeam();

                    pelnovel.Model.CopyPartData(newPolyBeam, item);
                    foreach (ContourPoint point in (item as PolyBeam).Contour.ContourPoints)
                    {
                        ContourPoint newPoint = new ContourPoint(new Point(point.X, point.Y, point.Z), point.Chamfer);
                        newPoint.X += vec.X;
                        newPoint.Y += vec.Y;
                        newPoint.Z += vec.Z;
                        newPolyBeam.AddContourPoint(newPoint);
                    }

                    Part newPart = newPolyBeam;
                    SetEmbedProperties(ref newPart);
                    newPolyBeam.Insert();

                    foreach (UDAdata uda in this.data.udaList)
                    {
                        if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                            uda.WriteAttribute(newPolyBeam);
                    }

                    AddIdentifierOfRebooledPartsForPart(item, newPolyBeam, ref addedParts);

                    WriteAssemblyConnection(ref wall, newPolyBeam, connectionType);
                }
                else if (item is ContourPlate)
                {
                    ContourPlate newPlate = new ContourPlate();

                    pelnovel.Model.CopyPartData(newPlate, item);
                    foreach (ContourPoint point in (item as ContourPlate).Contour.ContourPoints)
                    {
                        ContourPoint newPoint = new ContourPoint(new Point(point.X, point.Y, point.Z), point.Chamfer);
                        newPoint.X += vec.X;
                        newPoint.Y += vec.Y;
                        newPoint.Z += vec.Z;
                        newPlate.AddContourPoint(newPoint);
                    }

                    Part newPart = newPlate;
                    SetEmbedProperties(ref newPart);
                    newPlate.Insert();

                    foreach (UDAdata uda in this.data.udaList)
                    {
                        if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                            uda.WriteAttribute(newPlate);
                    }

                    AddIdentifierOfRebooledPartsForPart(item, newPlate, ref addedParts);

                    WriteAssemblyConnection(ref wall, newPlate, connectionType);
                }

                if (!(item is Brep))
                    continue;

                Brep brep = item as Brep;
                Brep newBrep = new Brep();

                if (brep == null)
                    continue;

                pelnovel.Model.CopyPartData(newBrep, brep);
                newBrep.StartPoint = brep.StartPoint + vec;
                newBrep.EndPoint = brep.EndPoint + vec;
                newBrep.DeformingData = brep.DeformingData;
                newBrep.EndPointOffset = brep.EndPointOffset;
                newBrep.PourPhase = brep.PourPhase;
                newBrep.StartPointOffset = brep.StartPointOffset;

                Part newBrepPart = newBrep;
                SetEmbedProperties(ref newBrepPart);
                newBrep.Insert();

                foreach (UDAdata uda in this.data.udaList)
                {
                    if (uda.connectWith == UDAdata.ConnectedWith.Embeds || uda.connectWith == UDAdata.ConnectedWith.All)
                        uda.WriteAttribute(newBrep);
                }

                WriteAssemblyConnection(ref wall, newBrep, connectionType);
            }
        }

        /// <summary>
        /// Write asembly connection
        /// </summary>
        /// <param name="wall"></param>
        /// <param name="part"></param>
        /// <param name="assemblyConnection"></param>
        private void WriteAssemblyConnection(ref ContourPlate wall, Part part, pelnovel.Constants.ConnectionType assemblyConnection)
        {
            // Only subassembly, no-connection and weld are passed to ConnectPartToPart; a
            // cast-unit setting does nothing here.
            if (wall == null || part == null) return;

            if (assemblyConnection == pelnovel.Constants.ConnectionType.SUBASSEMBLY ||
                assemblyConnection == pelnovel.Constants.ConnectionType.CREATE_NO_CONNECTION ||
                assemblyConnection == pelnovel.Constants.ConnectionType.WELD)
            {
                pelnovel.Connection.ConnectPartToPart(wall, part, assemblyConnection, new Weld());
            }
        }

        /// <summary>
        /// Write asembly connection
        /// </summary>
        /// <param name="wall"></param>
        /// <param name="part"></param>
        /// <param name="assemblyConnection"></param>
        private void WriteAssemblyConnection(ref Beam wall, Part part, pelnovel.Constants.ConnectionType assemblyConnection)
        {
            // Same filter as the ContourPlate overload, for block-beam pieces.
            if (wall == null || part == null) return;

            if (assemblyConnection == pelnovel.Constants.ConnectionType.SUBASSEMBLY ||
                assemblyConnection == pelnovel.Constants.ConnectionType.CREATE_NO_CONNECTION ||
                assemblyConnection == pelnovel.Constants.ConnectionType.WELD)
            {
                pelnovel.Connection.ConnectPartToPart(wall, part, assemblyConnection, new Weld());
            }
        }
        #endregion

        #region Part properties

        /// <summary>
        /// Set wall piece properties
        /// </summary>
        /// <param name="part"></param>
        private void SetPartProperties(ref ContourPlate part)
        {
            if (part == null && this.currentP == null)
                return;

            string counterSeriesPrefixTemp = string.Empty;
            string assemblyPrefixTemp = string.Empty;

            // Class: the setting converted to text when not default, or the boolean part class if
            // that conversion throws; the default copies the wall's class.
            if (!this.data.wallClassIsDefault)
            {
                try
                {
                    part.Class = Convert.ToString(this.data.wallClass);
                }
                catch
                {
                    part.Class = BooleanPart.BooleanPartClass;
                }
            }
            else
            {
                part.Class = this.currentP.Class;
            }

            if (!this.data.wallNameIsDefault)
            {
                part.Name = this.data.wallName;
            }
            else
            {
                part.Name = this.currentP.Name;
            }

            // Assembly prefix: TEXT uses the typed prefix, or the wall's assembly position when
            // left default; PART_POS_NR and ASS_POS_NR use the wall's positions, and every
            // non-TEXT type gets "_" appended. Example: ASS_POS_NR with position "W1" gives "W1_";
            // an unknown type gives just "_".
            if (this.data.wallAssPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.wallAssPrefixIsDefault)
                    assemblyPrefixTemp += this.data.wallAssPrefix;
                else
                    assemblyPrefixTemp += this.assemblyPosition;
            }
            else if (this.data.wallAssPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                assemblyPrefixTemp += this.partPosition;
            }
            else if (this.data.wallAssPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                assemblyPrefixTemp += this.assemblyPosition;
            }

            if (this.data.wallAssPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                assemblyPrefixTemp += "_";
            }

            // Start numbers fall back to 1 when the setting is default.
            if (!this.data.wallStartNoAssemblyIsDefault)
            {
                part.AssemblyNumber.StartNumber = this.data.wallStartNoAssembly;
            }
            else
            {
                part.AssemblyNumber.StartNumber = 1;
            }

            part.AssemblyNumber.Prefix = assemblyPrefixTemp;

            // The part prefix follows the same rules, with the part position as the TEXT default.
            if (this.data.wallPartPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.wallPartPrefixIsDefault)
                    counterSeriesPrefixTemp += this.data.wallPartPrefix;
                else
                    counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.wallPartPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.wallPartPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                counterSeriesPrefixTemp += this.assemblyPosition;
            }

            if (this.data.wallPartPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                counterSeriesPrefixTemp += "_";
            }

            part.PartNumber.Prefix = counterSeriesPrefixTemp;

            if (!this.data.wallStartNoPartIsDefault)
            {
                part.PartNumber.StartNumber = this.data.wallStartNoPart;
            }
            else
            {
                part.PartNumber.StartNumber = 1;
            }
        }

        /// <summary>
        /// Set wall piece properties
        /// </summary>
        /// <param name="part"></param>
        private void SetPartProperties(ref Beam part)
        {
            if (part == null && this.currentP == null)
                return;

            string counterSeriesPrefixTemp = string.Empty;
            string assemblyPrefixTemp = string.Empty;

            // Same numbering rules as the ContourPlate overload, applied to block-beam pieces.
            if (!this.data.wallClassIsDefault)
            {
                try
                {
                    part.Class = Convert.ToString(this.data.wallClass);
                }
                catch
                {
                    part.Class = BooleanPart.BooleanPartClass;
                }
            }
            else
            {
                part.Class = this.currentP.Class;
            }

            if (!this.data.wallNameIsDefault)
            {
                part.Name = this.data.wallName;
            }
            else
            {
                part.Name = this.currentP.Name;
            }

            if (this.data.wallAssPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.wallAssPrefixIsDefault)
                    assemblyPrefixTemp += this.data.wallAssPrefix;
                else
                    assemblyPrefixTemp += this.assemblyPosition;
            }
            else if (this.data.wallAssPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                assemblyPrefixTemp += this.partPosition;
            }
            else if (this.data.wallAssPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                assemblyPrefixTemp += this.assemblyPosition;
            }

            if (this.data.wallAssPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                assemblyPrefixTemp += "_";
            }

            if (!this.data.wallStartNoAssemblyIsDefault)
            {
                part.AssemblyNumber.StartNumber = this.data.wallStartNoAssembly;
            }
            else
            {
                part.AssemblyNumber.StartNumber = 1;
            }

            part.AssemblyNumber.Prefix = assemblyPrefixTemp;

            if (this.data.wallPartPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.wallPartPrefixIsDefault)
                    counterSeriesPrefixTemp += this.data.wallPartPrefix;
                else
                    counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.wallPartPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.wallPartPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                counterSeriesPrefixTemp += this.assemblyPosition;
            }

            if (this.data.wallPartPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                counterSeriesPrefixTemp += "_";
            }

            part.PartNumber.Prefix = counterSeriesPrefixTemp;

            if (!this.data.wallStartNoPartIsDefault)
            {
                part.PartNumber.StartNumber = this.data.wallStartNoPart;
            }
            else
            {
                part.PartNumber.StartNumber = 1;
            }
        }

        /// <summary>
        /// Set copied beam properties
        /// </summary>
        /// <param name="part"></param>
        private void SetBeamProperties(ref Beam part)
        {
            if (part == null)
                return;

            string counterSeriesPrefixTemp = string.Empty;
            string assemblyPrefixTemp = string.Empty;

            // Class and name change only when the beam settings are not default; otherwise the
            // values copied from the source beam stay.
            if (!this.data.beamClassIsDefault)
            {
                part.Class = Convert.ToString(this.data.beamClass);
            }

            if (!this.data.beamNameIsDefault)
            {
                part.Name = this.data.beamName;
            }

            // Assembly prefix rules match the wall pieces: the TEXT setting or the assembly
            // position, or a position plus "_" for the position types.
            if (this.data.beamAssPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.beamAssPrefixIsDefault)
                    assemblyPrefixTemp = this.data.beamAssPrefix;
                else
                    assemblyPrefixTemp += this.assemblyPosition;
            }
            else if (this.data.beamAssPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                assemblyPrefixTemp = this.partPosition;
            }
            else if (this.data.beamAssPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                assemblyPrefixTemp = this.assemblyPosition;
            }

            if (!this.data.beamStartNoAssemblyIsDefault)
            {
                part.AssemblyNumber.StartNumber = this.data.beamStartNoAssembly;
            }
            else
            {
                part.AssemblyNumber.StartNumber = 1;
            }

            if (this.data.beamAssPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                assemblyPrefixTemp += "_";
            }

            part.AssemblyNumber.Prefix = assemblyPrefixTemp;

            if (this.data.beamPartPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.beamPartPrefixIsDefault)
                    counterSeriesPrefixTemp += this.data.beamPartPrefix;
                else
                    counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.beamPartPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.beamPartPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                counterSeriesPrefixTemp += this.assemblyPosition;
            }

            if (this.data.beamPartPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                counterSeriesPrefixTemp += "_";
            }

            part.PartNumber.Prefix = counterSeriesPrefixTemp;

            if (!this.data.beamStartNoPartIsDefault)
            {
                part.PartNumber.StartNumber = this.data.beamStartNoPart;
            }
            else
            {
                part.PartNumber.StartNumber = 1;
            }
        }

        /// <summary>
        /// Set copied embed properties
        /// </summary>
        /// <param name="part"></param>
        private void SetEmbedProperties(ref Part part)
        {
            if (part == null)
                return;

            string counterSeriesPrefixTemp = string.Empty;
            string assemblyPrefixTemp = string.Empty;

            // Same pattern for embed copies, driven by the embed settings; class and name keep the
            // copied values when default.
            if (!this.data.embedClassIsDefault)
            {
                part.Class = Convert.ToString(this.data.embedClass);
            }

            if (!this.data.embedNameIsDefault)
            {
                part.Name = this.data.embedName;
            }

            if (this.data.embedAssPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.embedAssPrefixIsDefault)
                    assemblyPrefixTemp += this.data.embedAssPrefix;
                else
                    assemblyPrefixTemp += this.assemblyPosition;
            }
            else if (this.data.embedAssPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                assemblyPrefixTemp += this.partPosition;
            }
            else if (this.data.embedAssPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                assemblyPrefixTemp += this.assemblyPosition;
            }

            if (this.data.embedAssPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                assemblyPrefixTemp += "_";
            }

            part.AssemblyNumber.Prefix = assemblyPrefixTemp;

            if (!this.data.embedStartNoAssemblyIsDefault)
            {
                part.AssemblyNumber.StartNumber = this.data.embedStartNoAssembly;
            }
            else
            {
                part.AssemblyNumber.StartNumber = 1;
            }

            if (this.data.embedPartPrefixType == (int)PrefixSourceTypes.TEXT)
            {
                if (!this.data.embedPartPrefixIsDefault)
                    counterSeriesPrefixTemp += this.data.embedPartPrefix;
                else
                    counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.embedPartPrefixType == (int)PrefixSourceTypes.PART_POS_NR)
            {
                counterSeriesPrefixTemp += this.partPosition;
            }
            else if (this.data.embedPartPrefixType == (int)PrefixSourceTypes.ASS_POS_NR)
            {
                counterSeriesPrefixTemp += this.assemblyPosition;
            }

            if (this.data.embedPartPrefixType != (int)PrefixSourceTypes.TEXT)
            {
                counterSeriesPrefixTemp += "_";
            }

            part.PartNumber.Prefix = counterSeriesPrefixTemp;

            if (!this.data.embedStartNoPartIsDefault)
            {
                part.PartNumber.StartNumber = this.data.embedStartNoPart;
            }
            else
            {
                part.PartNumber.StartNumber = 1;
            }
        }
        #endregion
        #endregion

        #region Retrieve Information

        public static Point GetCOG(Part part)
        {
            // Each coordinate starts at 0 and is filled from the part's report properties X, Y and
            // Z; the point decides which beam or piece an embed is copied with.
            double cogX = 0.0, cogY = 0.0, cogZ = 0.0;
            part.GetReportProperty("X", ref cogX);
            part.GetReportProperty("Y", ref cogY);
            part.GetReportProperty("Z", ref cogZ);

            return new Point(cogX, cogY, cogZ);
        }
        #endregion
    }
}
