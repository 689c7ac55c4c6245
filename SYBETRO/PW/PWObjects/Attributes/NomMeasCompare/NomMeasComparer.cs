#region

using System;
using System.Reflection;
using SYBETRO.Tools;
using SYBETRO.Tools.Math;
using SYBETRO.Tools.ObjectCompare;

#endregion

namespace SYBETRO.PW.PWObjects.Attributes.NomMeasCompare
{
    /// <summary>
    /// Compares the nominal side of a feature's values with their measured side.
    /// </summary>
    public static class NomMeasComparer
    {
        #region Functions

        /// <summary>
        /// Every value of the object (its public IAttribute properties of double or Vec3D) whose
        /// nominal and measured are both set and lie more than deviation apart is a difference;
        /// a point or direction counts by the distance of its two vectors.
        /// </summary>
        public static ObjectComparerResult CompareNomToMeas<T>(T obj, double deviation)
        {
            var result = new ObjectComparerResult();
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length != 0)
                    continue;
                object value = property.GetValue(obj);
                if (value is IAttribute<double> dim)
                {
                    if (dim.Nominal.IsProper() && dim.Measured.IsProper() && Math.Abs(dim.Nominal - dim.Measured) > deviation)
                        result.Differences.Add(new ObjectCompareDifference(property.Name, dim.Nominal, dim.Measured));
                }
                else if (value is IAttribute<Vec3D> vec)
                {
                    if (vec.Nominal != null && vec.Measured != null && vec.Nominal.IsProper() && vec.Measured.IsProper() &&
                        Vec3D.Distance(vec.Nominal, vec.Measured) > deviation)
                        result.Differences.Add(new ObjectCompareDifference(property.Name, vec.Nominal, vec.Measured));
                }
            }
            return result;
        }

        #endregion
    }
}
