/*
 * Lists the inspection category codes, each tagged with a LocalizedDescription key formed from
 * "InsCat_" plus its code. No values are assigned, so they run from 0 to 8 in declaration order.
 */
namespace SYBETRO.IO.Compilers
{
    using SYBETRO.IO.Annotations;
    using SYBETRO.PW.Inspections;
    using SYBETRO.Tools;

    public enum InspectionCategories
    {
        [LocalizedDescription("InsCat_EM")]
        EM,
        [LocalizedDescription("InsCat_AM")]
        AM,
        [LocalizedDescription("InsCat_ZM")]
        ZM,
        [LocalizedDescription("InsCat_S")]
        S,
        [LocalizedDescription("InsCat_A")]
        A,
        [LocalizedDescription("InsCat_SIL")]
        SIL,
        [LocalizedDescription("InsCat_AIL")]
        AIL,
        [LocalizedDescription("InsCat_SOP")]
        SOP,
        [LocalizedDescription("InsCat_AOP")]
        AOP,
    }
    
}
