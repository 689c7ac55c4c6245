#region

using System.Collections.Generic;

#endregion

namespace SYBETRO.Tools.ObjectCompare
{
    /// <summary>
    /// Outcome of comparing two objects member by member.
    /// </summary>
    public class ObjectComparerResult
    {
        /// <summary>
        /// The members whose values differ.
        /// </summary>
        public List<ObjectCompareDifference> Differences { get; } = new List<ObjectCompareDifference>();

        public bool AreEqual => Differences.Count == 0;
    }

    /// <summary>
    /// One differing member: its name, the value of the object compared and the value it was
    /// compared to.
    /// </summary>
    public class ObjectCompareDifference
    {
        public ObjectCompareDifference(string propertyName, object selfValue, object toValue)
        {
            PropertyName = propertyName;
            SelfValue = selfValue;
            ToValue = toValue;
        }

        public string PropertyName { get; }
        public object SelfValue { get; }
        public object ToValue { get; }
    }
}
