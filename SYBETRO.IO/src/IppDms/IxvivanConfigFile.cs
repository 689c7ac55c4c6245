/*
 * Reads a text file of key=value lines into this dictionary, trimming spaces around both keys and
 * values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.IO.IppDms
{
    public class IxvivanConfigFile : Dictionary<string, string>
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        public IxvivanConfigFile(string file)
        {
        
            foreach (var s in File.ReadLines(file))
            {
                try
                {
                    var splitedString = s.Split('=');
                    // A line without exactly one '=' is skipped, including a value that itself
                    // contains '='.
                    if (splitedString != null && splitedString.Length == 2)
                    {
                        Add(splitedString[0].Trim(), splitedString[1].Trim());
                    }
                }
                catch (Exception e)
                {
                    // A duplicate key makes Add throw; the error is logged and the first value is
                    // kept.
                    Log.Error(e);
                }
            }
        }

    }
}
