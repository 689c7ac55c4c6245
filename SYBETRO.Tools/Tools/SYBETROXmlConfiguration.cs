#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools
{
    /// <summary>
    /// Marks a member as a setting; the description is written as a comment before its element.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public abstract class SYBETROConfigAttributeBase : Attribute
    {
        protected SYBETROConfigAttributeBase(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    /// <summary>
    /// A value stored as a child element named after the member.
    /// </summary>
    public class SYBETROConfigValueNodeAttribute : SYBETROConfigAttributeBase
    {
        /// <param name="defaultValue">not read: the member's initialiser is its default</param>
        public SYBETROConfigValueNodeAttribute(string description, object defaultValue = null) : base(description)
        {
        }
    }

    /// <summary>
    /// A value stored as an XML attribute named after the member.
    /// </summary>
    public class SYBETROConfigValueAttributeAttribute : SYBETROConfigAttributeBase
    {
        public SYBETROConfigValueAttributeAttribute(string description) : base(description)
        {
        }
    }

    /// <summary>
    /// A nested configuration, stored as a child element and loaded into the existing instance.
    /// </summary>
    public class SYBETROConfigSubNodeAttribute : SYBETROConfigAttributeBase
    {
        public SYBETROConfigSubNodeAttribute(string description) : base(description)
        {
        }
    }

    /// <summary>
    /// A list of nested configurations, stored as a child element holding one element per item.
    /// </summary>
    public class SYBETROConfigListOfSYBETROConfigAttribute : SYBETROConfigAttributeBase
    {
        public SYBETROConfigListOfSYBETROConfigAttribute(string description) : base(description)
        {
        }
    }

    /// <summary>
    /// Base of every settings class: the members marked with the SYBETROConfig attributes, public
    /// properties or fields, are written to and read from XML, keyed by member name. Values absent
    /// from a file keep what the object holds.
    /// </summary>
    public abstract class SYBETROXmlConfiguration
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #endregion

        #region Functions

        /// <summary>
        /// Loads the file into this object. A missing or unreadable file keeps the current values;
        /// it is logged as a warning when warnIfMissing is set.
        /// </summary>
        public void LoadXml(string path, bool warnIfMissing = true)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                if (warnIfMissing)
                    Log.Warn($"Configuration file not found, defaults kept: {path}", nameof(LoadXml));
                return;
            }
            try
            {
                Read(XDocument.Load(path).Root);
            }
            catch (Exception ex)
            {
                Log.Error($"Could not read configuration file {path}", ex, nameof(LoadXml));
            }
        }

        /// <summary>
        /// Writes this object to the file, creating its folder.
        /// </summary>
        public void WriteXml(string path)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            new XDocument(Write(new XElement(GetType().Name))).Save(path);
        }

        private static MemberInfo[] Members(Type t)
        {
            return t.GetMembers(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => (m is PropertyInfo p && p.GetIndexParameters().Length == 0 || m is FieldInfo) &&
                            m.IsDefined(typeof(SYBETROConfigAttributeBase)))
                .OrderBy(m => m.MetadataToken).ToArray();
        }

        private static Type TypeOf(MemberInfo m) => m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;

        private object GetValue(MemberInfo m) => m is PropertyInfo p ? p.GetValue(this) : ((FieldInfo)m).GetValue(this);

        private bool TrySet(MemberInfo m, object value)
        {
            if (m is PropertyInfo p)
            {
                if (!p.CanWrite)
                    return false;
                p.SetValue(this, value);
            }
            else
                ((FieldInfo)m).SetValue(this, value);
            return true;
        }

        private static string Description(MemberInfo m) => m.GetCustomAttributes<SYBETROConfigAttributeBase>().First().Description;

        private static string ToText(object value)
        {
            return value == null ? null : TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
        }

        private static object FromText(Type t, string text)
        {
            var under = Nullable.GetUnderlyingType(t);
            if (under != null && string.IsNullOrEmpty(text))
                return null;
            return TypeDescriptor.GetConverter(under ?? t).ConvertFromInvariantString(text);
        }

        private XElement Write(XElement e)
        {
            foreach (var m in Members(GetType()))
            {
                object value = GetValue(m);
                if (m.IsDefined(typeof(SYBETROConfigValueAttributeAttribute)))
                {
                    if (value != null)
                        e.SetAttributeValue(m.Name, ToText(value));
                    continue;
                }
                string desc = Description(m);
                if (!string.IsNullOrEmpty(desc))
                    e.Add(new XComment(desc));
                if (m.IsDefined(typeof(SYBETROConfigSubNodeAttribute)))
                    e.Add(((SYBETROXmlConfiguration)value)?.Write(new XElement(m.Name)));
                else if (m.IsDefined(typeof(SYBETROConfigListOfSYBETROConfigAttribute)))
                    e.Add(new XElement(m.Name, ((IEnumerable)value)?.Cast<SYBETROXmlConfiguration>().Select(i => i.Write(new XElement(i.GetType().Name)))));
                else
                    e.Add(new XElement(m.Name, ToText(value)));
            }
            return e;
        }

        private void Read(XElement e)
        {
            foreach (var m in Members(GetType()))
            {
                try
                {
                    if (m.IsDefined(typeof(SYBETROConfigValueAttributeAttribute)))
                    {
                        var a = e.Attribute(m.Name);
                        if (a != null)
                            TrySet(m, FromText(TypeOf(m), a.Value));
                        continue;
                    }
                    var child = e.Element(m.Name);
                    if (child == null)
                        continue;
                    if (m.IsDefined(typeof(SYBETROConfigSubNodeAttribute)))
                    {
                        var sub = (SYBETROXmlConfiguration)GetValue(m);
                        if (sub == null)
                        {
                            sub = (SYBETROXmlConfiguration)Activator.CreateInstance(TypeOf(m));
                            TrySet(m, sub);
                        }
                        sub.Read(child);
                    }
                    else if (m.IsDefined(typeof(SYBETROConfigListOfSYBETROConfigAttribute)))
                    {
                        var list = (IList)GetValue(m);
                        var itemType = TypeOf(m).GetGenericArguments()[0];
                        list.Clear();
                        foreach (var itemElement in child.Elements())
                        {
                            var item = (SYBETROXmlConfiguration)Activator.CreateInstance(itemType);
                            item.Read(itemElement);
                            list.Add(item);
                        }
                    }
                    else
                        TrySet(m, FromText(TypeOf(m), child.Value));
                }
                catch (Exception ex)
                {
                    Log.Error($"Could not read setting {m.Name}", ex, nameof(Read));
                }
            }
        }

        #endregion
    }
}
