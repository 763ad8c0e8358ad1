// The start (stubs/DroidHost): plays the phone for the app. It creates the app's [Application] class,
// starts its MainLauncher activity, then reads one command a line from standard input and prints the
// screen after each (../shared/DESIGN.md, "The start").
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Android.StandIn;

namespace DroidHost
{
    public static class Program
    {
        const string Usage =
            "usage: dotnet run --project stubs/DroidHost [-- options]\n" +
            "  --data DIR          the phone's storage (default: a folder 'phone' beside the host)\n" +
            "  --fresh             empty the data folder first (a newly installed app)\n" +
            "  --server URL        point the app's own settings at the web service stand-in (e.g. http://127.0.0.1:5080/)\n" +
            "  --start-server      start stubs/SyncServer on a free port and point the app at it\n" +
            "  --seed PATH, --user NAME, --email ADDRESS   handed to the started server\n" +
            "  --quiet             print the screen only for 'screen' and 'wait'\n" +
            "commands: screen | tap ID | longtap ID | type ID TEXT | done ID | item ID N | menu ID | back |\n" +
            "          dialog positive|negative|neutral|N | notification N | gps LAT LON | scan TEXT |\n" +
            "          picture PATH | wait | log | quit";

        public static int Main(string[] args)
        {
            var options = Options.Parse(args);
            if (options == null) { Console.Error.WriteLine(Usage); return 1; }
            Process server = null;
            try
            {
                if (options.StartServer)
                {
                    server = ServerProcess.Start(options, out var address);
                    if (server == null) return 3;
                    options.Server = address;
                }
                var phone = new Phone(options, Console.Out);
                if (!phone.Start()) return 2;
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    if (line == "quit" || line == "exit") break;
                    Console.WriteLine("> " + line);
                    phone.Run(line);
                }
                phone.Stop();
                return 0;
            }
            finally
            {
                ServerProcess.Stop(server);
            }
        }
    }

    public class Options
    {
        public string DataDir;
        public bool Fresh;
        public string Server;
        public bool StartServer;
        public string Seed, User, Email;
        public bool Quiet;

        public static Options Parse(string[] args)
        {
            var o = new Options();
            for (int i = 0; i < args.Length; i++)
            {
                string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(args[i] + " needs a value");
                try
                {
                    switch (args[i])
                    {
                        case "--data": o.DataDir = Next(); break;
                        case "--fresh": o.Fresh = true; break;
                        case "--server": o.Server = Next(); break;
                        case "--start-server": o.StartServer = true; break;
                        case "--seed": o.Seed = Next(); break;
                        case "--user": o.User = Next(); break;
                        case "--email": o.Email = Next(); break;
                        case "--quiet": o.Quiet = true; break;
                        default: Console.Error.WriteLine("unknown option " + args[i]); return null;
                    }
                }
                catch (ArgumentException ex) { Console.Error.WriteLine(ex.Message); return null; }
            }
            if (o.DataDir == null) o.DataDir = Path.Combine(AppContext.BaseDirectory, "phone");
            if (o.Server != null && !o.Server.EndsWith("/")) o.Server += "/";
            return o;
        }
    }

    /// <summary>The phone: the app's assembly on the Android stand-in, driven by typed commands.</summary>
    public class Phone
    {
        readonly Options options;
        readonly TextWriter output;
        int toastsSeen, notificationsSeen, intentsSeen, logSeen, logShown;

        public Phone(Options options, TextWriter output)
        {
            this.options = options;
            this.output = output;
        }

        public Assembly AppAssembly { get; private set; }

        /// <summary>Sets up the stand-in, runs the app's Application.OnCreate and starts the launcher.</summary>
        public bool Start()
        {
            if (options.Fresh && Directory.Exists(options.DataDir)) Directory.Delete(options.DataDir, true);
            Directory.CreateDirectory(options.DataDir);
            Host.DataDir = Path.GetFullPath(options.DataDir);
            var resources = FindFolder("Resources");
            if (resources != null) Host.ResourcesDir = resources;
            var assets = FindFolder("Assets");
            if (assets != null) Host.AssetsDir = assets;

            try { AppAssembly = Assembly.Load("Mitevex.Droid"); }
            catch (Exception ex) { output.WriteLine("error: the app's assembly Mitevex.Droid did not load: " + ex.Message); return false; }
            var types = LoadableTypes(AppAssembly);
            var applicationType = types.FirstOrDefault(t => typeof(Android.App.Application).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttributes(typeof(Android.App.ApplicationAttribute), false).Length > 0);
            var launcher = types.FirstOrDefault(t => typeof(Android.App.Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes(typeof(Android.App.ActivityAttribute), false).Cast<Android.App.ActivityAttribute>().Any(a => a.MainLauncher));
            if (applicationType == null || launcher == null)
            {
                if (applicationType == null)
                    output.WriteLine("error: the app's [Application] class (MyApplication) is not in the build of Mitevex.Droid yet " +
                                     "(MitevexDroid/MitevexDroid.csproj, NotYetCompiling).");
                if (launcher == null)
                    output.WriteLine("error: the app's MainLauncher activity (SplashActivity) is not in the build of Mitevex.Droid yet " +
                                     "(MitevexDroid/MitevexDroid.csproj, NotYetCompiling).");
                return false;
            }

            Host.BecomeUiThread();
            Host.UncaughtException += ex => output.WriteLine("! uncaught on the UI thread: " + ex.GetType().Name + ": " + ex.Message);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => output.WriteLine("! uncaught: " + e.ExceptionObject);
            try
            {
                Host.StartApplication(applicationType);
                RegisterManifestReceivers(types);
                Host.Pump();
                if (options.Server != null) AppSettings.PointAt(AppAssembly, options.Server, output);
                Host.StartLauncher(launcher);
            }
            catch (Exception ex)
            {
                output.WriteLine("error: the app failed to start: " + ex);
                return false;
            }
            WaitIdle(TimeSpan.FromSeconds(60));
            PrintScreen();
            return true;
        }

        /// <summary>The receivers the manifest declares ([BroadcastReceiver] with [IntentFilter]) get the phone's
        /// broadcasts of their actions, as the system delivers them to an installed app.</summary>
        static void RegisterManifestReceivers(Type[] types)
        {
            foreach (var t in types.Where(t => typeof(Android.Content.BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                                               && t.GetCustomAttributes(typeof(Android.Content.BroadcastReceiverAttribute), false).Length > 0))
            {
                foreach (Android.App.IntentFilterAttribute f in t.GetCustomAttributes(typeof(Android.App.IntentFilterAttribute), false))
                {
                    var filter = new Android.Content.IntentFilter();
                    foreach (var action in f.Actions ?? new string[0]) filter.AddAction(action);
                    // Android makes a new receiver each time it delivers a broadcast to a receiver
                    // declared in the manifest. Here each [IntentFilter] gets one instance, made
                    // once at start and reused for every broadcast. Only the filter's actions are
                    // copied into it, so nothing else the attribute declares narrows what that
                    // instance receives.
                    Host.Application.RegisterReceiver((Android.Content.BroadcastReceiver)Activator.CreateInstance(t, true), filter);
                }
            }
        }

        public void Stop()
        {
            Host.PumpUntilIdle(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(2));
        }

        static Type[] LoadableTypes(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); }
        }

        /// <summary>The app's build copies Resources and Assets next to its dll (and so next to the host's).</summary>
        static string FindFolder(string name)
        {
            var beside = Path.Combine(AppContext.BaseDirectory, name);
            if (Directory.Exists(beside)) return beside;
            var root = RepositoryRoot();
            if (root == null) return null;
            var source = Path.Combine(root, "MitevexDroid", name);
            return Directory.Exists(source) ? source : null;
        }

        public static string RepositoryRoot()
        {
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Mitevex.sln"))) return d.FullName;
            for (var d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Mitevex.sln"))) return d.FullName;
            return null;
        }

        /// <summary>Runs one command line and prints the screen after it.</summary>
        public void Run(string line)
        {
            var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var command = parts[0].ToLowerInvariant();
            // tap TEXT, longtap TEXT: a label of several words is one argument
            if (command == "tap" || command == "longtap") parts = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int n) => parts.Length > n ? parts[n] : null;
            bool printAlways = command == "screen" || command == "wait";
            try
            {
                switch (command)
                {
                    case "screen": Host.Pump(); break;
                    // a number: a view whose id the app set in code, with no id name (the farm map's layers button, 10001)
                    case "tap" when int.TryParse(Arg(1), NumberStyles.None, CultureInfo.InvariantCulture, out var viewId) && Host.ScreenRoot?.FindViewById(viewId) is Android.Views.View numbered: if (numbered.IsShown) Host.Tap(numbered); else output.WriteLine("view " + Arg(1) + " is hidden"); break;
                    case "tap": WithView(Arg(1), Host.Tap); break;
                    case "longtap": WithView(Arg(1), Host.LongTap); break;
                    case "type": WithView(Arg(1), v => Host.TypeText(v, Arg(2) ?? "")); break;
                    case "done": WithView(Arg(1), v => Host.Editor(v, Android.Views.InputMethods.ImeAction.Done)); break;
                    case "item":
                        WithView(Arg(1), v =>
                        {
                            if (!Host.Item(v, int.Parse(Arg(2) ?? "0", CultureInfo.InvariantCulture))) output.WriteLine("no item " + (Arg(2) ?? "0") + " in " + Arg(1));
                        });
                        break;
                    case "menu":
                        {
                            var id = ResourceTable.IdOf("Id", Arg(1) ?? "");
                            if (Arg(1) == "home") id = Android.Resource.Id.Home;
                            // A modal dialog covers the action bar, an item the app made invisible is not shown, and one it disabled does not answer a finger.
                            if (Host.TopDialog != null) { output.WriteLine("a dialog is open"); break; }
                            var shown = Host.TopActivity?.OptionsMenu?.FindItem(id);
                            if (shown != null && !shown.IsVisible) { output.WriteLine("menu item " + Arg(1) + " is hidden"); break; }
                            if (shown != null && !shown.IsEnabled) { output.WriteLine("menu item " + Arg(1) + " is disabled"); break; }
                            // A Forms page's toolbar items stand in the action bar by their x:Name or text.
                            if (id == 0 && Host.TopActivity is Xamarin.Forms.Platform.Android.FormsApplicationActivity forms && forms.SelectToolbarItem(Arg(1) ?? "")) { Host.Pump(); break; }
                            if (id == 0 || !Host.Menu(id)) output.WriteLine("no menu item " + Arg(1));
                            break;
                        }
                    case "back": Host.Back(); break;
                    case "dialog":
                        {
                            var which = (Arg(1) ?? "").ToLowerInvariant();
                            if (Host.TopDialog == null) { output.WriteLine("no dialog open"); break; }
                            if (which == "positive") Host.DialogButton(Android.Content.DialogButtonType.Positive);
                            else if (which == "negative") Host.DialogButton(Android.Content.DialogButtonType.Negative);
                            else if (which == "neutral") Host.DialogButton(Android.Content.DialogButtonType.Neutral);
                            else Host.DialogItem(int.Parse(which, CultureInfo.InvariantCulture));
                            break;
                        }
                    case "notification":
                        {
                            var n = int.Parse(Arg(1) ?? "0", CultureInfo.InvariantCulture);
                            Android.App.Notification shown;
                            lock (Host.Notifications) shown = n >= 0 && n < Host.Notifications.Count ? Host.Notifications[n] : null;
                            if (shown == null) output.WriteLine("no notification " + n);
                            else Host.TapNotification(shown);
                            break;
                        }
                    case "gps":
                        {
                            var rest = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            var lat = double.Parse(rest[1], CultureInfo.InvariantCulture);
                            var lon = double.Parse(rest[2], CultureInfo.InvariantCulture);
                            Android.Locations.LocationManager.Instance.Feed(Android.Locations.LocationManager.Fix(lat, lon));
                            break;
                        }
                    case "maptap":
                    case "maplongtap":
                    case "mappan":
                        {
                            // A tap (or long press) on the map on screen at a position, or a drag of the map that centres it there.
                            var rest = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            var point = new Android.Gms.Maps.Model.LatLng(double.Parse(rest[1], CultureInfo.InvariantCulture), double.Parse(rest[2], CultureInfo.InvariantCulture));
                            var mapView = Host.ShownViews().OfType<Android.Gms.Maps.MapView>().FirstOrDefault();
                            var mapboxView = Host.ShownViews().OfType<Com.Mapbox.Mapboxsdk.Maps.MapView>().FirstOrDefault();
                            if (mapView == null && mapboxView != null && command == "maptap")
                            {
                                // a Mapbox map (the plant survey's) is tapped the same way
                                mapboxView.Map.TapMap(new Com.Mapbox.Mapboxsdk.Geometry.LatLng(point.Latitude, point.Longitude));
                                Host.Pump();
                                break;
                            }
                            if (mapView == null) { output.WriteLine("no map on screen"); break; }
                            if (command == "maptap") mapView.Map.TapMap(point);
                            else if (command == "mappan") Host.Drag(mapView, () => mapView.Map.MoveCamera(Android.Gms.Maps.CameraUpdateFactory.NewLatLng(point)));
                            else mapView.Map.LongTapMap(point);
                            Host.Pump();
                            break;
                        }
                    case "scan":
                        ZXing.Mobile.MobileBarcodeScanner.Feed(line.Substring(line.IndexOf(' ') + 1));
                        break;
                    case "push":
                        {
                            // push JSON: a push message's data (an object of strings) handed to the app's messaging service, the
                            // service the manifest names for com.google.firebase.MESSAGING_EVENT, as the platform hands it on
                            var data = Newtonsoft.Json.Linq.JObject.Parse(line.Substring(line.IndexOf(' ') + 1)).Properties().ToDictionary(p => p.Name, p => (string)p.Value);
                            var service = LoadableTypes(AppAssembly).FirstOrDefault(t => typeof(Firebase.Messaging.FirebaseMessagingService).IsAssignableFrom(t)
                                && t.GetCustomAttributes(typeof(Android.App.IntentFilterAttribute), false).Cast<Android.App.IntentFilterAttribute>().Any(f => f.Actions.Contains("com.google.firebase.MESSAGING_EVENT")));
                            if (service == null) { output.WriteLine("no messaging service"); break; }
                            Firebase.Messaging.FirebaseMessagingService.Deliver(service, data);
                            Host.Pump();
                            break;
                        }
                    case "picture":
                        {
                            var path = line.Substring(line.IndexOf(' ') + 1).Trim();
                            if (!File.Exists(path)) { output.WriteLine("no file " + path); break; }
                            if (!Android.Hardware.Camera.FeedPicture(File.ReadAllBytes(path)) && !ReplyToPictureIntent(path))
                                output.WriteLine("the app is not taking a picture");
                            break;
                        }
                    case "start":
                        {
                            // start CLASS [NAME=TEXT | NAME:int=N | NAME:long=N | NAME:double=X | NAME:bool=B ...]: a screen started
                            // from the one on top with these extras, as the app's own screens start it (a test begins behind a gate).
                            var rest = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            var type = rest.Length < 2 ? null : LoadableTypes(AppAssembly).FirstOrDefault(t => typeof(Android.App.Activity).IsAssignableFrom(t) && (t.FullName == rest[1] || t.Name == rest[1]));
                            if (type == null) { output.WriteLine("no activity " + Arg(1)); break; }
                            if (Host.TopActivity == null) { output.WriteLine("no screen on top to start " + Arg(1) + " from"); break; }
                            var intent = new Android.Content.Intent(Host.TopActivity, type);
                            foreach (var extra in rest.Skip(2))
                            {
                                var eq = extra.IndexOf('=');
                                var name = extra.Substring(0, eq);
                                var value = extra.Substring(eq + 1);
                                var kind = name.Contains(':') ? name.Substring(name.IndexOf(':') + 1) : "string";
                                name = name.Split(':')[0];
                                if (kind == "int") intent.PutExtra(name, int.Parse(value, CultureInfo.InvariantCulture));
                                else if (kind == "long") intent.PutExtra(name, long.Parse(value, CultureInfo.InvariantCulture));
                                else if (kind == "double") intent.PutExtra(name, double.Parse(value, CultureInfo.InvariantCulture));
                                else if (kind == "bool") intent.PutExtra(name, bool.Parse(value));
                                else intent.PutExtra(name, value);
                            }
                            Host.TopActivity.StartActivity(intent);
                            break;
                        }
                    case "wait":
                        WaitIdle(TimeSpan.FromSeconds(300));
                        break;
                    case "log":
                        lock (Host.Log)
                        {
                            for (; logShown < Host.Log.Count; logShown++) output.WriteLine("log: " + Host.Log[logShown]);
                        }
                        break;
                    default:
                        output.WriteLine("unknown command: " + command);
                        output.WriteLine(Program_Usage);
                        return;
                }
            }
            catch (Exception ex)
            {
                output.WriteLine("! " + ex.GetType().Name + ": " + ex.Message);
            }
            if (command != "wait") Settle();
            if (printAlways || !options.Quiet) PrintScreen();
        }

        static string Program_Usage => "commands: screen | tap ID | longtap ID | type ID TEXT | done ID | item ID N | menu ID | back | " +
                                       "dialog positive|negative|neutral|N | notification N | gps LAT LON | maptap LAT LON | maplongtap LAT LON | mappan LAT LON | scan TEXT | picture PATH | start CLASS [NAME[:int|long|double|bool]=VALUE ...] | wait | log | quit";

        void WithView(string id, Action<Android.Views.View> act)
        {
            if (id == null) { output.WriteLine("which view?"); return; }
            var v = Host.FindView(id);
            if (v == null) { output.WriteLine(Host.ScreenRoot?.FindViewById(ResourceTable.IdOf("Id", id)) != null ? "view " + id + " is hidden" : "no view " + id + " on screen"); return; }
            act(v);
        }

        int galleryPictures;

        /// <summary>A camera app the app started (an outgoing image-capture intent): the picture is written to
        /// the address the app gave and the app gets its result. A gallery the app started (a pick, ACTION_PICK or
        /// ACTION_GET_CONTENT): the picture is put among the phone's pictures and the app gets its media address.</summary>
        bool ReplyToPictureIntent(string path)
        {
            Android.Content.Intent capture;
            lock (Host.OutgoingIntents) capture = Host.OutgoingIntents.LastOrDefault(i => i.Action == Android.Provider.MediaStore.ActionImageCapture
                || i.Action == Android.Content.Intent.ActionPick || i.Action == Android.Content.Intent.ActionGetContent);
            if (capture == null) return false;
            if (capture.Action != Android.Provider.MediaStore.ActionImageCapture)
            {
                var picture = Path.Combine(Host.DataDir, "external", "Pictures", Path.GetFileName(path));
                Directory.CreateDirectory(Path.GetDirectoryName(picture));
                File.Copy(path, picture, true);
                // Android's media store numbers its rows on across starts. This number counts up
                // from 1 in each run of the host, so a restarted host hands out the same media
                // addresses again.
                var uri = Android.Net.Uri.Parse("content://media/external/images/media/" + ++galleryPictures);
                lock (Android.Content.ContentResolver.HostContent) Android.Content.ContentResolver.HostContent[uri.ToString()] = picture;
                return Host.Reply(capture, Android.App.Result.Ok, new Android.Content.Intent().SetData(uri));
            }
            var output = capture.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
            // the camera app writes where the address leads: a content address through the app's file provider
            var target = output == null ? null : Android.Content.ContentResolver.LocalPath(output) ?? output.Path;
            if (target != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(path, target, true);
            }
            return Host.Reply(capture, Android.App.Result.Ok, new Android.Content.Intent());
        }

        /// <summary>Lets what a command set off run a little: the UI queue for work due soon, and the requests it sent.</summary>
        void Settle()
        {
            var end = DateTime.UtcNow + TimeSpan.FromSeconds(5);
            do
            {
                Host.PumpUntilIdle(TimeSpan.FromMilliseconds(500), end - DateTime.UtcNow);
                if (ModernHttpClient.NativeMessageHandler.InFlight == 0) break;
                Thread.Sleep(20);
            } while (DateTime.UtcNow < end);
        }

        static readonly TimeSpan QuietTime = TimeSpan.FromSeconds(2.5);

        /// <summary>Until the UI queue has nothing due soon and no background work runs or waits.</summary>
        public void WaitIdle(TimeSpan maxWait)
        {
            var end = DateTime.UtcNow + maxWait;
            var quietSince = DateTime.UtcNow;
            var cpuSince = CpuTime();
            while (DateTime.UtcNow < end)
            {
                Host.PumpUntilIdle(TimeSpan.FromSeconds(2), end - DateTime.UtcNow);
                var next = Host.NextDue;
                bool uiIdle = next == null || next > TimeSpan.FromSeconds(2);
                // The app also works on plain threads (the splash screen posts to the UI after 1.5 s, a
                // download runs on its own threads), which the thread pool doesn't show: idle means no
                // UI work and little processor time for a while.
                var now = DateTime.UtcNow;
                bool cpuBusy = (CpuTime() - cpuSince).TotalMilliseconds > 0.1 * (now - quietSince).TotalMilliseconds + 50;
                if (!uiIdle || !BackgroundIdle() || Host.Pump() > 0 || cpuBusy) { quietSince = now; cpuSince = CpuTime(); }
                else if (now - quietSince >= QuietTime) return;
                Thread.Sleep(100);
            }
            output.WriteLine("(still busy after " + (int)maxWait.TotalSeconds + " s)");
        }

        static TimeSpan CpuTime()
        {
            using (var p = Process.GetCurrentProcess()) return p.TotalProcessorTime;
        }

        static bool BackgroundIdle()
        {
            ThreadPool.GetMaxThreads(out var maxWorkers, out _);
            ThreadPool.GetAvailableThreads(out var freeWorkers, out _);
            return ThreadPool.PendingWorkItemCount == 0 && maxWorkers - freeWorkers == 0;
        }

        /// <summary>The screen: top activity, its shown views, an open dialog, and what is new since the last print.</summary>
        public void PrintScreen()
        {
            foreach (var l in Host.DescribeScreen()) output.WriteLine(l);
            lock (Host.Toasts)
            {
                for (; toastsSeen < Host.Toasts.Count; toastsSeen++) output.WriteLine("toast: " + Host.Toasts[toastsSeen]);
            }
            lock (Host.Notifications)
            {
                for (; notificationsSeen < Host.Notifications.Count; notificationsSeen++)
                {
                    var n = Host.Notifications[notificationsSeen];
                    output.WriteLine("notification " + notificationsSeen + ": " + n.Title + (n.Text != null ? " — " + n.Text : ""));
                }
            }
            lock (Host.OutgoingIntents)
            {
                for (; intentsSeen < Host.OutgoingIntents.Count; intentsSeen++)
                {
                    output.WriteLine("intent out: " + Host.OutgoingIntents[intentsSeen]);
                    // Its text extras (subject, body), one a line, as the app that takes it would read them.
                    // A chooser's extras hold the intent the picked app takes: its text extras show too.
                    for (var intent = Host.OutgoingIntents[intentsSeen]; intent != null; )
                    {
                        var extras = intent.Extras;
                        intent = null;
                        if (extras == null) break;
                        foreach (var key in extras.KeySet())
                            if (extras.Get(key) is Java.Lang.String text) output.WriteLine("  extra " + key + ": " + text.ToString().Replace("\n", " ").Replace("\r", ""));
                            else if (extras.Get(key) is Android.Content.Intent inner) intent = inner;
                    }
                }
            }
            lock (Host.Log)
            {
                for (; logSeen < Host.Log.Count; logSeen++)
                    if (Host.Log[logSeen].StartsWith("Uncaught")) output.WriteLine("! " + FirstLine(Host.Log[logSeen]));
            }
            output.WriteLine(".");
            output.Flush();
        }

        static string FirstLine(string s) { var i = s.IndexOf('\n'); return i < 0 ? s : s.Substring(0, i); }
    }

    /// <summary>Points the app's own service settings at the web service stand-in, the way the app's developer
    /// settings do: a SysEnvironmentUrl row for the stand-in, copied into the SysAppSettings row of the system
    /// database. When the system database is not there yet, it is made as the app makes it on a first start.</summary>
    public static class AppSettings
    {
        public const string EnvironmentName = "StandIn";

        public static void PointAt(Assembly app, string server, TextWriter output)
        {
            // Before the storage grant the app has not set its folders yet; the app's own call sets them.
            if (string.IsNullOrEmpty(Mitevex.Core.ViewModel.ViewModelBag.PhoneDatabaseDir))
                app.GetType("Mitevex.Droid.Util.ActivityHelper")?.GetMethod("SetPlatformAndPathDefaults", Type.EmptyTypes)?.Invoke(null, null);
            if (string.IsNullOrEmpty(Mitevex.Core.ViewModel.ViewModelBag.PhoneDatabaseDir))
                throw new InvalidOperationException("the app's folders are not set (Mitevex.Droid.Util.ActivityHelper is not in the build yet)");
            var path = Mitevex.Core.ViewModel.ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db";
            var systemDatabaseType = app.GetType("Mitevex.Droid.SystemDatabase");
            if (systemDatabaseType == null)
                throw new InvalidOperationException("Mitevex.Droid.SystemDatabase is not in the build of Mitevex.Droid yet; the app's settings can't be written.");
            bool existed = File.Exists(path);
            var system = (Mitevex.Core.DataModel.ISystemDatabase)Activator.CreateInstance(systemDatabaseType, path);
            Mitevex.Core.DataModel.Database.SetSystemInstance(system);
            if (!existed) system.CreateSystemTables();
            Mitevex.Core.Util.DatabasePatcher.CheckAndPatchSystemDB();

            var environment = Mitevex.Core.SysEnvironmentUrl.GetSysEnvironmentUrlByName(EnvironmentName);
            bool isNew = environment == null;
            if (isNew) environment = new Mitevex.Core.SysEnvironmentUrl { Name = EnvironmentName };
            var settings = Mitevex.Core.DataModel.SysAppSettings.GetSettings();
            environment.SyncServerUrl = server;
            environment.ApplicationUrl = server;
            environment.DataCenterUrl = server;
            environment.CFSyncUrl = server;
            environment.CFTileUrl = server + "tile";   // the tile address is joined to its paths with a "/"
            environment.IntegrationsUrl = settings.IntegrationsUrl;
            environment.AnonymousReportUrl = settings.AnonymousReportUrl;
            environment.CertificateUrl = settings.CertificateUrl;
            environment.DeviceCertificateKey = settings.DeviceCertificateKey;
            environment.TIDConsumerKey = settings.TIDConsumerKey;
            environment.TIDCustomUriScheme = settings.TIDCustomUriScheme;
            environment.TIDAppName = settings.TIDAppName;
            environment.TIDAuthorityUri = server + "oauth/";
            environment.DeviceCertificateUrl = server + "token?grant_type=certificate";
            environment.DeviceSyncUrl = server + "device-sync";
            if (isNew) environment.Insert(); else environment.Update();

            settings.SyncServerUrl = environment.SyncServerUrl;
            settings.ApplicationUrl = environment.ApplicationUrl;
            settings.DataCenterUrl = environment.DataCenterUrl;
            settings.CFSyncUrl = environment.CFSyncUrl;
            settings.CFTileUrl = environment.CFTileUrl;
            settings.TIDAuthorityUri = environment.TIDAuthorityUri;
            settings.DeviceCertificateUrl = environment.DeviceCertificateUrl;
            settings.DeviceSyncUrl = environment.DeviceSyncUrl;
            settings.Update();
            // The phone's S3 client (log uploads, to the storage the service hands out) is pointed there too.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", server);
            output.WriteLine("settings: the app's sync, data center, sign-in, map tile and storage addresses point at " + server);
        }
    }

    /// <summary>The web service stand-in (stubs/SyncServer) as a child process on a free port.</summary>
    public static class ServerProcess
    {
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static Process Start(Options options, out string address)
        {
            address = null;
            var root = Phone.RepositoryRoot();
            if (root == null) { Console.Error.WriteLine("error: Mitevex.sln not found above the host; can't start stubs/SyncServer"); return null; }
            var port = FreePort();
            var psi = new ProcessStartInfo("dotnet")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            foreach (var a in new[] { "run", "--project", Path.Combine(root, "stubs", "SyncServer"), "--", "--port", port.ToString(CultureInfo.InvariantCulture) })
                psi.ArgumentList.Add(a);
            if (options.Seed != null) { psi.ArgumentList.Add("--seed"); psi.ArgumentList.Add(Path.GetFullPath(options.Seed)); }
            if (options.User != null) { psi.ArgumentList.Add("--user"); psi.ArgumentList.Add(options.User); }
            if (options.Email != null) { psi.ArgumentList.Add("--email"); psi.ArgumentList.Add(options.Email); }
            var p = Process.Start(psi);
            var ready = new ManualResetEventSlim();
            string listening = null;
            p.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                if (listening == null && e.Data.StartsWith("listening on ")) { listening = e.Data.Substring("listening on ".Length).Trim(); ready.Set(); }
            };
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("server: " + e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            p.EnableRaisingEvents = true;
            p.Exited += (s, e) => ready.Set();
            if (!ready.Wait(TimeSpan.FromMinutes(3)) || listening == null)
            {
                Console.Error.WriteLine("error: stubs/SyncServer did not start");
                Stop(p);
                return null;
            }
            address = listening.EndsWith("/") ? listening : listening + "/";
            Console.WriteLine("server: " + address);
            return p;
        }

        public static void Stop(Process p)
        {
            if (p == null) return;
            try { if (!p.HasExited) { p.Kill(true); p.WaitForExit(5000); } } catch (InvalidOperationException) { }
            p.Dispose();
        }
    }
}
