/*
 * Copies a value between one slot of a dimension, nominal or measured, and another property, with
 * the attribute type choosing the slot; WriteToPw fills the dimension and ReadFromPw fills the
 * other property. Any attribute type other than Nominal or Measured throws
 * ArgumentOutOfRangeException, and the extra object argument is not used.
 */
using System;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.CommonTools;

using PW = SYBETRO.PW.PWObjects.Attributes;

namespace SYBETRO.IO.IppDms
{
    internal class DimensionConverter<T, TIpeObject> : IDmsTypeConverter<IDimension<T>, T, TIpeObject>
    {
        #region IDmsTypeConverter<IDimension<T>,T,TIpeObject> Members

        public void WriteToPw(ref IDimension<T> pwProperty, T otherProperty, SYBETROAttributeType attributeType,
                              TIpeObject ipeObject)
        {
            // A missing measured value falls back to the nominal one, so a dimension without a
            // measurement reads back as measured equal to nominal; when T is a non-nullable value
            // type this test is never true.
            if (attributeType == SYBETROAttributeType.Measured && otherProperty == null)
            {
                pwProperty.Measured = pwProperty.Nominal;
                return;
            }

            switch (attributeType)
            {
                case SYBETROAttributeType.Nominal:
                    pwProperty.Nominal = otherProperty;
                    break;
                case SYBETROAttributeType.Measured:
                    pwProperty.Measured = otherProperty;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("attributeType", attributeType, null);
            }
        }

        public void ReadFromPw(IDimension<T> pwProperty, ref T otherProperty, SYBETROAttributeType attributeType,
                               TIpeObject ipeObject)
        {
            switch (attributeType)
            {
                case SYBETROAttributeType.Nominal:
                    otherProperty = pwProperty.Nominal;
                    break;
                case SYBETROAttributeType.Measured:
                    otherProperty = pwProperty.Measured;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("attributeType", attributeType, null);
            }
        }

        #endregion
    }
}
