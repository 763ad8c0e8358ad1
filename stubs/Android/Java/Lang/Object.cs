// Stand-in for Java.Lang.Object of Mono.Android (stubs/Android): the base of every Java-side type.
// Partial: the JNI members the binding code uses stand in another file of this class. This part holds
// what the app calls: conversions from and to .NET values, Class, FromArray.
using System;
using System.Linq;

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

        public Class Class => Class.FromType(GetType());

        public virtual Object JavaClone() => (Object)MemberwiseClone();

        public void Notify() { lock (this) System.Threading.Monitor.Pulse(this); }
        public void NotifyAll() { lock (this) System.Threading.Monitor.PulseAll(this); }
        public void Wait() { lock (this) System.Threading.Monitor.Wait(this); }
        public void Wait(long millis) { lock (this) System.Threading.Monitor.Wait(this, (int)millis); }

        /// <summary>A .NET value wrapped as a Java object (as Mono.Android's implicit conversions do).</summary>
        public static Object FromNet(object value)
        {
            switch (value)
            {
                case null: return null;
                case Object o: return o;
                case string s: return new String(s);
                case int i: return new Integer(i);
                case bool b: return new Boolean(b);
                case long l: return new Long(l);
                case double d: return new Double(d);
                case float f: return new Float(f);
                default: return new NetValue(value);
            }
        }

        /// <summary>The .NET value a Java object stands for (a string for String, an int for Integer, ...).</summary>
        public virtual object ToNetObject() => this;

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(float value) => new Float(value);
        public static implicit operator Object(char value) => new String(value.ToString());
        public static implicit operator Object(Java.Lang.Object[] value) => value == null ? null : new NetValue(value);
        public static explicit operator string(Object value) => value?.ToString();
        public static explicit operator int(Object value) => Convert.ToInt32(value.ToNetObject());
        public static explicit operator long(Object value) => Convert.ToInt64(value.ToNetObject());
        public static explicit operator bool(Object value) => Convert.ToBoolean(value.ToNetObject());
        public static explicit operator double(Object value) => Convert.ToDouble(value.ToNetObject());
        public static explicit operator float(Object value) => Convert.ToSingle(value.ToNetObject());

        public static Object FromArray<T>(T[] value) => value == null ? null : new NetValue(value);
        public T[] ToArray<T>() => ToNetObject() is System.Collections.IEnumerable e ? e.Cast<T>().ToArray() : new T[0];
    }

    /// <summary>A .NET value carried where a Java object is expected.</summary>
    public sealed class NetValue : Object
    {
        public NetValue(object value) { Value = value; }
        public object Value { get; }
        public override object ToNetObject() => Value;
        public override string ToString() => Value?.ToString();
        public override bool Equals(object obj) => obj is NetValue n ? Equals(n.Value, Value) : Equals(obj, Value);
        public override int GetHashCode() => Value?.GetHashCode() ?? 0;
    }
}
