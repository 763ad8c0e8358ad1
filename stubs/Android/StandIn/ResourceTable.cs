// Stand-in for Android's resource tables (stubs/Android): maps the app's Resource ids to names by
// reflection over its generated Resource class, and reads Resources/values, layout and menu XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.StandIn
{
    public static class ResourceTable
    {
        static readonly object gate = new object();
        static Dictionary<int, (string kind, string name)> byId;
        static Dictionary<string, int> byName;
        static Dictionary<string, string> values;       // "string/name" -> raw text
        static Dictionary<string, List<string>> arrays;  // "array/name" -> items

        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        public static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";

        static void LoadIds()
        {
            if (byId != null) return;
            lock (gate)
            {
                if (byId != null) return;
                var id = new Dictionary<int, (string, string)>();
                var name = new Dictionary<string, int>(StringComparer.Ordinal);
                void Scan(Type res)
                {
                    if (res == null) return;
                    foreach (var nested in res.GetNestedTypes())
                        foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                            if (f.FieldType == typeof(int))
                            {
                                var v = (int)f.GetValue(null);
                                var kind = nested.Name;
                                if (!id.ContainsKey(v) || kind != "Styleable") id[v] = (kind, f.Name);
                                name[kind + "/" + f.Name] = v;
                            }
                }
                Scan(Host.ResourceClass);
                foreach (var f in typeof(Android.Resource.Id).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var v = (int)f.GetValue(null);
                    id[v] = ("Id", "android:" + f.Name);
                    name["Id/android:" + f.Name] = v;
                }
                byName = name;
                byId = id;
            }
        }

        /// <summary>Forgets what was read (after the host changes ResourceClass or ResourcesDir).</summary>
        public static void Reset() { lock (gate) { byId = null; byName = null; values = null; arrays = null; } }

        public static string NameOf(int id)
        {
            LoadIds();
            return byId.TryGetValue(id, out var n) ? n.name : null;
        }

        public static string KindOf(int id)
        {
            LoadIds();
            return byId.TryGetValue(id, out var n) ? n.kind : null;
        }

        /// <summary>The id of NAME in Resource.KIND (kind as the nested class is named: Id, Layout, String, ...).</summary>
        public static int IdOf(string kind, string name)
        {
            LoadIds();
            if (byName.TryGetValue(kind + "/" + name, out var v)) return v;
            var k = byName.Keys.FirstOrDefault(x => string.Equals(x, kind + "/" + name, StringComparison.OrdinalIgnoreCase));
            return k != null ? byName[k] : 0;
        }

        static readonly Dictionary<string, string> kindOfRef = new Dictionary<string, string>
        {
            { "id", "Id" }, { "+id", "Id" }, { "string", "String" }, { "layout", "Layout" }, { "color", "Color" },
            { "drawable", "Drawable" }, { "menu", "Menu" }, { "array", "Array" }, { "dimen", "Dimension" },
            { "style", "Style" }, { "mipmap", "Mipmap" }, { "font", "Font" }, { "integer", "Integer" }, { "bool", "Boolean" },
        };

        /// <summary>Resolves "@+id/x", "@string/y", "@android:id/text1" to its id (0 if unknown).</summary>
        public static int Resolve(string reference)
        {
            if (string.IsNullOrEmpty(reference) || reference[0] != '@') return 0;
            var r = reference.Substring(1);
            var slash = r.IndexOf('/');
            if (slash < 0) return 0;
            var type = r.Substring(0, slash);
            var name = r.Substring(slash + 1);
            if (type.StartsWith("android:"))
            {
                type = type.Substring(8);
                if (type == "id") return IdOf("Id", "android:" + PascalId(name));
                return 0;
            }
            if (!kindOfRef.TryGetValue(type, out var kind)) return 0;
            return IdOf(kind, name);
        }

        static string PascalId(string name)
        {
            return string.Concat(name.Split('_').Select(p => p.Length == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1)));
        }

        public static string ResourcesDir
        {
            get
            {
                if (Host.ResourcesDir != null) return Host.ResourcesDir;
                var dir = AppContext.BaseDirectory;
                for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
                {
                    var p = Path.Combine(d.FullName, "MitevexDroid", "Resources");
                    if (Directory.Exists(p)) return Host.ResourcesDir = p;
                }
                return Host.ResourcesDir = Path.Combine(dir, "Resources");
            }
        }

        /// <summary>Path of a file resource (layout/menu/xml/raw/drawable) by its id, or null.</summary>
        public static string FileOf(int id, string folder)
        {
            var name = NameOf(id);
            if (name == null) return null;
            var dir = Path.Combine(ResourcesDir, folder);
            foreach (var ext in new[] { ".xml", ".axml", "" })
            {
                var p = Path.Combine(dir, name + ext);
                if (File.Exists(p)) return p;
                p = Path.Combine(dir, name.ToLowerInvariant() + ext);
                if (File.Exists(p)) return p;
            }
            if (Directory.Exists(dir))
                return Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
            return null;
        }

        static void LoadValues()
        {
            if (values != null) return;
            lock (gate)
            {
                if (values != null) return;
                var v = new Dictionary<string, string>();
                var a = new Dictionary<string, List<string>>();
                var dir = Path.Combine(ResourcesDir, "values");
                if (Directory.Exists(dir))
                    foreach (var file in Directory.GetFiles(dir, "*.xml"))
                    {
                        XDocument doc;
                        try { doc = XDocument.Load(file); } catch { continue; }
                        if (doc.Root == null) continue;
                        foreach (var e in doc.Root.Elements())
                        {
                            var name = (string)e.Attribute("name");
                            if (name == null) continue;
                            var tag = e.Name.LocalName;
                            if (tag == "item") tag = (string)e.Attribute("type") ?? "item";
                            // Plurals keep only the last item's text, whatever the quantity.
                            // Android picks the item that matches the quantity asked for.
                            if (tag.EndsWith("-array") || tag == "array")
                                a["array/" + name] = e.Elements("item").Select(i => Unescape(InnerText(i))).ToList();
                            else if (tag == "plurals")
                                v["plurals/" + name] = Unescape(InnerText(e.Elements("item").LastOrDefault() ?? e));
                            else if (tag != "style" && tag != "declare-styleable" && tag != "attr")
                                v[tag + "/" + name] = tag == "string" ? Unescape(InnerText(e)) : e.Value.Trim();
                        }
                    }
                arrays = a;
                values = v;
            }
        }

        static string InnerText(XElement e)
        {
            // Inline markup (<b>, <u>, <xliff:g>) keeps its text.
            return string.Concat(e.Nodes().Select(n => n is XText t ? t.Value : n is XElement x ? InnerText(x) : ""));
        }

        /// <summary>
        /// Only trims, drops one pair of outer quotes and undoes a few backslash escapes. Android
        /// also collapses runs of whitespace in unquoted text and reads unicode escapes, which stay
        /// as typed here.
        /// </summary>
        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\@", "@").Replace("\\?", "?");
        }

        /// <summary>A value (kind as in values XML: string, color, dimen, integer, bool) by name, following @ references.</summary>
        public static string Value(string kind, string name)
        {
            LoadValues();
            for (int hop = 0; hop < 8; hop++)
            {
                if (!values.TryGetValue(kind + "/" + name, out var v)) return null;
                if (v.StartsWith("@") && v.IndexOf('/') > 0)
                {
                    kind = v.Substring(1, v.IndexOf('/') - 1);
                    name = v.Substring(v.IndexOf('/') + 1);
                    continue;
                }
                return v;
            }
            return null;
        }

        public static string ValueOf(int id, string kind)
        {
            var name = NameOf(id);
            return name == null ? null : Value(kind, name);
        }

        public static string GetString(int id)
        {
            var s = ValueOf(id, "string");
            if (s == null)
            {
                var fw = FrameworkString(id);
                if (fw != null) return fw;
                // As Android's getString on a colour resource: the colour as text, "#aarrggbb".
                var color = ValueOf(id, "color");
                if (color != null) return "#" + unchecked((uint)ParseColor(color)).ToString("x8");
                throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            }
            return s;
        }

        static string FrameworkString(int id)
        {
            // These are fixed English words, whereas Android gives these framework strings in the
            // device's language.
            if (id == Android.Resource.String.Ok) return "OK";
            if (id == Android.Resource.String.Cancel) return "Cancel";
            if (id == Android.Resource.String.Yes) return "Yes";
            if (id == Android.Resource.String.No) return "No";
            return null;
        }

        /// <summary>Text of a layout attribute: a literal, or "@string/x" looked up.</summary>
        public static string Text(string raw)
        {
            if (raw == null) return null;
            if (raw.StartsWith("@string/")) return Value("string", raw.Substring(8)) ?? raw;
            // Gives the bare name after the prefix, not the text of the framework string as
            // Android would.
            if (raw.StartsWith("@android:string/")) return raw.Substring(16);
            return Unescape(raw);
        }

        public static List<string> GetArray(int id)
        {
            LoadValues();
            var name = NameOf(id);
            if (name != null && arrays.TryGetValue("array/" + name, out var l))
                return l.Select(x => x.StartsWith("@string/") ? Value("string", x.Substring(8)) ?? x : x).ToList();
            throw new Android.Content.Res.Resources.NotFoundException("Array resource ID #0x" + id.ToString("x"));
        }

        public static int ParseColor(string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            if (s.StartsWith("@color/")) return ParseColor(Value("color", s.Substring(7)));
            if (s.StartsWith("@android:color/"))
            {
                switch (s.Substring(15))
                {
                    case "white": return unchecked((int)0xFFFFFFFF);
                    case "black": return unchecked((int)0xFF000000);
                    case "transparent": return 0;
                    // Any other framework colour name becomes opaque grey here, while Android uses
                    // that colour's own value.
                    default: return unchecked((int)0xFF808080);
                }
            }
            if (s[0] != '#') return 0;
            var h = s.Substring(1);
            if (h.Length == 3 || h.Length == 4) h = string.Concat(h.Select(c => new string(c, 2)));
            if (h.Length == 6) h = "FF" + h;
            return unchecked((int)uint.Parse(h, NumberStyles.HexNumber));
        }

        public static int GetColor(int id)
        {
            var v = ValueOf(id, "color");
            if (v == null)
            {
                if (id == Android.Resource.Color.White) return unchecked((int)0xFFFFFFFF);
                if (id == Android.Resource.Color.Black) return unchecked((int)0xFF000000);
                if (id == Android.Resource.Color.Transparent) return 0;
                // A colour state list in Resources/color/NAME.xml: its default (last) item.
                var file = FileOf(id, "color");
                if (file != null)
                {
                    var items = XDocument.Load(file).Root.Elements("item").ToList();
                    var def = items.LastOrDefault();
                    if (def != null) return ParseColor((string)def.Attribute(AndroidNs + "color"));
                }
                throw new Android.Content.Res.Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            }
            return ParseColor(v);
        }

        /// <summary>A dimension in pixels (dp and sp at density 1).</summary>
        public static float ParseDimension(string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            if (s.StartsWith("@dimen/")) return ParseDimension(Value("dimen", s.Substring(7)));
            // The unit is dropped, so "12sp", "12px" and "12mm" all give 12 times Density. Android
            // converts each unit by its own rule, and scales sp by the font size setting.
            var num = new string(s.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            float.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out var f);
            return f * Density;
        }

        public static float Density { get; set; } = 1f;

        public static float GetDimension(int id) => ParseDimension(ValueOf(id, "dimen"));
    }
}
