// Stand-in for the Java.Lang types of Mono.Android the app calls (stubs/Android), other than the
// binding base types: String and ICharSequence, boxed numbers, Class, Runnable, Thread, Character
// and the exceptions the app throws or catches.
using System;
using System.Linq;

namespace Java.Lang
{
    public interface ICharSequence : Android.Runtime.IJavaObject, System.Collections.Generic.IEnumerable<char>
    {
        char CharAt(int index);
        int Length();
        ICharSequence SubSequenceFormatted(int start, int end);
        string ToString();
    }

    public static class ICharSequenceExtensions
    {
        public static string SubSequence(this ICharSequence s, int start, int end) => s.ToString().Substring(start, end - start);
        public static ICharSequence[] ToJavaString(this string[] values) => values?.Select(v => (ICharSequence)new String(v)).ToArray();
    }

    public sealed partial class String : Object, ICharSequence, IComparable, Java.IO.ISerializable
    {
        readonly string value;
        public String() { value = ""; }
        public String(string value) { this.value = value ?? ""; }
        public String(char[] value) { this.value = new string(value); }
        public String(byte[] bytes) { value = System.Text.Encoding.UTF8.GetString(bytes); }
        public char CharAt(int index) => value[index];
        public int Length() => value.Length;
        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));
        public bool IsEmpty => value.Length == 0;
        public override string ToString() => value;
        public override object ToNetObject() => value;
        /// <summary>
        /// Also equal to a plain .NET string with the same text, where Java's equals is true only
        /// for another String.
        /// </summary>
        public override bool Equals(object obj) => obj is String s ? s.value == value : obj is string t && t == value;
        public override int GetHashCode() => value.GetHashCode();
        public int CompareTo(Object another) => string.CompareOrdinal(value, another?.ToString());
        public System.Collections.Generic.IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => value.GetEnumerator();
        public byte[] GetBytes() => System.Text.Encoding.UTF8.GetBytes(value);
        /// <summary>
        /// An unknown charset name throws .NET's ArgumentException here, unlike Java, which throws
        /// UnsupportedEncodingException.
        /// </summary>
        public byte[] GetBytes(string charset) => System.Text.Encoding.GetEncoding(charset).GetBytes(value);
        public static string ValueOf(object o) => o == null ? "null" : o is bool b ? (b ? "true" : "false") : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Whole values print without a fraction here (1.0 gives "1"), unlike Java, which gives
        /// "1.0".
        /// </summary>
        public static string ValueOf(double d) => d.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public static string ValueOf(int i) => i.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public static string ValueOf(long l) => l.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public static string Format(string format, params Object[] args) => Android.StandIn.JavaFormat.Format(format, args?.Select(a => a?.ToNetObject()).ToArray());
    }

    public sealed class Long : Number, IComparable
    {
        readonly long value;
        public Long(long value) : base(Java.Interop.JavaVm.NewObjectRef("java/lang/Long", value), Android.Runtime.JniHandleOwnership.TransferLocalRef) { this.value = value; }
        public override object ToNetObject() => value;
        public int CompareTo(Object another) => value.CompareTo(Convert.ToInt64(another?.ToNetObject()));
        public static long ParseLong(string s) { if (!long.TryParse(s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out var l)) throw new NumberFormatException("For input string: \"" + s + "\""); return l; }
        public static Long ValueOf(long l) => new Long(l);
        public static string ToString(long l) => l.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public override bool Equals(object obj) => obj is Long o && o.value == value;
        public override int GetHashCode() => value.GetHashCode();
    }

    public sealed class Double : Number, IComparable
    {
        readonly double value;
        public Double(double value) : base(Java.Interop.JavaVm.NewObjectRef("java/lang/Double", value), Android.Runtime.JniHandleOwnership.TransferLocalRef) { this.value = value; }
        public override object ToNetObject() => value;
        public int CompareTo(Object another) => value.CompareTo(Convert.ToDouble(another?.ToNetObject()));
        public static double ParseDouble(string s) { if (!double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d)) throw new NumberFormatException("For input string: \"" + s + "\""); return d; }
        public static Double ValueOf(double d) => new Double(d);
        public static bool IsNaN(double d) => double.IsNaN(d);
        public static string ToString(double d) => d.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public override bool Equals(object obj) => obj is Double o && o.value.Equals(value);
        public override int GetHashCode() => value.GetHashCode();
    }

    public sealed class Float : Number, IComparable
    {
        readonly float value;
        public Float(float value) : base(Java.Interop.JavaVm.NewObjectRef("java/lang/Float", value), Android.Runtime.JniHandleOwnership.TransferLocalRef) { this.value = value; }
        public override object ToNetObject() => value;
        public int CompareTo(Object another) => value.CompareTo(Convert.ToSingle(another?.ToNetObject()));
        public static float ParseFloat(string s) { if (!float.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f)) throw new NumberFormatException("For input string: \"" + s + "\""); return f; }
        public override bool Equals(object obj) => obj is Float o && o.value.Equals(value);
        public override int GetHashCode() => value.GetHashCode();
    }

    public sealed class Void : Object { Void() { } }

    public static class Character
    {
        public static string ConvertToString(char c) => c.ToString();
        public static string ToString(char c) => c.ToString();
        public static bool IsWhitespace(char c) => char.IsWhiteSpace(c);
        public static bool IsDigit(char c) => char.IsDigit(c);
        public static bool IsLetter(char c) => char.IsLetter(c);
        public static bool IsLetterOrDigit(char c) => char.IsLetterOrDigit(c);
        public static bool IsUpperCase(char c) => char.IsUpper(c);
        public static bool IsLowerCase(char c) => char.IsLower(c);
        public static char ToUpperCase(char c) => char.ToUpperInvariant(c);
        public static char ToLowerCase(char c) => char.ToLowerInvariant(c);
        /// <summary>
        /// Letters give -1 here, unlike Java, where 'a' through 'z' and 'A' through 'Z' give 10
        /// through 35.
        /// </summary>
        public static int GetNumericValue(char c) => (int)char.GetNumericValue(c);
    }

    public sealed class Class : Object
    {
        Class(Type t) { Type = t; }
        /// <summary>The .NET type this Java class stands for.</summary>
        public Type Type { get; }
        /// <summary>
        /// Names come from the .NET type, so a nested class reads Outer+Inner rather than Java's
        /// Outer$Inner.
        /// </summary>
        public string Name => Type.FullName;
        public string SimpleName => Type.Name;
        public string CanonicalName => Type.FullName;
        public static Class FromType(Type type) => type == null ? null : new Class(type);
        public static Class ForName(string className)
        {
            // The lookup ignores case and takes the first match over all loaded assemblies, unlike
            // Java, which matches the name exactly.
            var t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false, true)).FirstOrDefault(x => x != null);
            if (t == null) throw new ClassNotFoundException(className);
            return new Class(t);
        }
        public ClassLoader ClassLoader => new ClassLoader();
        /// <summary>A static or instance field of the class, found by its Java name (case-insensitive on the .NET member).</summary>
        public Java.Lang.Reflect.Field GetDeclaredField(string name)
        {
            const System.Reflection.BindingFlags all = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.IgnoreCase;
            // Underscores are dropped and properties are tried before fields, so MAX_SIZE finds
            // MaxSize; Java matches the exact field name.
            var key = name.Replace("_", "");
            var p = Type.GetProperties(all).FirstOrDefault(x => string.Equals(x.Name, key, StringComparison.OrdinalIgnoreCase));
            if (p != null) return new Java.Lang.Reflect.Field(p);
            var f = Type.GetFields(all).FirstOrDefault(x => string.Equals(x.Name, key, StringComparison.OrdinalIgnoreCase));
            if (f != null) return new Java.Lang.Reflect.Field(f);
            throw new NoSuchFieldException(name);
        }
        /// <summary>
        /// Finds non-public members but not inherited ones, unlike Java's getField, which finds
        /// public fields including inherited ones.
        /// </summary>
        public Java.Lang.Reflect.Field GetField(string name) => GetDeclaredField(name);
        public Object NewInstance() => (Object)Activator.CreateInstance(Type);
        public bool IsInstance(Object o) => Type.IsInstanceOfType(o);
        public override bool Equals(object obj) => obj is Class c && c.Type == Type;
        public override int GetHashCode() => Type.GetHashCode();
        public override string ToString() => "class " + Name;
    }

    public class ClassLoader : Object
    {
        public static ClassLoader SystemClassLoader => new ClassLoader();
    }

    public class Runnable : Object, IRunnable
    {
        readonly Action action;
        public Runnable(Action action) { this.action = action; }
        public void Run() => action?.Invoke();
    }

    public class Thread : Object, IRunnable
    {
        readonly Action action;
        System.Threading.Thread thread;
        [ThreadStatic] static Thread current;
        public Thread() { }
        public Thread(Action action) { this.action = action; }
        public Thread(IRunnable runnable) { action = runnable.Run; }
        public Thread(string name) { Name = name; }
        public Thread(IRunnable runnable, string name) : this(runnable) { Name = name; }
        public string Name { get; set; }
        public bool Daemon { get; set; }
        public int Priority { get; set; } = 5;
        public bool IsAlive => thread != null && thread.IsAlive;
        public bool IsInterrupted { get; private set; }
        public long Id => thread?.ManagedThreadId ?? 0;
        public virtual void Run() => action?.Invoke();
        public void Start()
        {
            // Each call makes a new background thread whatever Daemon says, unlike Java, which
            // throws IllegalThreadStateException on a second Start.
            thread = new System.Threading.Thread(() => { current = this; Run(); }) { IsBackground = true, Name = Name };
            thread.Start();
        }
        public void Interrupt() { IsInterrupted = true; thread?.Interrupt(); }
        public void Join() => thread?.Join();
        /// <summary>
        /// Join(0) returns at once here, unlike Java, where join(0) waits until the thread ends.
        /// </summary>
        public void Join(long millis) => thread?.Join((int)millis);
        public static Thread CurrentThread() => current ?? (current = new Thread { Name = System.Threading.Thread.CurrentThread.Name, thread = System.Threading.Thread.CurrentThread });
        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
        /// <summary>
        /// Always false and clears nothing, unlike Java, which reports and clears the current
        /// thread's interrupt status.
        /// </summary>
        public static bool Interrupted() => false;
        /// <summary>
        /// Only stored: Start never passes an exception thrown by Run to this handler, unlike Java.
        /// </summary>
        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
        public interface IUncaughtExceptionHandler : Android.Runtime.IJavaObject { void UncaughtException(Thread t, Throwable e); }
    }

    public static class JavaSystem
    {
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        public static long NanoTime() => System.Diagnostics.Stopwatch.GetTimestamp() * (1000000000L / System.Diagnostics.Stopwatch.Frequency);
        /// <summary>
        /// Only these two keys give a value and any other gives null, unlike Java, which returns
        /// the system property set.
        /// </summary>
        public static string GetProperty(string key) => key == "line.separator" ? "\n" : key == "http.agent" ? "Dalvik/2.1.0 (Linux; U; Android 13)" : null;
        public static string LineSeparator() => "\n";
        public static void Gc() => GC.Collect();
        /// <summary>
        /// Only logs the call and returns, unlike Java, which ends the process.
        /// </summary>
        public static void Exit(int status) => Android.StandIn.Host.Log.Add("System.exit(" + status + ")");
    }

    public class IllegalStateException : RuntimeException { public IllegalStateException() { } public IllegalStateException(string m) : base(m) { } public IllegalStateException(string m, Throwable c) : base(m, c) { } }
    public class IllegalArgumentException : RuntimeException { public IllegalArgumentException() { } public IllegalArgumentException(string m) : base(m) { } public IllegalArgumentException(string m, Throwable c) : base(m, c) { } }
    public class NumberFormatException : IllegalArgumentException { public NumberFormatException() { } public NumberFormatException(string m) : base(m) { } }
    public class ClassCastException : RuntimeException { public ClassCastException() { } public ClassCastException(string m) : base(m) { } }
    public class UnsupportedOperationException : RuntimeException { public UnsupportedOperationException() { } public UnsupportedOperationException(string m) : base(m) { } }
    public class IndexOutOfBoundsException : RuntimeException { public IndexOutOfBoundsException() { } public IndexOutOfBoundsException(string m) : base(m) { } }
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException { public ArrayIndexOutOfBoundsException() { } public ArrayIndexOutOfBoundsException(string m) : base(m) { } }
    public class SecurityException : RuntimeException { public SecurityException() { } public SecurityException(string m) : base(m) { } }
    public class ArithmeticException : RuntimeException { public ArithmeticException() { } public ArithmeticException(string m) : base(m) { } }
    public class InterruptedException : Exception { public InterruptedException() { } public InterruptedException(string m) : base(m) { } }
    public class ClassNotFoundException : ReflectiveOperationException { public ClassNotFoundException() { } public ClassNotFoundException(string m) : base(m) { } }
    public class ReflectiveOperationException : Exception { public ReflectiveOperationException() { } public ReflectiveOperationException(string m) : base(m) { } }
    public class NoSuchFieldException : ReflectiveOperationException { public NoSuchFieldException() { } public NoSuchFieldException(string m) : base(m) { } }
    public class NoSuchMethodException : ReflectiveOperationException { public NoSuchMethodException() { } public NoSuchMethodException(string m) : base(m) { } }
    public class IllegalAccessException : ReflectiveOperationException { public IllegalAccessException() { } public IllegalAccessException(string m) : base(m) { } }
    public class CloneNotSupportedException : Exception { public CloneNotSupportedException() { } public CloneNotSupportedException(string m) : base(m) { } }
    public class OutOfMemoryError : VirtualMachineError { public OutOfMemoryError() { } public OutOfMemoryError(string m) : base(m) { } }
    public class VirtualMachineError : Error { public VirtualMachineError() { } public VirtualMachineError(string m) : base(m) { } }
    public class StackOverflowError : VirtualMachineError { public StackOverflowError() { } public StackOverflowError(string m) : base(m) { } }
}

namespace Java.IO
{
    public class FileNotFoundException : IOException { public FileNotFoundException() { } public FileNotFoundException(string m) : base(m) { } }
    public class EOFException : IOException { public EOFException() { } public EOFException(string m) : base(m) { } }
    public class UnsupportedEncodingException : IOException { public UnsupportedEncodingException() { } public UnsupportedEncodingException(string m) : base(m) { } }

    public class FileDescriptor : Java.Lang.Object
    {
        public FileDescriptor() { }
        internal FileDescriptor(string path) { Path = path; }
        internal string Path { get; }
        public bool Valid() => Path != null;
    }
}
