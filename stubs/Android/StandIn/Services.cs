// Stand-in for the phone's system services (stubs/Android): what Context.GetSystemService hands out,
// and Java-style string formatting for resource strings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Views;

namespace Android.StandIn
{
    public static class SystemServices
    {
        public static Java.Lang.Object Get(string name, Context context)
        {
            switch (name)
            {
                case Context.LocationService: return Android.Locations.LocationManager.Instance;
                case Context.InputMethodService: return Android.Views.InputMethods.InputMethodManager.Instance;
                case Context.NotificationService: return Android.App.NotificationManager.Instance;
                case Context.ConnectivityService: return Android.Net.ConnectivityManager.Instance;
                case Context.WindowService: return WindowManagerImpl.Instance;
                case Context.LayoutInflaterService: return LayoutInflater.From(context);
                case Context.AlarmService: return Android.App.AlarmManager.Instance;
                case Context.ActivityService: return Android.App.ActivityManager.Instance;
                // Power, vibrator, telephony and audio managers are new objects on each call, so
                // callers never share one. Android hands back the same cached manager.
                case Context.PowerService: return new Android.OS.PowerManager();
                case Context.VibratorService: return new Android.OS.Vibrator();
                case Context.ClipboardService: return Clipboard;
                case Context.TelephonyService: return new Android.Telephony.TelephonyManager();
                case Context.BluetoothService: return Android.Bluetooth.BluetoothManager.Instance;
                case Context.AudioService: return new Android.Media.AudioManager();
                default: return null;
            }
        }
        static readonly ClipboardManager Clipboard = new ClipboardManager();
    }

    public class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public static WindowManagerImpl Instance { get; } = new WindowManagerImpl();
        public Display DefaultDisplay { get; } = new Display();
        /// <summary>Views the app adds over its windows.</summary>
        public readonly List<View> Overlays = new List<View>();
        public void AddView(View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; lock (Overlays) Overlays.Add(view); }
        public void RemoveView(View view) { lock (Overlays) Overlays.Remove(view); }
        public void UpdateViewLayout(View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; }
    }

    /// <summary>Java's String.format conversions (%s, %d, %1$s, %.2f, %%) turned into .NET formatting.</summary>
    public static class JavaFormat
    {
        static readonly Regex spec = new Regex(@"%(?:(\d+)\$)?([-#+ 0,(]*)(\d+)?(?:\.(\d+))?([a-zA-Z%])");
        public static string Format(string format, object[] args)
        {
            if (format == null) return null;
            args = args ?? new object[0];
            int next = 0;
            return spec.Replace(format, m =>
            {
                var conv = m.Groups[5].Value;
                if (conv == "%") return "%";
                if (conv == "n") return "\n";
                int index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                var arg = index < args.Length ? args[index] : null;
                var flags = m.Groups[2].Value;
                string s;
                switch (char.ToLowerInvariant(conv[0]))
                {
                    case 'd': s = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString(flags.Contains(",") ? "N0" : "D", CultureInfo.CurrentCulture); break;
                    case 'f': s = Convert.ToDouble(arg, CultureInfo.InvariantCulture).ToString((flags.Contains(",") ? "N" : "F") + (m.Groups[4].Success ? m.Groups[4].Value : "6"), CultureInfo.CurrentCulture); break;
                    // Reads the value as a 64-bit number, so a negative int prints sixteen hex
                    // digits, where Java's %x on an int prints eight.
                    case 'x': s = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString("x"); break;
                    case 'b': s = arg == null ? "false" : arg is bool b ? (b ? "true" : "false") : "true"; break;
                    case 'c': s = arg?.ToString(); break;
                    // Conversions not listed, such as %e or %g, print the argument as text, where
                    // Java would use scientific or general notation. The '(' and '+' flags are
                    // ignored.
                    default: s = arg == null ? "null" : arg is bool bb ? (bb ? "true" : "false") : Convert.ToString(arg, CultureInfo.CurrentCulture); if (m.Groups[4].Success && s.Length > int.Parse(m.Groups[4].Value)) s = s.Substring(0, int.Parse(m.Groups[4].Value)); break;
                }
                if (char.IsUpper(conv[0])) s = s.ToUpperInvariant();
                if (m.Groups[3].Success)
                {
                    int width = int.Parse(m.Groups[3].Value);
                    s = flags.Contains("-") ? s.PadRight(width) : s.PadLeft(width, flags.Contains("0") ? '0' : ' ');
                }
                return s;
            });
        }
    }
}
