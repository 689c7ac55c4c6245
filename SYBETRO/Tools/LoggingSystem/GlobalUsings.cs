// The plug-in's files name the logging namespaces by their last part ("DLog.Logger",
// "LoggingSystem.LogTransaction") below a using of their parent only; these aliases give those
// short names to every file of the assembly.
global using DLog = SYBETRO.Tools.LoggingSystem.DLog;
global using LoggingSystem = SYBETRO.Tools.LoggingSystem;
