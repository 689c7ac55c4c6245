/*
 * Maps import and export formats to file extensions, file dialog filter strings and display or
 * parameter names, and supplies WPF value converters and a browser over tip files. The forward
 * lookups are switch tables. The export reverse lookups (FromString, FromParamString,
 * GetTypeFromFilter) scan enum values from FIRST up to, but not including, COUNT, and return the
 * first value whose forward mapping matches exactly. The converters turn a device state or a
 * channel into a brush, a caption, a flag or a description for bindings, and only
 * ChannelEnumIntConverter converts back. TipsFileNavigation loads the .xps file list once and
 * walks it with a wrapping index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using SYBETRO.BRINEREN;
using SYBETRO.Tools.Brineren;
using SYBETRO.Tools.CommonTools;
using System.Windows.Documents;
using System.IO;

namespace SYBETRO
{
  public static class EImportType
  {
    /// <summary>
    /// FIRST and CSV share the value 0, and COUNT lies between INS and Xml, so Xml, IppZip and
    /// Eimport have values above COUNT.
    /// </summary>
    public enum Type
    {
            NONE = -1,
            FIRST = 0, CSV = FIRST, GOM = 1, IXVIVAN_CSV = 2, IXVIVAN_SOL = 3, INS = 4, COUNT = 5, Xml = 6, IppZip = 7, Eimport = 8
    };

    /// <summary>
    /// Matching is exact and case-sensitive, so ".CSV" or "csv" gives NONE. ".csv" always maps to
    /// CSV, never to GOM or IXVIVAN_CSV.
    /// </summary>
    public static EImportType.Type GetTypeFromExtension(string ext)
    {
      switch (ext)
      {
        case (".ins"):
          return EImportType.Type.INS;
        case (".sol"):
          return EImportType.Type.IXVIVAN_SOL;
        case (".csv"):
          return EImportType.Type.CSV;
                case (".xml"):
                    return EImportType.Type.Xml;
                case (".zip"):
                    return EImportType.Type.IppZip;
                case (".eimport"):
                    return EImportType.Type.Eimport;
                default:
          break;
      }
      // Reached for every extension not listed above, including null, because a switch on a null
      // string matches no case.
      return EImportType.Type.NONE;
    }

    /// <summary>
    /// GOM and IXVIVAN_CSV share ".csv" with CSV, so passing the extension back through
    /// GetTypeFromExtension gives CSV and cannot recover them.
    /// </summary>
    public static string GetExtensionFromType(EImportType.Type t)
    {
      switch (t)
      {
        case EImportType.Type.CSV:
        case EImportType.Type.GOM:
        case EImportType.Type.IXVIVAN_CSV:
          return ".csv";
        case EImportType.Type.IXVIVAN_SOL:
          return ".sol";
        case EImportType.Type.INS:
          return ".ins";
                case EImportType.Type.Xml:
                    return ".xml";
                case EImportType.Type.IppZip:
                    return ".zip";
                case EImportType.Type.Eimport:
                    return ".eimport";
                default:
          break;
      }
      // Types without a case, including NONE and COUNT, give the literal text "NONE", not an empty
      // string as EExportType.GetExtensionFromType does.
      return "NONE";
    }

    /// <summary>
    /// Inherits the exact, case-sensitive matching of GetTypeFromExtension, so ".csv" is valid but
    /// ".CSV" is not.
    /// </summary>
    public static bool IsValidExtension(string ext)
    {
      return GetTypeFromExtension(ext) != EImportType.Type.NONE;
    }

    /// <summary>
    /// Each description|pattern pair is the form a file dialog filter expects; the list is fixed
    /// rather than built from the enum, and the final catch-all entry has no trailing separator.
    /// </summary>
    public static string GetFilterString()
    {
      return "(*.csv)|*.csv|" +
             "(*.ins)|*.ins|" +
             "(*.sol)|*.sol|" + 
             "(*.zip)|*.zip|" +
             "(*.eimport)|*.eimport|" + 
             "(*.xml)|*.xml|" +
             "All Files (*.*)|*.*";
    }
  };

  public static class EExportType
  {
        /// <summary>
        /// COUNT bounds every loop in this class, so IppZip, FTXT_DMIS3D and FTXT_WS, whose values
        /// are above it, are never reached by FromString, FromParamString, GetTypeFromFilter or
        /// GetFilterString().
        /// </summary>
        public enum Type
        { NONE = -1, FIRST = 0, IXVIVAN_CSV = FIRST, IXVIVAN_IST = 1, IXVIVAN_SOL = 2, VALVIVIA_CSV = 3, EVLELIX = 4, VW_CSV = 5, DMIS = 6, GOM = 7, OPEL = 8, FLEX_TEXT = 9, PIWEB_MESH_MODEL = 10, COUNT = 11, IppZip = 12, FTXT_DMIS3D = 13, FTXT_WS = 14 };

        /// <summary>
        /// Returns the member name, except that IppZip gives "IPP_ZIP"; any value without a case,
        /// such as FTXT_DMIS3D or NONE, gives "NONE".
        /// </summary>
        public static string ToString(EExportType.Type t)
        {
          switch (t)
          {
            case EExportType.Type.IXVIVAN_CSV:
              return "IXVIVAN_CSV";
            case EExportType.Type.IXVIVAN_IST:
              return "IXVIVAN_IST";
            case EExportType.Type.IXVIVAN_SOL:
              return "IXVIVAN_SOL";
            case EExportType.Type.VALVIVIA_CSV:
              return "VALVIVIA_CSV";
            case EExportType.Type.EVLELIX:
              return "EVLELIX";
            case EExportType.Type.VW_CSV:
              return "VW_CSV";
            case EExportType.Type.DMIS:
              return "DMIS";
            case EExportType.Type.GOM:
              return "GOM";
            case EExportType.Type.OPEL:
              return "OPEL";
            case EExportType.Type.FLEX_TEXT:
              return "FLEX_TEXT";
            case EExportType.Type.PIWEB_MESH_MODEL:
              return "PIWEB_MESH_MODEL";
            case EExportType.Type.IppZip:
              return "IPP_ZIP";
                    default:
            break;

          }
          return "NONE";
        }

        /// <summary>
        /// Linear scan comparing each value with ToString; "GOM" matches on the eighth step, at
        /// value 7, while "IPP_ZIP" or "NONE" find no match below COUNT and return NONE.
        /// </summary>
        public static EExportType.Type FromString(string str)
        {
          for (EExportType.Type i = EExportType.Type.FIRST; i < EExportType.Type.COUNT; i = i + 1)
          {
            if (ToString(i) == str)
              return i;
          }
          return EExportType.Type.NONE;
        }

        /// <summary>
        /// Same mapping as ToString, but hyphens replace underscores for the CSV, IST and SOL
        /// variants, so VW_CSV gives "VW-CSV"; FLEX_TEXT and PIWEB_MESH_MODEL keep their
        /// underscores.
        /// </summary>
        public static string ToParamString(EExportType.Type t)
        {
          switch (t)
          {
            case EExportType.Type.IXVIVAN_CSV:
              return "IXVIVAN-CSV";
            case EExportType.Type.IXVIVAN_IST:
              return "IXVIVAN-IST";
            case EExportType.Type.IXVIVAN_SOL:
              return "IXVIVAN-SOL";
            case EExportType.Type.VALVIVIA_CSV:
              return "VALVIVIA-CSV";
            case EExportType.Type.EVLELIX:
              return "EVLELIX";
            case EExportType.Type.VW_CSV:
              return "VW-CSV";
            case EExportType.Type.DMIS:
              return "DMIS";
            case EExportType.Type.GOM:
              return "GOM";
            case EExportType.Type.OPEL:
              return "OPEL";
            case EExportType.Type.FLEX_TEXT:
              return "FLEX_TEXT";
            case EExportType.Type.PIWEB_MESH_MODEL:
              return "PIWEB_MESH_MODEL";
            case EExportType.Type.IppZip:
              return "IPP_ZIP";
                    default:
            break;

          }
          return "NONE";
        }

        /// <summary>
        /// The comparison is exact, so "VW_CSV" gives NONE here; only the hyphenated form produced
        /// by ToParamString matches.
        /// </summary>
        public static EExportType.Type FromParamString(string str)
        {
          for (EExportType.Type i = EExportType.Type.FIRST; i < EExportType.Type.COUNT; i = i + 1)
          {
            if (ToParamString(i) == str)
              return i;
          }
          return EExportType.Type.NONE;
        }

        /// <summary>
        /// Six formats share ".csv", so the extension alone does not identify the type; types
        /// without a case give an empty string.
        /// </summary>
        public static string GetExtensionFromType(EExportType.Type t)
        {
          switch (t)
          {
            case EExportType.Type.DMIS:
              return ".dmo";
            case EExportType.Type.IXVIVAN_IST:
              return ".ist";
            case EExportType.Type.IXVIVAN_SOL:
              return ".sol";
            case EExportType.Type.IXVIVAN_CSV:
            case EExportType.Type.VALVIVIA_CSV:
            case EExportType.Type.EVLELIX:
            case EExportType.Type.VW_CSV:
            case EExportType.Type.GOM:
            case EExportType.Type.OPEL:
              return ".csv";
            case EExportType.Type.FLEX_TEXT:
              return ".ftxt";
            case EExportType.Type.PIWEB_MESH_MODEL:
              return ".meshmodel";
            case EExportType.Type.IppZip:
              return ".zip";
                    default:
            break;
          }
          return string.Empty;
        }

        /// <summary>
        /// Each result is one description|pattern pair; GetTypeFromFilter matches against these
        /// exact strings, so editing a text here changes which filter maps back to which type.
        /// </summary>
        public static string GetFilterString(EExportType.Type t)
        {
          switch (t)
          {
            case EExportType.Type.IXVIVAN_CSV:
              return "IXVIVAN (*.csv)|*.csv";
            case EExportType.Type.IXVIVAN_IST:
              return "IXVIVAN (*.ist)|*.ist";
            case EExportType.Type.IXVIVAN_SOL:
              return "IXVIVAN (*.sol)|*.sol";
            case EExportType.Type.VALVIVIA_CSV:
              return "VALVIVIA (*.csv)|*.csv";
            case EExportType.Type.EVLELIX:
              return "EVLELIX (*.csv)|*.csv";
            case EExportType.Type.VW_CSV:
              return "VW (*.csv)|*.csv";
            case EExportType.Type.DMIS:
              return "DMIS (*.dmo)|*.dmo";
            case EExportType.Type.GOM:
              return "GOM (*.csv)|*.csv";
            case EExportType.Type.OPEL:
              return "OPEL (*.csv)|*.csv";
            case EExportType.Type.FLEX_TEXT:
              return "Flex-Text (*.ftxt)|*.ftxt";
            case EExportType.Type.PIWEB_MESH_MODEL:
              return "PiWeb-MeshModel (*.meshmodel)|*.meshmodel";
            case EExportType.Type.IppZip:
              return "I++ Zip (*.zip)|*.zip";
                    default:
            break;
          }
          return "NONE";
        }

        /// <summary>
        /// Builds "IXVIVAN (*.csv)|*.csv|IXVIVAN (*.ist)|*.ist|...|PiWeb-MeshModel
        /// (*.meshmodel)|*.meshmodel". The separator is left off after PIWEB_MESH_MODEL because it
        /// is the last value below COUNT, and a dialog filter must not end in "|". If a type is
        /// added before COUNT, that check has to move.
        /// </summary>
        public static string GetFilterString()
        {
          string str = string.Empty;
          for (EExportType.Type index = EExportType.Type.FIRST; index < EExportType.Type.COUNT; index = index + 1)
            str += EExportType.GetFilterString(index) + (index != EExportType.Type.PIWEB_MESH_MODEL ? "|" : "");
          return str;
        }

        /// <summary>
        /// Needs the whole pair, so "GOM (*.csv)|*.csv" gives GOM, while a bare "*.csv" or the
        /// joined list from GetFilterString() gives NONE.
        /// </summary>
        public static EExportType.Type GetTypeFromFilter(string filter)
        {
          for (EExportType.Type i = EExportType.Type.FIRST; i < EExportType.Type.COUNT; i = i + 1)
          {
            if (EExportType.GetFilterString(i) == filter)
              return i;
          }
          return EExportType.Type.NONE;
        }
  };

  /// <summary>
  /// Brush for a device state indicator: red when disconnected, dark orange while connecting, green
  /// when connected, and red for any other state value.
  /// </summary>
  public class StateToFill : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
                          System.Globalization.CultureInfo culture)
    {
      // The unboxing cast expects a boxed Device.EState; a boxed value of another type throws
      // InvalidCastException.
      switch ((Device.EState) value)
      {
        case Device.EState.Disconnected:
          return new SolidColorBrush(System.Windows.Media.Colors.Red);
        case Device.EState.Connecting:
          return new SolidColorBrush(System.Windows.Media.Colors.DarkOrange);
        case Device.EState.Connected:
          return new SolidColorBrush(System.Windows.Media.Colors.Green);
      }

      return new SolidColorBrush(System.Windows.Media.Colors.Red);
    }

    /// <summary>
    /// One-way converter: a binding that writes back to the source throws here.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
    {
            throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Connect button caption: offers Connect when disconnected, shows Connecting during an attempt,
  /// and offers Disconnect when connected or for any other state value.
  /// </summary>
  public class StateToConnectButtonString : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
                          System.Globalization.CultureInfo culture)
    {
      switch ((Device.EState) value)
      {
        case Device.EState.Disconnected:
          return Properties.Res.Connect;
        case Device.EState.Connecting:
          return Properties.Res.Connecting;
        case Device.EState.Connected:
          return Properties.Res.Disconnect;
      }

      return Properties.Res.Disconnect;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
    {
            throw new NotImplementedException();
    }
  }

  public class IsDisconnectedState : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
                          System.Globalization.CultureInfo culture)
    {
      // The result is a boxed bool that is true only for Disconnected; Connecting and Connected
      // both give false.
      return (Device.EState) value == Device.EState.Disconnected;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
    {
            throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Display text for a channel, taken from EnumUtil.GetDescription; one-way, like the state
  /// converters.
  /// </summary>
  public class ChannelEnumDescriptionConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
                          System.Globalization.CultureInfo culture)
    {
      return EnumUtil.GetDescription((EChannel)value);
    }

    public object ConvertBack(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
    {
            throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Convert only unboxes to EChannel, while ConvertBack turns the selected channel into its int
  /// value for the source.
  /// </summary>
  public class ChannelEnumIntConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
                          System.Globalization.CultureInfo culture)
    {
      return (EChannel) value;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
    {
      // Going through EChannel first means value must arrive as a boxed EChannel; the returned int
      // is that enum member's numeric value.
      var channel = (EChannel) value;
      return (int) channel;
    }
  }

  /// <summary>
  /// Cursor over the .xps files of one directory, newest creation time first; the list is read once
  /// in the constructor and is not refreshed.
  /// </summary>
  internal class TipsFileNavigation
  {
    private readonly List<FileInfo> _items;

    /// <summary>
    /// Starts at 0, the newest file; every accessor indexes _items with it, so an empty directory
    /// makes each of them throw ArgumentOutOfRangeException.
    /// </summary>
    private int _idx;


    public TipsFileNavigation(string directory)
    {
      var dInfo = new DirectoryInfo(directory);
      // GetFiles with a pattern searches only the top directory; sorting by descending
      // CreationTime puts the newest tip at index 0.
      _items = dInfo.GetFiles("*.xps").OrderByDescending(f => f.CreationTime).ToList();
    }

    public List<FileInfo> Items
    {
      get { return _items; }
    }

    public string GetNext()
    {
      // Increments before reading, so the first call after construction returns the second file;
      // past the end it wraps, so with 3 files index 2 becomes 3 and resets to 0.
      _idx++;

      if (_idx >= _items.Count)
      {
        _idx = 0;
      }

      return _items[_idx].FullName;
    }

    public string GetPrevious()
    {
      // Mirror of GetNext: from index 0 it wraps to the last file, which is index 2 when there are
      // 3 files.
      _idx--;

      if (_idx < 0)
      {
        _idx = _items.Count - 1;
      }

      return _items[_idx].FullName;
    }

    public string GetFirst()
    {
      // Resets the shared cursor, so a following GetNext returns index 1, not index 0.
      _idx = 0;
      return _items[_idx].FullName;
    }

    public FileInfo GetCurrentFileInfo()
    {
      return _items[_idx];
    }

    public string PositionInfo()
    {
      // One-based position, count and creation date in the current culture's long date format;
      // index 0 of 5 files gives "(1/5 - " followed by the date and ")".
      return string.Format("({0}/{1} - {2})", _idx + 1, _items.Count, _items[_idx].CreationTime.ToLongDateString());
    }
  }

}
