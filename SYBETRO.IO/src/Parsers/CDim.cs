using System.Globalization;

namespace SYBETRO.IO.Parsers {

	[System.Serializable]
	public class CDim {

		public double d;

		public CDim(string _d) {
			// Unparseable text becomes double.MaxValue, marking invalid; null input throws on
			// Trim.
			if (!double.TryParse(_d.Trim(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out this.d)) {
				this.d = double.MaxValue;
			}
		}

		public CDim(double _d) {
			this.d = _d;
		}
	}
}
