namespace SYBETRO.IO.FlexText
{
    using System;
    using System.Globalization;

    // A date attribute.
    public class AttrDate : Attribute
    {
        public AttrDate(string id, string name, Type t) : base(id, name, t, true) { }

        // Returns the current date formatted as dd/MM/yyyy.
        public override string Compile(AttrData data)
        {
            DateTime st = DateTime.Now.Date;
            // InvariantCulture keeps "/" literal; under another culture it becomes that culture's
            // date separator.
            return MakeHeader(st.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
        }
    }

    // A time attribute.
    public class AttrTime : Attribute
    {
        public AttrTime(string id, string name, Type t) : base(id, name, t, true) { }

        // Returns the current time formatted as HH:mm:ss.
        public override string Compile(AttrData data)
        {
            // HH is the 24-hour clock, so 2 pm prints 14:00:00; InvariantCulture keeps ":"
            // literal.
            return MakeHeader(DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
        }
    }
}
