// Stand-in for Android.Runtime.JavaArray/JavaList/JavaDictionary/JavaSet of Mono.Android (stubs/Android): the
// marshalling of Java arrays and collections; a Java collection here keeps the managed collection it was made from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    static class JavaCollection
    {
        internal static object Take(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            object state = JavaVm.GetState<object>(handle);
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                JavaVm.DeleteRef(handle);
            return state;
        }

        internal static T Item<T>(object item)
        {
            if (item is JavaInstance ji)
                return (T)JavaVm.GetPeer(JavaVm.NewLocalRef(ji), JniHandleOwnership.TransferLocalRef, typeof(T));
            return (T)item;
        }
    }

    public partial class JavaArray<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return (T[])JNIEnv.GetArray(handle, transfer, typeof(T));
        }

        public static IntPtr ToLocalJniHandle(IList<T> value)
        {
            return value == null ? IntPtr.Zero : JNIEnv.NewArray(value.ToArray(), typeof(T));
        }
    }

    public static partial class JavaArray
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JNIEnv.GetArray(handle, transfer, typeof(object));
        }

        public static IntPtr ToLocalJniHandle(IList value)
        {
            return value == null ? IntPtr.Zero : JNIEnv.NewArray(value.Cast<object>().ToArray(), typeof(object));
        }
    }

    public partial class JavaList : Java.Lang.Object
    {
        /// <summary>
        /// Unlike Mono.Android, where FromJniHandle returns a JavaList peer that reads and writes
        /// the Java list through JNI, this stub returns the managed collection stored for the
        /// handle itself, or, for a stored enumerable that is not an IList, a new List holding its
        /// items.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object state = JavaCollection.Take(handle, transfer);
            if (state == null || state is IList)
                return (IList)state;
            return ((IEnumerable)state).Cast<object>().Select(JavaCollection.Item<object>).ToList();
        }

        public static IntPtr ToLocalJniHandle(IList value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/util/ArrayList", value);
        }
    }

    public partial class JavaList<T> : JavaList
    {
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object state = JavaCollection.Take(handle, transfer);
            if (state == null || state is IList<T>)
                return (IList<T>)state;
            return ((IEnumerable)state).Cast<object>().Select(JavaCollection.Item<T>).ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/util/ArrayList", value);
        }
    }

    public partial class JavaDictionary : Java.Lang.Object
    {
        /// <summary>
        /// Unlike Mono.Android, which wraps the handle in a JavaDictionary or JavaSet peer, these
        /// stub FromJniHandle methods return the stored managed collection, or a new Dictionary or
        /// HashSet copy of it.
        /// </summary>
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (IDictionary)JavaCollection.Take(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/util/HashMap", value);
        }
    }

    public partial class JavaDictionary<K, V> : JavaDictionary
    {
        public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object state = JavaCollection.Take(handle, transfer);
            if (state == null || state is IDictionary<K, V>)
                return (IDictionary<K, V>)state;
            var result = new Dictionary<K, V>();
            foreach (DictionaryEntry e in (IDictionary)state)
                result[JavaCollection.Item<K>(e.Key)] = JavaCollection.Item<V>(e.Value);
            return result;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/util/HashMap", value);
        }
    }

    public partial class JavaSet : Java.Lang.Object
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object state = JavaCollection.Take(handle, transfer);
            if (state == null || state is ICollection)
                return (ICollection)state;
            return ((IEnumerable)state).Cast<object>().ToList();
        }

        public static IntPtr ToLocalJniHandle(ICollection value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/util/HashSet", value);
        }
    }

    public partial class JavaSet<T> : JavaSet
    {
        public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object state = JavaCollection.Take(handle, transfer);
            if (state == null || state is ICollection<T>)
                return (ICollection<T>)state;
            return new HashSet<T>(((IEnumerable)state).Cast<object>().Select(JavaCollection.Item<T>));
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/util/HashSet", value);
        }
    }
}
