// Stand-in for Java.Interop.JniArgumentValue (stubs/Android): one JNI argument, laid out as Android.Runtime.JValue.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    [StructLayout(LayoutKind.Explicit)]
    public partial struct JniArgumentValue
    {
        [FieldOffset(0)] JValue value;

        public JniArgumentValue(bool value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(sbyte value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(char value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(short value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(int value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(long value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(float value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(double value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(IntPtr value) : this() { this.value = new JValue(value); }
        public JniArgumentValue(JniObjectReference value) : this() { this.value = new JValue(value.Handle); }
    }
}
