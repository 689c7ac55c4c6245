/*
 * Parses a line-based INS inspection file into geometry objects in the parser's data storage.
 * ParseLine copies the first 24 lines into a header buffer and passes every non-empty line to
 * EncodeVWFormat. EncodeVWFormat sorts lines by their three-character prefix and gathers one
 * feature's text and value lines until a "---" break. encodeVWFeatures handles the text lines
 * first, which sets the RPS, MP and alignment flags, and then hands the object-code line to a
 * decoder chosen by its length. Each decoder picks a geometry encoder from a code letter or
 * suffix; the encoders read rows at fixed offsets after the text lines and share those flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using SYBETRO.PW.CustomProperties;
using SYBETRO.Tools;
using SYBETRO.Tools.Math;
using PWObjects = SYBETRO.PW.PWObjects;

namespace SYBETRO.IO.Parsers
{
	/// <summary>
	/// MELLETOR INS File Parser
	/// </summary>
	[Serializable]
	public class VwInsParser : Parser
	{
		#region MemberVariables

		private string strVWObjects;
		/// <summary>
		/// Running number of features written to the sbVW report. Each of the three code decoders
		/// adds one to it and prints it in the separator line. Nothing in this class resets it, so
		/// the numbering continues across every group the parser handles.
		/// </summary>
		private int cntVW;
		//True if line RPS
		private bool isRPS;
		//True if line MP
		private bool isMP;
		//True if line REl
		private bool isRel = false;
		//ArrayList as storageplace for complete FeatureCode
		private ArrayList featCode = new ArrayList();
		//List as storageplace for Text Line of MELLETOR file
		private List<string> lstFtrText = new List<string>();
		//Stringbuilder for placing MELLETOR Header
		private System.Text.StringBuilder sb = new System.Text.StringBuilder();
		//Stringbuilder for placing MELLETOR lines during encoding Process
		private System.Text.StringBuilder sbVW = new StringBuilder();
		//Text counter
		private int txt_cnt = 0;
		//Name of feature
		private string objName;
		//Flags for alignment, header, footer, text or values
		private bool alignx = false; private bool aligny = false; private bool alignz = false;
		/// <summary>
		/// header_flag flips on each "+--" line. text_flag and values_flag decide in EncodeVWFormat
		/// whether a plain line joins the current feature. values_flag starts false, so plain lines
		/// that come before the first text line or break are dropped.
		/// </summary>
		private bool header_flag = false, footer_flag = false, text_flag = false, values_flag = false;
		/// <summary>
		/// These are static, so every parser instance shares them. encodeERule sets them from the
		/// E-Rule text, and encodeVWRPSPoint copies them onto an RPS point's axis flags. They
		/// therefore hold the values of whichever E-Rule was decoded last, by any instance.
		/// </summary>
		private static bool checkx = false, checky = false, checkz = false;

		//List with feature codes
		private List<string> _VWFeat;
		/// <summary>
		/// Filled by checkAlignmentAxes together with alignx, aligny and alignz, and copied to the
		/// RPS point's UseForAlignment. Like those flags, it keeps its value until the next text
		/// line that contains RPS.
		/// </summary>
		private bool useForAlign = false;
		/// <summary>
		/// The encoders pass only actSet to SetCPVal, so changing stdSet alone does not change the
		/// Set property written on the created objects.
		/// </summary>
		public String stdSet = "INS Objects";
		private String actSet = "INS Objects";
		//Current line index
		private int CurrentLine;
		//Targets for Checking E-Rule
		private const string xTarget = "xX";
		/// <summary>
		/// Each target holds the lower- and upper-case letter, so IndexOfAny in checkAlignmentAxes
		/// finds either case. The case is then tested separately when deciding whether the point is
		/// used for alignment.
		/// </summary>
		private const string yTarget = "yY";
		private const string zTarget = "zZ";
		private const string fTarget = "fF";
		private const string hTarget = "hH";
		private const string sTarget = "sS";
		private const string tTarget = "tT";

		//Values for getting feature code for different type of feature-codes
		private const string apo = "'";
		/// <summary>
		/// Column indices into a whitespace-split value row. The x row has one more leading token
		/// than the y and z rows, so x takes its nominal from token 2 and its direction component
		/// from token 4, while y and z use tokens 1 and 3. Example: x tokens [X, 1, 100.0, 0, 0.0,
		/// -0.5, 0.5] give nominal 100.0 and i 0.0.
		/// </summary>
		private const int X = 2;
		private const int Y = 1;
		private const int Z = 1;
		private const int I = 4;
		private const int J = 3;
		private const int K = 3;
		private const int D = 1;
		private const int ERULE = 0;
		private const int CHECK = 2;
		/// <summary>
		/// The encoders read tolerances at these positions: lower and upper at 5 and 6 in the x
		/// row, and at 4 and 5 in the y and z rows. A row too short to reach a column gives 0 for
		/// that bound.
		/// </summary>
		private const int LoTolX = 5;
		private const int HiTolX = 6;
		private const int LoTolY = 4;
		private const int HiTolY = 5;
		private const int LoTolZ = 4;
		private const int HiTolZ = 5;
		private const int LoTolD = 2;
		private const int HiTolD = 3;
		private const int LoTolL = 1;
		private const int HiTolL = 2;
		private const int LoTolW = 1;
		private const int HiTolW = 2;
		private const int LoTolN = 1;
		private const int HiTolN = 2;
		private const int LoTolCalcX = 7;
		private const int HiTolCalcX = 8;
		private const int LoTolCalcY = 6;
		private const int HiTolCalcY = 7;
		private const int LoTolCalcZ = 6;
		private const int HiTolCalcZ = 7;
		/// <summary>
		/// An empty separator array makes String.Split break on white space. With
		/// RemoveEmptyEntries, a run of spaces counts as one separator; for example "a  1.0   2.5"
		/// becomes [a, 1.0, 2.5].
		/// </summary>
		private char[] ColSep = new char[0];

		/// <summary>
		/// The geometry encoders log their exceptions here and return. A malformed feature is
		/// therefore skipped without making ParseLine fail.
		/// </summary>
		private static readonly SYBETRO.Tools.LoggingSystem.DLog.Logger Log = SYBETRO.Tools.LoggingSystem.DLog.LogManager.GetCurrentClassLogger();

		#endregion MemberVariables

		#region Constructors

		/// <summary>
		/// Constructor with PW Data_storage
		/// </summary>
		/// <param name="data_storage">Datastorage</param>
		public VwInsParser(SYBETRO.PW.PWObjects.CD3DClass data_storage)
			: base(data_storage)
		{
			this.strVWObjects = "INS Objects";
		}//constructor(f)

		#endregion Constructors

		#region ParseMethods

		/// <summary>
		/// Prases the read lines into PW
		/// </summary>
		/// <param name="line">line to parse</param>
		/// <param name="line_idx">current line index</param>
		/// <returns>success</returns>
		protected override bool ParseLine(string line, int line_idx)
		{
			// An exception from the header or format step turns into a false result for this line.
			// Examples are a non-empty line shorter than three characters, a feature code with no
			// digit, or an RPS text with no closing apostrophe.
			try
			{
				CurrentLine = line_idx;
				//header
				if (line_idx < 24)
				{
					// Every line whose index is below 24 is copied verbatim into the header
					// buffer. Such a line still reaches EncodeVWFormat below, so header lines are
					// classified like any other.
					EncodeVWHeader(line);
				}//if

				//Format
				if (line.Length > 0)
				{
					// Empty lines stop here, because EncodeVWFormat cuts a three-character prefix
					// from every line it receives.
					EncodeVWFormat(line);
				}//if
			}//try
			catch (Exception)
			{
				return (false);
			}//catch

			return (true);
		}//Parse line

		/// <summary>
		/// Load and prepares the dataset for parsing
		/// </summary>
		/// <param name="file_name">File name</param>
		public override bool LoadFile(string file_name)
		{
			bool filecheck = base.LoadFile(file_name);

			// Both checks are void methods that run after the base load whatever it returned, so
			// they cannot change the result passed back.
			this.VWDirTest();
			this.VWDatumTest();

			return filecheck;
		}//LoadFile
		#endregion ParseMethods

		#region Encode methods

		#region VWEncodefunctions

		/// <summary>
		///encode MELLETOR Files header
		/// </summary>
		/// <param name="srLine"> from StreamReader</param>
		private void EncodeVWHeader(string srLine)
		{
			sb.AppendLine(srLine);
		}//EncodeVWHeader
		/// <summary>
		/// Encodes MELLETOR File Format. File Format is Line separated txt file.
		///  Encodes Groupbreak,header,footer,textline and valuelines.
		/// </summary>
		/// <param name="srLine"></param>
		private void EncodeVWFormat(string srLine)
		{
			// A line shorter than three characters throws here, and ParseLine turns that into
			// false.
			string feature = srLine.Substring(0, 3);
			switch (feature)
			{
				//TextLine
				case "T1:":
				case "T2:":
				case "T3:":
					// A text line ends any run of value lines and is counted. The count tells
					// encodeVWFeatures where the text lines stop and the object-code line begins.
					// For example, T1 and T2 followed by a code line give txt_cnt 2, so the code
					// line sits at list index 2.
					values_flag = false;
					text_flag = true;
					txt_cnt = txt_cnt + 1;
					featCode.Add(srLine);
					break;

				//Groupbreak
				//Line starts with ---
				case "---":
					// The text count is appended as the last list element, where encodeVWFeatures
					// reads it back. Example list for one text line: [T1 line, code line, row,
					// row, "1"].
					if (txt_cnt == 0) text_flag = false;
					featCode.Add(txt_cnt.ToString());
					// The list must be decoded before it is cleared; the encode methods keep no
					// copy of it. It is cleared even when decoding fails, so the next feature starts
					// empty.
					try
					{
						this.encodeVWFeatures(featCode);
					}//try
					finally
					{
						featCode.Clear();
						text_flag = false;
						// After a break, every plain line is collected as a value line of the next
						// feature until a text line arrives.
						values_flag = true;
						txt_cnt = 0;
					}//finally
					break;
				//Header Set
				case "+--":
					// The first "+--" opens a header block and the second one closes it. Closing
					// clears featCode, which drops any plain lines gathered between the pair,
					// because the default branch does not look at header_flag.
					if (header_flag == false)
					{
						header_flag = true;
						break;
					}//if
					else
					{
						header_flag = false;
						featCode.Clear();
						break;
					}//else
				//Footer Set
				case "I--":
					// Footer markers flip footer_flag only outside a header block; inside one they
					// are ignored.
					if (header_flag == false)
					{
						footer_flag = !footer_flag;
						break;
					}//if
					else break;
				//Valueline
				default:
					// A plain line right after a text line turns value collection on, so the code
					// line that follows the text lines is kept even before any break. text_flag is
					// then cleared, so later plain lines are kept only through values_flag.
					if (text_flag == true) values_flag = true;
					if (values_flag == true)
					{
						featCode.Add(srLine);
					}//if
					text_flag = false;
					break;
			}//switch
		}//encodeVWFormat

		/// <summary>
		/// Unterfunktion from EncodeVWFormat. 
		/// Looking for Value_Lines in ALIST from current Count for foundnumber of textlines,
		///  to found out which kind of feature is in the list and aggregate the text und values lines.
		/// </summary>
		/// <param name="al"></param>
		private void encodeVWFeatures(IList al)
		{
			int count = 0;
			// The last element is the text count added by the break handler, so only indices 0 to
			// cnt-2 are feature lines. An empty group has cnt 1, and the loop below does nothing.
			int cnt = al.Count;
			//Number of Textlines
			int cntText = Convert.ToInt16(al[cnt - 1]);
			StringBuilder sl = new StringBuilder();

			// Text lines occupy indices 0 to cntText-1 and are handled before the code line at
			// index cntText. The RPS, MP and alignment flags they set are therefore in place when
			// the decoder runs.
			while (count < (cnt - 1))
			{
				string strLine = (string)al[count];
				sl.AppendLine(strLine);
				//Check for ObjCode-Line after the text lines
				if (count - cntText == 0)
				{
					objName = strLine.Trim();
					// The decoder is chosen by the code's shape. A trimmed length of 10 with six
					// digits from index 3 selects one fixed-layout decoder, and a length of 7 with
					// four digits from index 2 selects the other. Anything else goes to
					// encodeVWObjCode, which finds the digits itself. For example, "MLA123456S"
					// takes the 10-character path.
					if (strLine.Trim().Length == 10 && SYBETRO.Tools.SYBETROTools.IsNumeric(strLine.Substring(3, 6))) encodeVWObjCode10Chars(strLine, al, cntText);
					else if (strLine.Trim().Length == 7 && SYBETRO.Tools.SYBETROTools.IsNumeric(strLine.Substring(2, 4))) encodeVWObjCode7Chars(strLine, al, cntText);
					else encodeVWObjCode(strLine, al, cntText);
				}
				else
				{
					// Lines other than the code line are matched on their prefix. Value rows match
					// no case and fall through; the decoders later read them straight from the
					// list.
					string feattMark = strLine.Substring(0, 3);
					switch (feattMark)
					{
						case "T1:":
							{
								// T1 starts a fresh text list for the feature. A T1 containing
								// "RPS" recomputes the alignment flags and isRPS. A T1 without it
								// clears isRPS, so the RPS state of an earlier feature does not
								// apply here unless a T3 sets it again.
								lstFtrText = new List<string>();
								sbVW.AppendLine(strLine);
								lstFtrText.Add(strLine.Substring(4).Replace("'", "").Trim());
								if (strLine.IndexOf("RPS") != -1)
								{
									checkAlignmentAxes(strLine, out alignx, out aligny, out alignz, out useForAlign);
								}//if RPS
								else { isRPS = false; }
								// isMP is set only here, and only encodeVWPoint clears it. Once
								// set, it stays true for later features until a point is stored.
								if (strLine.IndexOf("MP ") != -1)
								{
									isMP = true;
								}//if MP
								break;
							}
						case "T2:":
							{
								sbVW.AppendLine(strLine);
								lstFtrText.Add(strLine.Substring(4).Replace("'", "").Trim());
								break;
							}
						case "T3:":
							{
								sbVW.AppendLine(strLine);
								lstFtrText.Add(strLine.Substring(4).Replace("'", "").Trim());
								// When both T1 and T3 contain RPS, the flags from T3 overwrite
								// those from T1. Unlike T1, a T3 without the keyword leaves isRPS
								// as it was.
								if (strLine.IndexOf("RPS") != -1)
								{
									checkAlignmentAxes(strLine, out alignx, out aligny, out alignz, out useForAlign);
								}//if RPS
								break;
							}
					}//switch
				}//else
				count = count + 1;
			}//while
		}//encodeVWFeatures

		/// <summary>
		/// Feature Code is defined in MELLETOR Standard. It has a variable length from 6 to 10 chars.
		/// </summary>
		/// <param name="strLine"></param>
		private void encodeVWObjCode(string strLine, IList al, int cntText)
		{
			// A new list is built for each code. The report line at the end of this method reads
			// the fields back from it by index.
			_VWFeat = new List<string>();
			int char_cnt = -1;
			objName = strLine.Trim();
			string objCode = "";
			string strType = "", strLock = "", strNo = "", strOwner = "", strNr = "", strSide = "", strHand = "", strObjOwner = "";
			// char_cnt becomes the index of the first digit and anchors every later field: the
			// four-digit number starts there, and the optional side, hand and suffix follow it.
			// With no digit it stays -1, the Substring below throws, and ParseLine reports false.
			for (int x = 0; x < strLine.Length; x++)
			{
				if (SYBETRO.Tools.SYBETROTools.IsNumeric(strLine[x])) { char_cnt = x; break; }
			}//for if found number
			// Worked example "MLABC12345LRCA": the first digit is at 5, giving type M, lock L,
			// owner ABC, number 1234, Nr 5, side L, hand R and suffix CA; the suffix later selects
			// the circle encoder. A first digit at index 3 means the first three characters are
			// the owner and the type stays empty.
			if (char_cnt == 3)
			{
				strOwner = strLine.Substring(0, 3);
			}//if
			else
			{
				strType = strLine.Substring(0, 1);
				if (char_cnt > 1) strLock = strLine.Substring(1, 1);
				if (char_cnt > 4) strOwner = strLine.Substring(2, 3);
			}//else
			strNo = strLine.Substring(char_cnt, 4);
			strNr = strLine.Substring(char_cnt + 4, 1);
			// The trailing fields depend on how many characters follow the first digit. With
			// exactly 7 characters from char_cnt on, side and hand are read, but the two-letter
			// suffix needs more than 8 and stays empty.
			if ((strLine.Length - char_cnt) > 5) strSide = strLine.Substring(char_cnt + 5, 1);
			if ((strLine.Length - char_cnt) > 6) strHand = strLine.Substring(char_cnt + 6, 1);
			if ((strLine.Length - char_cnt) > 8) strObjOwner = strLine.Substring(char_cnt + 7, 2);

			_VWFeat.Add(strLine.TrimEnd());//[0]
			_VWFeat.Add(strType);//[] = 1
			_VWFeat.Add(strLock);//[] = 2
			_VWFeat.Add(strOwner);//[] = 3
			_VWFeat.Add(strNo);//[] = 4
			_VWFeat.Add(strNr);//[] = 5
			_VWFeat.Add(strSide);//[] = 6
			_VWFeat.Add(strHand);//[] = 7
			_VWFeat.Add(strObjOwner);//[] = 8

			// The type letter mostly chooses a report label. For type E, columns 5 to 7 of list
			// element 2 are checked for "EBE": a match updates an existing rectangle's
			// orientation, and otherwise a cross section is created after the suffix switch.
			switch (strType)
			{
				case "M":
					sbVW.Append("Messpunkt");
					break;
				case "B":
					sbVW.Append("Bemusterungs-Messpunkt");
					break;
				case "I":
					sbVW.Append("Inline-Messpunkt");
					break;
				case "F":
					sbVW.Append("Funktionsmaß");
					break;
				case "P":
					sbVW.Append("RPS-Punkt");
					break;
				case "L":
					sbVW.Append("Bezugselement");
					break;
				case "G":
					sbVW.Append("F&LT-Merkmal");
					break;
				case "C":
					sbVW.Append("Scankurve");
					break;
				case "A":
					sbVW.Append("Anlage-Spannelement");
					break;
				case "D":
					sbVW.Append("Druckstück-Spannelement");
					break;
				case "S":
					sbVW.Append("Schweisspunkt");
					break;
				case "O":
					sbVW.Append("Offsetpunkt");
					break;
				case "E":
					sbVW.Append("Schnittebene");
					// List element 2 is the code line only when there are exactly two text lines;
					// with other counts it is another line of the group. A line shorter than eight
					// characters there throws through to ParseLine.
					objCode = al[2].ToString().Substring(5, 3).Trim();
					if (objCode == "EBE") //Vektor EBE
					{
						encodeVWVector(strLine.Trim(), al, cntText);
					}//if
					break;
				case "V":
					sbVW.Append("Vorantastpunkt");
					break;
				default:
					sbVW.Append("Unknown");
					break;
			}//switch
			sbVW.Append("/");
			// The two-letter suffix decides which geometry is created. Point-like suffixes go to
			// encodeVWCmpPoint, round holes to encodeVWCircle and slot codes to encodeVWSlot.
			// Rectangles, polygons, cones, cylinders and spheres go to their own encoders. NN, LD
			// and LE only add a label.
			switch (strObjOwner)
			{
				case "AA":
					sbVW.Append("Flächenpunkt_AA");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "AB":
					sbVW.Append("Flächenpunkt_AB");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "AC":
					sbVW.Append("Vorantastpunkt");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "BA":
					sbVW.Append("Formpunkt_BA");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "BB":
					sbVW.Append("Formpunkt_BB");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "BF":
					sbVW.Append("Höchster_Punkt_BF");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "BG":
					sbVW.Append("Höchster_Punkt_BG");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "BH":
					sbVW.Append("Höchster_Punkt_BH");
					this.encodeVWCmpPoint(objName, al, cntText);
					break;
				case "BK":
					sbVW.Append("Beschnittpunkt_BK");
					if (strType == "V")
					{
						this.encodeVWCmpPoint(objName, al, cntText);
					}//if
					else
					{
						this.encodeVWCmpPoint(objName, al, cntText);
					}//else
					break;
				case "CA":
					sbVW.Append("Rundloch_CA");
					this.encodeVWCircle(objName, al, cntText);
					break;
				case "CB":
					sbVW.Append("Rundloch_schräg_CB");
					this.encodeVWCircle(objName, al, cntText);
					break;
				case "CC":
					sbVW.Append("Rundloch_rundung_CC");
					this.encodeVWCircle(objName, al, cntText);
					break;
				case "HA":
					sbVW.Append("Kragenrundloch_HA");
					this.encodeVWCircle(objName, al, cntText);
					break;
				case "HB":
					sbVW.Append("Kragenrundloch_schräg_HA");
					this.encodeVWCircle(objName, al, cntText);
					break;
				case "HC":
					sbVW.Append("Kragenrundloch_rundung_HC");
					this.encodeVWCircle(objName, al, cntText);
					break;
				case "DA":
					sbVW.Append("Langloch_lang_DA");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "DB":
					sbVW.Append("Langloch_kurz_DB");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "DE":
					sbVW.Append("Langloch_lang_rundung_DB");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "DC":
					sbVW.Append("Langloch_lang_schräg_DC");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "DD":
					sbVW.Append("Langloch_kurz_schräg_DD");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "DF":
					sbVW.Append("Langloch_kurz_rundung_DF");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "IA":
					sbVW.Append("Kragenlangloch_lang_IA");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "IB":
					sbVW.Append("Kragenlangloch_kurz_IB");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "IC":
					sbVW.Append("Kragenlangloch_lang_schräg_IC");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "ID":
					sbVW.Append("Kragenlangloch_kurz_schräg_ID");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "IE":
					sbVW.Append("Kragenlangloch_lang_rundung_IA");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "IF":
					sbVW.Append("Kragenlangloch_kurz_rundung_IA");
					this.encodeVWSlot(objName, al, cntText);
					break;
				case "EA":
					sbVW.Append("Rechteckloch_lang_EA");
					this.encodeVWRect(objName, al, cntText);
					break;
				case "EB":
					sbVW.Append("Rechteckloch_kurz_EB");
					this.encodeVWRect(objName, al, cntText);
					break;
				case "EC":
					sbVW.Append("Rechteckloch_lang_schräg_EC");
					this.encodeVWRect(objName, al, cntText);
					break;
				case "ED":
					sbVW.Append("Rechteckloch_kurz_schräg_ED");
					this.encodeVWRect(objName, al, cntText);
					break;
				case "EE":
					sbVW.Append("Rechteckloch_lang_rundung_EE");
					this.encodeVWRect(objName, al, cntText);
					break;
				case "EF":
					sbVW.Append("Rechteckloch_kurz_rundung_EF");
					this.encodeVWRect(objName, al, cntText);
					break;
				case "GA":
					sbVW.Append("N_Eckloch_GA");
					this.encodeVWNGon(objName, al, cntText);
					break;
				case "GB":
					sbVW.Append("N_Eckloch_schräg_GA");
					this.encodeVWNGon(objName, al, cntText);
					break;
				case "GC":
					sbVW.Append("N_Eckloch_rundung_GA");
					this.encodeVWNGon(objName, al, cntText);
					break;
				case "NN":
					sbVW.Append("Unknown_NN");
					break;
				case "LA":
					sbVW.Append("Kegel_Basis_LA");
					this.encodeVWCone(objName, al, cntText);
					break;
				case "LF":
					sbVW.Append("Kegel_noBasis_LF");
					this.encodeVWCone(objName, al, cntText);
					break;
				case "LB":
					sbVW.Append("Zylinder_Basis_LB");
					this.encodeVWCylinder(objName, al, cntText);
					break;
				case "LG":
					sbVW.Append("Zylinder_noBasis_LG");
					this.encodeVWCylinder(objName, al, cntText);
					break;
				case "LC":
					sbVW.Append("Kugel_LC");
					this.encodeVWSphere(objName, al, cntText);
					break;
				case "LD":
					sbVW.Append("Gewindebolzen_LD");
					break;
				case "LE":
					sbVW.Append("Gewinde_LE");
					break;
				default:
					sbVW.Append("Unknown");
					// An unknown suffix yields a plain point only when an earlier text line set
					// isMP and the type is not E. Otherwise the feature adds only report text.
					if (isMP)
					{
						if (strType != "E")
						{
							this.encodeVWPoint(objName, al, cntText);
						}//if
					}//if
					break;
			}//switch
			// Type P goes through encodeVWCmpPoint here whatever its suffix, in addition to any
			// encoder the suffix already called.
			if (strType == "P")
			{
				this.encodeVWCmpPoint(objName, al, cntText);
			}//if
			// A section code without EBE becomes a cross section, which reads the rows at
			// cntText+3 to +6 like a plane.
			if (strType == "E" && objCode != "EBE")
			{
				this.encodeVWCRS(objName, al, cntText);
			}//if
			sbVW.Append(" ");
			// The report line is the raw code followed by the eight decoded fields separated by
			// bars. The numbered dashed line after it separates features in sbVW.
			sbVW.AppendLine(_VWFeat[0] + ": " + _VWFeat[1] + " | " + _VWFeat[2] + " | " + _VWFeat[3] + " | " + _VWFeat[4] + " | " + _VWFeat[5] + " | " + _VWFeat[6] + " | " + _VWFeat[7] + " | " + _VWFeat[8]);
			cntVW += 1;
			sbVW.AppendLine(String.Empty);
			sbVW.AppendLine(cntVW.ToString() + " --------------------------------------------------------------------------------------");
			sbVW.AppendLine(String.Empty);
		}//encodeVWObjCode

		/// <summary>
		/// Feature-Code with 10 chars
		/// </summary>
		/// <param name="strLine"></param>
		/// <param name="al"></param>
		/// <param name="cntText"></param>
		private void encodeVWObjCode10Chars(string strLine, IList al, int cntText)
		{
			// Fixed layout for 10-character codes: type, lock and owner letters at indices 0 to 2,
			// a two-digit number at 3, a four-digit Nr at 5 and the hand letter at 9. For example,
			// "MLA123456S" gives M, L, A, 12, 3456 and S.
			_VWFeat = new List<string>();
			int cntNum = 0;
			objName = strLine.Trim();
			string objCode = "";
			string strType = "";
			string strLock = "";
			string strOwner = "";
			string strNo = "";
			string strNr = "";
			string strHand = "";
			// Counts digits at indices 3 to 8; the loop stops before the last character of the
			// trimmed code. The fields are filled only when all six are digits. Otherwise they
			// stay empty, and the empty hand falls to the default branch.
			for (int x = 3; x < strLine.Trim().Length - 1; x++)
			{
				if (SYBETRO.Tools.SYBETROTools.IsNumeric(strLine[x])) cntNum++;
			}//for
			if (cntNum == 6)
			{
				strType = strLine.Substring(0, 1);
				strLock = strLine.Substring(1, 1);
				strOwner = strLine.Substring(2, 1);
				strNo = strLine.Substring(3, 2);
				strNr = strLine.Substring(5, 4);
				strHand = strLine.Substring(9, 1);
			}//if
			_VWFeat.Add(strLine.TrimEnd());//[0]
			_VWFeat.Add(strType);//[] = 1
			_VWFeat.Add(strLock);//[] = 2
			_VWFeat.Add(strOwner);//[] = 3
			_VWFeat.Add(strNo);//[] = 4
			_VWFeat.Add(strNr);//[] = 5
			_VWFeat.Add(strHand);//[] = 6

			// Here the last letter, not a suffix, selects the geometry. S is a section (a vector
			// or a plane), P and F become comparison points and H becomes a plain point.
			switch (strHand)
			{
				case "S":
					sbVW.Append("Schnittebene");
					// Same EBE test on columns 5 to 7 of list element 2 as in encodeVWObjCode.
					objCode = al[2].ToString().Substring(5, 3).Trim();
					if (objCode == "EBE") //Vektor EBE
					{
						encodeVWVector(strLine.Trim(), al, cntText);
					}//if
					break;
				case "P":
					sbVW.Append("Flächenpunkt_P");
					encodeVWCmpPoint(objName, al, cntText);
					break;
				case "H":
					sbVW.Append("Herstellermesspunkt_H");
					encodeVWPoint(objName, al, cntText);
					break;
				case "F":
					sbVW.Append("Funktionsmaß_F");
					encodeVWCmpPoint(objName, al, cntText);
					break;
				default:
					sbVW.Append("Unknown");
					if (isMP)
					{
						if (strHand != "S")
						{
							encodeVWPoint(objName, al, cntText);
						}//if
					}//if
					break;
			}//switch
			// A section without EBE becomes a plane here, rather than the cross section that
			// encodeVWObjCode creates.
			if (strHand == "S" && objCode != "EBE") encodeVWPlane(objName, al, cntText);
			sbVW.Append(" ");
			sbVW.AppendLine(_VWFeat[0] + ": " + _VWFeat[1] + " | " + _VWFeat[2] + " | " + _VWFeat[3] + " | " + _VWFeat[4] + " | " + _VWFeat[5] + " | " + _VWFeat[6]);
			cntVW += 1;
			sbVW.AppendLine(String.Empty);
			sbVW.AppendLine(cntVW.ToString() + " --------------------------------------------------------------------------------------");
			sbVW.AppendLine(String.Empty);
		}//encodeVWObjCode10Chars

		/// <summary>
		/// Feature-Code with 7 chars
		/// </summary>
		/// <param name="strLine"></param>
		/// <param name="al"></param>
		/// <param name="cntText"></param>
		private void encodeVWObjCode7Chars(string strLine, IList al, int cntText)
		{
			// Fixed layout for 7-character codes: type and lock at 0 and 1, four digits at 2 to 5
			// stored as the owner, and the hand letter at 6. For example, "ML1234P" gives M, L,
			// 1234 and P, which becomes a comparison point.
			_VWFeat = new List<string>();
			int cntNum = 0;
			objName = strLine.Trim();
			string objCode = "";
			string strType = "";
			string strLock = "";
			string strOwner = "";
			string strHand = "";
			// Indices 2 to 5 must all be digits, because the loop stops before the last character;
			// otherwise the fields stay empty.
			for (int x = 2; x < strLine.Trim().Length - 1; x++)
			{
				if (SYBETRO.Tools.SYBETROTools.IsNumeric(strLine[x])) cntNum++;
			}//for
			if (cntNum == 4)
			{
				strType = strLine.Substring(0, 1);
				strLock = strLine.Substring(1, 1);
				strOwner = strLine.Substring(2, 4);
				strHand = strLine.Substring(6, 1);
			}//if
			_VWFeat.Add(strLine.TrimEnd());//[0]
			_VWFeat.Add(strType);//[] = 1
			_VWFeat.Add(strLock);//[] = 2
			_VWFeat.Add(strOwner);//[] = 3
			_VWFeat.Add(strHand);//[] = 4

			// The letter dispatch matches the 10-character decoder, including the plane created
			// for a section without EBE.
			switch (strHand)
			{
				case "S":
					sbVW.Append("Schnittebene");
					objCode = al[2].ToString().Substring(5, 3).Trim();
					if (objCode == "EBE") //Vektor EBE
					{
						encodeVWVector(strLine.Trim(), al, cntText);
					}//if
					break;
				case "P":
					sbVW.Append("Flächenpunkt_P");
					encodeVWCmpPoint(objName, al, cntText);
					break;
				case "H":
					sbVW.Append("Herstellermesspunkt_H");
					encodeVWPoint(objName, al, cntText);
					break;
				case "F":
					sbVW.Append("Funktionsmaß_F");
					encodeVWCmpPoint(objName, al, cntText);
					break;
				default:
					sbVW.Append("Unknown");
					if (isMP)
					{
						if (strHand != "S")
						{
							encodeVWPoint(objName, al, cntText);
						}//if
					}//if
					break;
			}//switch
			if (strHand == "S" && objCode != "EBE") encodeVWPlane(objName, al, cntText);
			sbVW.Append(" ");
			sbVW.AppendLine(_VWFeat[0] + ": " + _VWFeat[1] + " | " + _VWFeat[2] + " | " + _VWFeat[3] + " | " + _VWFeat[4]);
			cntVW += 1;
			sbVW.AppendLine(String.Empty);
			sbVW.AppendLine(cntVW.ToString() + " --------------------------------------------------------------------------------------");
			sbVW.AppendLine(String.Empty);
		}//encodeVWObjCode7Chars

		/// <summary>
		/// Encode for Circle Feature
		/// </summary>
		/// <param name="Name"></param>
		/// <param name="alfeat"></param>
		/// <param name="cntText"></param>
		private void encodeVWCircle(string Name, IList alfeat, int cntText)
		{
			// Row layout relative to the code line at cntText: +2 is the text row, with the E-Rule
			// flag at token 0, the rule at token 2 and the side at token 5. +4, +5 and +6 are the
			// x, y and z rows, and +7 is the diameter row. A missing row or token throws into the
			// outer catch, which logs it and skips the remaining steps.
			try
			{
				//Text
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string diameterLine = (string)alfeat[cntText + 7];
				List<string> diameterValues = new List<string>(diameterLine.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(xValues[X], yValues[Y], zValues[Z]);
				Vec3D dir = new Vec3D(xValues[I], yValues[J], zValues[K]);

				// A diameter row longer than two characters supplies token 1 as the diameter. A
				// bare "N:" row gives 0, which sends the feature to the point fallback. In a row
				// such as "D 8.0 -0.1 0.1", token 1 is the diameter and tokens 2 and 3 are its
				// lower and upper tolerance.
				CDim diameter = diameterLine.Trim().Length > 2 ? new CDim(diameterValues[1]) : new CDim(0.0);

				// A diameter of zero or double.MaxValue creates a plain point instead of a circle.
				if (diameter.d != 0 && diameter.d != double.MaxValue)
				{
					var c = this.DataStorage.GetOrCreateCircle(Name);
					c.Diameter.Nominal = diameter.d; c.Position.Nominal = pos;
					c.Normal.Nominal = dir;
					// Tolerances sit in their own try, so an unparsable tolerance leaves the
					// nominal values already set. Lower bounds come from x[5], y[4] and z[4], and
					// upper bounds from x[6], y[5] and z[5].
					try
					{
						Vec3D tolA = new Vec3D(xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0,
							yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0,
							zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0);
						Vec3D tolB = new Vec3D(xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0,
							yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0,
							zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0);
						c.Position.Tolerance = new PWObjects.Attributes.Dimension3dTolerance(tolA, tolB);

						c.Diameter.Tolerance = new PWObjects.Attributes.DimensionTolerance(diameterValues.Count > 2 ? SYBETROTools.S2D(diameterValues[2]) : 0,
							diameterValues.Count > 3 ? SYBETROTools.S2D(diameterValues[3]) : 0);
					}//try
					catch
					{
					}
					//E-Rule
					if (lstText[0] == "E-Rule")
					{
						encodeERule(c, lstText[2]);
					}//if
					// The side token is compared after dropping its first character. A match marks
					// the circle as outer; otherwise IsInner is left untouched.
					if (lstText[5].Substring(1) == "Außen")
					{
						c.IsInner = false;
					}//if
					c.SetCPVal(ObjectCustomProperties.Set, this.actSet);
					// The RPS point is added only when the feature's text lines set isRPS.
					// encodeVWRPSPoint additionally requires the keyword at columns 5 to 7 of list
					// element 0 or 2.
					if (isRPS)
					{
						encodeVWRPSPoint(Name, alfeat, cntText);
					}//if
				}//if
				else
				{
					this.encodeVWPoint(Name, alfeat, cntText);
				}//else

			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWCircle");
			}//catch	
		}//encodeVWCircle

		/// <summary>
		/// Creates or updates a point from the same +2 and +4 to +6 rows as the circle, without a
		/// size row. The shape encoders fall back to it when their size is missing or invalid, and
		/// it is the only place that clears isMP.
		/// </summary>
		private void encodeVWPoint(string Name, IList alfeat, int cntText)
		{
			try
			{
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));

				Vec3D pos = new Vec3D(xValues[X], yValues[Y], zValues[Z]);

				var c = DataStorage.GetOrCreatePoint(Name);	//Dimensions
				c.Position.Nominal = pos;

				//E-Rule
				if (lstText[0] == "E-Rule")
				{
					// encodeERule changes only the static check flags here; encodeVWRPSPoint
					// copies them later.
					encodeERule(c, lstText[2]);
				}//if

				try	//Tolerances
				{
					// Bounds are written into the point's existing tolerance object one component
					// at a time. A parse failure part-way keeps the components already written.
					c.Position.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
					c.Position.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
					c.Position.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
					c.Position.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
					c.Position.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
					c.Position.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
				}//try
				catch
				{
				}
				//Custom specified
				c.SetCPVal(ObjectCustomProperties.Set, this.actSet);

				//Rps Point
				if (isRPS)
				{
					encodeVWRPSPoint(Name, alfeat, cntText);
				}//if idRPS

				// This is reached only when the point was stored without an exception, so a
				// failing point leaves isMP set for the next feature.
				isMP = false;
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWPoint");
			}
		}//encodeVWPoint

		/// <summary>
		/// Uses a layout one row earlier than the shape encoders: +1 is the text row and +3 to +5
		/// are the x, y and z rows. A +6 row must also exist, or the exception is logged and no
		/// plane is created.
		/// </summary>
		private void encodeVWPlane(string Name, IList alfeat, int cntText)
		{
			try
			{
				string txt = alfeat[cntText + 1].ToString();

				List<string> lstText = new List<string>();
				lstText.AddRange(txt.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> xValues = new List<string>(((string)alfeat[cntText + 3]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> nomElv = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));

				Vec3D pos = new Vec3D(xValues[X], yValues[Y], zValues[Z]);
				Vec3D norm = new Vec3D(xValues[I], yValues[J], zValues[K]);
				var pLn = DataStorage.GetOrCreatePlane(Name);
				pLn.Centroid.Nominal = pos;
				pLn.Normal.Nominal = norm;

				if (lstText[0] == "E-Rule")
				{
					encodeERule(pLn, lstText[2]);
				}//if

				try	//maybe bad nominal value
				{
					pLn.Centroid.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
					pLn.Centroid.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
					pLn.Centroid.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
					pLn.Centroid.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
					pLn.Centroid.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
					pLn.Centroid.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
				}//try
				catch
				{
				}//catch
				pLn.SetCPVal(ObjectCustomProperties.Set, this.actSet);
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWPlane");
			}//catch
		}//encodeVWPlane
		#endregion VWEncodeFunctions

		#region Non-VWEncode Functions(RPS,Params,CRS,Vectors)
		/// <summary>
		/// Feature Type CRS
		/// </summary>
		/// <param name="Name">Object Code</param>
		/// <param name="alfeat">ArrayList list Features</param>
		/// <param name="cntText">Count of TextLines</param>
		private void encodeVWCRS(string Name, IList alfeat, int cntText)
		{
			// Same row layout as encodeVWPlane, including the +6 row it must be able to read. The
			// height direction is set to the zero vector, and no E-Rule or tolerances are applied.
			try
			{
				List<string> xValues = new List<string>(((string)alfeat[cntText + 3]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> nomElv = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(xValues[X], yValues[Y], zValues[Z]);
				Vec3D dir = new Vec3D(xValues[I], yValues[J], zValues[K]);
				Vec3D up = new Vec3D(0, 0, 0);
				var c = this.DataStorage.GetOrCreateCrossSection(Name);
				c.HeightDir.Nominal = up;
				c.Normal.Nominal = dir;
				c.Centroid.Nominal = pos;
				c.SetCPVal(ObjectCustomProperties.Set, this.actSet);

			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWCRS");
			}//catch

		}//encodeVWCRS

		/// <summary>
		/// Feature Type Sphere
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">list of all features</param>
		/// <param name="cntText">number of TextLines</param>
		private void encodeVWSphere(string Name, IList alfeat, int cntText)
		{
			// The default diameter of 10 is kept only when the diameter row trims to "N:"; any
			// other row replaces it with the parsed value. A direction component equal to
			// double.MaxValue sends the feature to the point fallback instead of creating a
			// sphere.
			double D = 10.0;
			try
			{
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string diameterLine = (string)alfeat[cntText + 7];
				List<string> diameterValues = new List<string>(diameterLine.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(xValues[X], yValues[Y], zValues[Z]);
				Vec3D dir = new Vec3D(xValues[I], yValues[J], zValues[K]);
				CDim diameter = diameterLine.Trim().Length > 2 ? new CDim(diameterValues[1]) : new CDim(0.0);
				//might be bad text
				if (dir.i != double.MaxValue && dir.j != double.MaxValue && dir.k != double.MaxValue)
				{
					// Example: the row "N:" keeps D at 10. A row "D 12.0 -0.2 0.2" sets the
					// diameter from token 1 and its tolerance from tokens 2 and 3.
					if (diameterLine.Trim() != "N:")
					{
						D = diameter.d;
					}//if N:
					var c = DataStorage.GetOrCreateSphere(Name);
					c.Position.Nominal = pos;
					c.Diameter.Nominal = D;

					//E-Rule
					if (lstText[0] == "E-Rule")
					{
						encodeERule(c, lstText[2]);
					}//if
					try	//might cause crash with bad value in nom
					{
						//Toleranz Position
						c.Position.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
						c.Position.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
						c.Position.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
						c.Position.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
						c.Position.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
						c.Position.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
						//Toleranz Diameter
						c.Diameter.Tolerance = new PWObjects.Attributes.DimensionTolerance(
							diameterValues.Count > 2 ? SYBETROTools.S2D(diameterValues[2]) : 0,
							diameterValues.Count > 3 ? SYBETROTools.S2D(diameterValues[3]) : 0);
					}//try
					catch
					{
					}
					if (lstText[5].Substring(1) == "Außen")
					{
						c.IsInner = false;
					}//if
					c.SetCPVal(ObjectCustomProperties.Set, this.actSet);
					if (isRPS)
					{
						encodeVWRPSPoint(Name, alfeat, cntText);
					}//if
				}//if
				else
				{
					this.encodeVWPoint(Name, alfeat, cntText);
				}//else
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWSphere");
			}//catch
		}//encodeVWSphere

		/// <summary>
		/// Encodes Cylinder (bolt,hole)
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">list of all feature-codes</param>
		/// <param name="cntText">number of TextLines</param>
		private void encodeVWCylinder(string Name, IList alfeat, int cntText)
		{

			// The defaults D 5 and H 10 survive only when the size row trims to "N:". Otherwise
			// token 0 is parsed as two leading characters, then diameter "x" height; for example
			// "LB12x30" gives 12 and 30. On a parse failure both become 0, so a malformed row
			// yields diameter 0, not the default.
			double D = 5.0, H = 10.0;
			try
			{
				//Text
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string dValues = (string)alfeat[cntText + 7];
				List<string> strD = new List<string>(dValues.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(SYBETROTools.S2D(xValues[X]), SYBETROTools.S2D(yValues[Y]), SYBETROTools.S2D(zValues[Z]));
				Vec3D dir = new Vec3D(SYBETROTools.S2D(xValues[I]), SYBETROTools.S2D(yValues[J]), SYBETROTools.S2D(zValues[K]));
				if (dValues.Trim() != "N:")
				{
					encodeVWParams(strD[0], out D, out H);
				}//if D==Nominal
				var c = DataStorage.GetOrCreateCylinder(Name);
				c.Diameter.Nominal = D;
				c.Position.Nominal = pos;
				c.Direction.Nominal = dir;
				if (lstText[0] == "E-Rule")
				{
					encodeERule(c, lstText[2]);
				}//if
				try
				{
					c.Position.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
					c.Position.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
					c.Position.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
					c.Position.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
					c.Position.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
					c.Position.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
					// The diameter tolerance uses tokens 2 and 3 of the size row, as in the
					// circle.
					c.Diameter.Tolerance = new PWObjects.Attributes.DimensionTolerance(
						strD.Count > 2 ? SYBETROTools.S2D(strD[2]) : 0,
						strD.Count > 3 ? SYBETROTools.S2D(strD[3]) : 0);
				}//try
				catch
				{
				}
				// Here the side token is also trimmed after its first character is dropped.
				if (lstText[5].Substring(1).Trim() == "Außen")
				{
					c.IsInner = false;
				}//if
				c.SetCPVal(ObjectCustomProperties.Set, this.actSet);

			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWCylinder");
			}//catch
		}//encodeVWCylinder

		/// <summary>
		/// Feature-Type Cone
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">Arraylist of all lines in Feature</param>
		/// <param name="cntText">Number of TextLines</param>
		private void encodeVWCone(string Name, IList alfeat, int cntText)
		{
			// The defaults (angle 2, diameter 16, height 40) are kept only for a size row that
			// trims to "N:". Otherwise token 0 is read as two characters, then angle x diameter x
			// height; for example "LA30x16x40" gives 30, 16 and 40. A parse failure sets all three
			// to 0. The angle becomes NarrowAngle.
			double A = 2, D = 16, H = 40;
			try
			{
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string dValues = (string)alfeat[cntText + 7];
				List<string> strD = new List<string>(dValues.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(SYBETROTools.S2D(xValues[X]), SYBETROTools.S2D(yValues[Y]), SYBETROTools.S2D(zValues[Z]));
				Vec3D dir = new Vec3D(SYBETROTools.S2D(xValues[I]), SYBETROTools.S2D(yValues[J]), SYBETROTools.S2D(zValues[K]));
				if (dValues.Trim() != "N:")
				{
					encodeVWParams(strD[0], out A, out D, out H);
				}//if (N:)
				var c = DataStorage.GetOrCreateCone(Name);
				c.NarrowAngle.Nominal = A;
				c.MidPoint.Nominal = pos;
				// The stored direction is the file's i, j, k negated; for example, (0, 0, 1) in
				// the file is stored as (0, 0, -1).
				c.Direction.Nominal = dir;
				//reverse direction
				c.Direction.Nominal.i *= -1;
				c.Direction.Nominal.j *= -1;
				c.Direction.Nominal.k *= -1;
				//E-Rule
				if (lstText[0] == "E-Rule")
				{
					encodeERule(c, lstText[2]);
				}//if
				try	//maybe outside of range
				{
					c.MidPoint.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
					c.MidPoint.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
					c.MidPoint.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
					c.MidPoint.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
					c.MidPoint.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
					c.MidPoint.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
				}//try
				catch
				{
				}
				if (lstText[5].Substring(1).Trim() == "Außen")
				{
					c.IsInner = false;
				}//if
				c.SetCPVal(ObjectCustomProperties.Set, this.actSet);

			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWCone");
			}//catch
		}//encodeVWCone

		/// <summary>
		/// Feature Type Slot 
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">Arraylist of all lines in Feature</param>
		/// <param name="cntText">Number of TextLines</param>
		private void encodeVWSlot(string Name, IList alfeat, int cntText)
		{
			// Same row layout as the circle, with the size row at +7 holding the length and width
			// code in token 0 and the tolerances after it.
			try
			{
				List<string> strText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string dValues = (string)alfeat[cntText + 7];
				List<string> strD = new List<string>(dValues.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(xValues[X], yValues[Y], zValues[Z]);
				Vec3D dir = new Vec3D(xValues[I], yValues[J], zValues[K]);
				// Columns 9 to 24 of the size row decide between a slot and a point, and blank
				// columns mean point only. The row must be at least 25 characters long, or
				// Substring throws and the feature is only logged.
				if (dValues.Substring(9, 16).Trim() == String.Empty)
				{
					this.encodeVWPoint(Name, alfeat, cntText);
				}//if only point
				else
				{
					double nLength, nWidth;
					// Example: "DA20x8" drops two characters and splits at the first "x", giving
					// length 20 and width 8. A failure gives 0 and 0, which routes the feature to
					// the point fallback.
					encodeVWParams(strD[0], out nLength, out nWidth);
					// A position component equal to double.MaxValue creates nothing, neither a
					// slot nor a point.
					if (pos.x != double.MaxValue && pos.y != double.MaxValue && pos.z != double.MaxValue)
					{
						if (dir.i != double.MaxValue && dir.j != double.MaxValue && dir.k != double.MaxValue && nLength != 0 && nWidth != 0)
						{
							var c = DataStorage.GetOrCreateSlot(Name);
							c.Length.Nominal = nLength;
							c.Width.Nominal = nWidth;
							c.Position.Nominal = pos;
							c.Normal.Nominal = dir;
							if (strText[0] == "E-Rule")
							{
								encodeERule(c, strText[2]);
							}//if
							try
							{
								//Toleranz Position
								Vec3D tolA = new Vec3D(xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0,
									yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0,
									zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0);
								Vec3D tolB = new Vec3D(xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0,
									yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0,
									zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0);
								c.Position.Tolerance = new PWObjects.Attributes.Dimension3dTolerance(tolA, tolB);
								// Length and width receive the same tolerance pair, tokens 1 and 2
								// of the size row. The circle, by contrast, reads its diameter
								// tolerance from tokens 2 and 3.
								c.Length.Tolerance = new PWObjects.Attributes.DimensionTolerance(strD.Count > 1 ? SYBETROTools.S2D(strD[1]) : 0,
									strD.Count > 2 ? SYBETROTools.S2D(strD[2]) : 0);
								c.Width.Tolerance = new PWObjects.Attributes.DimensionTolerance(strD.Count > 1 ? SYBETROTools.S2D(strD[1]) : 0,
									strD.Count > 2 ? SYBETROTools.S2D(strD[2]) : 0);
							}//try
							catch
							{
							}
							if (strText[5].Substring(1) == "Außen")
							{
								c.IsInner = false;
							}//if
							c.SetCPVal(ObjectCustomProperties.Set, this.actSet);
							if (isRPS)
							{
								encodeVWRPSPoint(Name, alfeat, cntText);
							}//if
						}//if
						else
						{
							this.encodeVWPoint(Name, alfeat, cntText);
						}//else
					}//if
				}//else	only point
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWSlot");
			}//catch
		}//encodeVWSlot

		/// <summary>
		/// Feature MELLETOR Type Rectangle
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">Arraylist of all lines in Feature</param>
		/// <param name="cntText">Number of TextLines</param>
		private void encodeVWRect(string Name, IList alfeat, int cntText)
		{
			// Handles the size row like encodeVWSlot but without the double.MaxValue and zero-size
			// checks. A failed size parse therefore still creates a rectangle, with length and
			// width 0.
			try
			{
				List<string> strText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string dValues = (string)alfeat[cntText + 7];
				List<string> strD = new List<string>(dValues.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(SYBETROTools.S2D(xValues[X]), SYBETROTools.S2D(yValues[Y]), SYBETROTools.S2D(zValues[Z]));
				Vec3D dir = new Vec3D(SYBETROTools.S2D(xValues[I]), SYBETROTools.S2D(yValues[J]), SYBETROTools.S2D(zValues[K]));
				if (dValues.Substring(9, 16).Trim() == String.Empty)
				{
					encodeVWPoint(Name, alfeat, cntText);
				}//if
				else
				{
					double nLength, nWidth;
					encodeVWParams(strD[0], out nLength, out nWidth);
					//Plane
					var c = DataStorage.GetOrCreateRectangle(Name);
					c.Length.Nominal = nLength;
					c.Width.Nominal = nWidth;
					c.Position.Nominal = pos;
					c.Normal.Nominal = dir;
					if (strText[0] == "E-Rule")
					{
						encodeERule(c, strText[2]);
					}//if
					try
					{
						//Toleranz Position
						Vec3D tolA = new Vec3D(xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0,
							yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0,
							zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0);
						Vec3D tolB = new Vec3D(xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0,
							yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0,
							zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0);
						c.Position.Tolerance = new PWObjects.Attributes.Dimension3dTolerance(tolA, tolB);
						c.Length.Tolerance = new PWObjects.Attributes.DimensionTolerance(strD.Count > 1 ? SYBETROTools.S2D(strD[1]) : 0,
							strD.Count > 2 ? SYBETROTools.S2D(strD[2]) : 0);
						c.Width.Tolerance = new PWObjects.Attributes.DimensionTolerance(strD.Count > 1 ? SYBETROTools.S2D(strD[1]) : 0,
							strD.Count > 2 ? SYBETROTools.S2D(strD[2]) : 0);
					}//try
					catch
					{
					}

					if (strText[5].Substring(1) == "Außen")
					{
						c.IsInner = false;
					}//if
					c.SetCPVal(ObjectCustomProperties.Set, this.actSet);

					if (isRPS)
					{
						encodeVWRPSPoint(Name, alfeat, cntText);
					}//if
				}//else
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWRect");
			}//catch
		}//encodeVWRect

		/// <summary>
		/// Feature Type N-Gon
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">Arraylist of all lines in Feature</param>
		/// <param name="cntText">Number of TextLines</param>
		private void encodeVWNGon(string Name, IList alfeat, int cntText)
		{
			// The defaults of radius 10 and 6 sides apply when the size row trims to "N:".
			// Otherwise token 0 is read as two characters, then radius "x" side count; for example
			// "GA12x6" gives 12 and 6. A parse failure yields 0 and 0.
			double R = 10.0;
			int S = 6;
			try
			{
				List<string> strText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string dValues = (string)alfeat[cntText + 7];
				List<string> strD = new List<string>(dValues.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(SYBETROTools.S2D(xValues[X]), SYBETROTools.S2D(yValues[Y]), SYBETROTools.S2D(zValues[Z]));
				Vec3D dir = new Vec3D(SYBETROTools.S2D(xValues[I]), SYBETROTools.S2D(yValues[J]), SYBETROTools.S2D(zValues[K]));
				// The vertex orientation is not read from the file; every polygon gets the x axis.
				Vec3D vtxOr = new Vec3D(1, 0, 0);

				// A size row whose columns 9 to 24 are blank becomes a plain point instead of a
				// polygon.
				if (dValues.Substring(9, 16).Trim() != String.Empty)
				{
					if (dValues.Trim() != "N:")
					{
						this.encodeVWParams(strD[0], out R, out S);
					}
					var c = DataStorage.GetOrCreatePolygon(Name);
					c.Position.Nominal = pos;
					c.Normal.Nominal = dir;
					c.VertexOrientation.Nominal = vtxOr;
					c.Diameter.Nominal = R;
					c.NumberOfSides.Nominal = S;
					//E-Rule
					if (strText[0] == "E-Rule")
					{
						encodeERule(c, strText[2]);
					}//if
					try
					{
						//Toleranz Position
						c.Position.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
						c.Position.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
						c.Position.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
						c.Position.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
						c.Position.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
						c.Position.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
						c.Diameter.Tolerance = new PWObjects.Attributes.DimensionTolerance(
							strD.Count > 2 ? SYBETROTools.S2D(strD[2]) : 0,
							strD.Count > 3 ? SYBETROTools.S2D(strD[3]) : 0);
					}//try
					catch
					{
					}
					if (strText[5].Substring(1) == "Außen")
					{
						c.IsInner = false;
					}//if
					c.SetCPVal(ObjectCustomProperties.Set, this.actSet);

					if (isRPS)
					{
						encodeVWRPSPoint(Name, alfeat, cntText);
					}//if
				}//if not

				else
				{
					this.encodeVWPoint(Name, alfeat, cntText);
				}//else
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWNGon");
			}//catch
		}//encodeVWNGon

		/// <summary>
		/// Feature Type CmpPoint
		/// </summary>
		/// <param name="Name">Objcode</param>
		/// <param name="alfeat">Arraylist of all lines in Feature</param>
		/// <param name="cntText">Number of TextLines</param>
		private void encodeVWCmpPoint(string Name, IList alfeat, int cntText)
		{
			// Reads the same rows as the shape encoders, including the +7 size row. That row must
			// be present, or the exception is logged and nothing is created.
			try
			{
				//Nominal
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				string dValues = (string)alfeat[cntText + 7];
				List<string> strD = new List<string>(dValues.Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(SYBETROTools.S2D(xValues[X]), SYBETROTools.S2D(yValues[Y]), SYBETROTools.S2D(zValues[Z]));
				Vec3D dir = new Vec3D(xValues[I], yValues[J], zValues[K]);
				// When dir.IsZero() holds, a plain point with position tolerances is created.
				// Otherwise a comparison point is created with the normal and the E-Rule but no
				// tolerances.
				if (dir.IsZero())
				{//zero normal -> point
					var c = DataStorage.GetOrCreatePoint(Name);
					c.Position.Nominal = pos;
					try	//tolerances may be 'F'
					{
						c.Position.Tolerance.Lower.x = xValues.Count > 5 ? SYBETROTools.S2D(xValues[5]) : 0;
						c.Position.Tolerance.Upper.x = xValues.Count > 6 ? SYBETROTools.S2D(xValues[6]) : 0;
						c.Position.Tolerance.Lower.y = yValues.Count > 4 ? SYBETROTools.S2D(yValues[4]) : 0;
						c.Position.Tolerance.Upper.y = yValues.Count > 5 ? SYBETROTools.S2D(yValues[5]) : 0;
						c.Position.Tolerance.Lower.z = zValues.Count > 4 ? SYBETROTools.S2D(zValues[4]) : 0;
						c.Position.Tolerance.Upper.z = zValues.Count > 5 ? SYBETROTools.S2D(zValues[5]) : 0;
					}//try
					catch
					{
					}
					c.SetCPVal(ObjectCustomProperties.Set, this.actSet);
				}//if Point
				else
				{
					var nml = DataStorage.GetOrCreateComparisonPoint(Name);
					nml.Position.Nominal = pos;
					nml.Normal.Nominal = dir;
					if (lstText[0] == "E-Rule")
					{
						encodeERule(nml, lstText[2]);
					}//if
					nml.SetCPVal(ObjectCustomProperties.Set, this.actSet);
					if (isRel)
					{
						isRel = false;
					}//if
				}//else
				// Both branches receive the RPS point when isRPS is set.
				if (isRPS)
				{
					encodeVWRPSPoint(Name, alfeat, cntText);
				}//if
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWCmpPoint");
			}
		}//encodeVWCmpPoint

		/// <summary>
		/// Creates or updates an RPS feature point named "RPS_" plus the feature name, refers it to
		/// that feature and gives it the axis flags from the latest checkAlignmentAxes call. If the
		/// text row carries an E-Rule, those axis flags are then replaced by the static check
		/// flags.
		/// </summary>
		private void encodeVWRPSPoint(string Name, IList alfeat, int cntText)
		{
			try
			{
				//RPS-Keyword really exists
				if (alfeat[0].ToString().Substring(5, 3).Trim() != "RPS" &&
					alfeat[2].ToString().Substring(5, 3).Trim() != "RPS")
				{
					return;
				}//if

				// Reaching this point needs "RPS" at columns 5 to 7 of list element 0 or 2, not
				// just isRPS. A line shorter than eight characters there throws, and the exception
				// is only logged.
				List<string> lstText = new List<string>(alfeat[cntText + 2].ToString().Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				var xValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 6]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				Vec3D pos = new Vec3D(SYBETROTools.S2D(xValues[X]), SYBETROTools.S2D(yValues[Y]), SYBETROTools.S2D(zValues[Z]));
				var rps = this.DataStorage.GetOrCreateRpsFeaturePoint("RPS_" + Name, Name,
					alignx, aligny, alignz);	//Align = initial state
				rps.Point.Nominal = pos;
				rps.UseForAlignment = useForAlign;	//Used for alignment
				//E-Rule
				if (lstText[0] == "E-Rule")
				{
					// If encodeERule returns early for "NONE", or the point is not a position
					// object, the copied flags keep the values of an earlier call.
					encodeERule(rps, lstText[2]);
					rps.XAlign = checkx;
					rps.YAlign = checky;
					rps.ZAlign = checkz;

				}//if
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWRPSPoint");
			}//catch		
		}//encodeVWRPSPoint

		/// <summary>
		/// encodes Params for Objekt Types to Calc values
		/// </summary>
		/// <param name="Paramcode">Paramcode is for e.g. NΦ</param>
		/// <param name="Length">out length</param>
		/// <param name="Width">out width</param>
		private static void encodeVWParams(string Paramcode, out double Length, out double Width)
		{
			try
			{
				// Drops the first two characters and splits at the first "x"; for example "DA20x8"
				// gives CDim("20") and CDim("8"). With no "x", IndexOf returns -1, Substring
				// throws, and both outputs become 0 after logging.
				Paramcode = Paramcode.Substring(2);
				int pos = Paramcode.IndexOf("x");
				CDim cdim = new CDim(Paramcode.Substring(0, pos));
				CDim cdimDepth = new CDim(Paramcode.Substring(pos + 1));
				Length = cdim.d;
				Width = cdimDepth.d;
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWParams");
				Length = 0.0;
				Width = 0.0;
			}//catch
		}//encodeVWParams

		/// <summary>
		/// EncodeVWParams for Objekt Types to Calc Values
		/// </summary>
		/// <param name="Paramcode">Paramcode is for e.g. CAΦxΦxH</param>
		/// <param name="Height">out height</param>
		/// <param name="Diameter">out diameter</param>
		/// <param name="Angle">out angle (for modelling a cone)</param>
		private void encodeVWParams(string Paramcode, out double Angle, out double Diameter, out double Height)
		{
			try
			{
				// Example "LA30x16x40": dropping two characters leaves "30x16x40", so the angle is
				// 30; the rest, "16x40", gives diameter 16 and height 40. Fewer than two "x"
				// separators throw, and all three outputs become 0.
				Paramcode = Paramcode.Substring(2);
				int pos = Paramcode.IndexOf("x");
				Angle = SYBETROTools.S2D(Paramcode.Substring(0, pos));
				Paramcode = Paramcode.Substring(pos + 1);
				pos = Paramcode.IndexOf("x");
				Diameter = SYBETROTools.S2D(Paramcode.Substring(0, pos));
				Height = SYBETROTools.S2D(Paramcode.Substring(pos + 1));
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWParams");
				Diameter = 0.0;
				Height = 0.0;
				Angle = 0.0;
			}//catch
		}//encodeVWParams

		/// <summary>
		/// F-Rule	
		/// </summary>
		/// <param name="Paramcode">Paramcode is for RxRxxR e.g</param>
		/// <param name="Radius">out radius</param>
		/// <param name="Sides">out number of sides</param>
		private void encodeVWParams(string Paramcode, out double Radius, out int Sides)
		{
			try
			{
				// Example "GA12x6.4": the radius comes from "12" and n from "6.4", which rounds to
				// 6 sides.
				Paramcode = Paramcode.Substring(2);
				int pos = Paramcode.IndexOf("x");
				Radius = SYBETROTools.S2D(Paramcode.Substring(0, pos));
				var n = SYBETROTools.S2D(Paramcode.Substring(pos + 1));
				// Convert.ToInt16 rounds to the nearest integer with ties to even, so 6.5 gives 6
				// and 7.5 gives 8. A value outside the Int16 range throws into the catch, which
				// sets both outputs to 0.
				Sides = Convert.ToInt16(n);
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWParams");
				Radius = 0.0;
				Sides = 0;
			}//catch
		}//encodeVWParams

		/// <summary>
		/// Encodes vectors
		/// </summary>
		/// <param name="Name">Objcode with type and owner</param>
		/// <param name="alfeat">Arraylist of all lines in Feature</param>
		/// <param name="cntText">Number of TextLines</param>
		private void encodeVWVector(string Name, IList alfeat, int cntText)
		{
			try
			{
				// Uses the plane's row layout, +3 to +5, but only the direction columns. The i, j
				// and k values are parsed with S2D.
				List<string> xValues = new List<string>(((string)alfeat[cntText + 3]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> yValues = new List<string>(((string)alfeat[cntText + 4]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				List<string> zValues = new List<string>(((string)alfeat[cntText + 5]).Split(this.ColSep, StringSplitOptions.RemoveEmptyEntries));
				// The vector is taken from the i, j, k columns only, as a direction.
				var direction = new Vec3D(SYBETROTools.S2D(xValues[I]), SYBETROTools.S2D(yValues[J]), SYBETROTools.S2D(zValues[K]));

				// The target is looked up as "M" plus the code without its first character; for
				// example, code "ELA123456S" looks for "MLA123456S". Only a rectangle target
				// receives the direction as its length orientation; any other object found is left
				// unchanged.
				string refEbene = "M" + Name.Substring(1);
				var obj = this.DataStorage.GetObject(refEbene);
				if (obj == null)
				{
					// Fallback target name: token 1 of the first list line, with apostrophes
					// removed. This split keeps empty entries, so repeated spaces shift the token
					// index. If no object is found under either name, nothing happens.
					var line = ((string)alfeat[0]).Split(this.ColSep);
					obj = DataStorage.GetObject(line[1].Replace("'", ""));
					if (obj == null) return;
				}//if
				if (obj is PWObjects.IRectangle)
				{
					((PWObjects.IRectangle)obj).LengthOrientation.Nominal = direction;
				}//if
			}//try
			catch (Exception e)
			{
				Log.Error(e, "encodeVWVector");
			}//catch
		}//encodeVWVector	

		/// <summary>
		/// Check Alignment Axes
		/// </summary>
		/// <param name="sbline"></param>
		/// <param name="xalign"></param>
		/// <param name="yalign"></param>
		/// <param name="zalign"></param>
		/// <param name="useForAlignment"></param>
		private void checkAlignmentAxes(string sbline, out bool xalign, out bool yalign, out bool zalign, out bool useForAlignment)
		{
			string checklist;
			// i + 4 skips "RPS" and the character after it, so the flag letters start right there.
			int i = sbline.IndexOf("RPS");
			int p = sbline.IndexOf("Ausr");
			if (p != -1)
			{
				// Branch taken when the text contains "Ausr": the flag letters are read between
				// "RPS" and "Ausr"; otherwise between "RPS" and the first apostrophe found from
				// column 6 on.
				checklist = sbline.Substring(i + 4, p - i - 4).Trim();
			}//if
			else
			{
				char[] aposSep = "'".ToCharArray();

				// pos3 is the first apostrophe at or after index 6. Without one, Substring(0, -1)
				// throws, and the exception reaches ParseLine through encodeVWFeatures.
				int pos3 = sbline.IndexOfAny(aposSep, 6);
				string txt = sbline.Substring(0, pos3);
				checklist = sbline.Substring(i + 4, txt.Length - i - 4).Trim();
			}//else
			char[] f = fTarget.ToCharArray();
			char[] h = hTarget.ToCharArray();
			char[] s = sTarget.ToCharArray();
			char[] t = tTarget.ToCharArray();
			char[] xChar = xTarget.ToCharArray();
			char[] yChar = yTarget.ToCharArray();
			char[] zChar = zTarget.ToCharArray();

			// Each index is the first occurrence of that letter in either case, or -1 if it is
			// absent.
			int iF = checklist.IndexOfAny(f, 0);
			int iH = checklist.IndexOfAny(h, 0);
			int iS = checklist.IndexOfAny(s, 0);
			int iT = checklist.IndexOfAny(t, 0);
			int iX = checklist.IndexOfAny(xChar, 0);
			int iY = checklist.IndexOfAny(yChar, 0);
			int iZ = checklist.IndexOfAny(zChar, 0);
			xalign = yalign = zalign = false;
			useForAlignment = false;
			// An axis is flagged when its letter comes one to three characters after the marker
			// letter. Example checklist "Hxy": iH is 0, iX 1, iY 2 and iZ -1, so x and y are
			// flagged and z is not. useForAlignment is true because the marker is an upper-case H.
			if (iH != -1)
			{
				xalign = (iX - iH <= 3) && (iX - iH > 0);
				yalign = (iY - iH <= 3) && (iY - iH > 0);
				zalign = (iZ - iH <= 3) && (iZ - iH > 0);
				useForAlignment = (xalign || yalign || zalign) && checklist.Substring(iH, 1) == "H";
			}//if
			// Markers are tried in the order H, F, T, S. A later marker only fills axes that are
			// still false, so an axis set by an earlier marker is never cleared.
			if (iF != -1)
			{
				if (!xalign)
				{
					xalign = (iX - iF <= 3) && (iX - iF > 0);
				}//if
				if (!yalign)
				{
					yalign = (iY - iF <= 3) && (iY - iF > 0);
				}//if
				if (!zalign)
				{
					zalign = (iZ - iF <= 3) && (iZ - iF > 0);
				}//if
				if (!useForAlignment)
				{
					// For H and F, use for alignment needs at least one flagged axis and an
					// upper-case marker; for T and S below, it needs no flagged axis at all.
					// Example "fz": z is flagged, but the lower-case f leaves useForAlignment
					// false.
					useForAlignment = (xalign || yalign || zalign) && checklist.Substring(iF, 1) == "F";
				}//if
			}//if
			if (iT != -1)
			{
				if (!xalign)
				{
					xalign = (iX - iT <= 3) && (iX - iT > 0);
				}//if
				if (!yalign)
				{
					yalign = (iY - iT <= 3) && (iY - iT > 0);
				}//if
				if (!zalign)
				{
					zalign = (iZ - iT <= 3) && (iZ - iT > 0);
				}//if
				if (!useForAlignment)
				{
					useForAlignment = !xalign && !yalign && !zalign && checklist.Substring(iT, 1) == "T";
				}//if
			}//if
			if (iS != -1)
			{
				if (!xalign)
				{
					xalign = (iX - iS <= 3) && (iX - iS > 0);
				}//if
				if (!yalign)
				{
					yalign = (iY - iS <= 3) && (iY - iS > 0);
				}//if
				if (!zalign)
				{
					zalign = (iZ - iS <= 3) && (iZ - iS > 0);
				}//if
				if (!useForAlignment)
				{
					useForAlignment = !xalign && !yalign && !zalign && checklist.Substring(iS, 1) == "S";
				}//if
			}//if
			// isRPS ends up true exactly when at least one axis was flagged. An RPS text without
			// axis letters close to a marker is treated as a non-RPS feature.
			if (!xalign && !yalign && !zalign)
			{
				//RPS-Point without align characters
				isRPS = false;
			}//if
			else { isRPS = true; }
		}//checkAlignmentAxes

		/// <summary>
		/// A rule of "NONE" changes nothing. For position objects, characters 1 to 3 switch the x,
		/// y and z checks, and any character other than '_' turns a check on; for example "aX_Z"
		/// gives x true, y false and z true. A shorter rule throws into the caller's catch.
		/// </summary>
		private static void encodeERule(PWObjects.IPwObject obj, string strERule)
		{
			if (strERule == "NONE")
			{
				return;
			}//if
			if (obj is PWObjects.IPositionObject)
			{
				checkx = strERule[1] != '_';
				checky = strERule[2] != '_';
				checkz = strERule[3] != '_';
			}//if
		}//encodeERule
		/// <summary>
		/// Validates MELLETOR-File
		/// </summary>
		private void VWDirTest()
		{
		}//VWDirTest
		/// <summary>
		/// Validates DatumPoint
		/// </summary>
		private void VWDatumTest()
		{
		}//VWDatumTest
		#endregion Non-VWEncode Functions

		#endregion Encode methods
	}//Parser
}
