// Stand-in for Xamarin.Forms.Platform.Android (stubs/Android): Forms.Init hands Xamarin.Forms its
// platform services (the main thread is the host's UI queue, timers post to it, storage is the
// phone's data folder); FormsApplicationActivity shows the application's main page through plain
// renderers that keep their element; ToAndroid turns Forms colours into Android colours.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Views;
using Xamarin.Forms.Internals;

[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.Platform.Android.ResourcesProvider))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Label), typeof(Xamarin.Forms.Platform.Android.LabelRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Button), typeof(Xamarin.Forms.Platform.Android.ButtonRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Entry), typeof(Xamarin.Forms.Platform.Android.EntryRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.SearchBar), typeof(Xamarin.Forms.Platform.Android.SearchBarRenderer))]
namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { HandlerType = handler; TargetType = target; }
        public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals) : base(handler, target, supportedVisuals) { HandlerType = handler; TargetType = target; }
        /// <summary>The Forms element type the renderer is for.</summary>
        public new Type HandlerType { get; }
        /// <summary>The renderer type.</summary>
        public new Type TargetType { get; }
    }

    public static class Forms
    {
        public static bool IsInitialized { get; private set; }
        /// <summary>The activity Forms was last started from.</summary>
        [Obsolete] public static Context Context { get; private set; }
        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            if (IsInitialized) return;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            Ticker.SetDefault(new HostTicker());
            // As Xamarin's Forms.Init: the [assembly: ExportRenderer] attributes of the loaded assemblies are
            // registered, and RegisterAll hands their [assembly: Dependency] attributes to DependencyService.
            Xamarin.Forms.Internals.Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
        public static void Init(Context activity, Bundle bundle, Assembly resourceAssembly) => Init(activity, bundle);
        public static void SetFlags(params string[] flags) => Device.SetFlags(flags);

        class AndroidDeviceInfo : DeviceInfo
        {
            /// <summary>
            /// The screen size and scaling are fixed here, while Xamarin.Forms on Android reads
            /// them from the device's display metrics.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(1080, 1920);
            public override double ScalingFactor => 1;
        }

        class HostTicker : Ticker
        {
            Timer timer;
            protected override void EnableTimer() { timer = new Timer(_ => Host.Post(() => SendSignals()), null, 16, 16); }
            protected override void DisableTimer() { timer?.Dispose(); timer = null; }
        }

        class AndroidPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !Host.IsUiThread;
            public string RuntimePlatform => Device.Android;
            /// <summary>
            /// Always light here, unlike Xamarin.Forms, which follows the system's night mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => Host.Post(action);
            public Ticker CreateTicker() => new HostTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);
            public string GetMD5Hash(string input)
            {
                using var md5 = System.Security.Cryptography.MD5.Create();
                return string.Concat(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }
            /// <summary>
            /// Named colours always give Color.Default here, unlike Xamarin.Forms, which resolves
            /// its named platform colours to Android colours.
            /// </summary>
            public Color GetNamedColor(string name) => Color.Default;
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 24;
                    case NamedSize.Subtitle: return 16;
                    case NamedSize.Header: return 14;
                    case NamedSize.Caption: return 12;
                    default: return 14;
                }
            }
            /// <summary>
            /// Every element measures as at most 100 by 40 here without any native measuring;
            /// Xamarin.Forms asks the element's Android view to measure itself within the
            /// constraints.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));
            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using var client = new System.Net.Http.HttpClient();
                var resp = await client.GetAsync(uri, cancellationToken);
                return resp.IsSuccessStatusCode ? await resp.Content.ReadAsStreamAsync() : null;
            }
            public IIsolatedStorageFile GetUserStoreForApplication() => new Storage();
            /// <summary>
            /// The view intent is only recorded for the host here, while Xamarin.Forms starts an
            /// activity with it.
            /// </summary>
            public void OpenUriAction(Uri uri) => Host.OutgoingIntents.Add(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.ToString())));
            public void QuitApplication() => Host.Log.Add("Forms: QuitApplication");
            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                void Tick() { if (callback()) Host.PostDelayed(Tick, (long)interval.TotalMilliseconds); }
                Host.PostDelayed(Tick, (long)interval.TotalMilliseconds);
            }
        }

        class Storage : IIsolatedStorageFile
        {
            static string P(string path) => System.IO.Path.Combine(Host.DataDir, "files", ".config", path ?? "");
            public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(P(path)); return Task.CompletedTask; }
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(P(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(P(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)File.GetLastWriteTimeUtc(P(path)));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) { Directory.CreateDirectory(System.IO.Path.GetDirectoryName(P(path))); return Task.FromResult<Stream>(new FileStream(P(path), mode, access)); }
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) { Directory.CreateDirectory(System.IO.Path.GetDirectoryName(P(path))); return Task.FromResult<Stream>(new FileStream(P(path), mode, access, share)); }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>The system resources every Forms Application reads at its start: the Device.Styles text styles.</summary>
    public class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            void Add(string key, NamedSize size) => resources[key] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) } } };
            Add(Device.Styles.TitleStyleKey, NamedSize.Title);
            Add(Device.Styles.SubtitleStyleKey, NamedSize.Subtitle);
            Add(Device.Styles.BodyStyleKey, NamedSize.Body);
            Add(Device.Styles.CaptionStyleKey, NamedSize.Caption);
            Add(Device.Styles.ListItemTextStyleKey, NamedSize.Default);
            Add(Device.Styles.ListItemDetailTextStyleKey, NamedSize.Small);
            return resources;
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color color) => color.IsDefault ? global::Android.Graphics.Color.Black : new global::Android.Graphics.Color((int)(color.R * 255), (int)(color.G * 255), (int)(color.B * 255), (int)(color.A * 255));
        public static global::Android.Graphics.Color ToAndroid(this Color color, Color defaultColor) => color.IsDefault ? defaultColor.ToAndroid() : color.ToAndroid();
        public static Color ToColor(this global::Android.Graphics.Color color) => Color.FromRgba(color.R, color.G, color.B, color.A);
    }

    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }
        global::Android.Views.View View { get; }
        void SetElement(VisualElement element);
        event EventHandler<VisualElementChangedEventArgs> ElementChanged;
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement NewElement { get; }
        public TElement OldElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    /// <summary>A renderer keeps its element and hands its property changes to the app's override.</summary>
    public abstract class VisualElementRenderer<TElement> : global::Android.Widget.FrameLayout, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }
        [Obsolete] protected VisualElementRenderer() : base(Xamarin.Forms.Forms.Context ?? global::Android.App.Application.Context) { }
        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        public global::Android.Views.View View => this;
        EventHandler<VisualElementChangedEventArgs> visualElementChanged;
        event EventHandler<VisualElementChangedEventArgs> IVisualElementRenderer.ElementChanged { add => visualElementChanged += value; remove => visualElementChanged -= value; }
        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;
        public void SetElement(VisualElement element) => SetElement((TElement)element);
        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null) { old.PropertyChanged -= OnElementPropertyChanged; old.PropertyChanged -= OnPackagedPropertyChanged; old.ChildAdded -= OnPackagedChildrenChanged; old.ChildRemoved -= OnPackagedChildrenChanged; }
            Element = element;
            if (element != null) element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
            visualElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, element));
            if (element == null) return;
            // As the platform's packager: the element's visibility and taps reach its view, and its
            // children (a layout's views, a page's content, a list's rows) get renderers of their own.
            element.PropertyChanged += OnPackagedPropertyChanged;
            element.ChildAdded += OnPackagedChildrenChanged;
            element.ChildRemoved += OnPackagedChildrenChanged;
            Visibility = element.IsVisible ? ViewStates.Visible : ViewStates.Gone;
            if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                void Tapped(object s, EventArgs a) { foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList()) tap.SendTapped(view); }
                Click += Tapped;
                if (TapTarget != this) TapTarget.Click += Tapped;
            }
            // A tap on a switch flips it, as the platform's switch does.
            if (element is Switch toggle)
                Click += (s, a) => { if (toggle.IsEnabled) toggle.IsToggled = !toggle.IsToggled; };
            Pack();
        }
        /// <summary>The native view taps on the element land on (a control's own view).</summary>
        protected virtual global::Android.Views.View TapTarget => this;
        readonly List<global::Android.Views.View> packed = new List<global::Android.Views.View>();
        void OnPackagedChildrenChanged(object sender, ElementEventArgs e) => Pack();
        void OnPackagedPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName) Visibility = Element.IsVisible ? ViewStates.Visible : ViewStates.Gone;
            else if (e.PropertyName == "Content" || e.PropertyName == "CurrentPage" || e.PropertyName == ItemsView<Cell>.ItemsSourceProperty.PropertyName) Pack();
        }
        void Pack()
        {
            if (!(Element is ListView)) { foreach (var v in packed) RemoveView(v); packed.Clear(); }
            IEnumerable<VisualElement> children;
            if (Element is ListView list)
            {
                // The rows carry the list's name, so the host picks its rows by it.
                var rows = new FormsListRows(Context, list) { Tag = Tag ?? packed.FirstOrDefault()?.Tag };
                foreach (var v in packed) RemoveView(v);
                packed.Clear();
                Tag = null;
                AddView(rows);
                packed.Add(rows);
                return;
            }
            if (Element is NavigationPage nav) children = nav.CurrentPage == null ? Enumerable.Empty<VisualElement>() : new VisualElement[] { nav.CurrentPage };
            else if (Element is MultiPage<Page> multi) children = multi.CurrentPage == null ? Enumerable.Empty<VisualElement>() : new VisualElement[] { multi.CurrentPage };
            else children = ((IElementController)Element).LogicalChildren.OfType<VisualElement>().ToList();
            foreach (var child in children)
            {
                var v = (Platform.GetRenderer(child) ?? Platform.CreateRendererWithContext(child, Context)).View;
                (v.Parent as global::Android.Views.ViewGroup)?.RemoveView(v);
                AddView(v);
                packed.Add(v);
            }
        }
        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { ElementChanged?.Invoke(this, e); }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
        protected virtual void UpdateBackgroundColor() { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context) { }
        [Obsolete] protected ViewRenderer() { }
        public TNativeView Control { get; private set; }
        protected override global::Android.Views.View TapTarget => (global::Android.Views.View)Control ?? this;
        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null) RemoveView(Control);
            Control = control;
            if (control != null) AddView(control);
        }
        protected virtual TNativeView CreateNativeControl() => null;
    }

    public abstract class ViewRenderer : ViewRenderer<View, global::Android.Views.View>
    {
        protected ViewRenderer(Context context) : base(context) { }
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context) { }
        [Obsolete] public PageRenderer() { }
    }

    public class NavigationRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationRenderer(Context context) : base(context) { }
        [Obsolete] public NavigationRenderer() { }
    }

    public class TabbedRenderer : VisualElementRenderer<TabbedPage>
    {
        public TabbedRenderer(Context context) : base(context) { }
        [Obsolete] public TabbedRenderer() { }
    }

    public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
    {
        public LabelRenderer(Context context) : base(context) { }
        [Obsolete] public LabelRenderer() { }
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            if (Control == null && e.NewElement != null) SetNativeControl(new global::Android.Widget.TextView(Context));
            if (Control != null && e.NewElement != null) Control.Text = e.NewElement.Text;
            base.OnElementChanged(e);
        }
        /// <summary>
        /// Only the text reaches the TextView here; the Forms label renderer also applies the font,
        /// colours, alignment and formatted text.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Label.TextProperty.PropertyName && Control != null) Control.Text = Element.Text;
        }
    }

    public class SearchBarRenderer : ViewRenderer<SearchBar, global::Android.Widget.SearchView>
    {
        public SearchBarRenderer(Context context) : base(context) { }
        [Obsolete] public SearchBarRenderer() { }
        /// <summary>
        /// The element's text is never pushed back into the SearchView and the placeholder is not
        /// shown here, while the Forms renderer keeps both in step with the element.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            if (Control == null && e.NewElement != null)
            {
                var sv = new global::Android.Widget.SearchView(Context);
                sv.QueryTextChange += (s, a) => { if (Element != null) Element.Text = a.NewText; };
                sv.QueryTextSubmit += (s, a) => (Element as ISearchBarController)?.OnSearchButtonPressed();
                SetNativeControl(sv);
            }
            base.OnElementChanged(e);
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
    {
        public EntryRenderer(Context context) : base(context) { }
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            if (Control == null && e.NewElement != null)
            {
                var edit = new global::Android.Widget.EditText(Context);
                edit.TextChanged += (s, a) => { if (Element != null && Element.Text != edit.Text) Element.Text = edit.Text; };
                edit.EditorAction += (s, a) => ((IEntryController)Element)?.SendCompleted();
                SetNativeControl(edit);
            }
            if (Control != null && e.NewElement != null) { Control.Text = e.NewElement.Text ?? ""; Control.Hint = e.NewElement.Placeholder; }
            base.OnElementChanged(e);
        }
        /// <summary>
        /// The placeholder is copied only when the element is set, so later Placeholder changes
        /// don't reach the EditText, unlike the Forms renderer, which updates it and also applies
        /// font, colour and keyboard settings.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Entry.TextProperty.PropertyName && Control != null && Control.Text != (Element.Text ?? "")) Control.Text = Element.Text ?? "";
        }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context) { }
        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            if (Control == null && e.NewElement != null)
            {
                var button = new global::Android.Widget.Button(Context);
                button.Click += (s, a) => ((IButtonController)Element)?.SendClicked();
                SetNativeControl(button);
            }
            if (Control != null && e.NewElement != null) Control.Text = e.NewElement.Text;
            base.OnElementChanged(e);
        }
        /// <summary>
        /// Only the text reaches the native button; the Forms renderer also applies images, fonts,
        /// colours and the enabled state.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Button.TextProperty.PropertyName && Control != null) Control.Text = Element.Text;
        }
    }

    /// <summary>A Forms list's rows as a native list: group headers and items, each cell shown by the
    /// renderer of its view (a text cell as its text); tapping an item row taps the Forms row.</summary>
    class FormsListRows : global::Android.Widget.ListView
    {
        readonly ListView list;
        readonly List<(Cell cell, int group, int index)> rows = new List<(Cell, int, int)>();
        public FormsListRows(Context context, ListView list) : base(context)
        {
            this.list = list;
            var items = (ITemplatedItemsList<Cell>)list.TemplatedItems;
            // The rows are read once when this view is made, so the list is rebuilt only when its
            // ItemsSource is replaced, while the Forms list view also follows changes made inside
            // the source collection.
            if (list.IsGroupingEnabled)
                for (int g = 0; g < items.Count; g++)
                {
                    var group = items.GetGroup(g);
                    if (group.HeaderContent != null) rows.Add((group.HeaderContent, g, -1));
                    for (int i = 0; i < group.Count; i++) rows.Add((group[i], g, i));
                }
            else
                for (int i = 0; i < items.Count; i++) rows.Add((items[i], -1, i));
            Adapter = new RowAdapter(this);
            ItemClick += (s, e) =>
            {
                var row = rows[e.Position];
                if (row.index < 0) return;
                if (row.group < 0) ((IListViewController)list).NotifyRowTapped(row.index, row.cell);
                else ((IListViewController)list).NotifyRowTapped(row.group, row.index, row.cell);
            };
        }
        class RowAdapter : global::Android.Widget.BaseAdapter
        {
            readonly FormsListRows owner;
            public RowAdapter(FormsListRows owner) { this.owner = owner; }
            public override int Count => owner.rows.Count;
            public override Java.Lang.Object GetItem(int position) => null;
            public override long GetItemId(int position) => position;
            public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
            {
                var cell = owner.rows[position].cell;
                if (cell is ViewCell vc && vc.View != null)
                {
                    var v = (Platform.GetRenderer(vc.View) ?? Platform.CreateRendererWithContext(vc.View, owner.Context)).View;
                    (v.Parent as global::Android.Views.ViewGroup)?.RemoveView(v);
                    return v;
                }
                // A cell that is not a ViewCell shows only a text cell's text here and nothing for
                // other cell types, while the Forms list also shows a text cell's detail and the
                // image and switch cells as such.
                return new global::Android.Widget.TextView(owner.Context) { Text = (cell as TextCell)?.Text ?? "" };
            }
        }
    }

    public static class Platform
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Element, string> names = new System.Runtime.CompilerServices.ConditionalWeakTable<Element, string>();
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new System.Runtime.CompilerServices.ConditionalWeakTable<VisualElement, IVisualElementRenderer>();
        public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);
        /// <summary>The element's x:Name in its page or XAML view, null when it has none.</summary>
        internal static string NameOf(Element element) => element != null && names.TryGetValue(element, out var name) ? name : null;
        public static IVisualElementRenderer GetRenderer(VisualElement element) => element != null && renderers.TryGetValue(element, out var r) ? r : null;
        public static void SetRenderer(VisualElement element, IVisualElementRenderer renderer) { renderers.AddOrUpdate(element, renderer); }
        /// <summary>The app's [assembly: ExportRenderer] for the element's type, or a plain renderer that keeps the element.</summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            // A page's or XAML content view's named elements (the x:Name fields its XAML generates) show
            // under their names, as the host shows an activity's views under their ids.
            if (element is Page || element is ContentView)
                foreach (var f in element.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (f.IsDefined(typeof(System.CodeDom.Compiler.GeneratedCodeAttribute), false) && f.GetValue(element) is Element named)
                        names.AddOrUpdate(named, f.Name);
            IVisualElementRenderer r = null;
            // The renderer Forms.Init registered for the element's type or its nearest base type.
            var target = Xamarin.Forms.Internals.Registrar.Registered.GetHandlerTypeForObject(element);
            if (target != null)
            {
                var ctor = target.GetConstructor(new[] { typeof(Context) });
                r = (IVisualElementRenderer)(ctor != null ? ctor.Invoke(new object[] { context }) : Activator.CreateInstance(target));
            }
            if (r == null) r = new DefaultRenderer(context);
            if (names.TryGetValue(element, out var name)) r.View.Tag = new global::Android.StandIn.FormsName(name);
            r.SetElement(element);
            SetRenderer(element, r);
            // As the platform's navigation renderer does: each page of the stack gets its renderer,
            // and so does each page pushed later.
            if (element is NavigationPage nav)
            {
                foreach (var p in nav.Navigation.NavigationStack.ToList()) if (GetRenderer(p) == null) CreateRendererWithContext(p, context);
                nav.Pushed += (s, e) => { if (GetRenderer(e.Page) == null) CreateRendererWithContext(e.Page, context); };
                // and, as its page containers do, a page popped disappears and the page under it appears again
                // (a page pushed appears and the one it covers disappears)
                nav.Pushed += (s, e) => { var under = nav.Navigation.NavigationStack.Reverse().Skip(1).FirstOrDefault(); ((IPageController)under)?.SendDisappearing(); ((IPageController)e.Page).SendAppearing(); };
                nav.Popped += (s, e) => { ((IPageController)e.Page).SendDisappearing(); ((IPageController)nav.CurrentPage)?.SendAppearing(); };
            }
            return r;
        }
        [Obsolete] public static IVisualElementRenderer CreateRenderer(VisualElement element) => CreateRendererWithContext(element, Xamarin.Forms.Forms.Context);
        class DefaultRenderer : VisualElementRenderer<VisualElement> { public DefaultRenderer(Context c) : base(c) { } }
    }

    /// <summary>An activity showing a Forms application: its main page (and pushed pages) through renderers.</summary>
    public class FormsApplicationActivity : Activity
    {
        Xamarin.Forms.Application application;
        public FormsApplicationActivity() { }
        protected FormsApplicationActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            this.application = application;
            Xamarin.Forms.Application.Current = application;
            if (application.MainPage != null) Show(application.MainPage);
            application.PropertyChanged += (s, e) => { if (e.PropertyName == "MainPage" && application.MainPage != null) Show(application.MainPage); };
        }
        /// <summary>Shows the page as the main page of a plain application (the older way to LoadApplication).</summary>
        public void SetPage(Page page)
        {
            if (application == null) LoadApplication(new Xamarin.Forms.Application { MainPage = page });
            else application.MainPage = page;
        }
        void Show(Page page)
        {
            var r = Platform.CreateRendererWithContext(page, this);
            SetContentView(r.View);
        }
        /// <summary>The Forms page shown (the top of its navigation stack).</summary>
        public Page CurrentPage
        {
            get
            {
                Page p = application?.MainPage;
                while (true)
                {
                    if (p?.Navigation?.ModalStack.Count > 0) p = p.Navigation.ModalStack.Last();
                    else if (p is NavigationPage np && np.CurrentPage != null) p = np.CurrentPage;
                    else if (p is TabbedPage tp && tp.CurrentPage != null) p = tp.CurrentPage;
                    else return p;
                }
            }
        }
        public override void OnBackPressed()
        {
            // Back pops directly here without first asking the shown page through
            // OnBackButtonPressed, which Xamarin.Forms does and which lets a page keep the back
            // press for itself.
            var nav = application?.MainPage?.Navigation;
            if (nav != null && nav.ModalStack.Count > 0) { nav.PopModalAsync(); return; }
            if (nav != null && nav.NavigationStack.Count > 1) { nav.PopAsync(); return; }
            base.OnBackPressed();
        }
        public void SetSoftInputMode(SoftInput mode) => Window.SetSoftInputMode(mode);
        /// <summary>As the platform does, the application's page appears while the activity is in front.</summary>
        protected override void OnResume()
        {
            base.OnResume();
            // Only the page's Appearing is sent here; Xamarin.Forms also calls the Application's
            // OnStart, OnSleep and OnResume from the activity's lifecycle.
            if (application?.MainPage is IPageController page) page.SendAppearing();
        }
        protected override void OnPause()
        {
            if (application?.MainPage is IPageController page) page.SendDisappearing();
            base.OnPause();
        }
        /// <summary>Picks a toolbar item of the shown page by its x:Name or text, as a tap on it in the action bar.</summary>
        public bool SelectToolbarItem(string name)
        {
            var item = CurrentPage?.ToolbarItems.FirstOrDefault(t => Platform.NameOf(t) == name || t.Text == name);
            if (item == null) return false;
            ((IMenuItemController)item).Activate();
            return true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class FormsAppCompatActivity : Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        public FormsAppCompatActivity() { }
        public static int ToolbarResource { get; set; }
        public static int TabLayoutResource { get; set; }
        public global::AndroidX.Fragment.App.FragmentManager SupportFragmentManager => FragmentManager;
    }
    public class NavigationPageRenderer : Xamarin.Forms.Platform.Android.VisualElementRenderer<NavigationPage> { public NavigationPageRenderer(Context context) : base(context) { } }
    public class TabbedPageRenderer : Xamarin.Forms.Platform.Android.VisualElementRenderer<TabbedPage> { public TabbedPageRenderer(Context context) : base(context) { } }
}

namespace Xamarin.Forms.Platform.Android.FastRenderers
{
    public class LabelRenderer : Xamarin.Forms.Platform.Android.LabelRenderer { public LabelRenderer(Context context) : base(context) { } }
}

namespace Xamarin.Forms.Maps.Android
{
    /// <summary>The Forms map's renderer: a map view whose GoogleMap keeps what is drawn as data.</summary>
    public class MapRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<Xamarin.Forms.Maps.Map, global::Android.Gms.Maps.MapView>, global::Android.Gms.Maps.IOnMapReadyCallback
    {
        public MapRenderer(Context context) : base(context) { }
        [Obsolete] public MapRenderer() { }
        global::Android.Gms.Maps.GoogleMap nativeMap;
        /// <summary>The ready map: it shows the region the Forms map was last moved to, and each later MoveToRegion, and the map type set later.</summary>
        protected global::Android.Gms.Maps.GoogleMap NativeMap { get => nativeMap; set { nativeMap = value; MoveToRegion(); } }
        protected Xamarin.Forms.Maps.Map Map => Element;
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Xamarin.Forms.Maps.Map.LastMoveToRegion)) MoveToRegion();
            // The map type is applied only when it changes after the map is ready, so a type set
            // before OnMapReady is not shown, while the Forms map renderer also applies it when
            // the map becomes ready.
            if (e.PropertyName == Xamarin.Forms.Maps.Map.MapTypeProperty.PropertyName && nativeMap != null)
                nativeMap.MapType = Element.MapType == Xamarin.Forms.Maps.MapType.Satellite ? global::Android.Gms.Maps.GoogleMap.MapTypeSatellite
                    : Element.MapType == Xamarin.Forms.Maps.MapType.Hybrid ? global::Android.Gms.Maps.GoogleMap.MapTypeHybrid : global::Android.Gms.Maps.GoogleMap.MapTypeNormal;
        }
        void MoveToRegion()
        {
            var span = Element?.LastMoveToRegion;
            if (nativeMap == null || span == null) return;
            double lat = span.LatitudeDegrees / 2, lon = span.LongitudeDegrees / 2;
            nativeMap.MoveCamera(global::Android.Gms.Maps.CameraUpdateFactory.NewLatLngBounds(new global::Android.Gms.Maps.Model.LatLngBounds(
                new global::Android.Gms.Maps.Model.LatLng(span.Center.Latitude - lat, span.Center.Longitude - lon),
                new global::Android.Gms.Maps.Model.LatLng(span.Center.Latitude + lat, span.Center.Longitude + lon)), 0));
        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Maps.Map> e)
        {
            if (Control == null && e.NewElement != null)
            {
                var mv = new global::Android.Gms.Maps.MapView(Context);
                SetNativeControl(mv);
                mv.GetMapAsync(this);
            }
            base.OnElementChanged(e);
        }
        protected virtual void OnMapReady(global::Android.Gms.Maps.GoogleMap map) { }
        void global::Android.Gms.Maps.IOnMapReadyCallback.OnMapReady(global::Android.Gms.Maps.GoogleMap googleMap) { NativeMap = googleMap; OnMapReady(googleMap); }
        /// <summary>
        /// Pins are never turned into markers here, since nothing calls CreatePinMarker, unlike the
        /// Forms map renderer, which adds a marker for each pin and keeps the markers in step with
        /// the pins.
        /// </summary>
        protected virtual global::Android.Gms.Maps.Model.MarkerOptions CreatePinMarker(Xamarin.Forms.Maps.Pin pin) => new global::Android.Gms.Maps.Model.MarkerOptions().SetPosition(new global::Android.Gms.Maps.Model.LatLng(pin.Position.Latitude, pin.Position.Longitude)).SetTitle(pin.Label);
    }
}
