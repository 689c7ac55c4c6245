namespace SYBETRO.IO.Annotations
{
  /// <summary>
  /// Specify what is considered used implicitly when marked with <see cref="T:JetBrains.Annotations.MeansImplicitUseAttribute"/> or <see cref="T:JetBrains.Annotations.UsedImplicitlyAttribute"/>.
  /// </summary>
  [System.Flags]
  public enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Equals Itself, value 1.
    /// </summary>
    Default = Itself,
    /// <summary>
    /// The entity marked with the attribute is considered used.
    /// </summary>
    Itself = 1,
    /// <summary>Members of entity marked with attribute are considered used.</summary>
    Members = 2,
    /// <summary> Entity marked with attribute and all its members considered used.</summary>
    WithMembers = Itself | Members
  }
}
