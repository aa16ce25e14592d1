/*
 * Option sets for cutting sensitivity, play type, point distance reference, prefix source and wall
 * creation. No member sets an explicit value, so each counts up from 0 in declaration order,
 * matching the numbers noted beside it.
 */
namespace WelmeVia
{
    #region Enums
    public enum CuttingSensitivityTypes
    {
        NONE,            //0        
        THROUGH_ALL,     //1
        THROUGH_INVOLVED,//2
        ONLY_LINKEDLINE, //3
    }
    public enum PlayTypes
    {
        NONE,   //0
        ZERO,   //1
        VALUE,  //2
        PROFILE,//3
    }

    public enum PointDistanceType
    {
        NONE, // 0
        FROM_CENTERLINE, // 1   
        FROM_REFERENCE_POINTS, // 2 
    }
    public enum PrefixSourceTypes
    {
        TEXT, // 0   
        PART_POS_NR, // 1 
        ASS_POS_NR, // 2 
    }

    public enum WallsCreateAs
    {
        NONE, // 0   
        POLYGON_PLATE, // 1 
        BEAM_PROFILE, // 2 
    }
    #endregion
}
