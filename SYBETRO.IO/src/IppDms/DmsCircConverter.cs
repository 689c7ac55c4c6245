using SYBETRO.PW.PWObjects;
using System;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Converter for <see cref="IPE_Circle"/> and <see cref="Inspected_IPE_Circle"/> to <see cref="PwCircle"/>
	/// 
	/// Maps:
	/// 
	/// Origin => Position
	/// 
	/// MainAxis => Normal
	/// 
	/// Diameter => Diameter
	/// 
	/// </summary>
	public class DmsCircConverter : DmsGeometricConverter<IPE_Circle, Inspected_IPE_Circle, PwCircle>
	{
		/// <inheritdoc/>
		public DmsCircConverter()
		{
			// Unlike the hole base, MainAxis2 is passed as null here and is not required to be
			// unused.
			AddVectorMap(pw => pw.Position,
				dms => dms.Origin,
				inspectedDms => inspectedDms.Origin,
				dms => dms.MainAxis,
				null,
				true);

			// The Normal has no inspected target, so only the nominal MainAxis receives it.
			AddVectorMap(pw => pw.Normal,
				dms => dms.MainAxis,
				null,
				null,
				null);

			AddDimensionMap<Tol_Diameter>(pw => pw.Diameter,
				dms => dms.Diameter,
				inspectedDms => inspectedDms.Diameter);

			PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.Orientation));
		}

		/// <inheritdoc/>
		public override bool CanConvertFromPw(IPwObject pwObject)
		{
			if (base.CanConvertFromPw(pwObject) == false)
				return false;

			// This is the counterpart of the hole rule, and only outer circles are accepted.
			// Because PwCircle is also the hole type, both converters share the Pw type and are
			// resolved by content.
			return (pwObject as PwCircle)?.IsInner == false;
		}
	}
}
