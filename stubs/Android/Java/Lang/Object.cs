// Stand-in for Java.Lang.Object of Mono.Android (stubs/Android): the base of every Java-side type.
// Partial: the JNI members the binding code uses stand in another file of this class.
using System;

namespace Java.Lang
{
    public partial class Object : IDisposable
    {
        public Object()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
