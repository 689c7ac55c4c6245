/*
 * Reads a fixed-column measurement program text. The lines before the first "$$" line are a
 * header, and their line numbers decide which IxvivanHeader fields they fill. Every later line is
 * classified by its prefix or by its last four characters. ParseLine sends each line to
 * EncodeIXVIVANHeader or to EncodeIXVIVANFormat. Feature lines build geometry objects through
 * _objectFactory and add them to DataStorage, tolerance lines update fields that later features
 * copy, and normal, direction, size and reference lines change CurrentObject, the last feature
 * added, so they must come after it. Comment, area, region and SNR lines set context that is
 * stamped on each new object, and LoadFiles copies the header into the project properties after
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using SYBETRO.IO.Common;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;
using Extensions = SYBETRO.Tools.Extensions;

namespace SYBETRO.IO.Parsers
{
    /// <summary>
    /// Keeps all parsing state in instance fields, so the header counter, tolerances and comment
    /// context carry over from line to line, and also from file to file for the fields that
    /// LoadFile does not reset.
    /// </summary>
    [Serializable]
    public class IxvivanSolParser : Parser
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds a lower and an upper tolerance bound as public fields; the K701/K702 and K705/K706
        /// lines write these bounds one at a time into the shared instances TolWPart, TolLen and
        /// TolWth.
        /// </summary>
        [Serializable]
        public class CTolVct
        {
            #region Fields

            public double _low1;
            public double _up1;

            #endregion

            #region Constructor

            public CTolVct()
            {
                // Nothing is done here for the moment.
            }

            public CTolVct(double low1, double up1)
            {
                _low1 = low1;
                _up1 = up1;
            }

            #endregion
        }


        #region Fields

        /// <summary>
        /// Filled by EncodeIXVIVANHeader during parsing and copied into the project properties
        /// once loading is complete.
        /// </summary>
        private readonly IxvivanHeader Header = new IxvivanHeader();
        /// <summary>
        /// True until the first line that starts with "$$"; LoadFile sets it again for each file.
        /// </summary>
        private bool is_header;
        /// <summary>
        /// Set on the "$$" line and cleared by the first "#M" line; while it is set, "/" lines are
        /// also collected into sbcom.
        /// </summary>
        private bool maincom;
        /// <summary>
        /// Set by a "/" line while maincom is set and cleared at the end of every
        /// EncodeIXVIVANFormat call, so it only lasts for the line being handled.
        /// </summary>
        private bool BMWcomment;
        /// <summary>
        /// Upper and lower position tolerance vectors from K701 and K702 lines; each new feature
        /// copies their components into its own vectors, so a later change only affects features
        /// read afterwards.
        /// </summary>
        private Vec3D UTCoord;
        private Vec3D LTCoord;
        /// <summary>
        /// Counts header lines starting from 1; the switch in EncodeIXVIVANHeader picks the field
        /// by this count, and LoadFile does not reset it.
        /// </summary>
        private int headerindex;
        private CTolVct TolLen;
        private CTolVct TolWth;
        private CTolVct TolWPart;
        /// <summary>
        /// Bounds for the cone narrow angle tolerance, taken from K703 and K704 lines; only
        /// EncodeIxvivanCone reads them.
        /// </summary>
        private double NarrowAngleLowerTolerance;
        private double NarrowAngleUpperTolerance;
        /// <summary>
        /// Zero-based sequence number stamped on each added feature; it counts only objects that
        /// the type switch created.
        /// </summary>
        private int m_CurrentIndex;
        /// <summary>
        /// Records whether the previous line was a "/" line, so consecutive comment lines build up
        /// one general comment and a new run of comment lines replaces the old one.
        /// </summary>
        private bool m_WasGeneralCommentLastTime;
        /// <summary>
        /// The last "H" line and the last "#M" line, each stored whole and stamped onto later
        /// features.
        /// </summary>
        private string m_CurrBereichskennung = string.Empty;
        private string m_CurrMessregionskennung = string.Empty;
        private string m_CurrGeneralComment = string.Empty;
        private string m_CurrFeatureComment = string.Empty;
        /// <summary>
        /// sb receives the text of every header line; sbcom receives the "/" lines between "$$" and
        /// the first "#M".
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private StringBuilder sbcom = new StringBuilder();
        /// <summary>
        /// Set name stamped on each feature; EncodeIxvivanSets replaces it at each "H" or "#M"
        /// line.
        /// </summary>
        private string actSet;
        /// <summary>
        /// The last feature added; K102, K111, K112, K131 and K132 lines change it, and while it is
        /// null those lines have no effect.
        /// </summary>
        private IPwObject CurrentObject;
        /// <summary>
        /// The last "#SNR" line that carries a value, stored whole; a bare "#SNR:" clears it.
        /// </summary>
        private string m_CurrentSnr = string.Empty;

        #endregion

        #region Constructor

        public IxvivanSolParser(CD3DClass SYBETROClass) : base(SYBETROClass)
        {
            // Default set name for features read before any "H" or "#M" line.
            actSet = "IXVIVAN Features";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the header flag, the position tolerance vectors and the length, width and
        /// diameter tolerances to zero before the base class loads the file; the narrow angle
        /// bounds, the header counter and Header are left as they are.
        /// </summary>
        public override bool LoadFile(string file_name)
        {
            is_header = true;
            UTCoord = new Vec3D(0, 0, 0);
            LTCoord = new Vec3D(0, 0, 0);
            TolWPart = new CTolVct(0, 0);
            TolLen = new CTolVct(0, 0);
            TolWth = new CTolVct(0, 0);

            return base.LoadFile(file_name);
        }

        /// <summary>
        /// Copies Header into the project properties once, after base.LoadFiles returns, so the
        /// properties reflect whatever Header holds at the end of loading.
        /// </summary>
        public override void LoadFiles(List<string> file_names)
        {
            base.LoadFiles(file_names);
            SetIxvivanHeaderCustomProperties();
        }
        
        /// <summary>
        /// Exceptions from EncodeIXVIVANFormat are not caught here and go to the caller; only the
        /// header branch can make this method return false.
        /// </summary>
        protected override bool ParseLine(string line, int line_idx)
        {
            if (is_header)
            {
                // Computed before EncodeIXVIVANHeader runs, so the "$$" line itself is not
                // recorded as header content.
                is_header = !line.StartsWith("$$");
                try
                {
                    EncodeIXVIVANHeader(line);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "ParseLine");

                    return false;
                }
            }
            else if (!is_header)
            {
                EncodeIXVIVANFormat(line);
            }

            // The "$$" line also turns on maincom, so the general comment lines that follow it are
            // gathered into sbcom until the first "#M" line; the "$$" line itself reaches neither
            // encoder.
            if (line.StartsWith("$$"))
            {
                is_header = false;
                maincom = true;
            }

            return true;
        }

        /// <summary>
        /// A one-to-one copy; a field whose header line was missing or too short keeps whatever
        /// value IxvivanHeader gave it.
        /// </summary>
        private void SetIxvivanHeaderCustomProperties()
        {
            ProjectCustomProperties.CPType.Value = Header.Type;
            ProjectCustomProperties.CPKeyword.Value = Header.Keyword;
            ProjectCustomProperties.CPArtcode.Value = Header.Artcode;
            ProjectCustomProperties.CPNaming.Value = Header.Naming;
            ProjectCustomProperties.CPArtcodeprod.Value = Header.Artcodeprod;
            ProjectCustomProperties.CPNamingprod.Value = Header.Namingprod;
            ProjectCustomProperties.CPSupplier.Value = Header.Supplier;
            ProjectCustomProperties.CPSuppliercode.Value = Header.Suppliercode;
            ProjectCustomProperties.CPEditcode.Value = Header.Editcode;
            ProjectCustomProperties.CPEditindex.Value = Header.Editindex;
            ProjectCustomProperties.CPVersion.Value = Header.Version;
            ProjectCustomProperties.CPObjectcode.Value = Header.Objectcode;
            ProjectCustomProperties.CPProductId.Value = Header.ProductId;
            ProjectCustomProperties.CPReceiptcode.Value = Header.Receiptcode;
            ProjectCustomProperties.CPMeastype.Value = Header.Meastype;
            ProjectCustomProperties.CPName.Value = Header.Name;
            ProjectCustomProperties.CPDivision.Value = Header.Division;
            ProjectCustomProperties.CPPhone.Value = Header.Phone;
            ProjectCustomProperties.CPDate.Value = Header.Date;
            ProjectCustomProperties.CPTime.Value = Header.Time;
            ProjectCustomProperties.CPReportnumber.Value = Header.Reportnumber;
            ProjectCustomProperties.CPOrdernumber.Value = Header.Ordernumber;
            ProjectCustomProperties.CPProductstage.Value = Header.Productstage;
            ProjectCustomProperties.CPEquipvariant.Value = Header.Equipvariant;
            ProjectCustomProperties.CPEquipprod.Value = Header.Equipprod;
            ProjectCustomProperties.CPAssembly.Value = Header.Assembly;
            ProjectCustomProperties.CPMeasset.Value = Header.Measset;
        }

        private void EncodeIXVIVANHeader(string srLine)
        {
            if (is_header)
            {
                try
                {
                    // Incremented before the switch, so the first header line is number 1.
                    headerindex++;
                    sb.AppendLine(srLine);

                    switch (headerindex)
                    {
                        case 3:
                            if (srLine.Length >= 27)
                                Header.Type = srLine.Substring(19, 8).Trim();
                            // The second value runs to the end of the line, so everything after
                            // column 51 becomes part of Keyword.
                            if (srLine.Length >= 51)
                                Header.Keyword = srLine.Substring(51).Trim();
                            break;
                        case 4:
                            Header.Artcode = srLine.Substring(19, 7).Trim();
                            break;
                        case 5:
                            if (srLine.Length >= 19)
                                Header.Naming = srLine.Substring(19).Trim();
                            break;
                        case 6:
                            if (srLine.Length >= 19)
                                Header.Artcodeprod = srLine.Substring(19).Trim();
                            break;
                        case 7:
                            if (srLine.Length >= 19)
                                Header.Namingprod = srLine.Substring(19).Trim();
                            break;
                        case 8:
                            if (srLine.Length >= 27)
                                Header.Editcode = srLine.Substring(19, 8).Trim();
                            if (srLine.Length >= 51)
                                Header.Editindex = srLine.Substring(51).Trim();
                            break;
                        case 9:
                            if (srLine.Length >= 19)
                                Header.Version = srLine.Substring(19).Trim();
                            break;
                        case 10:
                            if (srLine.Length >= 21)
                                Header.Meastype = srLine.Substring(19, 2).Trim();
                            if (srLine.Length >= 51)
                                Header.Objectcode = srLine.Substring(51).Trim();
                            break;
                        case 11:
                            if (srLine.Length >= 19)
                                Header.Supplier = srLine.Substring(19).Trim();
                            break;
                        case 12:
                            if (srLine.Length >= 29)
                                Header.Suppliercode = srLine.Substring(19, 10).Trim();
                            if (srLine.Length >= 51)
                                Header.Receiptcode = srLine.Substring(51).Trim();
                            break;
                        case 13:
                            if (srLine.Length >= 19)
                                Header.ProductId = srLine.Substring(19).Trim();
                            break;
                        case 14:
                            if (srLine.Length >= 23)
                                Header.Reportnumber = srLine.Substring(19, 4).Trim();
                            if (srLine.Length >= 51)
                                Header.Ordernumber = srLine.Substring(51).Trim();
                            break;
                        case 15:
                            if (srLine.Length >= 29)
                                Header.Assembly = srLine.Substring(19, 10).Trim();
                            if (srLine.Length >= 51)
                                Header.Measset = srLine.Substring(51).Trim();
                            break;
                        case 16:
                            if (srLine.Length >= 21)
                                Header.Productstage = srLine.Substring(19, 2).Trim();
                            if (srLine.Length >= 51)
                                Header.Equipvariant = srLine.Substring(51).Trim();
                            break;
                        case 17:
                            if (srLine.Length >= 19)
                                Header.Equipprod = srLine.Substring(19).Trim();
                            break;
                        case 18:
                            if (srLine.Length >= 19)
                                Header.Name = srLine.Substring(19).Trim();
                            break;
                        case 19:
                            if (srLine.Length >= 33)
                                Header.Phone = srLine.Substring(19, 14).Trim();
                            if (srLine.Length >= 51)
                                Header.Division = srLine.Substring(51).Trim();
                            break;
                        case 20:
                            if (srLine.Length >= 27)
                                Header.Date = srLine.Substring(19, 8).Trim();
                            if (srLine.Length >= 51)
                                Header.Time = srLine.Substring(51).Trim();
                            break;
                    }

                }
                catch (ArgumentOutOfRangeException)
                {
                    // extracting field values might throw an ArgumentOutOfRangeException
                    // at the moment do nothing 

                }
                catch (Exception ex)
                {
                    Log.Error(ex, "EncodeIXVIVANHeader");
                }
            }
        }

        /// <summary>
        /// Handles one line after the header. The context prefixes "/", "%", "H", "#M" and "#SNR"
        /// are each checked on their own, so one line can update several of them. After that, any
        /// line with at least four non-blank characters that is not a comment is classified by its
        /// last four characters.
        /// </summary>
        private void EncodeIXVIVANFormat(string line)
        {
            var srLineTmp = new List<string>();
            // Splitting with an empty separator array splits on whitespace, and empty entries are
            // dropped, so the first token is the feature name even when the line is indented.
            srLineTmp.AddRange(line.Split(new char[] {}, StringSplitOptions.RemoveEmptyEntries));

            if (line.StartsWith("/"))
            {
                // A "/" line after a non-comment line starts a fresh general comment; consecutive
                // "/" lines are appended, each followed by a newline.
                if (!m_WasGeneralCommentLastTime)
                {
                    m_CurrGeneralComment = string.Empty;
                }
                m_WasGeneralCommentLastTime = true;
                m_CurrGeneralComment += line + Environment.NewLine;
                // Only the comment lines between "$$" and the first "#M" are collected as the main
                // comment.
                if (maincom)
                {
                    sbcom.AppendLine(line);
                    BMWcomment = true;
                }
            }
            else
            {
                m_WasGeneralCommentLastTime = false;
            }

            // A "%" line other than "%FMK" replaces the feature comment, which then stays on every
            // later feature until the next such line.
            if (line.StartsWith("%") && !line.StartsWith("%FMK"))
            {
                m_CurrFeatureComment = line;
            }

            // "H" and "#M" lines set the set name through EncodeIxvivanSets; they also go through
            // the feature test below, where their last four characters decide whether anything
            // more happens.
            if (line.StartsWith("H"))
            {
                m_CurrBereichskennung = line;
                EncodeIxvivanSets(srLineTmp, line);
            }

            // The first "#M" line ends main comment collection.
            if (line.StartsWith("#M"))
            {
                m_CurrMessregionskennung = line;
                maincom = false;
                EncodeIxvivanSets(srLineTmp, line);
            }

            if (line.StartsWith("#SNR"))
            {
                // The comparison is made on the trimmed line and ignores case, so "#snr:" followed
                // by spaces also clears the serial number.
                if (line.Trim().Equals("#SNR:", StringComparison.InvariantCultureIgnoreCase))
                {
                    m_CurrentSnr = string.Empty;
                }
                else
                {
                    m_CurrentSnr = line;
                }
            }

            // The single & evaluates all three conditions. The line is trimmed of spaces and tabs
            // before its last four characters are taken as the type code, so trailing blanks do
            // not shift the code, and all later column offsets are counted on the trimmed line.
            if (line.Trim("\t ".ToCharArray()).Length >= 4 & !BMWcomment & !line.StartsWith("/")) // es wird eine Zeile analysiert, wenn Sie das Füllzeilenkriterium erfüllt und nicht mit "/" beginnt
            {
                line = line.Trim("\t ".ToCharArray());
                IPwObject obj = null;
                string objname = srLineTmp[0].Trim();
                string objtype = line.Substring(line.Length-4,4);
                // K001 to K010, K041, K043 and K044 create features; K102, K111, K112, K131 and
                // K132 change CurrentObject; K701 to K706 update the tolerance state used by later
                // features; any other code leaves obj null.
                switch (objtype)
                {
                    case "K001":
                        obj = EncodeIxvivanCmpPoint(objname, line);
                        break;
                    case "K002":
                        obj = EncodeIxvivanLine(objname, line);
                        break;
                    case "K003":
                        obj = EncodeIxvivanPlane(objname, line);
                        break;
                    case "K004":
                        obj = EncodeIxvivanCircle(objname, line);
                        break;
                    case "K005":
                        obj = EncodeIxvivanSphere(objname, line);
                        break;
                    case "K006":
                        obj = EncodeIxvivanCylinder(objname, line);
                        break;
                    case "K007":
                        obj = EncodeIxvivanCone(objname, line);
                        break;
                    case "K008":
                        obj = EncodeIxvivanSlot(objname, line);
                        break;
                    case "K009":
                        obj = EncodeIxvivanRect(objname, line);
                        break;
                    case "K010":
                        obj = EncodeIxvivanTrmPoint(objname, line);
                        break;
                    case "K102":
                        EncodeIxvivanLenWdth(line);
                        break;
                    case "K111":
                        EncodeIxvivanNormal(line);
                        break;
                    case "K112":
                        EncodeIxvivanDirection(line);
                        break;
                    case "K131":
                    case "K132":
                        EncodeIxvivanReference(line);
                        break;
                    case "K041":
                        obj = EncodeIxvivanDistance(objname, line);
                        break;
                    case "K043":
                        obj = EncodeIxvivanAngle(objname, line);
                        break;
                    case "K044":
                        obj = EncodeIxvivanSymmetryPoint(objname, line);
                        break;
                    // K701 and K702 give the upper and lower position tolerance vector and, in the
                    // w field, the upper and lower bound held in TolWPart, which diameters and
                    // comparison point surface distances use.
                    case "K701":
                        UTCoord = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
                        TolWPart._up1 = EncodeWPart(line);
                        break;
                    case "K702":
                        LTCoord = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
                        TolWPart._low1 = EncodeWPart(line);
                        break;
                    // K705 and K706 carry the upper and lower length tolerance in the x field and
                    // the width tolerance in the y field, for slots and rectangles.
                    case "K705":
                        TolLen._up1 = EncodeXPart(line);
                        TolWth._up1 = EncodeYPart(line);
                        break;
                    case "K706":
                        TolLen._low1 = EncodeXPart(line);
                        TolWth._low1 = EncodeYPart(line);
                        break;
                    case "K703":
                        NarrowAngleLowerTolerance = EncodeWPart(line);
                        break;
                    case "K704":
                        NarrowAngleUpperTolerance = EncodeWPart(line);
                        break;
                }
                // IxvivanIndex is written before the increment at the end, so the first feature
                // created receives "0".
                if (obj != null)
                {
                    obj.SetCPVal(ObjectCustomProperties.IxvivanGeneralComment, m_CurrGeneralComment);
                    obj.SetCPVal(ObjectCustomProperties.IxvivanFeatureComment, m_CurrFeatureComment);
                    obj.SetCPVal(ObjectCustomProperties.IxvivanBereichsKennung, m_CurrBereichskennung);
                    obj.SetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung, m_CurrMessregionskennung);
                    obj.SetCPVal(ObjectCustomProperties.IxvivanIndex, m_CurrentIndex.ToString(CultureInfo.InvariantCulture));
                    obj.SetCPVal(ObjectCustomProperties.Filename, SYBETROTools.ExtractFileName(CurrentFile, true));
                    obj.SetCPVal(ObjectCustomProperties.Set, actSet);
                    obj.SetCPVal(ObjectCustomProperties.IxvivanSnr, m_CurrentSnr);

                    // The postfix is worked out against the objects already in DataStorage before
                    // obj is added, so obj is never compared with itself.
                    var posfix = GetObjectNamePostfix(obj.Name);
                    obj.Name += posfix;
                    obj.SetCPVal(ObjectCustomProperties.IxvivanPostfix, posfix);

                    // Reads column 43 of the trimmed line, so a feature line needs at least 44
                    // characters; a "B" there adds an RPS feature point to DataStorage ahead of
                    // the feature itself.
                    if (line[43].ToString() == "B")
                        SetRpsParameters(line, obj);

                    // CurrentObject changes only when a feature is created, so modifier lines that
                    // follow a tolerance line still apply to the last feature.
                    CurrentObject = obj;

                    DataStorage.AddObject(obj);
                    m_CurrentIndex++;
                }
            }
            // Cleared on every line, so a main comment line suppresses nothing beyond itself.
            BMWcomment = false;
        }

        /// <summary>
        /// The diameter takes its bounds from TolWPart, the same pair used for cylinder and sphere
        /// diameters and for comparison point surface distance; the values are copied at creation,
        /// so later K701 or K702 lines do not change this circle.
        /// </summary>
        private IPwObject EncodeIxvivanCircle(string name, string line)
        {
            var circle = _objectFactory.CreateCircle(name);
            circle.Position.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            // SYBETROTools.S2D reads a 7-character field at column 51 with divisor 100; for
            // example "0001250" would give a diameter of 12.5.
            circle.Diameter.Nominal = SYBETROTools.S2D(line, 51, 7, 100);
            circle.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            circle.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            circle.Diameter.Tolerance = new DimensionTolerance(TolWPart._low1, TolWPart._up1);

            return circle;
        }

        /// <summary>
        /// The length nominal uses divisor 200 instead of 100, so "0001250" would give 6.25. A
        /// later K102 line overwrites Length and sets Width through EncodeIxvivanLenWdth.
        /// </summary>
        private IPwObject EncodeIxvivanSlot(string name, string line)
        {
            var slot = _objectFactory.CreateSlot(name);
            slot.Position.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            slot.Length.Nominal = SYBETROTools.S2D(line, 51, 7, 200);
            slot.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            slot.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            slot.Length.Tolerance = new DimensionTolerance(TolLen._low1, TolLen._up1);
            slot.Width.Tolerance = new DimensionTolerance(TolWth._low1, TolWth._up1);

            return slot;
        }

        /// <summary>
        /// Creates postfix for features with duplicated names in the same measurement program.
        /// </summary>
        /// <param name="obj_name">Object name</param>
        /// <returns>Empty string if there is no object with certain name; (id) if there is a duplicate</returns>
        private string GetObjectNamePostfix(string obj_name)
        {
            var postfix = string.Empty;
            var pstfix_count = 0;
            var pstfix_found = false;

            // Each pass compares the name plus the current postfix, ignoring case, with every
            // stored object; on a match the next candidate becomes "(id" plus the pass count plus
            // ")". If "P1" exists the result is "(id0)", and if "P1" and "P1(id0)" both exist it
            // is "(id1)". After 1000 passes the loop stops and returns the last candidate without
            // checking it again.
            do
            {
                pstfix_found = false;
                var obj_name_new = obj_name + postfix;
                foreach (var pw_object in DataStorage.PwObjects)
                {
                    if (obj_name_new.Equals(pw_object.Name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        pstfix_found = true;
                        postfix = $"(id{pstfix_count})";
                        break;
                    }
                }
            } while (++pstfix_count < 1000 & pstfix_found);
            
            return postfix;
        }

        /// <summary>
        /// Uses the same columns and scale as EncodeIxvivanSlot; the width nominal is only set by a
        /// following K102 line.
        /// </summary>
        private IPwObject EncodeIxvivanRect(string name, string line)
        {
            var rect = _objectFactory.CreateRectangle(name);
            rect.Position.Nominal= new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            rect.Length.Nominal = SYBETROTools.S2D(line, 51, 7, 200);
            rect.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            rect.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            rect.Length.Tolerance = new DimensionTolerance(TolLen._low1, TolLen._up1);
            rect.Width.Tolerance = new DimensionTolerance(TolWth._low1, TolWth._up1);

            return rect;
        }

        /// <summary>
        /// Direction and length come from the K111 and K102 lines that follow.
        /// </summary>
        private IPwObject EncodeIxvivanCylinder(string name, string line)
        {
            var cylinder = _objectFactory.CreateCylinder(name);
            cylinder.MidPoint.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            cylinder.Diameter.Nominal = SYBETROTools.S2D(line, 51, 7, 100);
            cylinder.MidPoint.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            cylinder.MidPoint.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            cylinder.Diameter.Tolerance = new DimensionTolerance(TolWPart._low1, TolWPart._up1);

            return cylinder;
        }

        /// <summary>
        /// The narrow angle uses divisor 1000, so "0045000" would give 45; its tolerance comes from
        /// the K703 and K704 bounds, not from TolWPart.
        /// </summary>
        private IPwObject EncodeIxvivanCone(string name, string line)
        {
            var cone = _objectFactory.CreateCone(name);
            cone.MidPoint.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            cone.NarrowAngle.Nominal = SYBETROTools.S2D(line, 51, 7, 1000);
            cone.MidPoint.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            cone.MidPoint.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            cone.NarrowAngle.Tolerance = new DimensionTolerance(NarrowAngleLowerTolerance, NarrowAngleUpperTolerance);

            return cone;
        }

        private IPwObject EncodeIxvivanSphere(string name, string line)
        {
            var sphere = _objectFactory.CreateSphere(name);
            sphere.Position.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            sphere.Diameter.Nominal = SYBETROTools.S2D(line, 51, 7, 100);
            sphere.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            sphere.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            sphere.Diameter.Tolerance = new DimensionTolerance(TolWPart._low1, TolWPart._up1);

            return sphere;
        }

        /// <summary>
        /// Only the centroid and its tolerance come from this line; a later K111 line sets Normal
        /// if the plane implements INormalDirObject.
        /// </summary>
        private IPwObject EncodeIxvivanPlane(string name, string line)
        {
            var plane = _objectFactory.CreatePlane(name);
            plane.Centroid.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            plane.Centroid.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            plane.Centroid.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);

            return plane;
        }

        /// <summary>
        /// The surface distance only gets a tolerance here; its direction comes from a following
        /// K111 line.
        /// </summary>
        private IPwObject EncodeIxvivanCmpPoint(string name, string line)
        {
            var pnt = _objectFactory.CreateComparisonPoint(name);
            pnt.Position.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            pnt.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            pnt.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);
            pnt.SurfaceDistance.Tolerance=new DimensionTolerance(TolWPart._low1,TolWPart._up1);
            return pnt;
        }

        /// <summary>
        /// The edge direction comes from K111 and the surface direction from K112.
        /// </summary>
        private IPwObject EncodeIxvivanTrmPoint(string name, string line)
        {
            var pnt = _objectFactory.CreateTrimPoint(name);
            pnt.Position.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            pnt.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            pnt.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);

            return pnt;
        }

        /// <summary>
        /// Only the tolerance vectors come from this line; following K131 or K132 lines register
        /// the referenced sub-objects.
        /// </summary>
        private IPwObject EncodeIxvivanDistance(string name, string line)
        {
            var dist = _objectFactory.CreateDistance(name);
            dist.Distance.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            dist.Distance.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);

            return dist;
        }

        /// <summary>
        /// Creates a plain point; reference lines that follow register sub-objects on it if it
        /// implements IPoint.
        /// </summary>
        private IPwObject EncodeIxvivanSymmetryPoint(string name, string line)
        {
            var pnt = _objectFactory.CreatePoint(name);
            pnt.Position.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            pnt.Position.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            pnt.Position.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);

            return pnt;
        }

        /// <summary>
        /// Only the nominal angle is read, from the w field at column 50 with divisor 100; no
        /// tolerance is set.
        /// </summary>
        private IPwObject EncodeIxvivanAngle(string name, string line)
        {
            var ang = _objectFactory.CreateAngle(name);
            ang.Angle3D.Nominal = EncodeWPart(line);

            return ang;
        }

        private IPwObject EncodeIxvivanLine(string name, string line)
        {
            var ln = _objectFactory.CreateLine(name);
            ln.MidPoint.Nominal = new Vec3D(EncodeXPart(line), EncodeYPart(line), EncodeZPart(line));
            ln.MidPoint.Tolerance.Lower = new Vec3D(LTCoord.x, LTCoord.y, LTCoord.z);
            ln.MidPoint.Tolerance.Upper = new Vec3D(UTCoord.x, UTCoord.y, UTCoord.z);

            return ln;
        }

        /// <summary>
        /// Components use divisor 100000, so a unit component written as "0100000" reads as 1.0.
        /// The vector is parsed before the null check, and the type of CurrentObject decides which
        /// property receives it; other types that do not implement INormalDirObject ignore the
        /// line.
        /// </summary>
        private void EncodeIxvivanNormal(string srLine)
        {
            var normal = new Vec3D(SYBETROTools.S2D(srLine, 7, 7, 100000), SYBETROTools.S2D(srLine, 16, 7, 100000), SYBETROTools.S2D(srLine, 25, 7, 100000));
            if (CurrentObject == null)
                return;
            switch (CurrentObject.GetPwType())
            {
                case EObject.TYPE.Cylinder:
                    ((ICylinder)CurrentObject).Direction.Nominal = normal;
                    break;
                case EObject.TYPE.Cone:
                    ((ICone)CurrentObject).Direction.Nominal = normal;
                    break;
                case EObject.TYPE.ComparisonPoint:
                    ((IComparisonPoint)CurrentObject).SurfaceDirection.Nominal = normal;
                    break;
                case EObject.TYPE.TrimPoint:
                    ((ITrimPoint)CurrentObject).EdgeDirection.Nominal = normal;
                    break;
                default:
                    if(CurrentObject is INormalDirObject normalObject)
                        normalObject.Normal.Nominal = normal;
                    break;
            }
        }

        /// <summary>
        /// Uses the same columns and scale as the normal; slots are cast to IRectangle along with
        /// rectangles, and all other types ignore the line.
        /// </summary>
        private void EncodeIxvivanDirection(string srLine)
        {
            var dir = new Vec3D(SYBETROTools.S2D(srLine, 7, 7, 100000), SYBETROTools.S2D(srLine, 16, 7, 100000), SYBETROTools.S2D(srLine, 25, 7, 100000));
            if (CurrentObject == null)
                return;
            switch (CurrentObject.GetPwType())
            {
                case EObject.TYPE.Rectangle:
                case EObject.TYPE.Slot:
                    ((IRectangle)CurrentObject).LengthOrientation.Nominal = dir;
                    break;
                case EObject.TYPE.TrimPoint:
                    ((ITrimPoint)CurrentObject).SurfaceDirection.Nominal = dir;
                    break;
            }
        }

        /// <summary>
        /// Length is read at column 7 and width at column 16, both with divisor 100. Rectangles and
        /// slots take both values, cylinders and cones take only the length, and cones also have
        /// DistanceFromApex set to 0.
        /// </summary>
        private void EncodeIxvivanLenWdth(string srLine)
        {
            var len = SYBETROTools.S2D(srLine, 7, 7, 100);
            var wdt = SYBETROTools.S2D(srLine, 16, 7, 100);
            if (CurrentObject == null)
                return;
            switch (CurrentObject.GetPwType())
            {
                case EObject.TYPE.Rectangle:
                case EObject.TYPE.Slot:
                    var rect = (IRectangle)CurrentObject;
                    rect.Width.Nominal = wdt;
                    rect.Length.Nominal = len;
                    break;
                case EObject.TYPE.Cylinder:
                    ((ICylinder)CurrentObject).Length.Nominal = len;
                    break;
                case EObject.TYPE.Cone:
                    ((ICone)CurrentObject).Length.Nominal = len;
                    ((ICone)CurrentObject).DistanceFromApex.Nominal = 0;

                    break;
            }
        }

        /// <summary>
        /// Divisor 1 reads the fields as whole values. The sign of r.j picks "R" or "L", and its
        /// magnitude padded to four digits completes the sub-object name: 12 gives "R0012", -12
        /// gives "L0012" and 0 gives "L0000". Only distance, point and angle objects register the
        /// name.
        /// </summary>
        private void EncodeIxvivanReference(string srLine)
        {
            var r = new Vec3D(SYBETROTools.S2D(srLine, 7, 7, 1), SYBETROTools.S2D(srLine, 16, 7, 1), SYBETROTools.S2D(srLine, 25, 7, 1));
            var subname = ((r.j > 0) ? "R" : "L") + Math.Abs(r.j).ToString("#0000");

            if (CurrentObject == null)
                return;
            (CurrentObject as IDistance)?.RegisterSubObject(subname);
            (CurrentObject as IPoint)?.RegisterSubObject(subname);
            (CurrentObject as IAngle)?.RegisterSubObject(subname);
        }

        /// <summary>
        /// The x, y and z values are 7-character fields at columns 7, 16 and 25 with divisor 100,
        /// so "0012345" reads as 123.45; the w value starts at column 50.
        /// </summary>
        private static double EncodeZPart(string line)
        {
            return SYBETROTools.S2D(line, 25, 7, 100); // z part
        }

        private static double EncodeWPart(string line)
        {
            return SYBETROTools.S2D(line, 50, 7, 100); // w part
        }

        private static double EncodeXPart(string line)
        {
            return SYBETROTools.S2D(line, 7, 7, 100); // x part
        }

        private static double EncodeYPart(string line)
        {
            return SYBETROTools.S2D(line, 16, 7, 100); // y part
        }

        /// <summary>
        /// When the line ends with "SNR:", or its last token starts with "SNR:", the name runs from
        /// the first occurrence of the third token to the end, minus a trailing "SNR:"; for "H01 AB
        /// Door SNR:" that is "Door", and any text after "SNR:" in the last token stays in the
        /// name. This branch needs at least three tokens. Otherwise the name is everything from
        /// column 5 on, or the first token when the line is shorter than 6 characters.
        /// </summary>
        private void EncodeIxvivanSets(List<string> str, string line)
        {
            int count = str.Count;
            if (str[count-1].Trim().StartsWith("SNR:") || line.EndsWith("SNR:"))//Extractgin the name before SNR:
            {
                var name = "";
                if (line.EndsWith("SNR:"))
                {
                    name = line.Substring(line.IndexOf(str[2]), line.Length - line.IndexOf(str[2]) - 4);
                }
                else
                {
                    name = line.Substring(line.IndexOf(str[2]));
                }
                actSet = name.Trim();
            }
            else
            {
                actSet = line.Length < 6 ? str[0].Trim() : line.Substring(5);
            }
        }
        
        /// <summary>
        /// Columns 36, 37 and 38 of the trimmed line flag the X, Y and Z directions; the RPS point
        /// refers to obj by its name, which already carries any postfix.
        /// </summary>
        private void SetRpsParameters(string line, IPwObject obj)
        {
            if (obj == null)
                return;
            
            var x = false;
            var y = false;
            var z = false;

            var objCode = string.Empty;

            if (line[36].ToString() == "X")
            {
                x = true;
                objCode += "X";
            }
            if (line[37].ToString() == "Y")
            {
                y = true;
                objCode += "Y";
            }
            if (line[38].ToString() == "Z")
            {
                z = true;
                objCode += "Z";
            }
            
            // The code lists only the flagged axes; for example X and Z flagged give the name
            // "P1_RPS_XZ" for a feature P1. The obj.Name used here already carries the
            // duplicate postfix.
            var rpsFeatpt = _objectFactory.CreateRpsFeaturePoint(obj.Name + "_RPS_" + objCode, obj.Name, x, y, z);

            DataStorage.AddObject(rpsFeatpt);
        }

        #endregion
    }
}
