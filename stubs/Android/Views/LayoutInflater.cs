// Stand-in for Android.Views.LayoutInflater of Mono.Android (stubs/Android): reads
// Resources/layout/NAME.xml and makes one view per element (Android widget names, or the full class
// name of an app view), with the id of its @+id/NAME and its plain attributes (text, hint,
// visibility, checked, enabled, tag).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.StandIn;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        protected LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public Context Context => context;
        public LayoutInflater CloneInContext(Context c) => new LayoutInflater(c);
        public IFactory Factory { get; set; }
        // A fragment's inflater: <fragment> elements of its layout go to its child fragment manager, as on Android.
        internal AndroidX.Fragment.App.FragmentManager ChildFragments { get; set; }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var builtIn = FrameworkLayouts.Build(resource, context);
            XElement element = null;
            if (builtIn == null)
            {
                var file = ResourceTable.FileOf(resource, "layout");
                // A missing layout throws InflateException here; on Android, Resources throws
                // NotFoundException before any inflation.
                if (file == null) throw new Android.Views.InflateException("Binary XML file: layout resource #0x" + resource.ToString("x") + " (" + ResourceTable.NameOf(resource) + ") not found");
                element = XDocument.Load(file).Root;
            }
            if (builtIn == null && element.Name.LocalName == "merge")
            {
                // Any non-null root is accepted, even with attachToRoot false, where Android
                // throws this same error in that case.
                if (root == null) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                foreach (var c in element.Elements()) AddChild(root, c);
                return root;
            }
            var view = builtIn ?? Build(element, root);
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        /// <summary>
        /// Always throws here; Android inflates from a parser.
        /// </summary>
        public View Inflate(System.Xml.XmlReader parser, ViewGroup root) => throw new NotSupportedException();

        void AddChild(ViewGroup parent, XElement e)
        {
            var name = e.Name.LocalName;
            // These elements are dropped; on Android requestFocus gives its parent focus and tag
            // sets a keyed tag on it.
            if (name == "requestFocus" || name == "tag") return;
            if (name == "include")
            {
                var layout = ResourceTable.Resolve((string)e.Attribute("layout"));
                var v = Inflate(layout, parent, false);
                var id = ResourceTable.Resolve((string)e.Attribute(ResourceTable.AndroidNs + "id"));
                if (v != parent)
                {
                    // Only the id and visibility of an include are applied; Android also applies
                    // its layout_* attributes to the included view.
                    if (id != 0) v.Id = id;
                    ApplyVisibility(v, e);
                    parent.AddView(v);
                }
                return;
            }
            if (name == "merge") { foreach (var c in e.Elements()) AddChild(parent, c); return; }
            var child = Build(e, parent);
            parent.AddView(child);
        }

        View Build(XElement e, ViewGroup parent)
        {
            var A = ResourceTable.AndroidNs;
            var attrs = new XmlAttributeSet(e);
            View view;
            if (e.Name.LocalName == "fragment" || e.Name.LocalName == "androidx.fragment.app.FragmentContainerView")
                view = BuildFragment(e, attrs);
            else
                view = CreateView(e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName, attrs);
            view.Attributes = attrs;
            var id = ResourceTable.Resolve((string)e.Attribute(A + "id"));
            if (id != 0) view.Id = id;
            Apply(view, e, parent);
            if (view is ViewGroup g)
                foreach (var c in e.Elements()) AddChild(g, c);
            view.FinishInflate();
            return view;
        }

        View BuildFragment(XElement e, XmlAttributeSet attrs)
        {
            var A = ResourceTable.AndroidNs;
            // Both fragment elements become a plain FrameLayout holding the fragment, and a class
            // that is not found leaves it empty without error, whereas Android fails the inflation
            // for an unknown fragment class.
            var container = new Android.Widget.FrameLayout(context, attrs);
            var cls = (string)e.Attribute(A + "name") ?? (string)e.Attribute("class");
            var type = cls == null ? null : ViewTypes.FindType(cls, typeof(AndroidX.Fragment.App.Fragment));
            if (type != null)
            {
                var id = ResourceTable.Resolve((string)e.Attribute(A + "id"));
                var tag = (string)e.Attribute(A + "tag");
                var fragment = Activator.CreateInstance(type);
                if (fragment is AndroidX.Fragment.App.Fragment child && ChildFragments != null)
                    ChildFragments.AddFromLayout(child, container, id, tag);
                else if (fragment is AndroidX.Fragment.App.Fragment f && context is AndroidX.Fragment.App.FragmentActivity fa)
                    fa.SupportFragmentManager.AddFromLayout(f, container, id, tag);
                else if (fragment is AndroidX.Fragment.App.Fragment f2 && context is Android.App.Activity a)
                    a.FragmentManager.AddFromLayout(f2, container, id, tag);
            }
            return container;
        }

        View CreateView(string name, IAttributeSet attrs)
        {
            if (Factory != null)
            {
                var v = Factory.OnCreateView(name, context, attrs);
                if (v != null) return v;
            }
            var type = ViewTypes.FindType(name, typeof(View));
            if (type == null) throw new InflateException("Binary XML file: Error inflating class " + name);
            // Android calls only the (Context, AttributeSet) constructor; here it falls back to
            // (Context) and then to (Context, IAttributeSet, int) with 0.
            var ctx = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            if (ctx != null) return (View)Invoke(ctx, new object[] { context, attrs });
            var c1 = type.GetConstructor(new[] { typeof(Context) });
            if (c1 != null) return (View)Invoke(c1, new object[] { context });
            var c3 = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet), typeof(int) });
            if (c3 != null) return (View)Invoke(c3, new object[] { context, attrs, 0 });
            throw new InflateException("Binary XML file: no constructor (Context, IAttributeSet) on " + type.FullName);
        }

        static object Invoke(ConstructorInfo c, object[] args)
        {
            try { return c.Invoke(args); }
            catch (TargetInvocationException ex) { throw new InflateException("Binary XML file: Error inflating class " + c.DeclaringType.FullName, ex.InnerException); }
        }

        static void ApplyVisibility(View v, XElement e)
        {
            switch ((string)e.Attribute(ResourceTable.AndroidNs + "visibility"))
            {
                case "gone": v.Visibility = ViewStates.Gone; break;
                case "invisible": v.Visibility = ViewStates.Invisible; break;
                case "visible": v.Visibility = ViewStates.Visible; break;
            }
        }

        /// <summary>
        /// Only the attributes read below take effect; style, theme, padding, margins, gravity and
        /// all other attributes are not applied, unlike Android.
        /// </summary>
        void Apply(View v, XElement e, ViewGroup parent = null)
        {
            var A = ResourceTable.AndroidNs;
            ApplyVisibility(v, e);
            var w = (string)e.Attribute(A + "layout_width");
            var h = (string)e.Attribute(A + "layout_height");
            // The parent's kind of layout parameters, as its generateLayoutParams makes them.
            ViewGroup.MarginLayoutParams lp = parent is Android.Widget.RelativeLayout ? new Android.Widget.RelativeLayout.LayoutParams(Size(w), Size(h))
                : parent is Android.Widget.RadioGroup ? new Android.Widget.RadioGroup.LayoutParams(Size(w), Size(h))
                : parent is Android.Widget.LinearLayout ? new Android.Widget.LinearLayout.LayoutParams(Size(w), Size(h))
                : parent is Android.Widget.FrameLayout ? new Android.Widget.FrameLayout.LayoutParams(Size(w), Size(h))
                : new ViewGroup.MarginLayoutParams(Size(w), Size(h));
            v.LayoutParameters = lp;
            if ((string)e.Attribute(A + "enabled") == "false") v.Enabled = false;
            if ((string)e.Attribute(A + "clickable") == "true") v.Clickable = true;
            if ((string)e.Attribute(A + "focusable") == "false") v.Focusable = false;
            var tag = (string)e.Attribute(A + "tag");
            if (tag != null) v.Tag = new Java.Lang.String(ResourceTable.Text(tag));
            var bg = (string)e.Attribute(A + "background");
            if (bg != null && bg.StartsWith("#")) v.SetBackgroundColor(new Android.Graphics.Color(ResourceTable.ParseColor(bg)));
            else if (bg != null && bg.StartsWith("@color/")) v.SetBackgroundColor(new Android.Graphics.Color(ResourceTable.ParseColor(bg)));
            else if (bg != null && bg.StartsWith("@drawable/") && ResourceTable.Resolve(bg) != 0) v.SetBackgroundResource(ResourceTable.Resolve(bg));
            var cd = (string)e.Attribute(A + "contentDescription");
            if (cd != null) v.ContentDescription = ResourceTable.Text(cd);
            if (v is Android.Widget.TextView t)
            {
                var text = (string)e.Attribute(A + "text");
                if (text != null) t.Text = ResourceTable.Text(text);
                var hint = (string)e.Attribute(A + "hint");
                if (hint != null) t.Hint = ResourceTable.Text(hint);
                var tc = (string)e.Attribute(A + "textColor");
                if (tc != null && (tc.StartsWith("#") || tc.StartsWith("@color/") && ResourceTable.Value("color", tc.Substring(7)) != null)) t.SetTextColor(new Android.Graphics.Color(ResourceTable.ParseColor(tc)));
                var ts = (string)e.Attribute(A + "textSize");
                if (ts != null) t.TextSize = ResourceTable.ParseDimension(ts);
                var it = (string)e.Attribute(A + "inputType");
                if (it != null) t.InputType = Android.Text.InputTypesParser.Parse(it);
                if ((string)e.Attribute(A + "singleLine") == "true") t.SetSingleLine(true);
                var ml = (string)e.Attribute(A + "maxLines");
                if (ml != null && int.TryParse(ml, out var n)) t.SetMaxLines(n);
            }
            if (v is Android.Widget.CompoundButton cb && (string)e.Attribute(A + "checked") == "true") cb.Checked = true;
            if (v is Android.Widget.LinearLayout ll && (string)e.Attribute(A + "orientation") == "vertical") ll.Orientation = Android.Widget.Orientation.Vertical;
            if (v is Android.Widget.ImageView iv)
            {
                var src = (string)e.Attribute(A + "src") ?? (string)e.Attribute(ResourceTable.AppNs + "srcCompat");
                if (src != null) { var r = ResourceTable.Resolve(src); if (r != 0) iv.SetImageResource(r); }
            }
            if (v is Android.Widget.ProgressBar pb)
            {
                var max = (string)e.Attribute(A + "max");
                if (max != null && int.TryParse(max, out var m)) pb.Max = m;
                var p = (string)e.Attribute(A + "progress");
                if (p != null && int.TryParse(p, out var pv)) pb.Progress = pv;
            }
        }

        static int Size(string s)
        {
            // A missing width or height gives WrapContent here; Android throws for a missing
            // layout_width or layout_height.
            if (s == null || s == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            if (s == "match_parent" || s == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            return (int)ResourceTable.ParseDimension(s);
        }

        public interface IFactory { View OnCreateView(string name, Context context, IAttributeSet attrs); }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
        /// <summary>
        /// The inner exception is folded into the message and not kept as the cause, unlike Java's
        /// constructor.
        /// </summary>
        public InflateException(string message, System.Exception inner) : base(message + ": " + inner?.Message) { }
    }
}

namespace Android.StandIn
{
    /// <summary>Finds the view or fragment class for a layout element name.</summary>
    public static class ViewTypes
    {
        static readonly object gate = new object();
        static Dictionary<string, Type> byFull, bySimple;
        static int assemblyCount;

        static readonly string[] widgetNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        static readonly Dictionary<string, string> packages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "androidx.recyclerview.widget", "AndroidX.RecyclerView.Widget" },
            { "androidx.viewpager.widget", "AndroidX.ViewPager.Widget" },
            { "androidx.swiperefreshlayout.widget", "AndroidX.SwipeRefreshLayout.Widget" },
            { "androidx.drawerlayout.widget", "AndroidX.DrawerLayout.Widget" },
            { "androidx.appcompat.widget", "AndroidX.AppCompat.Widget" },
            { "androidx.cardview.widget", "AndroidX.CardView.Widget" },
            { "androidx.core.widget", "AndroidX.Core.Widget" },
            { "androidx.constraintlayout.widget", "AndroidX.ConstraintLayout.Widget" },
            { "androidx.coordinatorlayout.widget", "AndroidX.CoordinatorLayout.Widget" },
            { "com.google.android.material.tabs", "Google.Android.Material.Tabs" },
            { "com.google.android.material.chip", "Google.Android.Material.Chip" },
            { "com.google.android.material.button", "Google.Android.Material.Button" },
            { "com.google.android.material.textfield", "Google.Android.Material.TextField" },
            { "com.google.android.material.bottomnavigation", "Google.Android.Material.BottomNavigation" },
            { "com.google.android.material.floatingactionbutton", "Google.Android.Material.FloatingActionButton" },
            { "com.google.android.gms.maps", "Android.Gms.Maps" },
            { "com.mapbox.mapboxsdk.maps", "Com.Mapbox.Mapboxsdk.Maps" },
        };

        static void Index()
        {
            var asms = AppDomain.CurrentDomain.GetAssemblies();
            if (byFull != null && asms.Length == assemblyCount) return;
            lock (gate)
            {
                var full = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                var simple = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                var ours = typeof(ViewTypes).Assembly;
                foreach (var a in asms)
                {
                    if (a.IsDynamic) continue;
                    var n = a.GetName().Name;
                    if (n.StartsWith("System") || n.StartsWith("Microsoft") || n == "netstandard" || n == "mscorlib") continue;
                    Type[] types;
                    try { types = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                    {
                        if (t.IsAbstract || !(typeof(Android.Views.View).IsAssignableFrom(t) || typeof(AndroidX.Fragment.App.Fragment).IsAssignableFrom(t))) continue;
                        full[t.FullName.Replace('+', '.')] = t;
                        // The stand-in's own widgets win the short names; app views are found by full name.
                        if (!simple.ContainsKey(t.Name) || t.Assembly == ours && simple[t.Name].Assembly != ours) simple[t.Name] = t;
                    }
                }
                byFull = full;
                bySimple = simple;
                assemblyCount = asms.Length;
            }
        }

        public static Type FindType(string name, Type baseType)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Index();
            Type t;
            if (!name.Contains('.'))
            {
                foreach (var ns in widgetNamespaces)
                    if (byFull.TryGetValue(ns + name, out t) && baseType.IsAssignableFrom(t)) return t;
            }
            if (byFull.TryGetValue(name, out t) && baseType.IsAssignableFrom(t)) return t;
            var dot = name.LastIndexOf('.');
            if (dot > 0)
            {
                var pkg = name.Substring(0, dot);
                var simpleName = name.Substring(dot + 1);
                if (packages.TryGetValue(pkg, out var ns) && byFull.TryGetValue(ns + "." + simpleName, out t) && baseType.IsAssignableFrom(t)) return t;
                // An app class written in Java case (mitevex.droid.controls.Foo) or a name of a Java package.
                var match = byFull.Where(kv => kv.Key.EndsWith("." + simpleName, StringComparison.OrdinalIgnoreCase) && baseType.IsAssignableFrom(kv.Value)).Select(kv => kv.Value).ToList();
                var best = match.FirstOrDefault(m => m.FullName.Replace('+', '.').EndsWith(name, StringComparison.OrdinalIgnoreCase)) ?? (match.Count == 1 ? match[0] : null);
                if (best != null) return best;
                if (bySimple.TryGetValue(simpleName, out t) && baseType.IsAssignableFrom(t)) return t;
            }
            else if (bySimple.TryGetValue(name, out t) && baseType.IsAssignableFrom(t)) return t;
            return null;
        }
    }

    /// <summary>The attributes of one layout element, as IAttributeSet.</summary>
    public class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly List<XAttribute> attrs;
        public XmlAttributeSet(XElement e) { Element = e; attrs = e.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }
        public XElement Element { get; }
        public int AttributeCount => attrs.Count;
        public string GetAttributeName(int index) => attrs[index].Name.LocalName;
        public string GetAttributeValue(int index) => attrs[index].Value;
        public string GetAttributeValue(string ns, string name) => attrs.FirstOrDefault(a => a.Name.LocalName == name && (ns == null || a.Name.NamespaceName == ns))?.Value;
        /// <summary>
        /// Only the exact text true counts, and GetAttributeIntValue parses only decimal; Android's
        /// converters also accept forms such as 1, TRUE and 0x hex.
        /// </summary>
        public bool GetAttributeBooleanValue(string ns, string name, bool def) { var v = GetAttributeValue(ns, name); return v == null ? def : v == "true"; }
        public int GetAttributeIntValue(string ns, string name, int def) { var v = GetAttributeValue(ns, name); return v != null && int.TryParse(v, out var i) ? i : def; }
        public int GetAttributeResourceValue(string ns, string name, int def) { var v = GetAttributeValue(ns, name); var r = ResourceTable.Resolve(v); return r != 0 ? r : def; }
        public string IdAttribute => GetAttributeValue(ResourceTable.AndroidNs.NamespaceName, "id");
        /// <summary>
        /// Always 0, whereas Android gives the resource id of the element's style attribute.
        /// </summary>
        public int StyleAttribute => 0;
        public string PositionDescription => Element.Name.LocalName;
    }

    /// <summary>Layouts of the framework (android.R.layout.*) the app names.</summary>
    static class FrameworkLayouts
    {
        public static Android.Views.View Build(int resource, Context context)
        {
            if (resource == Android.Resource.Layout.SimpleListItem1 || resource == Android.Resource.Layout.SimpleSpinnerItem
                || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem || resource == Android.Resource.Layout.SimpleDropDownItem1Line
                || resource == Android.Resource.Layout.SimpleSelectableListItem)
                return new Android.Widget.TextView(context) { Id = Android.Resource.Id.Text1 };
            if (resource == Android.Resource.Layout.SimpleListItemMultipleChoice || resource == Android.Resource.Layout.SimpleListItemSingleChoice
                || resource == Android.Resource.Layout.SimpleListItemChecked)
                return new Android.Widget.CheckedTextView(context) { Id = Android.Resource.Id.Text1 };
            if (resource == Android.Resource.Layout.SimpleListItem2 || resource == Android.Resource.Layout.TwoLineListItem)
            {
                var l = new Android.Widget.LinearLayout(context) { Orientation = Android.Widget.Orientation.Vertical };
                l.AddView(new Android.Widget.TextView(context) { Id = Android.Resource.Id.Text1 });
                l.AddView(new Android.Widget.TextView(context) { Id = Android.Resource.Id.Text2 });
                return l;
            }
            return null;
        }
    }
}
