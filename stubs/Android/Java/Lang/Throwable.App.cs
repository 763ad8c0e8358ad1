// Stand-in for the app-facing members of Java.Lang.Throwable of Mono.Android (stubs/Android), beside
// the binding layer's part: the stack trace goes to the phone's log.
namespace Java.Lang
{
    public partial class Throwable
    {
        public void PrintStackTrace() { lock (Android.StandIn.Host.Log) Android.StandIn.Host.Log.Add("W/System.err: " + ToString()); }
        public Throwable[] GetStackTraceElements() => new Throwable[0];
    }
}
