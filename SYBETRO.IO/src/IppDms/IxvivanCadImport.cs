/*
 * Walks every positioned part of every assembly in an inspection container and passes each part's
 * PDM version through two lookup steps to obtain a CAD path, which it then imports as a reference
 * object. After each import, the reference at the index equal to the current reference count is
 * selected, renamed to the part description when one is set, and moved by the part's
 * transformation. The transformation reaches the engine through a temporary matrix file in the
 * user data directory.
 */
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using MsclEngine;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.IO.IppDms
{
    public class IxvivanCadImport
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public static void Import(DmsInspectionContainer dmsInspectionContainer, string userDataDir)
        {
            try
            {
                foreach (var assembly in dmsInspectionContainer.Assemblies)
                {
                    foreach (var positionedPart in assembly.PositionedPart)
                    {

                        // The part is found by the uuid of the positioned part's reference.
                        var part = dmsInspectionContainer.Parts[positionedPart.Part_ref.uuid];
                        ImportIntoPolyworks(LoadCadFromTeggiService(GetPrismaIdFromService(part.PDMversion)),
                                            positionedPart, part.Description, userDataDir);
                    }
                }
            }
            catch (System.Exception e)
            {
                // The catch sits outside both loops, so a failure on one part skips every later
                // part and is only logged.
                Log.Error(e);
            }
        }
        private static string GetPrismaIdFromService(string pdmVersion)
        {
            return "";
        }
        private static string LoadCadFromTeggiService(string prismaId)
        {
            return "";
        }
        private static void ImportIntoPolyworks(string pathToCad, PositionedPart positionedPart, string cadName, string userDataDir)
        {
            // A missing file throws, which ends the whole import loop in Import.
            if (!File.Exists(pathToCad))
                throw new System.Exception("CAD File could not be found! Expected path:" + pathToCad);

            if (Command.FileImport_ReferenceNurbsJt(new List<string>() { pathToCad }).Execute())
            {
                MInt reference;
                // The reference count is used as the index of the reference just imported, so the
                // select, rename and transform below act on that reference.
                Command.TreeviewReferenceCountGet(out reference).Execute();

                // Select, rename and transform are appended to one command so that a single
                // Execute runs them together in that order.
                var command = new Command();
                command.Append(Command.TreeviewReferenceSelect(reference));
                if (!string.IsNullOrEmpty(cadName))
                    command.Append(Command.TreeviewReferenceName(reference, cadName));
                
                var tmpFile = Path.Combine(userDataDir, "tmpCadXmlTransformation.txt");
                // The align command reads its matrix from a file, so the transformation is written
                // to disk first.
                CreateMatrixFile(positionedPart.Transformation, tmpFile);
                command.Append(Command.AlignTransform_Using_MatrixCreateFrom_FileSelected_Objets(tmpFile));
                command.Execute();

                // The file is deleted only after Execute returns; if Execute throws, the next
                // CreateMatrixFile call removes it.
                File.Delete(tmpFile);
            }
            else Log.Error("Failed to Import CAD: " + pathToCad);

        }
        /// <summary>
        /// Writes a 4x4 homogeneous matrix in which each of the three rows holds rotation entries
        /// followed by a translation component, so an identity matrix shifted by 10 along X gives a
        /// first row of '1 0 0 10'.
        /// </summary>
        private static void CreateMatrixFile(TransformationMatrix trafo, string tmpFile)
        {
            if (File.Exists(tmpFile)) File.Delete(tmpFile);
            var file = File.CreateText(tmpFile);
            file.WriteLine("VERSION\t=\t1");
            file.WriteLine("MATRIX\t= ");
            // string.Format uses the invariant culture, so the decimal separator is always a point.
            file.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2} {3} ", trafo.A11, trafo.A12, trafo.A13, trafo.DeltaX));
            file.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2} {3} ", trafo.A21, trafo.A22, trafo.A23, trafo.DeltaY));
            file.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2} {3} ", trafo.A31, trafo.A32, trafo.A33, trafo.DeltaZ));
            file.WriteLine("0 0 0 1");
            file.Flush();
            file.Close();
        }
    }
}
