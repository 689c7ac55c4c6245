/*
 * Turns measured geometry objects into delimited text: a header block, then one text line per
 * measured value of each exported object. The constructor takes parsed header and data attribute
 * lists, which ParseFlexTextSettings can build from semicolon-separated setting strings.
 * RegisterObjectCompilers binds each object type to a feature compiler. A feature compiler is
 * given its object through Init and then lists that object's values in GatherAttributes. Compile
 * writes each listed value as one line whose columns come from the shared DataAttributes list, so
 * the same columns appear for every object type. The header also uses that list to print its
 * column names and ids, which keeps the header in line with the data columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SYBETRO.IO.Compilers;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.Math;
using DLog = SYBETRO.Tools.LoggingSystem.DLog;

using SYBETRO.PW.PWObjects.Attributes;
using System.Collections;

namespace SYBETRO.IO.FlexText
{
    /// <summary>
    /// Holds the column definitions and the separator that all nested feature compilers read back
    /// through their Compiler reference. Everything it writes goes through one DataAttributes list,
    /// so the header's column lines and the data lines always have the same number of fields.
    /// </summary>
    public class FlexTextCompiler : CompilerBase
    {
        #region Nested Types

        /// <summary>
        /// Shared base for the per-type compilers. A subclass only decides which values to emit, by
        /// building AttrData rows in GatherAttributes. The base turns those rows into text with the
        /// owning compiler's column attributes and separator.
        /// </summary>
        private abstract class FlexTextFeatureCompiler<T> : IObjectCompiler where T : class, IPwObject
        {
            #region Fields

            /// <summary>
            /// Owning compiler. It supplies DataAttributes and Separator when Compile runs, and
            /// Data when a subclass needs to look up another object.
            /// </summary>
            protected FlexTextCompiler Compiler;
            /// <summary>
            /// Set only by Init. It is null until Init runs, and also when Init gets an object that
            /// is not a T, because the cast uses "as".
            /// </summary>
            protected T Obj;

            #endregion

            #region Properties

            #endregion

            #region Methods

            protected FlexTextFeatureCompiler(FlexTextCompiler compiler)
            {
                this.Compiler = compiler;
            }
            /// <summary>
            /// Returns one AttrData per value the object exports, in output order. Each entry
            /// becomes exactly one output line.
            /// </summary>
            protected abstract IList<AttrData> GatherAttributes();

            /// <summary>
            /// Must be called before Compile, because GatherAttributes reads Obj without a null
            /// check.
            /// </summary>
            public void Init(IPwObject pw_object)
            {
                this.Obj = pw_object as T;
            }
            /// <summary>
            /// Output size is rows times columns. A point gives 4 rows, so with 3 data attributes
            /// it yields 4 lines of 3 fields each.
            /// </summary>
            public string Compile()
            {
                IList<AttrData> attributes = GatherAttributes();

                StringBuilder sb = new StringBuilder();
                // The outer loop runs over values and the inner loop over columns, so each
                // AttrData fills a whole line across every configured column.
                foreach (AttrData data in attributes)
                {
                    foreach (FlexText.Attribute attr in this.Compiler.DataAttributes)
                    {
                        // The separator follows every field, including the last one, so each line
                        // ends with a separator before its newline.
                        sb.AppendFormat("{0}{1}", attr.Compile(data), Compiler.Separator);
                    }
                    // The newline ends the line for one value. With no data attributes configured,
                    // every value still produces an empty line.
                    sb.AppendLine();
                }

                return sb.ToString();
            }

            #endregion
        }

        /// <summary>
        /// Emits the X, Y and Z of the point's position, then a fourth N row for its 3D distance.
        /// The N row can carry a sign multiplier taken from a linked comparison point.
        /// </summary>
        private class PointCompile : FlexTextFeatureCompiler<IPoint>
        {
            public PointCompile(FlexTextCompiler compiler) : base(compiler)
            {
                
            }

            /// <summary>
            /// Position rows and the distance row all use Position.Nominal as their location, so
            /// every line for one point refers to the same nominal spot.
            /// </summary>
            protected override IList<AttrData> GatherAttributes()
            {
                IList<AttrData> retList = new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };

 
                // Stays null when no surface point is connected. The multiplier below is then left
                // null as well.
                IComparisonPoint surfaceSolidCompPoint = null;
                if (Obj.ConnectedSurfacePoint != null)
                {
                    // first find out which solid comparison point is linked to the surface
                    surfaceSolidCompPoint = Obj.ConnectedSurfacePoint;
                }
                double? multiplier = null;
                if (surfaceSolidCompPoint != null)
                {
                    // Reads a custom property of the linked comparison point. The value decides
                    // whether a second comparison point, found by name, supplies the sign.
                    var useSrfm = surfaceSolidCompPoint.GetCPVal(SYBETRO.PW.CustomProperties.ObjectCustomProperties.UseSrfm);

                    // The match ignores case, so "yes" and "YES" also switch to the lookup. If the
                    // property is missing, or holds any other value, the linked point itself is
                    // used.
                    if (useSrfm != null && useSrfm.Equals("Yes", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // get the surface comparison point
                        surfaceSolidCompPoint = Compiler.Data.GetObject(surfaceSolidCompPoint.Name + "M") as IComparisonPoint;
                    }
                    // This null check covers a failed name lookup. Without it, reading Distance3D
                    // would throw.
                    if (surfaceSolidCompPoint != null)
                    {
                        // Only the sign of the measured distance is kept. A measured distance of
                        // 0.4 or 0.0 gives 1.00, and -0.4 gives -1.00.
                        multiplier = surfaceSolidCompPoint.Distance3D.Measured >= 0.0 ? 1.00 : -1.00;
                    }
                }
                // The N row is added after the list is built, so it always comes fourth, after X,
                // Y and Z. Its Multiplier is null unless a comparison point was found above.
                retList.Add(new AttrData()
                {
                     Name = Obj.Name,
                     Dim = Obj.Distance3D,
                     Pos = Obj.Position.Nominal,
                     Ext = EExtension.TYPE.N,
                     Multiplier = multiplier
                 });
                return retList;
            }
        }

        /// <summary>
        /// Reports the surface point's X, Y and Z, then the surface distance as the N row. All four
        /// rows share the surface point's nominal location.
        /// </summary>
        private class ComparisonPointCompile : FlexTextFeatureCompiler<IComparisonPoint>
        {
            public ComparisonPointCompile(FlexTextCompiler compiler) : base(compiler)
            {
            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfacePt.X,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfacePt.Y,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfacePt.Z,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.Z
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfaceDistance,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.N
                    }
                };
            }
        }

        /// <summary>
        /// Registered for both trim point types. It has the same layout as a comparison point,
        /// except that the N row carries the edge distance instead of the surface distance.
        /// </summary>
        private class TrimPointCompile : FlexTextFeatureCompiler<ITrimPoint>
        {
            public TrimPointCompile(FlexTextCompiler compiler) : base(compiler)
            {
            }
            
            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfacePt.X,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfacePt.Y,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.SurfacePt.Z,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.Z
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.EdgeDistance,
                        Pos = Obj.SurfacePt.Nominal,
                        Ext = EExtension.TYPE.N
                    }
                };
            }
        }

        /// <summary>
        /// Emits the diameter first, as D, then the X, Y and Z of the centre. The polygon, cylinder
        /// and sphere compilers use the same four-row layout.
        /// </summary>
        private class CircleCompile : FlexTextFeatureCompiler<ICircle>
        {
            public CircleCompile(FlexTextCompiler compiler) : base(compiler)
            {
                
            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Diameter,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.D
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Uses the same D, X, Y and Z rows as the circle, reading the polygon's Diameter property.
        /// </summary>
        private class PolygonCompile : FlexTextFeatureCompiler<IPolygon>
        {
            public PolygonCompile(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Diameter,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.D
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Emits two size rows, length as L and width as B, then the position's X, Y and Z.
        /// Rectangles and rectangle slots both use it.
        /// </summary>
        private class RectangleCompile : FlexTextFeatureCompiler<IRectangle>
        {
            public RectangleCompile(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Length,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.L
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Width,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.B
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Uses the same D, X, Y and Z rows as the circle, taken from the cylinder's diameter and
        /// position.
        /// </summary>
        private class CylinderCompile : FlexTextFeatureCompiler<ICylinder>
        {
            public CylinderCompile(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Diameter,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.D
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Uses the same D, X, Y and Z rows as the circle, taken from the sphere's diameter and
        /// position.
        /// </summary>
        private class SphereCompile : FlexTextFeatureCompiler<ISphere>
        {
            public SphereCompile(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Diameter,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.D
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Emits only the X, Y and Z of the midpoint, with no size row.
        /// </summary>
        private class ConeCompile : FlexTextFeatureCompiler<ICone>
        {
            public ConeCompile(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.MidPoint.X,
                        Pos = Obj.MidPoint.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.MidPoint.Y,
                        Pos = Obj.MidPoint.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.MidPoint.Z,
                        Pos = Obj.MidPoint.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Emits only the X, Y and Z of the base position. Both RPS object types use it.
        /// </summary>
        private class RpsBasePointCompile : FlexTextFeatureCompiler<IRpsBase>
        {
            public RpsBasePointCompile(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                return new List<AttrData>()
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.X,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Y,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Position.Z,
                        Pos = Obj.Position.Nominal,
                        Ext = EExtension.TYPE.Z
                    }
                };
            }
        }

        /// <summary>
        /// Emits a location from the first sub-object's cross-section centroid, then the flush
        /// value as F and the gap value as B. Gap therefore shares the B code with a rectangle's
        /// width.
        /// </summary>
        private class FlushGapCompiler : FlexTextFeatureCompiler<IFlushGap>
        {
            public FlushGapCompiler(FlexTextCompiler compiler) : base(compiler)
            {

            }

            protected override IList<AttrData> GatherAttributes()
            {
                // The dimension is built on the object itself from the three location names. Its
                // nominal and measured values are replaced below when a cross section is found.
                var pos = new Dim3D(EName.Loc_X, EName.Loc_Y, EName.Loc_Z, Obj);
                // This default vector is the reported location when the object has no sub-objects,
                // or when the first one is not a cross section.
                var posNom = new Vec3D();

                // Any() keeps the [0] index below from failing on an empty list. Only the first
                // sub-object is ever checked.
                if (Obj.SubObjects.Any())
                {
                    if (Obj.SubObjects[0].Object is ICrossSection crossSection)
                    {
                        // The nominal is a new vector built from the centroid. Measured is then
                        // set to that same value, so the X, Y and Z rows report matching nominal
                        // and measured values.
                        pos.Nominal = new Vec3D(crossSection.Centroid.Nominal);
                        pos.Measured = pos.Nominal;

                        // Every row of this object, flush and gap included, uses the centroid's
                        // nominal as its location.
                        posNom = crossSection.Centroid.Nominal;
                    }
                }

                // An array satisfies the IList return type. It has a fixed length of five rows.
                return new[]
                {
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = pos.X,
                        Pos = posNom,
                        Ext = EExtension.TYPE.X
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = pos.Y,
                        Pos = posNom,
                        Ext = EExtension.TYPE.Y
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = pos.Z,
                        Pos = posNom,
                        Ext = EExtension.TYPE.Z
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Flush,
                        Pos = posNom,
                        Ext = EExtension.TYPE.F
                    },
                    new AttrData()
                    {
                        Name = Obj.Name,
                        Dim = Obj.Gap,
                        Pos = posNom,
                        Ext = EExtension.TYPE.B
                    },
                };
            }
        }

        #endregion

        #region Fields

        private static readonly DLog.Logger Log = DLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Header lines, each compiled without any measurement data. The field keeps its name as
        /// spelled.
        /// </summary>
        private List<FlexText.Attribute> HeaderAttribues;
        /// <summary>
        /// Column definitions shared by the header's name and id lines and by every data line.
        /// </summary>
        private List<FlexText.Attribute> DataAttributes;

        #endregion


        #region Properties

        #endregion

        #region Methods

        /// <summary>
        /// Each object type gets its own compiler instance, even where two types share a class,
        /// such as Rectangle and RectangleSlot. Because Obj lives on the instance, types never
        /// share it.
        /// </summary>
        protected override void RegisterObjectCompilers()
        {
            this.AddCompiler(EObject.TYPE.Point, new PointCompile( this));
            this.AddCompiler(EObject.TYPE.Circle, new CircleCompile(this));
            this.AddCompiler(EObject.TYPE.Polygon, new PolygonCompile(this));
            this.AddCompiler(EObject.TYPE.Rectangle, new RectangleCompile(this));
            // Slots use the rectangle layout: length, width, then position.
            this.AddCompiler(EObject.TYPE.RectangleSlot, new RectangleCompile(this));
            this.AddCompiler(EObject.TYPE.ComparisonPoint, new ComparisonPointCompile(this));
            this.AddCompiler(EObject.TYPE.TrimPointOp, new TrimPointCompile(this));
            // Both trim point types share the layout that ends with the edge distance row.
            this.AddCompiler(EObject.TYPE.TrimPoint, new TrimPointCompile(this));
            this.AddCompiler(EObject.TYPE.CylinderFeature, new CylinderCompile(this));
            this.AddCompiler(EObject.TYPE.SphereFeature, new SphereCompile(this));
            this.AddCompiler(EObject.TYPE.ConeFeature, new ConeCompile(this));

            // Both RPS types report only the base position.
            this.AddCompiler(EObject.TYPE.SpecialRps, new RpsBasePointCompile(this));
            this.AddCompiler(EObject.TYPE.DatumRps, new RpsBasePointCompile(this));

            this.AddCompiler(EObject.TYPE.FlushGap, new FlushGapCompiler(this));
        }

        /// <summary>
        /// The constructor copies both setting lists. Later changes to the caller's lists do not
        /// alter the output, and a null argument throws here rather than during output.
        /// </summary>
        public FlexTextCompiler(IList<FlexText.Attribute> headerSetting, IList<FlexText.Attribute> dataSetting, IVersionGetter versionGetter) : base(versionGetter)
        {
            // The default separator is set here. Data lines read it through the Compiler
            // reference, and the column-definition lines read it directly.
            Separator = AttributeManager.DEFAULT_SEPARATOR;

            this.HeaderAttribues = new List<FlexText.Attribute>(headerSetting);
            this.DataAttributes = new List<FlexText.Attribute>(dataSetting);
        }

        /// <summary>
        /// Writes one line per header attribute, then the two column-definition lines, so a reader
        /// can match data fields to names and ids by position.
        /// </summary>
        protected override string CompileHeaderPart(CD3DClass data)
        {
            StringBuilder sb = new StringBuilder();

            foreach (FlexText.Attribute headerAttribute in HeaderAttribues)
            {
                // A null header entry still produces a line, which is empty.
                sb.AppendLine(CompileHeaderAttribute(headerAttribute));
            }

            sb.AppendLine(CompileDataDefinitionPart());

            return sb.ToString();
        }

        /// <summary>
        /// Header attributes get null instead of an AttrData, because they describe the whole
        /// export rather than one value.
        /// </summary>
        private string CompileHeaderAttribute(FlexText.Attribute attribute)
        {
            if (attribute == null)
            {
                return string.Empty;
            }

            return attribute.Compile(null);
        }

        /// <summary>
        /// Writes a single line beginning with "; ", followed by the object's name and a CRLF
        /// ending. It marks where an object could not be exported.
        /// </summary>
        protected override string ObjectCannotBeExported(IPwObject obj)
        {
            return "; Error exporting - " + obj.Name + "\r\n";
        }

        /// <summary>
        /// Builds two lines with one field per data column. The first holds names, prefixed by the
        /// comment tag; the second holds ids with no prefix. With separator ";" and columns named A
        /// and B, the result is "&lt;tag&gt; A; B; " and then "idA; idB; ".
        /// </summary>
        private string CompileDataDefinitionPart()
        {
            StringBuilder names = new StringBuilder();
            StringBuilder ids = new StringBuilder();

            names.Append(AttributeManager.COMMENT_TAG + " ");
            foreach (FlexText.Attribute attribute in DataAttributes)
            {
                // Each field is followed by the separator and a space, so the field count equals
                // the data line's column count.
                names.AppendFormat("{0}{1} ", attribute.Name, Separator);
                ids.AppendFormat("{0}{1} ", attribute.Id, Separator);
            }
            names.AppendLine();
            ids.AppendLine();

            return names.ToString() + ids.ToString();
        }


        /// <summary>
        /// Parses two settings strings. The header string holds alternating key;value; pairs. The
        /// data string holds one key; per column. Keys that cannot be resolved are logged and
        /// skipped, so the output lists can be shorter than the input.
        /// </summary>
        public static void ParseFlexTextSettings(string header_setting, string data_setting, out List<FlexText.Attribute> header_defs, out List<FlexText.Attribute> data_defs)
        {
            // The output lists are assigned before any parsing. Callers therefore receive lists
            // even when parsing stops early in the outer catch.
            header_defs = new List<FlexText.Attribute>();
            data_defs = new List<FlexText.Attribute>();

            try
            {

                // A null settings string throws here. The final catch handles it, and both lists
                // stay empty.
                string[] headerSplitted = header_setting.Split(';');
                string[] dataSplitted = data_setting.Split(';');

                if (headerSplitted.Length >= 0)
                {
                    // Dropping the last piece removes the empty piece after a trailing ';'.
                    // "A;1;B;2;" splits into [A,1,B,2,""] and becomes [A,1,B,2]. If a string lacks
                    // the trailing ';', its real last entry is dropped instead.
                    headerSplitted = headerSplitted.Take(headerSplitted.Length - 1).ToArray();
                }
                if (dataSplitted.Length >= 0)
                {
                    dataSplitted = dataSplitted.Take(dataSplitted.Length - 1).ToArray();
                }

                // Counts the pieces seen so far. Even positions are keys; odd positions are the
                // values that belong to them.
                int compensate = 0;

                foreach (string key in headerSplitted)
                {
                    try
                    {
                        // The post-increment tests the old position. After the test, compensate
                        // already points at the next piece, which is this key's value. With
                        // [A,1,B,2], position 0 pairs A with "1", position 1 is skipped, and
                        // position 2 pairs B with "2".
                        if (compensate++ % 2 == 0)
                        {
                            if (key == null) continue;
                            // The second argument is passed as null. Unknown keys come back as
                            // null and are turned into an exception just below.
                            FlexText.Attribute entry = AttributeManager.GetAttribute(key, null);

                            if (entry == null)
                            {
                                // Throwing sends the unknown key to the catch below, which logs it
                                // and moves on to the next pair.
                                throw new NullReferenceException();
                            }
                            // The raw value comes from the piece after the key. If a key has no
                            // value, this index runs past the array, and that exception is not
                            // handled by the inner catch.
                            entry.RawData = headerSplitted[compensate];
                            header_defs.Add(entry);
                        }

                    }
                    catch (NullReferenceException ex)
                    {
                        // Only NullReferenceException is handled per key. Any other failure in
                        // this loop leaves the loop and skips all remaining header and data
                        // entries.
                        Log.Error(
                            "Could not properly parse FlexText header attribute '" + key + "'",
                            ex, "ParseFlexTextSettings");
                    }  
                }
                
                // Every remaining piece is a column key. Their order sets the column order in both
                // the header and the data lines.
                foreach (string key in dataSplitted)
                {
                    try
                    {
                        // Each data key is resolved on its own, and any failure is caught per key.
                        // One bad column drops only that column.
                        FlexText.Attribute entry = AttributeManager.GetAttribute(key, null);

                        if (entry == null)
                        {
                            throw new NullReferenceException();
                        }

                        // Data attributes receive no raw value. Each one gets its content from an
                        // AttrData when a line is compiled.
                        data_defs.Add(entry);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(
                            "Could not properly parse FlexText data attribute '" + key + "'",
                            ex, "ParseFlexTextSettings");
                    }
                }


            }
            catch (KeyNotFoundException ex)
            {
                // Handles a key lookup failure that escapes the per-key catches. The header keeps
                // any entries parsed before the failure, and any data entries not yet parsed are
                // lost.
                Log.Error("Cannot parse Flex-Text settings. Possibly attributes have changed identifiers. Delete versionGetter file or edit FlexTextHeader and/or FlexTextData definitions to match correct identifiers.\n" + ex, ex, "ParseFlexTextSettings");
            }
            catch (Exception ex)
            {
                // Handles everything else that reaches this level, including a null settings
                // string and an out-of-range value index in the header loop.
                Log.Error("Fatal error!", ex, "ParseFlexTextSettings");
            }

        }

        #endregion
    }
}
