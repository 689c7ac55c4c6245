/*
 * Holds fixed string identifiers as constants. Each value equals its member's name, except
 * ConstructLimitedLineUuid, whose value is "IPP_Construct_IPE_LimitedLine".
 */
namespace SYBETRO.IO.IppDms
{
    public static class DmsConstants
    {
        public const string IPP_IPE = "IPP_IPE";
        public const string IPP_Symmetry = "IPP_Symmetry";
        public const string IPP_AngleBetween = "IPP_AngleBetween";
        public const string IPP_DistanceBetween = "IPP_DistanceBetween";
        public const string IPP_Construct_IPE_Line = "IPP_Construct_IPE_Line";
        public const string ConstructLimitedLineUuid = "IPP_Construct_IPE_LimitedLine";
    }
}
