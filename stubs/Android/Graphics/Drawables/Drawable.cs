// Stand-in for Android.Graphics.Drawables of Mono.Android (stubs/Android): drawables keep their colour,
// bounds, filters and (for resource drawables) the resource id; bitmaps draw through SkiaSharp.
using System;
using System.IO;
using System.Linq;
using Android.StandIn;

namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Keeps a drawable's bounds, level, state, alpha, filter and tint as plain values, and most
    /// subclasses draw nothing or only a rectangle, oval or bitmap. FromResource builds resource
    /// drawables from the app's drawable and mipmap folders.
    /// </summary>
    public abstract class Drawable : Java.Lang.Object
    {
        Rect bounds = new Rect();
        /// <summary>The resource this drawable was read from (0 when made in code).</summary>
        public int ResourceId { get; set; }
        public string ResourceName => ResourceId == 0 ? null : ResourceTable.NameOf(ResourceId);
        public Rect Bounds { get => bounds; set => bounds = value; }
        public void SetBounds(int left, int top, int right, int bottom) { bounds = new Rect(left, top, right, bottom); }
        public void SetBounds(Rect r) { bounds = new Rect(r); }
        public Rect CopyBounds() => new Rect(bounds);
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public virtual int MinimumWidth => Math.Max(0, IntrinsicWidth);
        public virtual int MinimumHeight => Math.Max(0, IntrinsicHeight);
        public virtual int Opacity => -3;
        public virtual int Alpha { get; set; } = 255;
        public virtual void SetAlpha(int alpha) { Alpha = alpha; }
        public ColorFilter ColorFilter { get; private set; }
        public virtual void SetColorFilter(ColorFilter f) { ColorFilter = f; }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => SetColorFilter(new PorterDuffColorFilter(color, mode));
        public void SetColorFilter(int color, PorterDuff.Mode mode) => SetColorFilter(new PorterDuffColorFilter(new Color(color), mode));
        public void ClearColorFilter() { ColorFilter = null; }
        public Android.Content.Res.ColorStateList TintList { get; private set; }
        public virtual void SetTint(int tintColor) { TintList = Android.Content.Res.ColorStateList.ValueOf(new Color(tintColor)); }
        public virtual void SetTintList(Android.Content.Res.ColorStateList tint) { TintList = tint; }
        public virtual void SetTintMode(PorterDuff.Mode mode) { }
        public int Level { get; private set; }
        /// <summary>
        /// Always returns true here, while Android returns false when the level is unchanged.
        /// </summary>
        public bool SetLevel(int level) { Level = level; return true; }
        public int[] GetState() => state;
        int[] state = new int[0];
        /// <summary>
        /// Always returns true here, while Android returns false when the set is unchanged or the
        /// drawable does not react to it.
        /// </summary>
        public virtual bool SetState(int[] stateSet) { state = stateSet ?? new int[0]; return true; }
        public virtual bool IsStateful => false;
        public virtual Drawable Current => this;
        public virtual Drawable Mutate() => this;
        public ICallback Callback { get; set; }
        public virtual void Draw(Canvas canvas) { }
        /// <summary>
        /// Does nothing here, while Android passes the drawable to Callback.InvalidateDrawable.
        /// </summary>
        public void InvalidateSelf() { }
        public bool SetVisible(bool visible, bool restart) { IsVisible = visible; return true; }
        public bool IsVisible { get; private set; } = true;
        /// <summary>
        /// Android's base class returns null here, but this one returns a state whose NewDrawable
        /// gives a shallow MemberwiseClone that shares the bounds Rect and the state array.
        /// </summary>
        public virtual ConstantState GetConstantState() => new ConstantState(this);
        public void SetAutoMirrored(bool mirrored) { }

        public interface ICallback
        {
            void InvalidateDrawable(Drawable who);
            void ScheduleDrawable(Drawable who, Java.Lang.IRunnable what, long when);
            void UnscheduleDrawable(Drawable who, Java.Lang.IRunnable what);
        }

        public class ConstantState : Java.Lang.Object
        {
            readonly Drawable d;
            internal ConstantState(Drawable d) { this.d = d; }
            public Drawable NewDrawable() => (Drawable)d.MemberwiseCloneDrawable();
            public Drawable NewDrawable(Android.Content.Res.Resources res) => NewDrawable();
        }
        internal object MemberwiseCloneDrawable() => MemberwiseClone();

        /// <summary>The picture file of a drawable or mipmap resource, if the app has one.</summary>
        public static string ResourceFile(int id)
        {
            var name = ResourceTable.NameOf(id);
            if (name == null) return null;
            var root = ResourceTable.ResourcesDir;
            if (!Directory.Exists(root)) return null;
            foreach (var dir in Directory.GetDirectories(root).Where(d => { var n = System.IO.Path.GetFileName(d); return n.StartsWith("drawable") || n.StartsWith("mipmap"); }))
            {
                var f = Directory.GetFiles(dir).FirstOrDefault(x => string.Equals(System.IO.Path.GetFileNameWithoutExtension(x).Replace(".9", ""), name, StringComparison.OrdinalIgnoreCase));
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>A drawable resource: a bitmap for a picture file, a colour for a colour resource, else a placeholder with the id.</summary>
        internal static Drawable FromResource(Android.Content.Res.Resources res, int id)
        {
            if (id == 0) throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x0");
            var kind = ResourceTable.KindOf(id);
            if (kind == "Color") return new ColorDrawable(new Color(ResourceTable.GetColor(id))) { ResourceId = id };
            var file = ResourceFile(id);
            if (file != null && !file.EndsWith(".xml"))
            {
                var b = BitmapFactory.DecodeFile(file);
                if (b != null) return new BitmapDrawable(res, b) { ResourceId = id };
            }
            // a <shape> drawable inflates to a GradientDrawable, each time a new one
            var shape = file != null && file.EndsWith(".xml") ? System.Xml.Linq.XDocument.Load(file).Root : null;
            if (shape != null && shape.Name.LocalName == "shape")
            {
                var g = new GradientDrawable { ResourceId = id };
                if ((string)shape.Attribute(ResourceTable.AndroidNs + "shape") == "oval") g.SetShape(ShapeType.Oval);
                var solid = (string)shape.Element("solid")?.Attribute(ResourceTable.AndroidNs + "color");
                if (solid != null) g.SetColor(ResourceTable.ParseColor(solid));
                return g;
            }
            // Only the oval type and a solid colour are read from a shape above. Any other XML
            // drawable, such as a selector or vector, ends here as a transparent ColorDrawable,
            // where Android would inflate it.
            return new ColorDrawable(Color.Transparent) { ResourceId = id };
        }

        public static Drawable CreateFromPath(string pathName)
        {
            var b = BitmapFactory.DecodeFile(pathName);
            return b == null ? null : new BitmapDrawable(null, b);
        }
        public static Drawable CreateFromStream(Stream s, string srcName)
        {
            var b = BitmapFactory.DecodeStream(s);
            return b == null ? null : new BitmapDrawable(null, b);
        }
        public override string ToString() => GetType().Name + (ResourceName != null ? "(@" + ResourceName + ")" : "");
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
        public override void Draw(Canvas canvas) { using var p = new Paint { Color = Color }.ToSk(); canvas.ToSKCanvas()?.DrawRect(new SkiaSharp.SKRect(Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Bottom), p); }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable() { }
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Android.Content.Res.Resources res, string filepath) { Bitmap = BitmapFactory.DecodeFile(filepath); }
        public BitmapDrawable(Android.Content.Res.Resources res, Stream s) { Bitmap = BitmapFactory.DecodeStream(s); }
        public Bitmap Bitmap { get; }
        public Paint Paint { get; } = new Paint();
        public Android.Views.GravityFlags Gravity { get; set; }
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
        public void SetAntiAlias(bool aa) { }
        public void SetTileModeXY(Shader.TileMode x, Shader.TileMode y) { }
        public override void Draw(Canvas canvas) { if (Bitmap != null) canvas.DrawBitmap(Bitmap, null, Bounds, Paint); }
    }

    public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }

    /// <summary>
    /// Has no Draw override, so it paints nothing, unlike Android, which fills and strokes its
    /// shape.
    /// </summary>
    public class GradientDrawable : Drawable
    {
        public GradientDrawable() { }
        public GradientDrawable(Orientation orientation, int[] colors) { GradientOrientation = orientation; Colors = colors; }
        public Orientation GradientOrientation { get; set; }
        public int[] Colors { get; private set; }
        public void SetColors(int[] colors) { Colors = colors; }
        public Color? FillColor { get; private set; }
        public void SetColor(int argb) { FillColor = new Color(argb); }
        public void SetColor(Color c) { FillColor = c; }
        public void SetColor(Android.Content.Res.ColorStateList c) { FillColor = new Color(c.DefaultColor); }
        public float CornerRadius { get; private set; }
        public void SetCornerRadius(float r) { CornerRadius = r; }
        public float[] CornerRadii { get; private set; }
        public void SetCornerRadii(float[] radii) { CornerRadii = radii; }
        public int StrokeWidth { get; private set; }
        public Color StrokeColor { get; private set; }
        public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = color; }
        public void SetStroke(int width, int color) { StrokeWidth = width; StrokeColor = new Color(color); }
        public void SetStroke(int width, Color color, float dashWidth, float dashGap) => SetStroke(width, color);
        public void SetStroke(int width, Android.Content.Res.ColorStateList colors) => SetStroke(width, new Color(colors.DefaultColor));
        public ShapeType Shape { get; private set; }
        public void SetShape(ShapeType shape) { Shape = shape; }
        public void SetSize(int width, int height) { w = width; h = height; }
        int w = -1, h = -1;
        public override int IntrinsicWidth => w;
        public override int IntrinsicHeight => h;
        public void SetGradientType(GradientType t) { }
        public void SetOrientation(Orientation o) { GradientOrientation = o; }
        public enum Orientation { TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr }
    }

    public enum GradientType { LinearGradient = 0, RadialGradient = 1, SweepGradient = 2 }

    public class ShapeDrawable : Drawable
    {
        public ShapeDrawable() { }
        public ShapeDrawable(Shapes.Shape s) { Shape = s; }
        public Shapes.Shape Shape { get; set; }
        public Paint Paint { get; } = new Paint();
        public int IntrinsicWidthValue { get; set; } = -1;
        public int IntrinsicHeightValue { get; set; } = -1;
        public override int IntrinsicWidth => IntrinsicWidthValue;
        public override int IntrinsicHeight => IntrinsicHeightValue;
        public void SetIntrinsicWidth(int w) { IntrinsicWidthValue = w; }
        public void SetIntrinsicHeight(int h) { IntrinsicHeightValue = h; }
        public override void Draw(Canvas canvas)
        {
            var b = Bounds;
            // Round-rect, arc and path shapes are filled as plain rectangles here, while Android
            // draws the shape itself.
            if (Shape is Shapes.OvalShape) canvas.DrawOval(new RectF(b), Paint); else canvas.DrawRect(b, Paint);
        }
    }

    public class LayerDrawable : Drawable
    {
        readonly Drawable[] layers;
        public LayerDrawable(Drawable[] layers) { this.layers = layers; }
        public int NumberOfLayers => layers.Length;
        public Drawable GetDrawable(int index) => layers[index];
        /// <summary>
        /// Always null here, unlike Android, which searches the layers by id. Insets are dropped,
        /// and Draw does not size the layers to its own bounds.
        /// </summary>
        public Drawable FindDrawableByLayerId(int id) => null;
        public void SetLayerInset(int index, int l, int t, int r, int b) { }
        public override void Draw(Canvas canvas) { foreach (var l in layers) l?.Draw(canvas); }
    }

    /// <summary>
    /// Draw is not overridden, so nothing is painted here, while Android draws the first item whose
    /// states match.
    /// </summary>
    public class StateListDrawable : Drawable
    {
        readonly System.Collections.Generic.List<(int[] states, Drawable d)> items = new System.Collections.Generic.List<(int[], Drawable)>();
        public void AddState(int[] stateSet, Drawable drawable) { items.Add((stateSet, drawable)); }
        public override bool IsStateful => true;
        public override Drawable Current => items.FirstOrDefault(i => i.states.All(s => s > 0 ? GetState().Contains(s) : !GetState().Contains(-s))).d ?? this;
    }

    public class InsetDrawable : Drawable
    {
        public InsetDrawable(Drawable drawable, int inset) { Drawable = drawable; }
        public InsetDrawable(Drawable drawable, int l, int t, int r, int b) { Drawable = drawable; }
        public Drawable Drawable { get; }
    }

    public class AnimationDrawable : Drawable
    {
        public bool IsRunning { get; private set; }
        public void Start() { IsRunning = true; }
        public void Stop() { IsRunning = false; }
        public bool OneShot { get; set; }
        /// <summary>
        /// Frames are discarded and Start only sets IsRunning, so nothing animates, unlike Android.
        /// </summary>
        public void AddFrame(Drawable frame, int duration) { }
    }

    public class TransitionDrawable : LayerDrawable
    {
        public TransitionDrawable(Drawable[] layers) : base(layers) { }
        public void StartTransition(int durationMillis) { }
        public void ReverseTransition(int duration) { }
        public bool CrossFadeEnabled { get; set; }
    }

    public class RippleDrawable : LayerDrawable
    {
        /// <summary>
        /// The ripple colour and mask are dropped, and only the content layer is kept and drawn.
        /// </summary>
        public RippleDrawable(Android.Content.Res.ColorStateList color, Drawable content, Drawable mask) : base(new[] { content }) { }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : Java.Lang.Object
    {
        public float Width { get; private set; }
        public float Height { get; private set; }
        public void Resize(float w, float h) { Width = w; Height = h; }
        public virtual void Draw(Canvas canvas, Paint paint) { }
    }
    public class RectShape : Shape { }
    public class OvalShape : RectShape { }
    public class RoundRectShape : RectShape { public RoundRectShape(float[] outerRadii, RectF inset, float[] innerRadii) { } }
    public class ArcShape : RectShape { public ArcShape(float startAngle, float sweepAngle) { } }
    public class PathShape : Shape { public PathShape(Path path, float stdWidth, float stdHeight) { } }
}
