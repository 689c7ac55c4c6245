namespace SYBETRO.IO.Annotations
{
  /// <summary>
  /// Identifies implicit assignment type
  /// </summary>
  [System.Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Flag combination 1 | 2 | 4 = 7; declared before its parts, which is legal for constant enum
    /// members.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>Only entity marked with attribute considered used.</summary>
    Access = 1,
    /// <summary>Indicates implicit assignment to a member.</summary>
    Assign = 2,
    /// <summary>Indicates implicit instantiation of a type with fixed constructor signature. That means any unused constructor parameters won't be reported as such.</summary>
    InstantiatedWithFixedConstructorSignature = 4,
    /// <summary>Indicates implicit instantiation of a type.</summary>
    InstantiatedNoFixedConstructorSignature = 8
  }
}
