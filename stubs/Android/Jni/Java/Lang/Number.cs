// Stand-in for Java.Lang.Number of Mono.Android (stubs/Android): the Java boxed number; the Java-side instance keeps the value.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : Java.Lang.Object, Java.IO.ISerializable
    {
        protected Number(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        object Value => JavaVm.GetState<object>(Handle);

        public override object ToNetObject() => JavaVm.GetState<object>(Handle);

        /// <summary>
        /// Convert rounds fractions and throws on overflow, whereas Java's intValue truncates and
        /// narrows without error.
        /// </summary>
        public virtual int IntValue() { return Convert.ToInt32(Value); }

        public virtual long LongValue() { return Convert.ToInt64(Value); }

        public virtual float FloatValue() { return Convert.ToSingle(Value); }

        public virtual double DoubleValue() { return Convert.ToDouble(Value); }

        public override string ToString()
        {
            return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
