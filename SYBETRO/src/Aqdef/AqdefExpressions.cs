/*
 * Keeps a fixed registry of the five Aqdef expressions, built once by the static constructor, and
 * dispatches a driver name to the first one whose Name matches exactly.
 */
using System.Collections.Generic;
using SYBETRO.Expressions;
using MsclEngine;
using MsclEngine.Result;

using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Aqdef

{
    class AqdefExpressions
    {
        private static List<IAqdefExpression> _expressions;

        static AqdefExpressions()
        {
            _expressions = new List<IAqdefExpression>();
            _expressions.Add(new K2008LookUp());
            _expressions.Add(new K2009LookUp());
            _expressions.Add(new K2080LookUp());
            _expressions.Add(new K2091LookUp());
            _expressions.Add(new MeasureControlCustomPropertyExpression());
        }

        /// <summary>
        /// Returns true whenever a name matches, even if the expression itself gives an empty
        /// string; value is null and false is returned only for an unknown driver.
        /// </summary>
        public static bool TryGetValue(string driver, string feature, string control, string argument, out string value)
        {
            foreach (IAqdefExpression expression in _expressions)
            {
                if (expression.Name == driver)
                {
                    value = expression.GetValue(feature, control, argument);
                    return true;
                }
            }
            value = null;
            return false;
        }
    }
}
