/*
 * Writes a CD3DClass into a text file through a fixed pipeline that subclasses fill in. SaveToFile
 * records the data and path, opens the file and calls Save. Save registers per-type object
 * compilers, writes the header, object and stamp parts in that order, and then clears the registry
 * again. Each object is matched by its pw type to one registered IObjectCompiler, which is
 * re-initialised for that object, filtered and compiled. An object that fails is replaced by the
 * text from ObjectCannotBeExported, and the rest of the file is still written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Properties;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.Compilers
{
    public abstract class CompilerBase {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private IVersionGetter _versionGetter;

        public CompilerBase(IVersionGetter versionGetter = null) {
            Separator = ",";
            _versionGetter = versionGetter;
        }

        public string FilePath { get; private set; }

        #region protected methods

        /// <summary>
        /// Returns null when no IVersionGetter was passed to the constructor; the same holds for
        /// the PolyWorks version helper below.
        /// </summary>
        protected string GetSYBETROVersionString() {
            return _versionGetter?.GetSYBETROVersion().ToString();
        }

        protected string GetPolyWorksVersionString() {
            return _versionGetter?.GetPolyWorksVersion().ToString();
        }

        /// <summary>
        /// Uses the local clock and current culture; the default pattern gives the day, abbreviated
        /// month name, four-digit year and 24-hour time.
        /// </summary>
        protected static string GetDateTimeStamp(string day_format = "dd.MMM.yyyy, HH:mm")
        {
            return DateTime.Now.ToString(day_format);
        }
        #endregion

        /// <summary>
        /// Returns false, after logging, when Save reports failure or anything throws while opening
        /// or writing. Data and FilePath are set first, so they hold the new values even on
        /// failure.
        /// </summary>
        public bool SaveToFile(CD3DClass data, string file_name)
        {
            Data = data;
            FilePath = file_name;

            try
            {
                // FileMode.Create overwrites an existing file, so a failed save leaves the new,
                // incomplete contents behind rather than the old ones.
                using (var fs = new FileStream(FilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                using (var w = new StreamWriter(fs, Encoding)) {
                    if (!Save(data, w))
                    {
                        Log.Error($"Cannot save file: \"{FilePath}\"");
                        return false;
                    }

                    w.Flush();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Could not write to file: " + ex, ex);
                return false;
            }

            return true;
        }
        protected virtual void BeforeCompile()
        {
            RegisterObjectCompilers();
        }

        /// <summary>
        /// The base version always returns true. BeforeCompile must run first, because compiling
        /// objects looks up the registry it fills.
        /// </summary>
        protected virtual bool Save(CD3DClass data, StreamWriter writer) {
            BeforeCompile();
            writer.Write(CompileHeaderPart(data));
            writer.Write(CompileObjectsPart(data));
            writer.Write(CompileStampPart(data));
            AfterCompile();
            return true;
        }

        protected virtual void AfterCompile() {
            ClearCompilers();
        }

        protected virtual string TryToCompileObjectsGroup(IPwObject pw_object) {
            return string.Empty;
        }

        /// <summary>
        /// Null entries are reported and skipped; every other object adds whatever
        /// TryToCompileObject returns, which may be empty.
        /// </summary>
        protected virtual string CompileObjectsPart(CD3DClass data) {
            StringBuilder sb = new StringBuilder();
            foreach (var obj in data.PwObjects) {
                if (obj == null) {
                    SYBETROTools.ShowDbgMsg("Object is null, cannot export!");
                    continue;
                }
                sb.Append(TryToCompileObject(obj));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns empty text when the object has no pw type, has no registered compiler, or is
        /// filtered out by ShouldCompileObject. Any exception from the compile step is caught here,
        /// logged and replaced by ObjectCannotBeExported, so one bad object never stops the file.
        /// </summary>
        protected string TryToCompileObject(IPwObject o) {
            StringBuilder sb = new StringBuilder();
            if (o.GetPwType() != EObject.TYPE.None) {
                IObjectCompiler comp = GetObjectCompiler(o);
                if (comp != null) {
                    if (!ShouldCompileObject(o)) {
                        Log.Info($"Object should not be compiled: {o.Name}");
                        return string.Empty;
                    }
                    try {
                        if (CanCompileObject(o)) {
                            // Group text, if any, is written ahead of the object's own output.
                            sb.AppendNotEmptyLine(TryToCompileObjectsGroup(o));
                            sb.Append(comp.Compile());
                        }
                        else {
                            Log.Warn(Resources.WrnCantCompile.TryFormat(o.Name));
                            sb.Append(ObjectCannotBeExported(o));
                        }
                    }
                    catch (ObjectNotSupportedException notSup) {
                        Log.Warn(notSup.Message);
                        sb.Append(ObjectCannotBeExported(o));
                    }
                    catch (ObjectNotMeasuredException notMes) {
                        Log.Warn(notMes.Message);
                        sb.Append(ObjectCannotBeExported(o));
                    }
                    catch (Exception e) {
                        Log.Error($"Could not export feature '{o.Name}', because of the following error: {e.Message}", e);
                        sb.Append(ObjectCannotBeExported(o));
                    }

                }
                else {
                    Log.Info(Resources.InfoNotSupportedType.TryFormat(o.Name, o.GetPwType()));
                }
            }
            else {
                Log.Error($"Could not compile object without pw type set: {o.Name}");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Only one compiler instance exists per type, and Init rebinds it to the given object on
        /// every call. A returned compiler therefore stays bound to this object only until the next
        /// lookup for the same type. Unregistered types give null.
        /// </summary>
        public IObjectCompiler GetObjectCompiler(IPwObject o) {
            IObjectCompiler o_com;
            if (ObjectCompilers.TryGetValue(o.GetPwType(), out o_com)) {
                o_com.Init(o);
                return o_com;
            }
            return null;
        }

        /// <summary>
        /// An object is exported only if it is selected and its NoExport custom property is not
        /// true.
        /// </summary>
        protected virtual bool ShouldCompileObject(IPwObject obj) {
            return !obj.GetCPVal(ObjectCustomProperties.NoExport).AsBool() && obj.IsSelected;
        }

        protected virtual bool CanCompileObject(IPwObject obj) {
            return true;
        }

        /// <summary>
        /// Text written in place of an object that could not be compiled; it is empty by default.
        /// </summary>
        protected virtual string ObjectCannotBeExported(IPwObject obj)
        {
            return string.Empty;
        }

        protected virtual void NominalCannotBeExported(IPwObject obj) {
            Log.Warn(Resources.WrnNoNominal.TryFormat(obj.Name));
        }

        protected virtual void MeasuredCannotBeExported(IPwObject obj) {
            Log.Warn(Resources.WrnNoMeasured.TryFormat(obj.Name));
        }

        protected virtual string CompileHeaderPart(CD3DClass data) {
            return string.Empty;
        }

        protected virtual string CompileStampPart(CD3DClass data) {
            return string.Empty;
        }

        /// <summary>
        /// Set to a comma by the constructor; subclasses may change it.
        /// </summary>
        public string Separator { get; protected set; }

        /// <summary>
        /// SaveToFile passes this to the StreamWriter.
        /// </summary>
        public System.Text.Encoding Encoding { get; protected set; } = System.Text.Encoding.Default;
        protected CD3DClass Data;

        /// <summary>
        /// every time before an object to compile is suspected to be o.k
        /// register here, supported objects.
        /// </summary>
        protected virtual void RegisterObjectCompilers()
        {
            // Subclasses that keep the default BeforeCompile must override this and call
            // AddCompiler. Otherwise every save throws here and SaveToFile returns false.
            throw new NotImplementedException("Object compilers are not implemented yet!");
        }

        protected void AddCompiler(EObject.TYPE pw_type, IObjectCompiler object_compiler)
        {
            // A second registration for the same type is asserted against and ignored, so the
            // first compiler stays.
            if (ObjectCompilers.ContainsKey(pw_type))
            {
                SYBETROTools.Assert(false, $"Given compiler already exists: {pw_type}");
                return;
            }

            ObjectCompilers.Add(pw_type, object_compiler);
        }

        private void ClearCompilers()
        {
            ObjectCompilers.Clear();
        }

        /// <summary>
        /// Keyed by pw type; RegisterObjectCompilers fills it before each save and AfterCompile
        /// empties it after the save.
        /// </summary>
        protected SortedList<EObject.TYPE, IObjectCompiler> ObjectCompilers = new SortedList<EObject.TYPE, IObjectCompiler>();
    }
}
