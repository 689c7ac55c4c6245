using SYBETRO.PW.PWObjects;
using System;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Converter for <see cref="IPE_OblongHole"/> and <see cref="Inspected_IPE_OblongHole"/> to <see cref="PwSlot"/>
	/// 
	/// Maps:
	/// 
	/// Origin => Position
	/// 
	/// MainAxis => Normal
	/// 
	/// Width => Width
	/// 
	/// Length => Length
	/// 
	/// Orientation => LengthOrientation
	/// </summary>
	public class DmsOblongHoleConverter : DmsHoleConverter<IPE_OblongHole, Inspected_IPE_OblongHole, PwSlot>
	{
		/// <inheritdoc/>
		public DmsOblongHoleConverter()
		{
			// The slot's LengthOrientation maps to Orientation, the same way as for the
			// rectangular hole.
			AddVectorMap(pw => pw.LengthOrientation,
				dms => dms.Orientation,
				inspectedDms => inspectedDms.Orientation,
				null,
				null);

			// The Width and Length both use a distance tolerance and map one to one with the same
			// names.
			AddDimensionMap<Tol_Distance>(pw => pw.Width,
				dms => dms.Width,
				inspectedDms => inspectedDms.Width);

			AddDimensionMap<Tol_Distance>(pw => pw.Length,
				dms => dms.Length,
				inspectedDms => inspectedDms.Length);
		}
	}
}
