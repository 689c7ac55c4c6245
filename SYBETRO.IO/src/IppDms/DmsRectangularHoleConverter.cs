using SYBETRO.PW.PWObjects;
using System;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Converter for <see cref="IPE_RectangularHole"/> and <see cref="Inspected_IPE_RectangularHole"/> to <see cref="PwRectangle"/>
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
	public class DmsRectangularHoleConverter : DmsHoleConverter<IPE_RectangularHole, Inspected_IPE_RectangularHole, PwRectangle>
	{
		/// <inheritdoc/>
		public DmsRectangularHoleConverter()
		{
			// LengthOrientation gives the in-plane direction of the long side. It has no axis
			// arguments, so it is mapped as a plain vector.
			AddVectorMap(pw=> pw.LengthOrientation,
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
