namespace SYBETRO.IO.IppDms
{
    using System;
    using SYBETRO.PW.PWObjects;

    /// <summary>
    /// Baseclass for PW - IPE object converters
    /// Always implement: CreateIpeObject
    /// PwType
    /// IpeType
    /// CanConvertFromPw
    /// CanConvertFromIpe
    /// DmsToPwObject
    /// </summary>
    public abstract class DmsSingleConverterBase : IDmsSingleConverter
    {
        /// <summary>
        /// Each concrete converter reports the exchange-format types it handles, both for the plain
        /// single and for its inspected result.
        /// </summary>
        public abstract Type InspectedIpeType { get; }
        public abstract Type IpeType { get; }

        /// <summary>
        /// Gets the plain exchange object and its inspected object together, so the PW object can
        /// be filled from both in one call.
        /// </summary>
        public abstract void PropertyMapFromInspectedIpeToPw(IPwObject pwObject,
                               IPE_Single dmsObject,
                               Inspected_IPE_Single inspectedDmsObject);
        public abstract Type PwType { get; }

        public abstract bool CanConvertFromPw(IPwObject pwObject);

        public abstract bool CanConvertFromIpe(IPE_Single dmsObject);

        public abstract IPwObject DmsToPwObject(IPE_Single dmsObject, CD3DClass storage);

        public abstract void PropertyMapFromPwToIpe(IPwObject pwObject, IPE_Single dmsObject);

        /// <summary>
        /// Needs an existing exchange object as well as the PW object, so the plain object is
        /// created before its inspected result.
        /// </summary>
        public abstract Inspected_IPE_Single PwToInspectedDmsObject(IPwObject pwObject, IPE_Single dmsObject);

        /// <summary>
        /// Apply tolerances to PW object                      
        /// </summary>
        public abstract void ApplyTolerancesToPwObject(IPwObject pwObject, DmsQcInternalList tolerances);

        /// <summary>
        /// Convert PW Tolerances to dms object                     
        /// </summary>
        public abstract DmsQcInternalList PwTolerancesToDms(IPwObject pwObject);

        /// <summary>
        /// Apply custom properties of the dms object to the PW object
        /// </summary>
        public abstract void ApplyCustPropToPwObject(IPwObject pwObject, IPE_Single dmsObject);

        /// <summary>
        /// Read CustomProperties from PW object to Dms object                    
        /// </summary>
        public abstract void ReadCustPropFromPwObject(IPwObject pwObject, IPE_Single dmsObject);

        /// <summary>
        /// Read CustomProperties from PW object to DmsInspected object
        /// </summary>
        public abstract void ReadCustPropFromPwObjectInspected(IPwObject pwObject, Inspected_IPE_Single dmsObject);

        /// <summary>
        /// Create an Ipe object of the right type to send
        /// </summary>
        public abstract IPE_Single CreateIpeObject();
    }
}
