/*
 * Wraps product structure contexts so a combo box can show each one as its project and name, and
 * declares an observable collection type for measurements.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using SYBETRO.IO.IppDms;
using SYBETRO.IO.IppDmsExt;
using SYBETRO.Properties;

namespace SYBETRO.IppDms
{
    /// <summary>
    ///     Helper class for visualizing Product Structure Context
    /// </summary>
    public class PsContextHelper
    {
        public ProductStructureContext Context;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="context"></param>
        public PsContextHelper(ProductStructureContext context)
        {
            Context = context;
        }

        /// <summary>
        /// For example, Project "P1" and name "Base" display as "P1 | Base".
        /// </summary>
        public override string ToString()
        {
            return Context.Project + " | " + Context.name;
        }
    }
    /// <summary>
    /// Raises change notifications on add or remove, so bound views can refresh.
    /// </summary>
    public class InspectionColl : ObservableCollection<ippMeasurement>
    {
    }
}
