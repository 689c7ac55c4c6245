using SYBETRO.PW.PWObjects;
using System;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Converter for <see cref="IPE_RoundHole"/> and <see cref="Inspected_IPE_RoundHole"/> to <see cref="PwCircle"/>
	/// 
	/// Maps:
	/// 
	/// Origin => Position
	/// 
	/// MainAxis => Normal
	/// 
	/// Diameter => Diameter
	/// </summary>
	public class DmsRoundHoleConverter : DmsHoleConverter<IPE_RoundHole, Inspected_IPE_RoundHole, PwCircle>
	{
		/// <inheritdoc/>
		public DmsRoundHoleConverter()
		{
			// The Diameter uses a diameter tolerance, while the rectangular and oblong widths and
			// lengths use a distance tolerance.
			AddDimensionMap<Tol_Diameter>(pw => pw.Diameter,
				dms => dms.Diameter,
				inspectedDms => inspectedDms.Diameter);

			// A round hole has no in-plane direction, so Orientation must be unused.
			PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.Orientation));
		}

		/// <summary>
		/// A round hole without a depth restriction is a circle (see DmsCylinderConverter).
		/// </summary>
		public override bool CanConvertFromIpe(IPE_Single dmsObject)
		{
			return base.CanConvertFromIpe(dmsObject) && !((IPE_RoundHole)dmsObject).DepthRestrictionSpecified;
		}
	}
}
