using SYBETRO.PW.PWObjects;
using System;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Converter for <see cref="IPE_Sphere"/> and <see cref="Inspected_IPE_Sphere"/> to <see cref="PwSphere"/> 
	/// </summary>
	public class DmsSphereConverter : DmsGeometricConverter<IPE_Sphere, Inspected_IPE_Sphere, PwSphere>
	{
		/// <summary>
		/// basic constructor for mapping position and diameter. And requiring MeasuringAid to be false
		/// </summary>
		public DmsSphereConverter()
		{
			// The Position maps to Origin. No axis is read back, and the sphere has no Normal map.
			AddVectorMap(pw => pw.Position,
				dms => dms.Origin,
				inspectedDms => inspectedDms.Origin,
				dms => dms.MainAxis,
				null,
				true);

			AddDimensionMap<Tol_Diameter>(pw => pw.Diameter, 
				dms => dms.Diameter,
				inspectedDms => inspectedDms.Diameter);

			// Only spheres with MeasuringAid false are valid for this converter.
			AddValueMustBeMap(dms => dms.MeasuringAid, false);
		}
	}
}
