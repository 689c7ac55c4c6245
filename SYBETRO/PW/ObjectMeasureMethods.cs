#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

#endregion

namespace SYBETRO.PW
{
    /// <summary>
    /// The host's object measurement methods: the macros in its macro\object_measurement folder,
    /// by name.
    /// </summary>
    public static class ObjectMeasureMethods
    {
        /// <summary>
        /// Macro files by method name (file name without extension).
        /// </summary>
        public static IDictionary<string, string> Methods { get; private set; } = new Dictionary<string, string>();

        /// <summary>
        /// The host version the methods belong to.
        /// </summary>
        public static Version Version { get; private set; }

        /// <summary>
        /// Reads the methods of the folder; a missing folder gives none.
        /// </summary>
        public static void Init(string dir, Version version)
        {
            Version = version;
            Methods = Directory.Exists(dir)
                ? Directory.GetFiles(dir, "*.pwmacro").ToDictionary(f => Path.GetFileNameWithoutExtension(f), StringComparer.OrdinalIgnoreCase)
                : new Dictionary<string, string>();
        }
    }
}
