// Stand-in of the host's macro API (MsclEngine): factories of the MSCL commands the plug-in builds.
using System.Collections.Generic;

namespace MsclEngine
{
    /// <summary>
    /// An MSCL command. The static factories build one host command each; <see cref="Append"/>
    /// joins commands to run them in one <see cref="CommandBase.Execute()"/>.
    /// Output parameters are filled when the command is executed.
    /// </summary>
    public class Command : CommandBase
    {
        public Command()
        {
        }

        private Command(string line)
        {
            AddLine(line);
        }

        /// <summary>
        /// Adds the lines (and output values) of another command to this one.
        /// </summary>
        public void Append(Command cmd) => AddLines(cmd);

        #region macros

        /// <summary>
        /// Any MSCL text, e.g. a command a plug-in registered: <c>SYBETRO ENABLE_VALVIVIA_PMP_MEASURE ( 1 )</c>.
        /// </summary>
        public static Command Custom(string mscl) => new Command(mscl);

        /// <summary>MACRO EXEC ( "file" )</summary>
        public static Command MacroExec(string file) => new Command("MACRO EXEC" + Args(file));

        /// <summary>MACRO EXEC ( "file", "arg1", ... ): the macro reads its arguments as $1, $2, ...</summary>
        public static Command MacroExecExt(string file, string[] arguments)
        {
            var args = new List<object> { file };
            args.AddRange(arguments);
            return new Command("MACRO EXEC" + Args(args.ToArray()));
        }

        #endregion

        #region project

        /// <summary>FILE OPEN_PROJECT IN_PWK ( "project", "workspace.pwk" )</summary>
        public static Command FileOpen_Project_In_Pwk(string project, string workspaceFile) =>
            new Command("FILE OPEN_PROJECT IN_PWK" + Args(project, workspaceFile));

        /// <summary>PIECE NEW</summary>
        public static Command PieceNew() => new Command("PIECE NEW");

        /// <summary>PROJECT UPDATE_AUTO UPDATE ( "On" | "Off" )</summary>
        public static Command ProjectUpdateAuto_Update(string onOff) =>
            new Command("PROJECT UPDATE_AUTO UPDATE" + Args(onOff));

        /// <summary>PROJECT PROPERTIES WORKSPACE_FILENAME GET ( out )</summary>
        public static Command ProjectPropertiesWorkspace_FilenameGet(out MString fileName)
        {
            var cmd = new Command();
            cmd.AddLine("PROJECT PROPERTIES WORKSPACE_FILENAME GET" + Args(new MsclWord(cmd.AddOutput(fileName = new MString()))));
            return cmd;
        }

        /// <summary>PROJECT PROPERTIES NAME GET ( out )</summary>
        public static Command ProjectPropertiesNameGet(out MString name)
        {
            var cmd = new Command();
            cmd.AddLine("PROJECT PROPERTIES NAME GET" + Args(new MsclWord(cmd.AddOutput(name = new MString()))));
            return cmd;
        }

        #endregion

        #region windows and tree view

        /// <summary>WINDOW REFRESH ( "On", "On"[, "On"] )</summary>
        public static Command WindowRefresh(string view3D, string dialogs, string treeView = null) =>
            new Command("WINDOW REFRESH" + Args(view3D, dialogs, treeView));

        /// <summary>TREEVIEW REFRESH ( "On" )</summary>
        public static Command TreeviewRefresh(string onOff) => new Command("TREEVIEW REFRESH" + Args(onOff));

        /// <summary>TREEVIEW OBJECT SELECT NONE</summary>
        public static Command TreeviewObjectSelectNone() => new Command("TREEVIEW OBJECT SELECT NONE");

        /// <summary>TREEVIEW DATA SELECT ALL</summary>
        public static Command TreeviewDataSelectAll() => new Command("TREEVIEW DATA SELECT ALL");

        /// <summary>EDIT OBJECT DELETE: deletes the selected objects and data</summary>
        public static Command EditObjectDelete() => new Command("EDIT OBJECT DELETE");

        /// <summary>TREEVIEW REFERENCE COUNT GET ( out )</summary>
        public static Command TreeviewReferenceCountGet(out MInt count)
        {
            var cmd = new Command();
            cmd.AddLine("TREEVIEW REFERENCE COUNT GET" + Args(new MsclWord(cmd.AddOutput(count = new MInt()))));
            return cmd;
        }

        /// <summary>TREEVIEW REFERENCE SELECT ( index ), index from 1</summary>
        public static Command TreeviewReferenceSelect(MInt index) => new Command("TREEVIEW REFERENCE SELECT" + Args(index.Value));

        /// <summary>TREEVIEW REFERENCE NAME ( index, "name" ), index from 1</summary>
        public static Command TreeviewReferenceName(MInt index, string name) =>
            new Command("TREEVIEW REFERENCE NAME" + Args(index.Value, name));

        #endregion

        #region import and alignment

        /// <summary>FILE IMPORT_DATA 3D DIGITIZED DATASET_LINE_SCAN ( { "file", ... }, "format"[, "option"[, "option"]] )</summary>
        /// <param name="option1">further import option; null leaves the host's default</param>
        /// <param name="option2">further import option; null leaves the host's default</param>
        public static Command FileImport_Data3D_Digitized_DatasetLine_Scan(string[] files, string format, string option1, string option2) =>
            new Command("FILE IMPORT_DATA 3D DIGITIZED DATASET_LINE_SCAN" + Args(files, format, option1, option2));

        /// <summary>FILE IMPORT_DATA POLYGONAL_MODEL ( { "file", ... }, "format" )</summary>
        public static Command FileImport_DataPolygonal_Model(string[] files, string format) =>
            new Command("FILE IMPORT_DATA POLYGONAL_MODEL" + Args(files, format));

        /// <summary>FILE IMPORT_REFERENCE NURBS JT ( { "file", ... } )</summary>
        public static Command FileImport_ReferenceNurbsJt(List<string> files) =>
            new Command("FILE IMPORT_REFERENCE NURBS JT" + Args(files));

        /// <summary>ALIGN TRANSFORM USING_MATRIX CREATE_FROM_FILE SELECTED_OBJECTS ( "matrix file" )</summary>
        public static Command AlignTransform_Using_MatrixCreateFrom_FileSelected_Objets(string matrixFile) =>
            new Command("ALIGN TRANSFORM USING_MATRIX CREATE_FROM_FILE SELECTED_OBJECTS" + Args(matrixFile));

        #endregion

        #region measure controls

        /// <summary>MEASURE CONTROL CUSTOM_PROPERTY GET ( "feature", "control", "property", out )</summary>
        public static Command MeasureControlCustom_PropertyGet(string control, string property, out MString value, string feature)
        {
            var cmd = new Command();
            cmd.AddLine("MEASURE CONTROL CUSTOM_PROPERTY GET" + Args(feature, control, property, new MsclWord(cmd.AddOutput(value = new MString()))));
            return cmd;
        }

        /// <summary>MEASURE CONTROL CUSTOM_PROPERTY ADD ( { "property", ... } )</summary>
        public static Command MeasureControlCustom_PropertyAdd(List<string> properties) =>
            new Command("MEASURE CONTROL CUSTOM_PROPERTY ADD" + Args(properties));

        #endregion
    }
}
