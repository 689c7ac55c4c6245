/*
 * Creates ID4Objects instances carrying a fresh random GUID, in its default text form, as uuid.
 */
using System;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;

namespace SYBETRO.IO.IppDms
{
    internal class DmsTools
    {
        public static ID4Objects GetNewId4Objects()
        {
            return new ID4Objects
            {
                uuid = Guid.NewGuid().ToString()
            };
        }
    }
}
