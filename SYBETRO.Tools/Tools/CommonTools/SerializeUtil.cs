/*
 * Converts objects to and from XML text with XmlSerializer. Serialize writes through a
 * StringWriter subclass that reports UTF-8, so the XML declaration says utf-8 rather than utf-16.
 * All three Deserialize paths build an XmlReader and funnel into Read, which disposes the reader
 * and turns any exception into a logged error and a null result.
 */
#region

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.CommonTools
{
    /// <summary>
    /// XmlSerializer round trips; a failed read is logged and gives null.
    /// </summary>
    public static class SerializeUtil
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public static string Serialize<T>(T obj)
        {
            // Uses the runtime type so a derived object serializes with its own members; a null
            // obj falls back to T.
            var ser = new XmlSerializer(obj?.GetType() ?? typeof(T));
            using (var sw = new Utf8StringWriter())
            {
                ser.Serialize(sw, obj);
                return sw.ToString();
            }
        }

        public static T Deserialize<T>(this string xml, XmlReaderSettings settings = null) where T : class
        {
            // Null or empty text gives null at once, without logging.
            if (string.IsNullOrEmpty(xml))
                return null;
            using (var sr = new StringReader(xml))
                return Read<T>(XmlReader.Create(sr, settings ?? new XmlReaderSettings()));
        }

        public static T Deserialize<T>(Stream stream) where T : class
        {
            // The stream is disposed here, including the one DeserializeFromFile opens.
            using (stream)
                return Read<T>(XmlReader.Create(stream));
        }

        public static T DeserializeFromFile<T>(string file) where T : class => Deserialize<T>(File.OpenRead(file));

        private static T Read<T>(XmlReader reader) where T : class
        {
            try
            {
                using (reader)
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
            catch (Exception ex)
            {
                Log.Error($"Could not deserialize {typeof(T).Name}", ex, nameof(Deserialize));
                return null;
            }
        }

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }
    }
}
