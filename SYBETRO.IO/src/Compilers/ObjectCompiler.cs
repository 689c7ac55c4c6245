using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using System;

namespace SYBETRO.IO.Compilers
{
    /// <summary>
    /// reflects one pw object (unit)
    /// describes the compiling into a file
    /// </summary>
    public abstract class ObjectCompiler<T> : IObjectCompiler where T : class, IPwObject {
        /// <summary>
        /// the PwObject to compile
        /// </summary>
        protected T Obj;

        /// <summary>
        /// implemented by the specific obejct compiler
        /// if an object has several occurances -> return several lines
        /// </summary>
        /// <returns>the compiled object, empty string if there is any error</returns>
        public abstract string Compile();
        
        /// <summary>
        /// has to be called as first! to initialize the compiler
        /// </summary>
        public virtual void Init(IPwObject pw_object)
        {
            // Becomes null when the object is not of type T; Compile must then not rely on Obj.
            Obj = pw_object as T;
        }
    }

    /// <summary>
    /// to be thrown, when a compilier thinks an object is not supported
    /// </summary>
    public class ObjectNotSupportedException : Exception {
        /// <summary>
        /// Caught by the exporter and turned into the object's "cannot be exported" output instead
        /// of stopping the file.
        /// </summary>
        public ObjectNotSupportedException(string message) : base(message) { }
    }

    /// <summary>
    /// to be thrown, when a compiler thinks an object is not measured yet
    /// </summary>
    public class ObjectNotMeasuredException : Exception {
        /// <summary>
        /// Also thrown by the measured-value attributes when the measured value is still
        /// double.MaxValue.
        /// </summary>
        public ObjectNotMeasuredException(string message) : base(message) { }
    }
}
