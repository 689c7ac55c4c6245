/*
 * Pairs a Tolerance with a text describing its geometric object, plus a list type with a shortcut
 * for adding such pairs.
 */
namespace SYBETRO.IO.IppDms
{
    using System.Collections.Generic;

    public class DmsQcInternal
    {
        public string GeoObjectDetail;

        public Tolerance Tolerance;
    }

    public class DmsQcInternalList : List<DmsQcInternal>
    {
        public void Add(Tolerance tolerance, string geoObjectDetail)
        {
            Add(new DmsQcInternal() { Tolerance = tolerance, GeoObjectDetail = geoObjectDetail });
        }
    }
}
