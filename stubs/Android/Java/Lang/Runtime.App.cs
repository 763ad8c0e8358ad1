// Stand-in for Java.Lang.Runtime and Java.Lang.StringBuffer of Mono.Android (stubs/Android): the
// process's memory figures come from the .NET garbage collector; the buffer is a StringBuilder.
using System;

namespace Java.Lang
{
    public class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();
        Runtime() { }
        public static Runtime GetRuntime() => runtime;
        public long MaxMemory() => GC.GetGCMemoryInfo().TotalAvailableMemoryBytes;
        public long TotalMemory() => GC.GetGCMemoryInfo().HeapSizeBytes;
        public long FreeMemory() => Math.Max(0, TotalMemory() - GC.GetTotalMemory(false));
        public int AvailableProcessors() => Environment.ProcessorCount;
        public void Gc() => GC.Collect();
    }

    public sealed class StringBuffer : Object
    {
        readonly System.Text.StringBuilder value = new System.Text.StringBuilder();
        public StringBuffer() { }
        /// <summary>
        /// A null string gives an empty buffer here, whereas Java's StringBuffer(String)
        /// constructor throws NullPointerException.
        /// </summary>
        public StringBuffer(string str) { value.Append(str); }
        public StringBuffer Append(string str) { value.Append(str ?? "null"); return this; }
        public StringBuffer Append(char c) { value.Append(c); return this; }
        public StringBuffer Append(int i) { value.Append(i); return this; }
        public StringBuffer Append(Object o) { value.Append(o?.ToString() ?? "null"); return this; }
        public int Length() => value.Length;
        public override string ToString() => value.ToString();
    }
}
