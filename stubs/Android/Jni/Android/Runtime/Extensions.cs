// Stand-in for Android.Runtime.Extensions of Mono.Android (stubs/Android): JavaCast, the checked cast of a Java object to another bound type.
using System;

namespace Android.Runtime
{
    public static partial class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            if (instance is TResult result)
                return result;
            IntPtr handle = instance.Handle;
            if (handle == IntPtr.Zero)
                throw new ObjectDisposedException(instance.GetType().FullName);
            var reg = (RegisterAttribute)Attribute.GetCustomAttribute(typeof(TResult), typeof(RegisterAttribute), false);
            if (reg != null && !Java.Interop.JavaVm.IsInstanceOf(handle, reg.Name))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), reg.Name.Replace('/', '.')));
            return (TResult)Java.Interop.JavaVm.GetPeer(handle, JniHandleOwnership.DoNotTransfer, typeof(TResult));
        }
    }
}
