// Stand-in of the host's macro API (MsclEngine).
using System.Globalization;
using MsclEngine.Result;

namespace MsclEngine
{
    /// <summary>
    /// A text returned by an MSCL command; null until the command ran successfully.
    /// </summary>
    public class MString : MResult
    {
        public string Value { get; set; }

        internal override void SetFromHost(string text) => Value = text;

        public static explicit operator string(MString s) => s?.Value;

        public override string ToString() => Value;
    }

    /// <summary>
    /// An integer returned by an MSCL command; 0 until the command ran successfully.
    /// </summary>
    public class MInt : MResult
    {
        public int Value { get; set; }

        internal override void SetFromHost(string text) =>
            Value = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;

        public static explicit operator int(MInt i) => i.Value;

        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }
}
