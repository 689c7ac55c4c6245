/*
 * Pairs the text shown for a language choice with its value; ToString returns the shown text, so
 * list controls display it.
 */
namespace SYBETRO.Tools
{
    public class Language
    {
        public Language(string showed_text, string val)
        {
            Text = showed_text;
            Value = val;
        }

        public string Text { get; private set; }
        public string Value { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
