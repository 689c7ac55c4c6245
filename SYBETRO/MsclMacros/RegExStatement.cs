#region

using System.Text.RegularExpressions;

#endregion

namespace SYBETRO.MsclMacros
{
    /// <summary>
    /// A statement read from one line of text by a regular expression; the values are taken from
    /// the named groups of the match.
    /// </summary>
    public class RegExStatement
    {
        #region Constructor

        /// <summary>
        /// A statement built in code, without a line.
        /// </summary>
        public RegExStatement()
        {
        }

        public RegExStatement(string originalLine, Match match)
        {
            OriginalLine = originalLine;
            Match = match;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The line the statement was read from, null when built in code.
        /// </summary>
        public string OriginalLine { get; }

        public Match Match { get; }

        #endregion

        #region Functions

        /// <summary>
        /// The text of the named group, or null without a match or when the group took no part in
        /// it.
        /// </summary>
        public string GetRegExValue(string group)
        {
            Group g = Match?.Groups[group];
            return g != null && g.Success ? g.Value : null;
        }

        #endregion
    }
}
