using System;

namespace SYBETRO.Tools
{
    /// <summary>
    /// Versions written into export file headers.
    /// </summary>
    public interface IVersionGetter
    {
        Version GetSYBETROVersion();
        Version GetPolyWorksVersion();
    }

    /// <summary>
    /// Folder for logs and diagnostic dumps.
    /// </summary>
    public interface IPathGetter
    {
        string GetDebugPath { get; }
    }
}
