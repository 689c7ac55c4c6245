/*
 * Dispatches an action by an object's runtime type: Case<T> wraps a typed action in a CaseInfo
 * that casts the object, and Do runs the first case, in argument order, that is a default or whose
 * Target is assignable from the source's type.
 */
#region

using System;
using System.Linq;

#endregion

namespace SYBETRO.Tools.CommonTools
{
    /// <summary>
    /// A switch over the runtime type: the first case whose type fits the source runs.
    /// </summary>
    public static class TypeSwitch
    {
        public class CaseInfo
        {
            public bool IsDefault { get; set; }
            public Type Target { get; set; }
            public Action<object> Action { get; set; }
        }

        public static void Do(object source, params CaseInfo[] cases)
        {
            var type = source?.GetType();
            // A default placed before other cases wins over them; a null source matches only a
            // default.
            var match = cases.FirstOrDefault(c => c.IsDefault || (type != null && c.Target.IsAssignableFrom(type)));
            match?.Action(source);
        }

        public static CaseInfo Case<T>(Action<T> action) => new CaseInfo { Target = typeof(T), Action = x => action((T)x) };

        public static CaseInfo Default(Action action) => new CaseInfo { IsDefault = true, Action = x => action() };
    }
}
