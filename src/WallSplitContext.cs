/*
 * Turns the plugin's stored dialog values into a working settings object for wall splitting and
 * binds it to the object the user picked. The constructor copies each field from StructuresData.
 * It replaces several values that the plugin reports as default with fallbacks, and maps raw
 * dialog integers onto PlayTypes, PointDistanceType, CuttingSensitivityTypes, PrefixSourceTypes
 * and WallsCreateAs. Where a numbering setting is left at default, it keeps the raw value and sets
 * an IsDefault flag instead. It also builds a fixed-order list of fourteen UDAdata entries.
 * LoadSelectedObject must run after construction: it resolves the first plugin input to a model
 * object, sets IsValid and, for a part, fills the copy, position and GUID entries of that list;
 * RefreshSelectedPartUdas and RefreshPartUdas repeat that fill for the selected part or a given
 * part.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using T3D = Tekla.Structures.Geometry3d;
using Tekla.Structures.Plugins;
using WelmeVia;

/// <summary>
/// Holds one run's normalized settings; fields are public so callers read them directly, while the
/// model, validity and picked object go through properties whose setters are protected.
/// </summary>
internal class WallSplitContext
{
    /// <summary>
    /// Model handle created in the constructor and used by LoadSelectedObject to look up the picked
    /// object by its identifier.
    /// </summary>
    private Model model;
    /// <summary>
    /// Backing value for IsValid; it starts true and is cleared by LoadSelectedObject when the
    /// input is missing, cannot be resolved, or the lookup throws.
    /// </summary>
    private bool isCorrectInputs;
    /// <summary>
    /// Plugin inputs kept from the last LoadSelectedObject call; only the first entry is ever read.
    /// </summary>
    private List<PluginBase.InputDefinition> input_list;
    /// <summary>
    /// Plugin that answers every IsDefaultValue check here and is handed to each UDAdata entry.
    /// </summary>
    private CSBrickWallSplittingPlugin pluginCaller;
    /// <summary>
    /// Backing value for SelectedObject, null until LoadSelectedObject resolves an input.
    /// </summary>
    private ModelObject pickedObject;
    /// <summary>
    /// Class and name filter strings for the objects to split, the beams and the embeds, copied
    /// unchanged from the dialog and not parsed in this class.
    /// </summary>
    public string cutClassList;
    public string cutNameList;
    public string beamClassList;
    public string beamNameList;
    public string embedClassList;
    public string embedNameList;


    /// <summary>
    /// Wall numbering settings; class, name, prefixes and start numbers keep their raw values even
    /// when the matching IsDefault flag is set, and the two prefix types are remapped to
    /// PrefixSourceTypes values.
    /// </summary>
    public int wallClass;
    public string wallName;
    public int wallPartPrefixType;
    public string wallPartPrefix;
    public int wallStartNoPart;
    public int wallAssPrefixType;
    public string wallAssPrefix;
    public int wallStartNoAssembly;
    /// <summary>
    /// Beam settings, handled like the wall block: raw values kept, default state held in the beam
    /// flags, prefix types remapped.
    /// </summary>
    public int beamClass;
    public string beamName;
    public int beamPartPrefixType;
    public string beamPartPrefix;
    public int beamStartNoPart;
    public int beamAssPrefixType;
    public string beamAssPrefix;
    public int beamStartNoAssembly;
    /// <summary>
    /// Embed settings, handled like the wall and beam blocks.
    /// </summary>
    public int embedClass;
    public string embedName;
    public int embedPartPrefixType;
    public string embedPartPrefix;
    public int embedStartNoPart;
    public int embedAssPrefixType;
    public string embedAssPrefix;
    public int embedStartNoAssembly;


    /// <summary>
    /// Offsets; any value reported as default becomes 0 in the constructor.
    /// </summary>
    public double offsetX;
    public double offsetY;
    public double offsetZ;
    /// <summary>
    /// Connection modes default to 0 with no further mapping, while createWallsAs ends up holding a
    /// WallsCreateAs value cast to int.
    /// </summary>
    public int smallWallsConnectedAs;
    public int beamsConnectedAs;
    public int embedsConnectedAs;
    public int createWallsAs;

    /// <summary>
    /// After the constructor, the sensitivities, play types and distance types hold enum values
    /// cast to int rather than the raw dialog numbers.
    /// </summary>
    public int horizontalCutsSensitivity;
    public int verticalCutsSensitivity;
    public int verticalPlays;
    public double verticalPlayValue;
    public int horizontalPlays;
    public double horizontalPlayValue;
    public int horizontalPlayDistanceType;
    public int verticalPlayDistanceType;
    public int splitOnlyCastUnitProfiles;
    public double ignoredHorizontalOverlaps;
    public double ignoredVerticalOverlaps;



    //logical properties
    public bool wallClassIsDefault;
    public bool wallNameIsDefault;
    public bool wallPartPrefixIsDefault;
    public bool wallStartNoPartIsDefault;
    public bool wallAssPrefixIsDefault;
    public bool wallStartNoAssemblyIsDefault;

    /// <summary>
    /// Each flag is true only when IsDefaultValue reported the matching field as default; the field
    /// itself is not replaced, so code reading it has to check the flag.
    /// </summary>
    public bool beamClassIsDefault;
    public bool beamNameIsDefault;
    public bool beamPartPrefixIsDefault;
    public bool beamStartNoPartIsDefault;
    public bool beamAssPrefixIsDefault;
    public bool beamStartNoAssemblyIsDefault;
    public bool embedClassIsDefault;
    public bool embedNameIsDefault;
    public bool embedPartPrefixIsDefault;
    public bool embedStartNoPartIsDefault;
    public bool embedAssPrefixIsDefault;
    public bool embedStartNoAssemblyIsDefault;
    /// <summary>
    /// Fourteen entries in fixed order: 0 to 4 values to set, 5 to 9 copy entries, 10 assembly
    /// position, 11 part position, 12 part GUID, 13 assembly GUID; the load and refresh methods
    /// index it by these positions.
    /// </summary>
    public List<UDAdata> udaList;

    public Model TeklaModel
    {
        get
        {
            return (model);
        }

        protected set
        {
            model = value;
        }
    }

    /// <summary>
    /// Starts true and is cleared only when input loading fails, so it should be checked before
    /// SelectedObject is used.
    /// </summary>
    public bool IsValid
    {
        get
        {
            return (isCorrectInputs);
        }

        protected set
        {
            isCorrectInputs = value;
        }
    }

    public ModelObject SelectedObject
    {
        get
        {
            return (pickedObject);
        }

        protected set
        {
            pickedObject = value;
        }
    }

    /// <summary>
    /// Reads every setting from data in one pass; each IsDefaultValue check runs on the raw copied
    /// value before any remapping of that same field.
    /// </summary>
    public WallSplitContext(CSBrickWallSplittingPlugin callerParam, StructuresData data)
    {

        // Starts valid; only LoadSelectedObject can clear it.
        this.IsValid = true;
        this.pluginCaller = callerParam;
        this.TeklaModel = new Model();


        //get the values
        cutClassList = data.cutObjectsClassStringList;
        cutNameList = data.cutObjectsNameStringList;
        beamClassList = data.BeamsObjectsClassStringList;
        beamNameList = data.BeamsObjectsNameStringList;
        embedClassList = data.embedObjectsClassStringList;
        embedNameList = data.embedObjectsNameStringList;

        wallClass = data.wallClass;
        wallName = data.wallName;
        wallPartPrefixType = data.wallPartPrefixType;
        wallPartPrefix = data.wallPartPrefix;
        wallStartNoPart = data.wallStartNoPart;
        wallAssPrefixType = data.wallAssPrefixType;
        wallAssPrefix = data.wallAssPrefix;
        wallStartNoAssembly = data.wallStartNoAssembly;
        beamClass = data.BeamClass;
        beamName = data.BeamName;
        beamPartPrefixType = data.BeamPartPrefixType;
        beamPartPrefix = data.BeamPartPrefix;
        beamStartNoPart = data.BeamStartNoPart;
        beamAssPrefixType = data.BeamAssPrefixType;
        beamAssPrefix = data.BeamAssPrefix;
        beamStartNoAssembly = data.BeamStartNoAssembly;

        embedClass = data.embedClass;
        embedName = data.embedName;
        embedPartPrefixType = data.embedPartPrefixType;
        embedPartPrefix = data.embedPartPrefix;
        embedStartNoPart = data.embedStartNoPart;
        embedAssPrefixType = data.embedAssPrefixType;
        embedAssPrefix = data.embedAssPrefix;
        embedStartNoAssembly = data.embedStartNoAssembly;


        offsetX = data.offsetX;
        offsetY = data.offsetY;
        offsetZ = data.offsetZ;
        smallWallsConnectedAs = data.smallWallsConnectedAs;
        beamsConnectedAs = data.BeamsConnectedAs;
        embedsConnectedAs = data.embedsConnectedAs;
        createWallsAs = data.createWallsAs;

        horizontalCutsSensitivity = data.horizontalCutsSensitivity;
        verticalCutsSensitivity = data.verticalCutsSensitivity;
        horizontalPlays = data.horizontalPlays;
        horizontalPlayValue = data.horizontalPlayValue;
        verticalPlays = data.verticalPlays;
        verticalPlayValue = data.verticalPlayValue;
        verticalPlayDistanceType = data.verticalPlayDistanceType;
        horizontalPlayDistanceType = data.horizontalPlayDistanceType;
        splitOnlyCastUnitProfiles = data.splitOnlyCastUnitProfiles;
        ignoredHorizontalOverlaps = data.ignoredHorizontalOverlapsInNextSquare;
        ignoredVerticalOverlaps = data.ignoredVerticalOverlapsInNextSquare;

        // All flags start false, so a field counts as default only when one of the checks below
        // sets its flag.
        wallClassIsDefault = false;
        wallNameIsDefault = false;
        wallPartPrefixIsDefault = false;
        wallAssPrefixIsDefault = false;
        wallStartNoPartIsDefault = false;
        wallStartNoAssemblyIsDefault = false;

        beamClassIsDefault = false;
        beamNameIsDefault = false;
        beamPartPrefixIsDefault = false;
        beamAssPrefixIsDefault = false;
        beamStartNoPartIsDefault = false;
        beamStartNoAssemblyIsDefault = false;

        embedClassIsDefault = false;
        embedNameIsDefault = false;
        embedPartPrefixIsDefault = false;
        embedAssPrefixIsDefault = false;
        embedStartNoPartIsDefault = false;
        embedStartNoAssemblyIsDefault = false;

        //uda data
        udaList = new List<UDAdata>();
        // Value entries take name, type, value and connected setting straight from the dialog.
        UDAdata udaData1 = new UDAdata(data.udaName1, data.udaType1, data.udaValue1, data.udaConnected1, pluginCaller);
        UDAdata udaData2 = new UDAdata(data.udaName2, data.udaType2, data.udaValue2, data.udaConnected2, pluginCaller);
        UDAdata udaData3 = new UDAdata(data.udaName3, data.udaType3, data.udaValue3, data.udaConnected3, pluginCaller);
        UDAdata udaData4 = new UDAdata(data.udaName4, data.udaType4, data.udaValue4, data.udaConnected4, pluginCaller);
        UDAdata udaData5 = new UDAdata(data.udaName5, data.udaType5, data.udaValue5, data.udaConnected5, pluginCaller);
        // Copy entries have no origin part yet; the (Part)null cast picks that constructor
        // overload, and the part is attached once an object is loaded.
        UDAdata udaCopy1 = new UDAdata(data.udaCopyName1, data.udaCopyType1, pluginCaller, (Part)null);
        UDAdata udaCopy2 = new UDAdata(data.udaCopyName2, data.udaCopyType2, pluginCaller, (Part)null);
        UDAdata udaCopy3 = new UDAdata(data.udaCopyName3, data.udaCopyType3, pluginCaller, (Part)null);
        UDAdata udaCopy4 = new UDAdata(data.udaCopyName4, data.udaCopyType4, pluginCaller, (Part)null);
        UDAdata udaCopy5 = new UDAdata(data.udaCopyName5, data.udaCopyType5, pluginCaller, (Part)null);
        // Position and GUID entries get only a name here; the (string)null cast selects this
        // overload, and their value is filled from the loaded part.
        UDAdata udaPartPos = new UDAdata(data.udaPartPos, pluginCaller, (string)null);
        UDAdata udaAssPos = new UDAdata(data.udaAssPos, pluginCaller, (string)null);
        UDAdata udaPartGuid = new UDAdata(data.udaPartGuid, pluginCaller, (string)null);
        UDAdata udaAssGuid = new UDAdata(data.udaAssGuid, pluginCaller, (string)null);
        udaList.Add(udaData1);
        udaList.Add(udaData2);
        udaList.Add(udaData3);
        udaList.Add(udaData4);
        udaList.Add(udaData5);
        udaList.Add(udaCopy1);
        udaList.Add(udaCopy2);
        udaList.Add(udaCopy3);
        udaList.Add(udaCopy4);
        udaList.Add(udaCopy5);
        // Assembly position is added before part position, so index 10 holds the assembly position
        // and 11 the part position; the refresh methods rely on exactly that order.
        udaList.Add(udaAssPos);
        udaList.Add(udaPartPos);
        udaList.Add(udaPartGuid);
        udaList.Add(udaAssGuid);

        //vertical plays
        if (pluginCaller.IsDefaultValue(verticalPlays))
        {
            verticalPlays = 0;
        }

        // 0 gives zero play, 1 a given value, and any other number, for example 5, falls to the
        // profile type; a default value has already become 0 and so gives zero play.
        if (verticalPlays == 0)
        {
            verticalPlays = (int)PlayTypes.ZERO;
        }
        else if (verticalPlays == 1)
        {
            verticalPlays = (int)PlayTypes.VALUE;
        }
        else
        {
            verticalPlays = (int)PlayTypes.PROFILE;
        }

        // Same mapping for horizontal plays: default to 0, then 0, 1 or anything else.
        if (pluginCaller.IsDefaultValue(horizontalPlays))
        {
            horizontalPlays = 0;
        }

        if (horizontalPlays == 0)
        {
            horizontalPlays = (int)PlayTypes.ZERO;
        }
        else if (horizontalPlays == 1)
        {
            horizontalPlays = (int)PlayTypes.VALUE;
        }
        else
        {
            horizontalPlays = (int)PlayTypes.PROFILE;
        }

        // A play value reported as default becomes 10; values the user set are kept as they are.
        if (pluginCaller.IsDefaultValue(verticalPlayValue))
        {
            verticalPlayValue = 10;
        }

        if (pluginCaller.IsDefaultValue(horizontalPlayValue))
        {
            horizontalPlayValue = 10;
        }

        // Only 0 selects distance from the centerline and every other number selects distance from
        // the reference points; no default check runs first, so the raw value alone decides.
        if (horizontalPlayDistanceType == 0)
        {
            horizontalPlayDistanceType = (int)PointDistanceType.FROM_CENTERLINE;
        }
        else
        {
            horizontalPlayDistanceType = (int)PointDistanceType.FROM_REFERENCE_POINTS;
        }

        if (verticalPlayDistanceType == 0)
        {
            verticalPlayDistanceType = (int)PointDistanceType.FROM_CENTERLINE;
        }
        else
        {
            verticalPlayDistanceType = (int)PointDistanceType.FROM_REFERENCE_POINTS;
        }

        // A default sensitivity becomes 0 and therefore THROUGH_ALL.
        if (pluginCaller.IsDefaultValue(horizontalCutsSensitivity))
        {
            horizontalCutsSensitivity = 0;
        }

        // 0, 1 and 2 map to THROUGH_ALL, THROUGH_INVOLVED and ONLY_LINKEDLINE; with no else
        // branch, any other number, such as 3, stays in the field unchanged.
        if (horizontalCutsSensitivity == 0)
        {
            horizontalCutsSensitivity = (int)CuttingSensitivityTypes.THROUGH_ALL;
        }
        else if (horizontalCutsSensitivity == 1)
        {
            horizontalCutsSensitivity = (int)CuttingSensitivityTypes.THROUGH_INVOLVED;
        }
        else if (horizontalCutsSensitivity == 2)
        {
            horizontalCutsSensitivity = (int)CuttingSensitivityTypes.ONLY_LINKEDLINE;
        }

        if (pluginCaller.IsDefaultValue(verticalCutsSensitivity))
        {
            verticalCutsSensitivity = 0;
        }

        // Vertical sensitivity uses the same three-way mapping, and other numbers are again kept
        // as read.
        if (verticalCutsSensitivity == 0)
        {
            verticalCutsSensitivity = (int)CuttingSensitivityTypes.THROUGH_ALL;
        }
        else if (verticalCutsSensitivity == 1)
        {
            verticalCutsSensitivity = (int)CuttingSensitivityTypes.THROUGH_INVOLVED;
        }
        else if (verticalCutsSensitivity == 2)
        {
            verticalCutsSensitivity = (int)CuttingSensitivityTypes.ONLY_LINKEDLINE;
        }

        // Cast-unit-only splitting and the two ignored overlaps fall back to 0 when left at
        // default.
        if (pluginCaller.IsDefaultValue(splitOnlyCastUnitProfiles))
        {
            splitOnlyCastUnitProfiles = 0;
        }

        if (pluginCaller.IsDefaultValue(ignoredHorizontalOverlaps))
        {
            ignoredHorizontalOverlaps = 0;
        }

        if (pluginCaller.IsDefaultValue(ignoredVerticalOverlaps))
        {
            ignoredVerticalOverlaps = 0;
        }
        //Wall
        if (pluginCaller.IsDefaultValue(wallClass))
            wallClassIsDefault = true;

        // Class and name are never replaced here; only their flags record that they were left at
        // default.
        if (pluginCaller.IsDefaultValue(wallName))
            wallNameIsDefault = true;


        // 1 takes the prefix from the part position number, 2 from the assembly position number,
        // and anything else, including 0, means the typed text.
        if (wallPartPrefixType == 1)
        {
            wallPartPrefixType = (int)PrefixSourceTypes.PART_POS_NR;
        }
        else if (wallPartPrefixType == 2)
        {
            wallPartPrefixType = (int)PrefixSourceTypes.ASS_POS_NR;
        }
        else
        {
            wallPartPrefixType = (int)PrefixSourceTypes.TEXT;
        }


        // A default text prefix only raises its flag; the string keeps its value.
        if (pluginCaller.IsDefaultValue(wallPartPrefix))
            wallPartPrefixIsDefault = true;

        if (wallAssPrefixType == 1)
        {
            wallAssPrefixType = (int)PrefixSourceTypes.PART_POS_NR;
        }
        else if (wallAssPrefixType == 2)
        {
            wallAssPrefixType = (int)PrefixSourceTypes.ASS_POS_NR;
        }
        else
        {
            wallAssPrefixType = (int)PrefixSourceTypes.TEXT;
        }

        if (pluginCaller.IsDefaultValue(wallAssPrefix))
            wallAssPrefixIsDefault = true;

        // Start numbers likewise only raise their flags and are not replaced.
        if (pluginCaller.IsDefaultValue(wallStartNoAssembly))
            wallStartNoAssemblyIsDefault = true;

        if (pluginCaller.IsDefaultValue(wallStartNoPart))
            wallStartNoPartIsDefault = true;


        //Beam
        if (pluginCaller.IsDefaultValue(beamClass))
            beamClassIsDefault = true;

        // Beam fields follow the wall rules: flags for defaults, prefix type 1 or 2 to a position
        // number, everything else to text.
        if (pluginCaller.IsDefaultValue(beamName))
            beamNameIsDefault = true;

        if (beamPartPrefixType == 1)
        {
            beamPartPrefixType = (int)PrefixSourceTypes.PART_POS_NR;
        }
        else if (beamPartPrefixType == 2)
        {
            beamPartPrefixType = (int)PrefixSourceTypes.ASS_POS_NR;
        }
        else
        {
            beamPartPrefixType = (int)PrefixSourceTypes.TEXT;
        }

        if (pluginCaller.IsDefaultValue(beamPartPrefix))
            beamPartPrefixIsDefault = true;

        if (beamAssPrefixType == 1)
        {
            beamAssPrefixType = (int)PrefixSourceTypes.PART_POS_NR;
        }
        else if (beamAssPrefixType == 2)
        {
            beamAssPrefixType = (int)PrefixSourceTypes.ASS_POS_NR;
        }
        else
        {
            beamAssPrefixType = (int)PrefixSourceTypes.TEXT;
        }

        if (pluginCaller.IsDefaultValue(beamAssPrefix))
            beamAssPrefixIsDefault = true;

        if (pluginCaller.IsDefaultValue(beamStartNoAssembly))
            beamStartNoAssemblyIsDefault = true;

        if (pluginCaller.IsDefaultValue(beamStartNoPart))
            beamStartNoPartIsDefault = true;
        //Embed
        if (pluginCaller.IsDefaultValue(embedClass))
            embedClassIsDefault = true;

        if (pluginCaller.IsDefaultValue(embedName))
            embedNameIsDefault = true;

        // Embed prefix types use the same mapping of 1, 2 and otherwise text.
        if (embedPartPrefixType == 1)
        {
            embedPartPrefixType = (int)PrefixSourceTypes.PART_POS_NR;
        }
        else if (embedPartPrefixType == 2)
        {
            embedPartPrefixType = (int)PrefixSourceTypes.ASS_POS_NR;
        }
        else
        {
            embedPartPrefixType = (int)PrefixSourceTypes.TEXT;
        }

        if (pluginCaller.IsDefaultValue(embedPartPrefix))
            embedPartPrefixIsDefault = true;

        if (embedAssPrefixType == 1)
        {
            embedAssPrefixType = (int)PrefixSourceTypes.PART_POS_NR;
        }
        else if (embedAssPrefixType == 2)
        {
            embedAssPrefixType = (int)PrefixSourceTypes.ASS_POS_NR;
        }
        else
        {
            embedAssPrefixType = (int)PrefixSourceTypes.TEXT;
        }

        if (pluginCaller.IsDefaultValue(embedAssPrefix))
            embedAssPrefixIsDefault = true;

        if (pluginCaller.IsDefaultValue(embedStartNoAssembly))
            embedStartNoAssemblyIsDefault = true;

        if (pluginCaller.IsDefaultValue(embedStartNoPart))
            embedStartNoPartIsDefault = true;



        //offset user input
        if (pluginCaller.IsDefaultValue(offsetX))
            offsetX = 0;

        // Unlike the numbering fields, offsets are replaced by 0 rather than flagged.
        if (pluginCaller.IsDefaultValue(offsetY))
            offsetY = 0;

        if (pluginCaller.IsDefaultValue(offsetZ))
            offsetZ = 0;

        //connections
        if (pluginCaller.IsDefaultValue(smallWallsConnectedAs))
            smallWallsConnectedAs = 0;

        // Default connection modes become 0 without further mapping.
        if (pluginCaller.IsDefaultValue(beamsConnectedAs))
            beamsConnectedAs = 0;

        // A default create mode becomes 0, which then selects POLYGON_PLATE; any nonzero value
        // selects BEAM_PROFILE.
        if (pluginCaller.IsDefaultValue(createWallsAs))
            createWallsAs = 0;
        //create wall
        if (createWallsAs == 0)
            createWallsAs = (int)WallsCreateAs.POLYGON_PLATE;
        else
            createWallsAs = (int)WallsCreateAs.BEAM_PROFILE;

        if (pluginCaller.IsDefaultValue(embedsConnectedAs))
            embedsConnectedAs = 0;

    }

    /// <summary>
    /// Binds the context to the first plugin input and must run after the constructor, since it
    /// uses TeklaModel and udaList; when loading fails it leaves IsValid false and fills nothing.
    /// </summary>
    public void LoadSelectedObject(System.Collections.Generic.List<PluginBase.InputDefinition> input_list)
    {
        // Stored on the instance even when null or empty.
        this.input_list = input_list;
        try
        {
            // If the input does not exist the inputs are not valid.
            if (this.input_list == null || this.input_list.Count == 0)
            {
                this.IsValid = false;
            }
            else
            {
                // Only the first input is used; if it is not an Identifier, the as cast yields
                // null.
                Identifier selectedObjectId = input_list[0].GetInput() as Identifier;
                SelectedObject = TeklaModel.SelectModelObject(selectedObjectId);
            }

            // On the empty-input path IsValid is already false, so nothing further is filled even
            // if an object from an earlier call is still held.
            if (SelectedObject == null)
            {
                this.IsValid = false;
                return;
            }
        }

        catch
        {
            // Any exception during lookup marks the context invalid instead of propagating to the
            // plugin.
            this.IsValid = false;
        }

        if (IsValid)
        {
            // An object that is not a Part is still selected, but the UDA entries stay unfilled.
            SelectedObject.Select();
            Part part = SelectedObject as Part;
            if (part != null)
            {
                part.Select();
                //lock in current part
                udaList[5].originPart = part;
                // Entries 5 to 9 are the copy entries; they are attached to this part.
                udaList[6].originPart = part;
                udaList[7].originPart = part;
                udaList[8].originPart = part;
                udaList[9].originPart = part;
                string udaParameterValue = string.Empty;
                // The string is reset to empty before each read so one property's value does not
                // carry into the next entry.
                part.GetReportProperty("ASSEMBLY_POS", ref udaParameterValue);
                udaList[10].udaValue = udaParameterValue;
                udaParameterValue = string.Empty;
                part.GetReportProperty("PART_POS", ref udaParameterValue);
                udaList[11].udaValue = udaParameterValue;
                // GUIDs are stored as text: the part's at index 12 and its assembly's at index 13.
                udaList[12].udaValue = part.Identifier.GUID.ToString();
                Assembly ass = part.GetAssembly();
                udaList[13].udaValue = ass.Identifier.GUID.ToString();
            }
        }
    }


    private void parseString(string stringVar, ref  double intVar, double defaultValue)
    {
        double retVal = 0;
        try
        {
            retVal = Convert.ToDouble(stringVar);
        }
        catch
        {
            retVal = defaultValue;
        }

        intVar = retVal;

    }


    /// <summary>
    /// store the data of the selected part in the uda list
    /// </summary>
    public void RefreshSelectedPartUdas()
    {
        // Works on the object already loaded; anything that is not a Part leaves the list
        // untouched.
        Part part = SelectedObject as Part;
        if (part == null)
            return;
        //lock in current part
        udaList[5].originPart = part;
        udaList[6].originPart = part;
        udaList[7].originPart = part;
        udaList[8].originPart = part;
        udaList[9].originPart = part;
        // Same fill as in LoadSelectedObject: copy entries get the part, 10 and 11 get assembly
        // and part position, 12 and 13 get the GUIDs.
        string udaParameterValue = string.Empty;
        part.GetReportProperty("ASSEMBLY_POS", ref udaParameterValue);
        udaList[10].udaValue = udaParameterValue;
        udaParameterValue = string.Empty;
        part.GetReportProperty("PART_POS", ref udaParameterValue);
        udaList[11].udaValue = udaParameterValue;
        udaList[12].udaValue = part.Identifier.GUID.ToString();
        Assembly ass = part.GetAssembly();
        udaList[13].udaValue = ass.Identifier.GUID.ToString();

    }
    /// <summary>
    /// store the data of the given part in the uda list
    /// </summary>
    /// <param name="selectedPart">part to use</param>
    public void RefreshPartUdas(Part selectedPart)
    {
        // Null leaves the list unchanged; otherwise the given part, not SelectedObject, becomes
        // the source of every entry filled here.
        if (selectedPart == null)
            return;
        //lock in current part
        udaList[5].originPart = selectedPart;
        udaList[6].originPart = selectedPart;
        udaList[7].originPart = selectedPart;
        udaList[8].originPart = selectedPart;
        udaList[9].originPart = selectedPart;
        string udaParameterValue = string.Empty;
        selectedPart.GetReportProperty("ASSEMBLY_POS", ref udaParameterValue);
        udaList[10].udaValue = udaParameterValue;
        udaParameterValue = string.Empty;
        selectedPart.GetReportProperty("PART_POS", ref udaParameterValue);
        udaList[11].udaValue = udaParameterValue;
        udaList[12].udaValue = selectedPart.Identifier.GUID.ToString();
        // The assembly is taken from the given part, so its GUID can differ from the one stored
        // earlier for the selected object.
        Assembly ass = selectedPart.GetAssembly();
        udaList[13].udaValue = ass.Identifier.GUID.ToString();
    }
}
