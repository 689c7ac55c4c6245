using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General information about the plug-in assembly. Base reads the file version of
// plugins\SYBETRO++.dll as the plug-in version; its major follows the host's major.
[assembly: AssemblyTitle(SYBETRO.PW.AssemblyInfo.ProductName)]
[assembly: AssemblyProduct(SYBETRO.PW.AssemblyInfo.ProductName)]
[assembly: AssemblyCopyright("Copyright © SYBETRO GmbH 2000 - " + SYBETRO.PW.AssemblyInfo.RelYearEnd)]
[assembly: AssemblyCompany("SYBETRO GmbH")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("23.0.0.0")]
[assembly: AssemblyFileVersion("23.0.0.0")]
[assembly: InternalsVisibleTo("SYBETRO.Tests")]
