// Stand-in for the Java libraries the bindings wrap (stubs/Android): registers the C# replacements of the
// Java members the app calls with the stand-in VM (JavaVm); each library has a file of its own beside this one.
namespace Java.Interop
{
    static partial class JavaLibraries
    {
        internal static void RegisterAll()
        {
            CalsatoQrScanner.Register();
            SanselanJpegExif.Register();
        }
    }
}
