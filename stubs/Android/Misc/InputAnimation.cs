// Stand-in for Android.Views.InputMethods, Android.Animation and Android.Views.Animations of
// Mono.Android (stubs/Android): the keyboard is a flag; animations end at once (their end state
// and end callbacks run on the UI queue).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.StandIn;

namespace Android.Views.InputMethods
{
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7, ImeFlagNoExtractUi = 268435456, ImeFlagNoFullscreen = 33554432, ImeMaskAction = 255 }

    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    [Flags]
    public enum ShowFlags { None = 0, Implicit = 1, Forced = 2 }

    [Flags]
    public enum ShowSoftInputFlags { None = 0, Implicit = 1, Forced = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        public static InputMethodManager Instance { get; } = new InputMethodManager();
        /// <summary>Whether the soft keyboard is shown.</summary>
        public bool KeyboardShown { get; private set; }
        public bool IsAcceptingText => KeyboardShown;
        public bool IsActive => KeyboardShown;
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { KeyboardShown = false; return true; }
        public bool HideSoftInputFromWindow(IBinder windowToken, int flags) { KeyboardShown = false; return true; }
        public bool ShowSoftInput(View view, ShowFlags flags) { KeyboardShown = true; return true; }
        public bool ShowSoftInput(View view, ShowSoftInputFlags flags) { KeyboardShown = true; return true; }
        public bool ShowSoftInput(View view, int flags) { KeyboardShown = true; return true; }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { KeyboardShown = !KeyboardShown; }
        public void ToggleSoftInput(int showFlags, int hideFlags) { KeyboardShown = !KeyboardShown; }
        public void ShowSoftInputFromInputMethod(IBinder token, ShowFlags flags) { KeyboardShown = true; }
        public void RestartInput(View view) { }
        /// <summary>
        /// This ignores the view and gives the keyboard flag, unlike Android, which checks whether
        /// that view is the input target.
        /// </summary>
        public bool IsActiveView(View view) => KeyboardShown;
    }

    public class EditorInfo : Java.Lang.Object
    {
        public ImeAction ImeOptions { get; set; }
        public Android.Text.InputTypes InputType { get; set; }
    }
}

namespace Android.Animation
{
    public interface ITimeInterpolator { float GetInterpolation(float input); }

    public abstract class Animator : Java.Lang.Object
    {
        readonly List<IAnimatorListener> listeners = new List<IAnimatorListener>();
        public virtual long Duration { get; set; } = 300;
        public virtual long StartDelay { get; set; }
        public bool IsRunning { get; protected set; }
        public bool IsStarted { get; protected set; }
        public ITimeInterpolator Interpolator { get; set; }
        public virtual Animator SetDuration(long d) { Duration = d; return this; }
        public void SetInterpolator(ITimeInterpolator i) { Interpolator = i; }
        public void SetTarget(Java.Lang.Object target) { Target = target; }
        public Java.Lang.Object Target { get; private set; }
        public void AddListener(IAnimatorListener l) { listeners.Add(l); }
        public void RemoveListener(IAnimatorListener l) { listeners.Remove(l); }
        public void RemoveAllListeners() { listeners.Clear(); }
        public event EventHandler AnimationStart;
        public event EventHandler AnimationEnd;
        public event EventHandler AnimationCancel;
        public event EventHandler AnimationRepeat;
        protected abstract void ApplyEnd();
        public virtual void Start()
        {
            IsStarted = IsRunning = true;
            foreach (var l in listeners.ToArray()) l.OnAnimationStart(this);
            AnimationStart?.Invoke(this, EventArgs.Empty);
            // Duration, StartDelay, RepeatCount and the interpolator are ignored: the end runs on
            // the next queued post, with no frames in between, unlike Android.
            Host.PostDelayed(End, 0);
        }
        public virtual void End()
        {
            // An animator that was never started does nothing here, whereas Android's end starts
            // it and jumps to its end values.
            if (!IsRunning) return;
            ApplyEnd();
            IsStarted = IsRunning = false;
            foreach (var l in listeners.ToArray()) l.OnAnimationEnd(this);
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }
        public virtual void Cancel()
        {
            if (!IsRunning) return;
            foreach (var l in listeners.ToArray()) l.OnAnimationCancel(this);
            AnimationCancel?.Invoke(this, EventArgs.Empty);
            // Cancel then runs End, so the end values are applied too, whereas Android's cancel
            // leaves them where they stopped.
            End();
        }
        public interface IAnimatorListener { void OnAnimationStart(Animator animation); void OnAnimationEnd(Animator animation); void OnAnimationCancel(Animator animation); void OnAnimationRepeat(Animator animation); }
    }

    public abstract class AnimatorListenerAdapter : Java.Lang.Object, Animator.IAnimatorListener
    {
        public virtual void OnAnimationStart(Animator animation) { }
        public virtual void OnAnimationEnd(Animator animation) { }
        public virtual void OnAnimationCancel(Animator animation) { }
        public virtual void OnAnimationRepeat(Animator animation) { }
    }

    public class ValueAnimator : Animator
    {
        protected float[] floats; protected int[] ints;
        public ValueAnimator() { }
        public static ValueAnimator OfFloat(params float[] values) => new ValueAnimator { floats = values };
        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { ints = values };
        public static ValueAnimator OfArgb(params int[] values) => new ValueAnimator { ints = values };
        public void SetIntValues(params int[] values) { ints = values; }
        public void SetFloatValues(params float[] values) { floats = values; }
        public Java.Lang.Object AnimatedValue { get; private set; }
        public float AnimatedFraction { get; private set; }
        public int RepeatCount { get; set; }
        public ValueAnimatorRepeatMode RepeatMode { get; set; }
        public new ValueAnimator SetDuration(long d) { Duration = d; return this; }
        public event EventHandler<AnimatorUpdateEventArgs> Update;
        public void AddUpdateListener(IAnimatorUpdateListener l) { updateListeners.Add(l); }
        readonly List<IAnimatorUpdateListener> updateListeners = new List<IAnimatorUpdateListener>();
        protected override void ApplyEnd()
        {
            AnimatedFraction = 1;
            AnimatedValue = floats != null && floats.Length > 0 ? (Java.Lang.Object)new Java.Lang.Float(floats[floats.Length - 1]) : ints != null && ints.Length > 0 ? new Java.Lang.Integer(ints[ints.Length - 1]) : null;
            foreach (var l in updateListeners.ToArray()) l.OnAnimationUpdate(this);
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }
        public interface IAnimatorUpdateListener { void OnAnimationUpdate(ValueAnimator animation); }
        public class AnimatorUpdateEventArgs : EventArgs { public AnimatorUpdateEventArgs(ValueAnimator a) { Animation = a; } public ValueAnimator Animation { get; } }
    }

    public enum ValueAnimatorRepeatMode { Restart = 1, Reverse = 2 }

    public class ObjectAnimator : ValueAnimator
    {
        View view; string property;
        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values) => new ObjectAnimator { view = target as View, property = propertyName, floats = values };
        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values) => new ObjectAnimator { view = target as View, property = propertyName, ints = values };
        public new ObjectAnimator SetDuration(long d) { Duration = d; return this; }
        protected override void ApplyEnd()
        {
            base.ApplyEnd();
            // Only float values for these six property names reach the view; OfInt targets and
            // other properties stay unchanged, unlike Android's setter lookup.
            if (view == null || floats == null || floats.Length == 0) return;
            var v = floats[floats.Length - 1];
            switch (property)
            {
                case "alpha": view.Alpha = v; break;
                case "translationX": view.TranslationX = v; break;
                case "translationY": view.TranslationY = v; break;
                case "rotation": view.Rotation = v; break;
                case "scaleX": view.ScaleX = v; break;
                case "scaleY": view.ScaleY = v; break;
            }
        }
    }

    public class AnimatorSet : Animator
    {
        readonly List<Animator> items = new List<Animator>();
        public void PlayTogether(params Animator[] a) { items.AddRange(a); }
        public void PlaySequentially(params Animator[] a) { items.AddRange(a); }
        /// <summary>
        /// Sequential and together are the same here: each child is started and ended in turn, in
        /// list order, when the set ends.
        /// </summary>
        protected override void ApplyEnd() { foreach (var a in items) { a.Start(); a.End(); } }
    }

    public class LayoutTransition : Java.Lang.Object
    {
        public void EnableTransitionType(LayoutTransitionType t) { }
        public void SetDuration(long d) { }
    }

    public enum LayoutTransitionType { ChangeAppearing = 0, ChangeDisappearing = 1, Appearing = 2, Disappearing = 3, Changing = 4 }

    /// <summary>
    /// No colour blending happens: the start value comes back until fraction reaches 1.
    /// </summary>
    public class ArgbEvaluator : Java.Lang.Object { public Java.Lang.Object Evaluate(float fraction, Java.Lang.Object startValue, Java.Lang.Object endValue) => fraction >= 1 ? endValue : startValue; }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Android.Animation.ITimeInterpolator { }
    public class LinearInterpolator : Java.Lang.Object, IInterpolator { public float GetInterpolation(float input) => input; }
    /// <summary>
    /// The factor is ignored, so the curve always matches Android's default factor of 1.
    /// </summary>
    public class AccelerateInterpolator : Java.Lang.Object, IInterpolator { public AccelerateInterpolator() { } public AccelerateInterpolator(float f) { } public float GetInterpolation(float input) => input * input; }
    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator { public DecelerateInterpolator() { } public DecelerateInterpolator(float f) { } public float GetInterpolation(float input) => 1 - (1 - input) * (1 - input); }
    public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator { public float GetInterpolation(float input) => (float)(Math.Cos((input + 1) * Math.PI) / 2 + 0.5); }
    /// <summary>
    /// Linear here, without Android's bounce curve.
    /// </summary>
    public class BounceInterpolator : Java.Lang.Object, IInterpolator { public float GetInterpolation(float input) => input; }
    public class OvershootInterpolator : Java.Lang.Object, IInterpolator { public OvershootInterpolator() { } public OvershootInterpolator(float t) { } public float GetInterpolation(float input) => input; }

    public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }
    public enum RepeatMode { Restart = 1, Reverse = 2 }

    public abstract class Animation : Java.Lang.Object
    {
        public const int Infinite = -1;
        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public bool FillAfter { get; set; }
        public bool FillBefore { get; set; }
        public bool FillEnabled { get; set; }
        public int RepeatCount { get; set; }
        public RepeatMode RepeatMode { get; set; }
        public IInterpolator Interpolator { get; set; }
        public void SetInterpolator(Context c, int resId) { }
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;
        public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;
        IAnimationListener listener;
        public void SetAnimationListener(IAnimationListener l) { listener = l; }
        public void Cancel() { }
        public void Reset() { }
        public bool HasStarted { get; private set; }
        public bool HasEnded { get; private set; }
        protected virtual void ApplyTo(View v) { }
        internal void RunOn(View v)
        {
            HasStarted = true;
            listener?.OnAnimationStart(this);
            AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
            Host.Post(() =>
            {
                // With FillAfter, only AlphaAnimation writes its end alpha into View.Alpha;
                // Android's view animations change only the drawing and leave the property
                // unchanged.
                if (FillAfter) ApplyTo(v);
                HasEnded = true;
                listener?.OnAnimationEnd(this);
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
            });
        }
        public interface IAnimationListener { void OnAnimationStart(Animation animation); void OnAnimationEnd(Animation animation); void OnAnimationRepeat(Animation animation); }
        public class AnimationStartEventArgs : EventArgs { public AnimationStartEventArgs(Animation a) { Animation = a; } public Animation Animation { get; } }
        public class AnimationEndEventArgs : EventArgs { public AnimationEndEventArgs(Animation a) { Animation = a; } public Animation Animation { get; } }
        public class AnimationRepeatEventArgs : EventArgs { public AnimationRepeatEventArgs(Animation a) { Animation = a; } public Animation Animation { get; } }
    }

    public class AlphaAnimation : Animation
    {
        readonly float to;
        public AlphaAnimation(float fromAlpha, float toAlpha) { to = toAlpha; }
        protected override void ApplyTo(View v) { v.Alpha = to; }
    }
    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
        public TranslateAnimation(Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue) { }
    }
    public class RotateAnimation : Animation
    {
        public RotateAnimation(float fromDegrees, float toDegrees) { }
        public RotateAnimation(float fromDegrees, float toDegrees, float pivotX, float pivotY) { }
        public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
    }
    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY) { }
        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
    }
    public class AnimationSet : Animation
    {
        readonly List<Animation> items = new List<Animation>();
        public AnimationSet(bool shareInterpolator) { }
        /// <summary>
        /// Children are kept but never run.
        /// </summary>
        public void AddAnimation(Animation a) { items.Add(a); }
    }
    public static class AnimationUtils
    {
        /// <summary>
        /// The resource ID is ignored, and a do-nothing alpha animation comes back.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new AlphaAnimation(1, 1);
        public static long CurrentAnimationTimeMillis() => SystemClock.UptimeMillis();
    }
    public class LayoutAnimationController : Java.Lang.Object { public LayoutAnimationController(Animation a) { } }
}
