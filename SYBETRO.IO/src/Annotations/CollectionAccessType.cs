namespace SYBETRO.IO.Annotations
{
  /// <summary>
  /// Specify how method treats items of collection - reads them or modifies.
  /// </summary>
  [System.Flags]
  public enum CollectionAccessType
  {
    /// <summary>No information about access to collection items.</summary>
    None = 0,
    /// <summary>Method just reads values of items. Applicable both for collection and its items.</summary>
    Read = 1,
    /// <summary>Method can change value of existing collection item (or items). Applicable only to item of collection.</summary>
    ModifyExistingContent = 2,

    /// <summary>Method can change value of existing item and add new items. Applicable only to collection.</summary>
    UpdatedContent = ModifyExistingContent | 4
  }
}
