/*
 * Turns rows of GOM inspection exports into feature objects in DataStorage. Each row is split on
 * commas or semicolons, column 0 picks the feature kind and column 1 gives the name used to fetch
 * or create the object. Nominal, measured and tolerance values are read from fixed column offsets
 * held in the NOM, ACT and TOL structs. The constructor loads the files at once, so the separator
 * must be set before LoadFiles runs.
 */
using System;
using System.Collections.Generic;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.Parsers {
	/// <summary>
	/// parser for *.gom files (GOM *.asc)
	/// </summary>
	[Serializable]
	public class GomParser : CSVParser {
		private static readonly Logger Log = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Column indices of nominal values within a split row; the nested structs group the x, y,
		/// z columns of each vector.
		/// </summary>
		private struct NOM {
			public const int LENGTH = 17;
			public const int WIDTH = 18;
			public const int DIAMETER = 19;
			public const int RADIUS2 = 20;
			public const int ANGLE = 21;

			/// <summary>
			/// Column holding the side count for polygon holes; EncodePolygon falls back to 6 when
			/// it does not parse as an int.
			/// </summary>
			public const int NUM_POINTS = 24;

			public struct COORD {
				public const int X = 2, Y = 3, Z = 4;
			}

			public struct SPRING {
				public const int X = 5, Y = 6, Z = 7;
			}

			/// <summary>
			/// Columns used as the fallback normal for most feature kinds when the NOR columns do
			/// not form a proper vector.
			/// </summary>
			public struct TRIMMING {
				public const int X = 8, Y = 9, Z = 10;
			}

			public struct NOR {
				public const int X = 11, Y = 12, Z = 13;
			}

			public struct DIR {
				public const int X = 14, Y = 15, Z = 16;
			}
		}

		/// <summary>
		/// Column indices of measured values. These are mutable static fields, so changing one
		/// affects every GomParser instance.
		/// </summary>
		public struct ACT {
			public static int LENGTH = 29;
			public static int WIDTH = 30;
			public static int DIAMETER = 31;

			public struct COORD {
				public static int X = 20, Y = 21, Z = 22;
			}

			public struct NOR {
				public static int X = 23, Y = 24, Z = 25;
			}

			public struct DIR {
				public static int X = 26, Y = 27, Z = 28;
			}
		}

		/// <summary>
		/// Per-axis tolerance columns: lower bounds sit in 32 to 34, and upper bounds in 41 to 43.
		/// </summary>
		struct TOL {
			public struct X {
				public static int LOWER = 32, UPPER = 41;
			}

			public struct Y {
				public static int LOWER = 33, UPPER = 42;
			}

			public struct Z {
				public static int LOWER = 34, UPPER = 43;
			}
		}

		public string strGOMObjects;
		public GomParser(SYBETRO.PW.PWObjects.CD3DClass SYBETROClass, List<string> file_names) : base(SYBETROClass) {
		    strGOMObjects = "GOM Objects";
			// Each character is a separate delimiter for Split, so a row may use either commas or
			// semicolons.
			ValueSeparator = ",;";//semicolon in case of oracle generated CSV

			// Must come after the separator assignment above, because lines are parsed with
			// ValueSeparator.
			LoadFiles(file_names);
		}

		public static int IS_INACTIVE = 50;															//fixed Offset for flags
		readonly int[] featParams = new int[100];
		/// <summary>
		/// Column holding the feature name, used as the DataStorage key.
		/// </summary>
		int NAME = 1;																				//fixed Offset for Name                                      
		/// <summary>
		/// Never assigned in this class, so it stays 0 and the feature type is read from the first
		/// column.
		/// </summary>
		int TYPE;																					//hole featureType
		/// <summary>
		/// Always returns true, so every line counts as handled, even when its type matches no
		/// case.
		/// </summary>
		protected override bool ParseLine(string line, int line_idx) {
		    EncodeGOMFormat(line);
            return true;
		}

		private void EncodeGOMFormat(string srLine) {
			// Strips every double quote, including any inside a value, before splitting.
			srLine = srLine.Replace("\"", string.Empty);
            List<string> str = new List<string>();
			str.AddRange(srLine.Split(ValueSeparator.ToCharArray()));

			for (int i = 0; i < str.Count; i++) {
				if (str[i] != string.Empty)
					featParams[i] = i;
				// Turning "NaN" into an empty string means later numeric conversions see an empty
				// field instead of the text NaN.
				if (str[i] == "NaN")
					str[i] = string.Empty;
			}

			// Header rows and rows with an empty type skip the coordinate check. The check
			// compares in upper case, so it also catches "TYPE", which the case-sensitive switch
			// below does not match.
			if (str[TYPE] != "" && str[TYPE].ToUpper() != "TYPE" && str[TYPE].ToUpper() != "VECTOR NAMES") {
				if (!str[2].IsNumeric() || !str[3].IsNumeric() || !str[4].IsNumeric()) {
					// The row is only logged. Processing continues, so a feature with bad
					// coordinates is still created.
					Log.Error(str[NAME] + "hat ungültige Koordinaten", nameof(EncodeGOMFormat));
				}
			}
			// Matching is case-sensitive. A type that no case lists falls through without creating
			// anything.
			switch (str[TYPE]) {
				case "Type":
				case "type":
					break;
				case "Vector Names":
					break;
				case "inspection_circle":
				case "cmm_circle":
					encodeGOMCircle(str);
					break;
				case "inspection_cylinder":
				case "cmm_cylinder":
					encodeGOMCylinder(str);
					break;
				case "inspection_sphere":
				case "cmm_sphere":
					encodeGOMSphere(str);
					break;
				case "inspection_plane":
				case "cmm_plane":
					encodeGOMPlane(str);
					break;
				case "inspection_slotted_hole":
				case "cmm_slotted_hole":
					encodeGOMSlot(str);
					break;
				case "inspection_rectangular_hole":
				case "cmm_rectangular_hole":
					encodeGOMRect(str);
					break;
				case "inspection_vector_point":
				case "cmm_vector_point":
				case "inspection_surface_point":
					encodeGOMCmpPoint(str);
					break;
				case "inspection_point":
				case "cmm_point":
					encodeGOMPoint(str);
					break;
				case "inspection_edge_point":
				case "cmm_edge_point_1v":
					encodeGOMTrmPoint(str);
					break;
				case "cmm_rps_point":
					encodeGOMRPSPoint(str);
					break;
				// Flush/gap rows are recognised but deliberately produce no object.
				case "cmm_flush_gap":
					break;
				case "polygon_hole":
				case "inspection_polygon_hole":
					EncodeGomPolygon(str);
					break;
				case "inspection_cone":
				case "cone":
					EncodeGomCone(str);
					break;
			}
		}

        private void EncodeGomCone(List<string> str) {
		}

		private void EncodeGomPolygon(List<string> str) {
			// When the NOR columns do not give a proper vector, the TRIMMING columns (8 to 10)
			// supply the normal.
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[ NOM.NOR.Y ], str[ NOM.NOR.Z ]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[ NOM.TRIMMING.Y ], str[ NOM.TRIMMING.Z ]);
			}

			Vec3D edge = new Vec3D(str[ NOM.DIR.X ], str[ NOM.DIR.Y ], str[ NOM.DIR.Z ]);
			int number_of_sides;
			// A missing or non-integer count, for example an empty field, falls back to a hexagon.
			if(int.TryParse(str[ NOM.NUM_POINTS ], out number_of_sides) == false) {
				number_of_sides = 6;
			}
			// Only nominal values are set for polygons; no measured or tolerance columns are read.
			IPolygon obj = DataStorage.GetOrCreatePolygon(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;
			obj.VertexOrientation.Nominal = edge;
			// The DIAMETER column is doubled here, unlike in the other features. A field of "5"
			// gives a nominal diameter of 10.
			obj.Diameter.Nominal = str[ NOM.DIAMETER ].S2D() * 2;
			obj.NumberOfSides.Nominal = number_of_sides;
		}

        /// <summary>
        /// Fills nominal, measured and tolerance values for circles. The normal uses the same
        /// NOR-then-TRIMMING fallback as the polygon.
        /// </summary>
        private void encodeGOMCircle(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[ NOM.NOR.Y ], str[ NOM.NOR.Z ]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[ NOM.TRIMMING.Y ], str[ NOM.TRIMMING.Z ]);
			}

			ICircle obj = DataStorage.GetOrCreateCircle(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;
			obj.Diameter.Nominal = str[NOM.DIAMETER].S2D();

			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Normal.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);
			obj.Diameter.Measured = str[ACT.DIAMETER].S2D();

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[TOL.X.LOWER].S2D(), str[TOL.Y.LOWER].S2D(), str[TOL.Z.LOWER].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[TOL.X.UPPER].S2D(), str[TOL.Y.UPPER].S2D(), str[TOL.Z.UPPER].S2D());
		}

		/// <summary>
		/// Cylinders store their axis in Direction. The fallback for an improper normal is the
		/// SPRING columns (5 to 7), not TRIMMING.
		/// </summary>
		private void encodeGOMCylinder(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[ NOM.NOR.Y ], str[ NOM.NOR.Z ]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.SPRING.X ], str[ NOM.SPRING.Y ], str[ NOM.SPRING.Z ]);
			}

			ICylinder obj = DataStorage.GetOrCreateCylinder(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Direction.Nominal = normal;
			obj.Diameter.Nominal = str[NOM.DIAMETER].S2D();
			// Length is read only for cylinders and slots/rectangles; the circle and sphere
			// handlers ignore the LENGTH columns.
			obj.Length.Nominal = str[NOM.LENGTH].S2D();

			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Direction.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);
			obj.Diameter.Measured = str[ACT.DIAMETER].S2D();
			obj.Length.Measured = str[ACT.LENGTH].S2D();

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[TOL.X.LOWER].S2D(), str[TOL.Y.LOWER].S2D(), str[TOL.Z.LOWER].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[TOL.X.UPPER].S2D(), str[TOL.Y.UPPER].S2D(), str[TOL.Z.UPPER].S2D());
		}

		/// <summary>
		/// Planes use Centroid rather than Position, but read it from the same coordinate columns.
		/// </summary>
		private void encodeGOMPlane(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[NOM.NOR.Y], str[NOM.NOR.Z]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[NOM.TRIMMING.Y], str[ NOM.TRIMMING.Z ]);
			}

			IPlane obj = DataStorage.GetOrCreatePlane(str[NAME]);
			obj.Centroid.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;

			///Messwert
			obj.Centroid.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Normal.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);

			///ToleranzInformationen aus SW
			obj.Centroid.Tolerance.Lower = new Vec3D(str[TOL.X.LOWER].S2D(), str[TOL.Y.LOWER].S2D(), str[TOL.Z.LOWER].S2D());
			obj.Centroid.Tolerance.Upper = new Vec3D(str[TOL.X.UPPER].S2D(), str[TOL.Y.UPPER].S2D(), str[TOL.Z.UPPER].S2D());
		}

		/// <summary>
		/// Spheres have no orientation, so no normal is read and no fallback is needed.
		/// </summary>
		private void encodeGOMSphere(List<string> str) {
			ISphere obj = DataStorage.GetOrCreateSphere(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Diameter.Nominal = str[NOM.DIAMETER].S2D();

			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Diameter.Measured = str[ACT.DIAMETER].S2D();

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[TOL.X.LOWER].S2D(), str[TOL.Y.LOWER].S2D(), str[TOL.Z.LOWER].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[TOL.X.UPPER].S2D(), str[TOL.Y.UPPER].S2D(), str[TOL.Z.UPPER].S2D());
		}

		private void encodeGOMSlot(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[NOM.NOR.Y], str[NOM.NOR.Z]);
			// The direction is built before the normal check and has no fallback of its own.
			Vec3D dir = new Vec3D(str[ NOM.DIR.X ], str[ NOM.DIR.Y ], str[ NOM.DIR.Z ]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[NOM.TRIMMING.Y], str[ NOM.TRIMMING.Z ]);
			}

			ISlot obj = DataStorage.GetOrCreateSlot(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;
			obj.LengthOrientation.Nominal = dir;
			obj.Length.Nominal = str[ NOM.LENGTH ].S2D();
			obj.Width.Nominal = str[ NOM.WIDTH ].S2D();


			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Normal.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);
			obj.LengthOrientation.Measured = new Vec3D(str[ACT.DIR.X], str[ACT.DIR.Y], str[ACT.DIR.Z]);
			obj.Length.Measured = str[ ACT.LENGTH ].S2D();
			obj.Width.Measured = str[ ACT.WIDTH ].S2D();

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[TOL.X.LOWER].S2D(), str[TOL.Y.LOWER].S2D(), str[TOL.Z.LOWER].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[TOL.X.UPPER].S2D(), str[TOL.Y.UPPER].S2D(), str[TOL.Z.UPPER].S2D());
		}

		/// <summary>
		/// Same column layout as the slot handler: the DIR columns give the length orientation, and
		/// LENGTH and WIDTH give the size.
		/// </summary>
		private void encodeGOMRect(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[NOM.NOR.Y], str[NOM.NOR.Z]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[NOM.TRIMMING.Y], str[ NOM.TRIMMING.Z ]);
			}

			IRectangle obj = DataStorage.GetOrCreateRectangle(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;
			obj.LengthOrientation.Nominal = new Vec3D(str[ NOM.DIR.X ], str[ NOM.DIR.Y ], str[ NOM.DIR.Z ]);
			obj.Length.Nominal = str[NOM.LENGTH].S2D();
			obj.Width.Nominal = str[ NOM.WIDTH ].S2D();


			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Normal.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);
			obj.LengthOrientation.Measured = new Vec3D(str[ ACT.DIR.X ], str[ ACT.DIR.Y ], str[ ACT.DIR.Z ]);
			obj.Length.Measured = str[ ACT.LENGTH ].S2D();
			obj.Width.Measured = str[ ACT.WIDTH ].S2D();

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[ TOL.X.LOWER ].S2D(), str[ TOL.Y.LOWER ].S2D(), str[ TOL.Z.LOWER ].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[ TOL.X.UPPER ].S2D(), str[ TOL.Y.UPPER ].S2D(), str[ TOL.Z.UPPER ].S2D());
		}

		/// <summary>
		/// Handles vector and surface points. Position and normal get nominal and measured values,
		/// while tolerance covers position only.
		/// </summary>
		private void encodeGOMCmpPoint(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[NOM.NOR.Y], str[NOM.NOR.Z]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[NOM.TRIMMING.Y], str[NOM.TRIMMING.Z]);
			}

			IComparisonPoint obj = DataStorage.GetOrCreateComparisonPoint(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;

			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Normal.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[ TOL.X.LOWER ].S2D(), str[ TOL.Y.LOWER ].S2D(), str[ TOL.Z.LOWER ].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[ TOL.X.UPPER ].S2D(), str[ TOL.Y.UPPER ].S2D(), str[ TOL.Z.UPPER ].S2D());
		}

		/// <summary>
		/// Handles edge points with the same columns as comparison points, but stores them as trim
		/// points.
		/// </summary>
		private void encodeGOMTrmPoint(List<string> str) {
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[ NOM.NOR.Y ], str[ NOM.NOR.Z ]);
			if(normal.IsProper() == false) {
				normal = new Vec3D(str[ NOM.TRIMMING.X ], str[NOM.TRIMMING.Y], str[NOM.TRIMMING.Z]);
			}

			ITrimPoint obj = DataStorage.GetOrCreateTrimPoint(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);
			obj.Normal.Nominal = normal;

			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);
			obj.Normal.Measured = new Vec3D(str[ACT.NOR.X], str[ACT.NOR.Y], str[ACT.NOR.Z]);

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[ TOL.X.LOWER ].S2D(), str[ TOL.Y.LOWER ].S2D(), str[ TOL.Z.LOWER ].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[ TOL.X.UPPER ].S2D(), str[ TOL.Y.UPPER ].S2D(), str[ TOL.Z.UPPER ].S2D());
		}

		/// <summary>
		/// The plainest handler: position only, with no normal, size or orientation.
		/// </summary>
		private void encodeGOMPoint(List<string> str) {
			IPoint obj = DataStorage.GetOrCreatePoint(str[NAME]);
			obj.Position.Nominal = new Vec3D(str[NOM.COORD.X], str[NOM.COORD.Y], str[NOM.COORD.Z]);


			///Messwert
			obj.Position.Measured = new Vec3D(str[ACT.COORD.X], str[ACT.COORD.Y], str[ACT.COORD.Z]);

			///ToleranzInformationen aus SW
			obj.Position.Tolerance.Lower = new Vec3D(str[ TOL.X.LOWER ].S2D(), str[ TOL.Y.LOWER ].S2D(), str[ TOL.Z.LOWER ].S2D());
			obj.Position.Tolerance.Upper = new Vec3D(str[ TOL.X.UPPER ].S2D(), str[ TOL.Y.UPPER ].S2D(), str[ TOL.Z.UPPER ].S2D());
		}

		/// <summary>
		/// Locks an axis only when that nominal normal component equals exactly 1. A normal of (0,
		/// 0, 1) locks z alone, while -1 or 0.999 locks nothing.
		/// </summary>
		private void encodeGOMRPSPoint(List<string> str) {
            bool xLocked = false;
            bool yLocked = false;
            bool zLocked = false;

			Vec3D coord = new Vec3D(str[ NOM.COORD.X ], str[ NOM.COORD.Y ], str[ NOM.COORD.Z ]);
			Vec3D normal = new Vec3D(str[ NOM.NOR.X ], str[NOM.NOR.Y], str[NOM.NOR.Z]);

			if(normal.i == 1)
				xLocked = true;
			if (normal.j == 1)
				yLocked = true;
			if (normal.k == 1)
				zLocked = true;

			// Column 5 is passed trimmed as an extra string. Along with the three lock flags, it
			// goes to the storage call that creates or fetches the point.
			var rpsPoint = DataStorage.GetOrCreateRpsFeaturePoint(str[NAME],str[5].Trim(),xLocked,yLocked,zLocked);
			// Only the nominal position is set; RPS rows supply no measured or tolerance values
			// here.
			rpsPoint.Point.Nominal = coord;
		}
	}
}
