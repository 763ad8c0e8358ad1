/*
 * Exposes the fields of a Java object from the org.apache.sanselan BMP package to C# as read-write
 * properties through JNI. Each property looks up its Java field ID the first time either accessor
 * runs and keeps it in a matching static, then reads or writes that field directly on the Java
 * object behind Handle. The Java class itself is found through class_ref, which caches its handle
 * in java_class_handle. Values are never stored on the C# side, so every get sees the current Java
 * value and every set changes the Java object at once.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Bmp {
    /// <summary>
    /// Register ties this type to the Java class name. DoNotGenerateAcw = true stops the
    /// Xamarin.Android build from generating an Android callable wrapper, so this type only wraps a
    /// Java class that already exists.
    /// </summary>
    [Register("org/apache/sanselan/formats/bmp/BmpHeaderInfo", DoNotGenerateAcw = true)]
    public class BmpHeaderInfo : Java.Lang.Object {
        /// <summary>
        /// Each _jfieldId static caches the JNI field ID for one Java field. IntPtr.Zero means it
        /// has not been looked up yet. Because the statics are shared, one lookup serves every
        /// instance.
        /// </summary>
        private static IntPtr bitmapDataOffset_jfieldId;
        private static IntPtr bitmapDataSize_jfieldId;
        private static IntPtr bitmapHeaderSize_jfieldId;
        private static IntPtr bitsPerPixel_jfieldId;
        private static IntPtr colorsImportant_jfieldId;
        private static IntPtr colorsUsed_jfieldId;
        private static IntPtr compression_jfieldId;
        private static IntPtr fileSize_jfieldId;
        private static IntPtr hResolution_jfieldId;
        private static IntPtr height_jfieldId;
        private static IntPtr identifier1_jfieldId;
        private static IntPtr identifier2_jfieldId;
        private static IntPtr planes_jfieldId;
        private static IntPtr reserved_jfieldId;
        private static IntPtr vResolution_jfieldId;
        private static IntPtr width_jfieldId;
        /// <summary>
        /// This handle is filled in by JNIEnv.FindClass through class_ref. It is passed by ref so
        /// that later calls can reuse it instead of searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// The signature "I" marks a 32-bit Java int. The name passed to GetFieldID must match the
        /// Java field exactly, or the lookup fails when the property is first used.
        /// </summary>
        [Register("bitmapDataOffset")]
        public int BitmapDataOffset {
            get {
                // The check happens before the read, so the first get fills the cache. Calling
                // class_ref here also loads the class handle on first use.
                if (bitmapDataOffset_jfieldId == IntPtr.Zero)
                    bitmapDataOffset_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapDataOffset", "I");
                return JNIEnv.GetIntField(this.Handle, bitmapDataOffset_jfieldId);
            }
            // The setter repeats the same lazy lookup, so a set that comes before any get still
            // works.
            set {
                if (bitmapDataOffset_jfieldId == IntPtr.Zero)
                    bitmapDataOffset_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapDataOffset", "I");
                JNIEnv.SetField(this.Handle, bitmapDataOffset_jfieldId, value);
            }
        }

        /// <summary>
        /// This follows the same pattern as BitmapDataOffset: a lazy field-ID lookup, then a direct
        /// int read or write on the Java object.
        /// </summary>
        [Register("bitmapDataSize")]
        public int BitmapDataSize {
            get {
                if (bitmapDataSize_jfieldId == IntPtr.Zero)
                    bitmapDataSize_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapDataSize", "I");
                return JNIEnv.GetIntField(this.Handle, bitmapDataSize_jfieldId);
            }
            set {
                if (bitmapDataSize_jfieldId == IntPtr.Zero)
                    bitmapDataSize_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapDataSize", "I");
                JNIEnv.SetField(this.Handle, bitmapDataSize_jfieldId, value);
            }
        }

        /// <summary>
        /// This is another int field with signature "I"; it is looked up once and then reused.
        /// </summary>
        [Register("bitmapHeaderSize")]
        public int BitmapHeaderSize {
            get {
                if (bitmapHeaderSize_jfieldId == IntPtr.Zero)
                    bitmapHeaderSize_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapHeaderSize", "I");
                return JNIEnv.GetIntField(this.Handle, bitmapHeaderSize_jfieldId);
            }
            set {
                if (bitmapHeaderSize_jfieldId == IntPtr.Zero)
                    bitmapHeaderSize_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapHeaderSize", "I");
                JNIEnv.SetField(this.Handle, bitmapHeaderSize_jfieldId, value);
            }
        }

        /// <summary>
        /// This is an int field accessed like the others. Nothing here checks the range; whatever
        /// int the Java object holds is returned as is.
        /// </summary>
        [Register("bitsPerPixel")]
        public int BitsPerPixel {
            get {
                if (bitsPerPixel_jfieldId == IntPtr.Zero)
                    bitsPerPixel_jfieldId = JNIEnv.GetFieldID(class_ref, "bitsPerPixel", "I");
                return JNIEnv.GetIntField(this.Handle, bitsPerPixel_jfieldId);
            }
            set {
                if (bitsPerPixel_jfieldId == IntPtr.Zero)
                    bitsPerPixel_jfieldId = JNIEnv.GetFieldID(class_ref, "bitsPerPixel", "I");
                JNIEnv.SetField(this.Handle, bitsPerPixel_jfieldId, value);
            }
        }

        /// <summary>
        /// This is an int field. The setter writes any int straight to Java with no validation in
        /// this layer.
        /// </summary>
        [Register("colorsImportant")]
        public int ColorsImportant {
            get {
                if (colorsImportant_jfieldId == IntPtr.Zero)
                    colorsImportant_jfieldId = JNIEnv.GetFieldID(class_ref, "colorsImportant", "I");
                return JNIEnv.GetIntField(this.Handle, colorsImportant_jfieldId);
            }
            set {
                if (colorsImportant_jfieldId == IntPtr.Zero)
                    colorsImportant_jfieldId = JNIEnv.GetFieldID(class_ref, "colorsImportant", "I");
                JNIEnv.SetField(this.Handle, colorsImportant_jfieldId, value);
            }
        }

        /// <summary>
        /// This int field uses the same cached-ID pattern as the other int properties.
        /// </summary>
        [Register("colorsUsed")]
        public int ColorsUsed {
            get {
                if (colorsUsed_jfieldId == IntPtr.Zero)
                    colorsUsed_jfieldId = JNIEnv.GetFieldID(class_ref, "colorsUsed", "I");
                return JNIEnv.GetIntField(this.Handle, colorsUsed_jfieldId);
            }
            set {
                if (colorsUsed_jfieldId == IntPtr.Zero)
                    colorsUsed_jfieldId = JNIEnv.GetFieldID(class_ref, "colorsUsed", "I");
                JNIEnv.SetField(this.Handle, colorsUsed_jfieldId, value);
            }
        }

        /// <summary>
        /// This property exposes the raw Java int; this wrapper gives it no named constants or
        /// meaning.
        /// </summary>
        [Register("compression")]
        public int Compression {
            get {
                if (compression_jfieldId == IntPtr.Zero)
                    compression_jfieldId = JNIEnv.GetFieldID(class_ref, "compression", "I");
                return JNIEnv.GetIntField(this.Handle, compression_jfieldId);
            }
            set {
                if (compression_jfieldId == IntPtr.Zero)
                    compression_jfieldId = JNIEnv.GetFieldID(class_ref, "compression", "I");
                JNIEnv.SetField(this.Handle, compression_jfieldId, value);
            }
        }

        /// <summary>
        /// This is an int field, so it is limited to the signed 32-bit range on both sides.
        /// </summary>
        [Register("fileSize")]
        public int FileSize {
            get {
                if (fileSize_jfieldId == IntPtr.Zero)
                    fileSize_jfieldId = JNIEnv.GetFieldID(class_ref, "fileSize", "I");
                return JNIEnv.GetIntField(this.Handle, fileSize_jfieldId);
            }
            set {
                if (fileSize_jfieldId == IntPtr.Zero)
                    fileSize_jfieldId = JNIEnv.GetFieldID(class_ref, "fileSize", "I");
                JNIEnv.SetField(this.Handle, fileSize_jfieldId, value);
            }
        }

        /// <summary>
        /// This is an int field read and written directly on the Java instance.
        /// </summary>
        [Register("hResolution")]
        public int HResolution {
            get {
                if (hResolution_jfieldId == IntPtr.Zero)
                    hResolution_jfieldId = JNIEnv.GetFieldID(class_ref, "hResolution", "I");
                return JNIEnv.GetIntField(this.Handle, hResolution_jfieldId);
            }
            set {
                if (hResolution_jfieldId == IntPtr.Zero)
                    hResolution_jfieldId = JNIEnv.GetFieldID(class_ref, "hResolution", "I");
                JNIEnv.SetField(this.Handle, hResolution_jfieldId, value);
            }
        }

        /// <summary>
        /// This int field is not cached on the C# side; each access is a JNI call.
        /// </summary>
        [Register("height")]
        public int Height {
            get {
                if (height_jfieldId == IntPtr.Zero)
                    height_jfieldId = JNIEnv.GetFieldID(class_ref, "height", "I");
                return JNIEnv.GetIntField(this.Handle, height_jfieldId);
            }
            set {
                if (height_jfieldId == IntPtr.Zero)
                    height_jfieldId = JNIEnv.GetFieldID(class_ref, "height", "I");
                JNIEnv.SetField(this.Handle, height_jfieldId, value);
            }
        }

        /// <summary>
        /// "B" is the JNI signature for a Java byte, which is signed, so the value arrives as an
        /// sbyte in the range -128..127. A stored 0xFF reads as -1, and callers who want 0..255
        /// must mask with &amp; 0xFF.
        /// </summary>
        [Register("identifier1")]
        public sbyte Identifier1 {
            get {
                if (identifier1_jfieldId == IntPtr.Zero)
                    identifier1_jfieldId = JNIEnv.GetFieldID(class_ref, "identifier1", "B");
                // GetByteField is used here instead of GetIntField; using the int accessor on a
                // "B" field would not match the field's type.
                return JNIEnv.GetByteField(this.Handle, identifier1_jfieldId);
            }
            set {
                if (identifier1_jfieldId == IntPtr.Zero)
                    identifier1_jfieldId = JNIEnv.GetFieldID(class_ref, "identifier1", "B");
                // The compiler picks the SetField overload from value's sbyte type, which matches
                // the "B" field.
                JNIEnv.SetField(this.Handle, identifier1_jfieldId, value);
            }
        }

        /// <summary>
        /// This is the second signed byte field, handled exactly like Identifier1, including the
        /// sign rule for values above 127.
        /// </summary>
        [Register("identifier2")]
        public sbyte Identifier2 {
            get {
                if (identifier2_jfieldId == IntPtr.Zero)
                    identifier2_jfieldId = JNIEnv.GetFieldID(class_ref, "identifier2", "B");
                return JNIEnv.GetByteField(this.Handle, identifier2_jfieldId);
            }
            set {
                if (identifier2_jfieldId == IntPtr.Zero)
                    identifier2_jfieldId = JNIEnv.GetFieldID(class_ref, "identifier2", "B");
                JNIEnv.SetField(this.Handle, identifier2_jfieldId, value);
            }
        }

        /// <summary>
        /// This is an int field, accessed through the shared lazy-lookup pattern.
        /// </summary>
        [Register("planes")]
        public int Planes {
            get {
                if (planes_jfieldId == IntPtr.Zero)
                    planes_jfieldId = JNIEnv.GetFieldID(class_ref, "planes", "I");
                return JNIEnv.GetIntField(this.Handle, planes_jfieldId);
            }
            set {
                if (planes_jfieldId == IntPtr.Zero)
                    planes_jfieldId = JNIEnv.GetFieldID(class_ref, "planes", "I");
                JNIEnv.SetField(this.Handle, planes_jfieldId, value);
            }
        }

        /// <summary>
        /// This int field is exposed for both read and write like the rest.
        /// </summary>
        [Register("reserved")]
        public int Reserved {
            get {
                if (reserved_jfieldId == IntPtr.Zero)
                    reserved_jfieldId = JNIEnv.GetFieldID(class_ref, "reserved", "I");
                return JNIEnv.GetIntField(this.Handle, reserved_jfieldId);
            }
            set {
                if (reserved_jfieldId == IntPtr.Zero)
                    reserved_jfieldId = JNIEnv.GetFieldID(class_ref, "reserved", "I");
                JNIEnv.SetField(this.Handle, reserved_jfieldId, value);
            }
        }

        /// <summary>
        /// This is an int field; its field ID is cached in vResolution_jfieldId after first use.
        /// </summary>
        [Register("vResolution")]
        public int VResolution {
            get {
                if (vResolution_jfieldId == IntPtr.Zero)
                    vResolution_jfieldId = JNIEnv.GetFieldID(class_ref, "vResolution", "I");
                return JNIEnv.GetIntField(this.Handle, vResolution_jfieldId);
            }
            set {
                if (vResolution_jfieldId == IntPtr.Zero)
                    vResolution_jfieldId = JNIEnv.GetFieldID(class_ref, "vResolution", "I");
                JNIEnv.SetField(this.Handle, vResolution_jfieldId, value);
            }
        }

        /// <summary>
        /// This is the last int field, with the same lookup-then-access pattern.
        /// </summary>
        [Register("width")]
        public int Width {
            get {
                if (width_jfieldId == IntPtr.Zero)
                    width_jfieldId = JNIEnv.GetFieldID(class_ref, "width", "I");
                return JNIEnv.GetIntField(this.Handle, width_jfieldId);
            }
            set {
                if (width_jfieldId == IntPtr.Zero)
                    width_jfieldId = JNIEnv.GetFieldID(class_ref, "width", "I");
                JNIEnv.SetField(this.Handle, width_jfieldId, value);
            }
        }

        /// <summary>
        /// FindClass runs on every access, but the ref argument lets it return the stored
        /// java_class_handle once that is set. Every field lookup and ThresholdClass depend on
        /// this.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("org/apache/sanselan/formats/bmp/BmpHeaderInfo", ref java_class_handle); }
        }

        /// <summary>
        /// This reports to the Java.Lang.Object base which Java class this binding corresponds to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// This reports the managed type paired with that Java class.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof(BmpHeaderInfo); }
        }

        /// <summary>
        /// The constructor wraps an existing Java reference, and transfer states whether the
        /// wrapper takes over that JNI reference or makes its own. It is protected and there is no
        /// public constructor, so C# code cannot create an instance with new.
        /// </summary>
        protected BmpHeaderInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
