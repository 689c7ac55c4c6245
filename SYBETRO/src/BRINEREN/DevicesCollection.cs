/*
 * Observable list of device controls, raising change notifications as devices are added or
 * removed.
 */
using System.Collections.ObjectModel;

namespace SYBETRO.BRINEREN
{
    public class DevicesCollection : ObservableCollection<BrinerenControl>
    {
    }
}
