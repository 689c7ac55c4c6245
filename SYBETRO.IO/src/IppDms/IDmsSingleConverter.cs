/*
 * Declares a converter between PW objects and IPE_Single DMS objects in both directions, including
 * inspected DMS objects, tolerance lists and custom properties; the Type properties and CanConvert
 * checks let a caller match a converter to an object.
 */
namespace SYBETRO.IO.IppDms
{
    using System;
    using SYBETRO.PW.PWObjects;

    public interface IDmsSingleConverter
    {
        /// <summary>
        /// Creates a PW object and also takes a storage argument, whereas the reverse mappings
        /// write into an existing IPE_Single.
        /// </summary>
        IPwObject DmsToPwObject(IPE_Single dmsObject, CD3DClass storage);
        void PropertyMapFromPwToIpe(IPwObject pwObject, IPE_Single dmsObject);
        Inspected_IPE_Single PwToInspectedDmsObject(IPwObject pwObject, IPE_Single dmsObject);
        void PropertyMapFromInspectedIpeToPw(IPwObject pwObject, IPE_Single dmsObject, Inspected_IPE_Single inspectedDmsObject);
        Type PwType { get; }
        Type IpeType { get; }
        Type InspectedIpeType { get; }
        bool CanConvertFromPw(IPwObject pwObject);
        bool CanConvertFromIpe(IPE_Single dmsObject);
        void ApplyTolerancesToPwObject(IPwObject pwObject, DmsQcInternalList tolerances);
        DmsQcInternalList PwTolerancesToDms(IPwObject pwObject);
        void ApplyCustPropToPwObject(IPwObject pwObject, IPE_Single dmsObject);
        void ReadCustPropFromPwObject(IPwObject pwObject, IPE_Single dmsObject);
        void ReadCustPropFromPwObjectInspected(IPwObject pwObject, Inspected_IPE_Single dmsObject);

        /// <summary>
        /// Supplies an IPE_Single instance, since the void mapping methods write into an object
        /// they are given rather than creating one.
        /// </summary>
        IPE_Single CreateIpeObject();
    }
}
