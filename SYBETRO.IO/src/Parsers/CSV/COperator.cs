using System.Collections.Generic;
using System.Linq;

namespace SYBETRO.IO.Parsers.CSV
{
    /// <summary>
    /// An operator (OPR line) of an Evlelix/VW CSV file: how the features that follow it are
    /// built from other features (symmetry, line, distance, angle, or a point principle such as
    /// BA, BH, BD, BK, BM with typed operand points).
    /// </summary>
    public class COperator
    {
        #region Constructors

        /// <summary>
        /// Creates an operator without operands.
        /// </summary>
        /// <param name="name">The operator's name (column 1 of the OPR line).</param>
        public COperator(string name)
        {
            Name = name;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The operator's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The principle as the OPR line gives it (column 2), e.g. SYM, LN, DIST, ANG or BA.
        /// </summary>
        public string Principle { get; set; }

        /// <summary>
        /// The operator code the operand order and the comparison point's operator type follow:
        /// the principle.
        /// </summary>
        public string Code => Principle;

        /// <summary>
        /// The number of operand points.
        /// </summary>
        public int cntPoints { get; set; }

        /// <summary>
        /// The operand point names.
        /// </summary>
        public List<string> Point { get; } = new List<string>();

        /// <summary>
        /// The operand types (e.g. VWG_FORM_PT1), one for each point; empty for principles
        /// that list points only.
        /// </summary>
        public List<string> Type { get; } = new List<string>();

        #endregion

        #region Functions

        /// <summary>
        /// The operator as a custom property value, in the form of its OPR line without the
        /// keyword: name, principle, count, then the operands (type and point where typed).
        /// </summary>
        public string GetCustomPropertyString()
        {
            var operands = Type.Count == 0
                ? Point
                : Point.SelectMany((p, i) => new[] { i < Type.Count ? Type[i] : string.Empty, p });
            return string.Join(",", new[] { Name, Principle, cntPoints.ToString() }.Concat(operands));
        }

        #endregion
    }
}
