using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.IO
{
    /// <summary>
    /// One TOL line of an Evlelix/VW CSV file. TolType says which value of a feature it limits:
    /// 1-3 X, Y, Z of its position, 4 its first size (diameter, width, surface distance, ...),
    /// 5 its second size (length, ...).
    /// </summary>
    public class CsvTolerance
    {
        public string Name { get; set; }
        public short TolType { get; set; }
        public double Lower { get; set; }
        public double Upper { get; set; }
    }

    /// <summary>
    /// A named set of tolerances (TG line). Two groups are equal when they hold the same
    /// tolerances, whatever their names.
    /// </summary>
    public class CsvToleranceGroup
    {
        public string Name { get; set; }
        public List<CsvTolerance> Tols { get; } = new List<CsvTolerance>();
        public int Length => Tols.Count;

        public override bool Equals(object obj)
        {
            return obj is CsvToleranceGroup g && g.Tols.Count == Tols.Count &&
                   Tols.Zip(g.Tols, (a, b) => a.TolType == b.TolType && a.Lower == b.Lower && a.Upper == b.Upper).All(x => x);
        }

        public override int GetHashCode() => Tols.Aggregate(Tols.Count, (h, t) => h * 31 ^ t.TolType ^ t.Lower.GetHashCode() ^ t.Upper.GetHashCode());
    }

    /// <summary>
    /// The tolerances of an Evlelix/VW CSV file. Features name theirs in the ToleranceName custom
    /// property: a group (TG) or a single tolerance (TOL).
    /// </summary>
    public class CsvTolerances
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public const short TolX = 1;
        public const short TolY = 2;
        public const short TolZ = 3;
        public const short TolSize = 4;
        public const short TolSize2 = 5;

        private static readonly string[] Suffixes = { "", "X", "Y", "Z", "D", "L" };

        private readonly Dictionary<string, CsvTolerance> _tolerances = new Dictionary<string, CsvTolerance>();
        private readonly Dictionary<string, string[]> _groupNames = new Dictionary<string, string[]>();

        #endregion

        #region Properties

        /// <summary>
        /// The distinct groups of the features, after RefreshTolerancesFromObjects; each group is
        /// its own key.
        /// </summary>
        public Dictionary<CsvToleranceGroup, CsvToleranceGroup> TolGroups { get; } = new Dictionary<CsvToleranceGroup, CsvToleranceGroup>();

        #endregion

        #region Reading

        public void AddTolerance(string name, short typeId, double lower, double upper)
        {
            _tolerances[name] = new CsvTolerance { Name = name, TolType = typeId, Lower = lower, Upper = upper };
        }

        public void AddToleranceGroup(string name, string[] tolNames)
        {
            _groupNames[name] = tolNames;
        }

        /// <summary>
        /// Gives the features read from the file their tolerances: those of the group or the
        /// single tolerance their ToleranceName names.
        /// </summary>
        public void SetTolerances(string fileNoExt, CD3DClass data)
        {
            foreach (var obj in data.PwObjects.OfType<PwObjectBase>().Where(o => o.GetCPVal(ObjectCustomProperties.Filename) == fileNoExt))
            {
                var tolName = obj.GetCPVal(ObjectCustomProperties.ToleranceName);
                if (string.IsNullOrEmpty(tolName))
                    continue;
                var names = _groupNames.TryGetValue(tolName, out var g) ? g : new[] { tolName };
                foreach (var n in names.Where(n => !string.IsNullOrEmpty(n)))
                {
                    if (!_tolerances.TryGetValue(n, out var tol))
                    {
                        Log.Warn($"Tolerance '{n}' of '{obj.Name}' is not defined.");
                        continue;
                    }
                    var dim = GetDimension(obj, tol.TolType);
                    if (dim != null)
                        dim.Tolerance = new DimensionTolerance(tol.Lower, tol.Upper);
                }
            }
        }

        #endregion

        #region Writing

        /// <summary>
        /// Collects the tolerances of the features into groups. Features with equal tolerances
        /// share a group; a feature without a ToleranceName gets the name of its group ("TOL1",
        /// ...), written to its custom property.
        /// </summary>
        public void RefreshTolerancesFromObjects(CD3DClass data)
        {
            TolGroups.Clear();
            foreach (var obj in data.PwObjects.OfType<PwObjectBase>())
            {
                var group = new CsvToleranceGroup();
                for (short type = TolX; type <= TolSize2; type++)
                {
                    var tol = GetDimension(obj, type)?.Tolerance;
                    if (tol != null && tol.IsProper())
                        group.Tols.Add(new CsvTolerance { TolType = type, Lower = tol.Lower, Upper = tol.Upper });
                }
                if (group.Length == 0)
                    continue;

                if (TolGroups.TryGetValue(group, out var existing))
                {
                    group = existing;
                }
                else
                {
                    var name = obj.GetCPVal(ObjectCustomProperties.ToleranceName);
                    if (string.IsNullOrEmpty(name) || TolGroups.Keys.Any(k => k.Name == name))
                        name = "TOL" + (TolGroups.Count + 1).ToString(CultureInfo.InvariantCulture);
                    group.Name = name;
                    foreach (var t in group.Tols)
                        t.Name = group.Length == 1 ? name : name + "_" + Suffixes[t.TolType];
                    TolGroups.Add(group, group);
                }
                obj.SetCPVal(ObjectCustomProperties.ToleranceName, group.Name);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The value of the feature a tolerance type limits, or null if it has none.
        /// </summary>
        private static IDimension<double> GetDimension(PwObjectBase obj, short type)
        {
            var dims = obj.GetDimensions();
            if (type >= TolX && type <= TolZ)
            {
                var suffix = "." + Suffixes[type];
                return dims.FirstOrDefault(d => d.Key.EndsWith(suffix, StringComparison.Ordinal)).Value;
            }
            return dims.Where(d => d.Key.IndexOf('.') < 0).Skip(type - TolSize).FirstOrDefault().Value;
        }

        #endregion
    }
}
