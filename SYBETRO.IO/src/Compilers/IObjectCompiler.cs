/*
 * Contract for turning a program object into text: call Init with the object first, then call
 * Compile.
 */
namespace SYBETRO.IO.Compilers
{
    public interface IObjectCompiler
    {
        void Init(SYBETRO.PW.PWObjects.IPwObject pw_object);
        string Compile();
    }
}
