namespace SYBETRO.IO.IppDms
{

    /// <summary>
    /// Converts one property value in both directions. The program side is passed by ref when
    /// written and the exchange side when read, so either may be replaced, not only changed.
    /// </summary>
    public interface IDmsTypeConverter<TPwProp, TDmsProp, in TIpeObject>
    {
        /// <summary>
        /// converts dms properties into pw properties
        /// </summary>
        /// <param name="pwProperty">pw object to read ipe value from</param>
        /// <param name="otherProperty">ipe object to write pw proeprty to</param>
        /// <param name="attributeType">type of attribute to write</param>
        /// <param name="ipeObject">ipe object in case this constructs additional ipe properties</param>
        void WriteToPw(ref TPwProp pwProperty, TDmsProp otherProperty, SYBETROAttributeType attributeType, TIpeObject ipeObject);

        /// <summary>
        /// converts pw properties into ipe properties
        /// </summary>
        /// <param name="pwProperty">pw object to read ipe value from</param>
        /// <param name="otherProperty">ipe object to write pw proeprty to</param>
        /// <param name="attributeType">type of attribute to write</param>
        /// <param name="ipeObject">ipe object in case this constructs additional ipe properties</param>
        void ReadFromPw(TPwProp pwProperty, ref TDmsProp otherProperty, SYBETROAttributeType attributeType, TIpeObject ipeObject);
    }
}
