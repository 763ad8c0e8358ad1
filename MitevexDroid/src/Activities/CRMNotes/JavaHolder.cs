using Java.Lang;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// Allows to convert any .NET object into a Java.Lang.Object.
    /// Great to use when you want to pass a .NET object through Java.
    /// </summary>
    public class JavaHolder : Object
    {
        /// <summary>
        /// .NET Instance stored in the Java object
        /// </summary>
        public readonly object Instance;

        public JavaHolder(object instance)
        {
            Instance = instance;
        }
    }

    /// <summary>
    /// Provides extension methods to convert to/from JavaHolder
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Converts an ObjectDotNet instance into a .NET Framework Object.
        /// </summary>
        public static TObject ToNetObject<TObject>(this Object value)
        {
            // Null maps back to the type's default, matching ToJavaObject turning null into null.
            if (null == value)
            {
                return default(TObject);
            }
            else if (!(value is JavaHolder))
            {
                // Only JavaHolder wrappers carry a .NET instance; any other Java object cannot be
                // unwrapped.
                throw new System.InvalidOperationException("Unable to convert to .NET object. Only Java.Lang.Object created with .ToJavaObject() can be converted.");
            }

            try
            {
                return (TObject)((JavaHolder)value).Instance;
            }
            finally
            {
                // The wrapper is disposed after unwrapping, so each wrapper can be unwrapped only
                // once.
                value.Dispose();
            }
        }

        /// <summary>
        /// Converts a .NET Framework Object into a Java Object.
        /// </summary>
        public static Object ToJavaObject<TObject>(this TObject value)
        {
            //null is not supported by Java as a java.lang.Object, so we convert null to null.
            if (object.Equals(value, default(TObject)) && !typeof(TObject).IsValueType)
            {
                // Null references stay null; value types are always wrapped, even when they equal
                // their default value.
                return null;
            }
            return new JavaHolder(value);
        }
    }
}
