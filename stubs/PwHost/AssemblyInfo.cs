using System.Reflection;

[assembly: AssemblyTitle("PolyWorks stand-in host")]
[assembly: AssemblyProduct("PwHost")]
// The plug-in derives its user and all-users folders from the major ("SYBETRO++2024") and
// compares its own version with this one (Base.CInit.IsSYBETROPluginAllowed).
[assembly: AssemblyVersion("24.0.0.0")]
[assembly: AssemblyFileVersion("24.0.0.0")]
