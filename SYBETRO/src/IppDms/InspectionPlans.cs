/*
 * Observable list of inspection plan helpers, so bound views see every added or removed item.
 */
using System.Collections.ObjectModel;
using SYBETRO.IO.IppDms;


namespace SYBETRO.IppDms
{
    public class InspectionPlans : ObservableCollection<DmsInspectionPlanHelper>
    {
        public InspectionPlans()
        {
        }
    }
}
