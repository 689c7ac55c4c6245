using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

// Allgemeine Informationen über eine Assembly erhalten Sie über die folgende 
// Attribute. Ändern Sie diese Attributwerte, um die Informationen zu ändern,
// die einer Assembly zugeordnet sind.
#if RELTYPE_3DEV
[assembly: AssemblyTitle(SYBETRO.PW.AssemblyInfo.ProductName + " - Development Preview - ")]
#else
[assembly: AssemblyTitle(SYBETRO.PW.AssemblyInfo.ProductName)]
#endif
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("Copyright © SYBETRO GmbH 2000 - " + SYBETRO.PW.AssemblyInfo.RelYearEnd)]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCompany("SYBETRO GmbH")]
[assembly: NeutralResourcesLanguage("de")]
// Außerdem müssen Sie durch Setzen des Attributs ComVisible auf false alle Typen in dieser Assembly
// für COM unsichtbar machen.
[assembly: ComVisible(false)]
