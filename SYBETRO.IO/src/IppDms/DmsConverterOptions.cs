using SYBETRO.Tools;

namespace SYBETRO.IO.IppDms
{
	/// <summary>
	/// Options for the DmsConverter
	/// </summary>
	public class DmsConverterOptions : SYBETROXmlConfiguration
	{
		/// <summary>
		/// Move back the nominal object by MaterialThickness when converting the polyworks object to the dms object
		/// </summary>
		[SYBETROConfigValueNode("Move back the nominal object by MaterialThickness when converting the polyworks object to the dms object")]
		public bool MaterialThicknessMoveBackNominal { get; set; } = true;

		/// <summary>
		/// Move back the measured object by MaterialThickness when converting the polyworks object to the inspected dms object 
		/// (This will use the original MainAxis and not the measured MainAxis)
		/// </summary>
		[SYBETROConfigValueNode("Move back the measured object by MaterialThickness when converting the polyworks object to the inspected dms object (This will use the original MainAxis and not the measured MainAxis)")]
		public bool MaterialThicknessMoveBackMeasured { get; set; } = true;

		/// <summary>
		/// Default Options
		/// </summary>
		public static readonly DmsConverterOptions Default = new DmsConverterOptions();
	}
}
