// Stand-in for the app-facing Android.Runtime and Java.Interop members of Mono.Android the app calls
// (stubs/Android), beside the binding layer's JNI types: the GeneratedEnum/IntDef markers, the
// unhandled-exception event of AndroidEnvironment, and the Export/ExportField attributes.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class IntDefAttribute : Attribute
    {
        public IntDefAttribute() { }
        public string Manager { get; set; }
        public string[] Fields { get; set; }
        public string Type { get; set; }
        public string JniField { get; set; }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e) { Exception = e; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception that reaches the top of the UI queue (the host raises it).</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
        public static bool RaiseThrowable(Exception e)
        {
            var a = new RaiseThrowableEventArgs(e);
            UnhandledExceptionRaiser?.Invoke(null, a);
            return a.Handled;
        }
        public static void FailFast(string message) { Android.StandIn.Host.Log.Add("FailFast: " + message); }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
        public bool Conditional { get; set; }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
        public Type[] Throws { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExportFieldAttribute : Attribute
    {
        public ExportFieldAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
