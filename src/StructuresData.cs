using Tekla.Structures.Plugins;
using Tekla.Structures;
namespace WelmeVia
{
    public class StructuresData
    {
        /// <SUMMARY>
        /// the classes of beams from model
        /// </SUMMARY>
        [StructuresField("beam_classes")]
        public string BeamsObjectsClassStringList;
        /// <SUMMARY>
        /// the names of beams from model
        /// </SUMMARY>
        [StructuresField("beam_names")]
        public string BeamsObjectsNameStringList;
        /// <SUMMARY>
        /// the classes of objects from model that will be split
        /// </SUMMARY>
        [StructuresField("split_classes")]
        public string cutObjectsClassStringList;
        /// <SUMMARY>
        /// the names of objects from model that will be split
        /// </SUMMARY>
        [StructuresField("split_names")]
        public string cutObjectsNameStringList;
        /// <SUMMARY>
        /// the classes of embeds from model
        /// </SUMMARY>
        [StructuresField("embed_classes")]
        public string embedObjectsClassStringList;
        /// <SUMMARY>
        /// the names of embeds from model
        /// </SUMMARY>
        [StructuresField("embed_names")]
        public string embedObjectsNameStringList;


        /// <SUMMARY>
        /// the horizontal splitting type
        /// </SUMMARY>
        [StructuresField("hor_splitting")]
        public int horizontalCutsSensitivity;
        /// <SUMMARY>
        /// the vertical splitting type
        /// </SUMMARY>
        [StructuresField("vert_splitting")]
        public int verticalCutsSensitivity;
        /// <SUMMARY>
        /// the horizontal play type
        /// </SUMMARY>
        [StructuresField("hor_play_type")]
        public int horizontalPlays;
        /// <SUMMARY>
        /// the horizontal play value
        /// </SUMMARY>
        [StructuresField("hor_play_val")]
        public double horizontalPlayValue;
        /// <SUMMARY>
        /// the vertical play type
        /// </SUMMARY>
        [StructuresField("vert_play_type")]
        public int verticalPlays;
        /// <SUMMARY>
        /// the vertical play value
        /// </SUMMARY>
        [StructuresField("vert_play_val")]
        public double verticalPlayValue;
        /// <SUMMARY>
        /// the distance type for vertical play
        /// </SUMMARY>
        [StructuresField("vert_play_dist")]
        public int verticalPlayDistanceType;
        /// <SUMMARY>
        /// the distance type for horizontal play
        /// </SUMMARY>
        [StructuresField("hor_play_dist")]
        public int horizontalPlayDistanceType;
        /// <SUMMARY>
        /// split only cast unit profiles
        /// </SUMMARY>
        [StructuresField("splitCastUnit")]
        public int splitOnlyCastUnitProfiles;
        /// <SUMMARY>
        /// the ignored horizontal overlap value
        /// </SUMMARY>
        [StructuresField("hor_overlap")]
        public double ignoredHorizontalOverlapsInNextSquare;
        /// <SUMMARY>
        /// the ignored vertical overlap value
        /// </SUMMARY>
        [StructuresField("vert_overlap")]
        public double ignoredVerticalOverlapsInNextSquare;
        /// <summary>
        /// wall class
        /// </summary>
        [StructuresField("wall_class")]
        public int wallClass;
        /// <summary>
        /// wall name
        /// </summary>
        [StructuresField("wall_name")]
        public string wallName;
        /// <summary>
        /// wall part prefix type
        /// </summary>
        [StructuresField("wall_ppr_type")]
        public int wallPartPrefixType;
        /// <summary>
        /// wall part prefix
        /// </summary>
        [StructuresField("wall_part_prefix")]
        public string wallPartPrefix;
        /// <summary>
        /// wall start part no
        /// </summary>
        [StructuresField("wall_start_nr_p")]
        public int wallStartNoPart;
        /// <summary>
        /// wall assembly prefix type
        /// </summary>
        [StructuresField("wall_apr_type")]
        public int wallAssPrefixType;
        /// <summary>
        /// wall assembly prefix
        /// </summary>
        [StructuresField("wall_ass_prefix")]
        public string wallAssPrefix;
        /// <summary>
        /// wall assembly start no
        /// </summary>
        [StructuresField("wall_start_nr_a")]
        public int wallStartNoAssembly;
        /// <summary>
        /// beam class
        /// </summary>
        [StructuresField("poly_class")]
        public int BeamClass;
        /// <summary>
        /// beam name
        /// </summary>
        [StructuresField("poly_name")]
        public string BeamName;
        /// <summary>
        /// Beam part prefix type
        /// </summary>
        [StructuresField("poly_ppr_type")]
        public int BeamPartPrefixType;
        /// <summary>
        /// Beam part prefix
        /// </summary>
        [StructuresField("poly_part_prefix")]
        public string BeamPartPrefix;
        /// <summary>
        /// Beam start part no
        /// </summary>
        [StructuresField("poly_start_nr_p")]
        public int BeamStartNoPart;
        /// <summary>
        /// Beam assembly prefix type
        /// </summary>
        [StructuresField("poly_apr_type")]
        public int BeamAssPrefixType;
        /// <summary>
        /// Beam assembly prefix
        /// </summary>
        [StructuresField("poly_ass_prefix")]
        public string BeamAssPrefix;
        /// <summary>
        /// Beam assembly start no
        /// </summary>
        [StructuresField("poly_start_nr_a")]
        public int BeamStartNoAssembly;
        /// <summary>
        /// embed class
        /// </summary>
        [StructuresField("embed_class")]
        public int embedClass;
        /// <summary>
        /// embed name
        /// </summary>
        [StructuresField("embed_name")]
        public string embedName;
        /// <summary>
        /// embed part prefix type
        /// </summary>
        [StructuresField("embed_ppr_type")]
        public int embedPartPrefixType;
        /// <summary>
        /// embed part prefix
        /// </summary>
        [StructuresField("embed_part_prefix")]
        public string embedPartPrefix;
        /// <summary>
        /// embed start part no
        /// </summary>
        [StructuresField("embed_start_nr_p")]
        public int embedStartNoPart;
        /// <summary>
        /// embed assembly prefix type
        /// </summary>
        [StructuresField("embed_apr_type")]
        public int embedAssPrefixType;
        /// <summary>
        /// embed assembly prefix
        /// </summary>
        [StructuresField("embed_ass_prefix")]
        public string embedAssPrefix;
        /// <summary>
        /// embed assembly start no
        /// </summary>
        [StructuresField("embed_start_nr_a")]
        public int embedStartNoAssembly;
        /// <summary>
        /// plugin offset in x direction
        /// </summary>
        [StructuresField("offset_x")]
        public double offsetX;
        /// <summary>
        /// plugin offset in y direction
        /// </summary>
        [StructuresField("offset_y")]
        public double offsetY;
        /// <summary>
        /// plugin offset in z direction
        /// </summary>
        [StructuresField("offset_z")]
        public double offsetZ;
        /// <summary>
        /// Create walls as position
        /// </summary>
        [StructuresField("wall_create_as")]
        public int createWallsAs;
        /// <summary>
        /// Small part connected as position
        /// </summary>
        [StructuresField("wall_connection")]
        public int smallWallsConnectedAs;
        /// <summary>
        /// Beams  connected as position
        /// </summary>
        [StructuresField("poly_connection")]
        public int BeamsConnectedAs;
        /// <summary>
        /// Embeds connected as position
        /// </summary>
        [StructuresField("embed_connection")]
        public int embedsConnectedAs;
        /// <summary>
        /// udaName1
        /// </summary> 
        [StructuresField("udaName1")]
        public string udaName1;
        /// <summary>
        /// udaType1
        /// </summary> 
        [StructuresField("udaType1")]
        public int udaType1;
        /// <summary>
        /// udaValue1
        /// </summary> 
        [StructuresField("udaValue1")]
        public string udaValue1;
        /// <summary>
        /// udaConnected1
        /// </summary> 
        [StructuresField("udaConnected1")]
        public int udaConnected1;
        /// <summary>
        /// udaName2
        /// </summary> 
        [StructuresField("udaName2")]
        public string udaName2;
        /// <summary>
        /// udaType2
        /// </summary> 
        [StructuresField("udaType2")]
        public int udaType2;
        /// <summary>
        /// udaValue2
        /// </summary> 
        [StructuresField("udaValue2")]
        public string udaValue2;
        /// <summary>
        /// udaConnected2
        /// </summary> 
        [StructuresField("udaConnected2")]
        public int udaConnected2;
        /// <summary>
        /// udaName3
        /// </summary> 
        [StructuresField("udaName3")]
        public string udaName3;
        /// <summary>
        /// udaType3
        /// </summary> 
        [StructuresField("udaType3")]
        public int udaType3;
        /// <summary>
        /// udaValue3
        /// </summary> 
        [StructuresField("udaValue3")]
        public string udaValue3;
        /// <summary>
        /// udaConnected3
        /// </summary> 
        [StructuresField("udaConnected3")]
        public int udaConnected3;
        /// <summary>
        /// udaName4
        /// </summary> 
        [StructuresField("udaName4")]
        public string udaName4;
        /// <summary>
        /// udaType4
        /// </summary> 
        [StructuresField("udaType4")]
        public int udaType4;
        /// <summary>
        /// udaValue4
        /// </summary> 
        [StructuresField("udaValue4")]
        public string udaValue4;
        /// <summary>
        /// udaConnected4
        /// </summary> 
        [StructuresField("udaConnected4")]
        public int udaConnected4;
        /// <summary>
        /// udaName5
        /// </summary> 
        [StructuresField("udaName5")]
        public string udaName5;
        /// <summary>
        /// udaType5
        /// </summary> 
        [StructuresField("udaType5")]
        public int udaType5;
        /// <summary>
        /// udaValue5
        /// </summary> 
        [StructuresField("udaValue5")]
        public string udaValue5;
        /// <summary>
        /// udaConnected5
        /// </summary> 
        [StructuresField("udaConnected5")]
        public int udaConnected5;
        /// <summary>
        /// udaCopyName1
        /// </summary> 
        [StructuresField("udaCopyName1")]
        public string udaCopyName1;
        /// <summary>
        /// udaCopyType1
        /// </summary> 
        [StructuresField("udaCopyType1")]
        public int udaCopyType1;
        /// <summary>
        /// udaCopyName2
        /// </summary> 
        [StructuresField("udaCopyName2")]
        public string udaCopyName2;
        /// <summary>
        /// udaCopyType2
        /// </summary> 
        [StructuresField("udaCopyType2")]
        public int udaCopyType2;
        /// <summary>
        /// udaCopyName3
        /// </summary> 
        [StructuresField("udaCopyName3")]
        public string udaCopyName3;
        /// <summary>
        /// udaCopyType3
        /// </summary> 
        [StructuresField("udaCopyType3")]
        public int udaCopyType3;
        /// <summary>
        /// udaCopyName4
        /// </summary> 
        [StructuresField("udaCopyName4")]
        public string udaCopyName4;
        /// <summary>
        /// udaCopyType4
        /// </summary> 
        [StructuresField("udaCopyType4")]
        public int udaCopyType4;
        /// <summary>
        /// udaCopyName5
        /// </summary> 
        [StructuresField("udaCopyName5")]
        public string udaCopyName5;
        /// <summary>
        /// udaCopyType5
        /// </summary> 
        [StructuresField("udaCopyType5")]
        public int udaCopyType5;
        /// <summary>
        /// udaPartPos
        /// </summary> 
        [StructuresField("udaPartPos")]
        public string udaPartPos;
        /// <summary>
        /// udaAssPos
        /// </summary> 
        [StructuresField("udaAssPos")]
        public string udaAssPos;
        /// <summary>
        /// udapart guid
        /// </summary> 
        [StructuresField("part_guid")]
        public string udaPartGuid;
        /// <summary>
        /// udaass guid
        /// </summary> 
        [StructuresField("ass_guid")]
        public string udaAssGuid;
    }
}
