// Stand-in for Android.Runtime.ResourceIdManager of Mono.Android (stubs/Android): updates a library's resource ids.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool done;

        // The stand-in's resource ids are the constants of each Resource class as compiled; nothing to rewrite.
        public static void UpdateIdValues()
        {
            done = true;
        }
    }
}
