/*
 * Exposes a Java image-information object to managed code. Each property getter resolves a JNI
 * method ID on first use, calls the Java getter on the wrapped handle and converts the result:
 * ints, floats and booleans come back directly, strings through JNIEnv.GetString, the comment list
 * through JavaList and the format through GetObject. When the managed instance is a subclass,
 * calls go non-virtually to the Java class from ThresholdClass, so the Java implementation runs
 * instead of routing back into a managed override. In the other direction, each wrapped Java
 * method has a static n_ callback and a Get...Handler factory named in its Register attribute, and
 * Java reaches managed overrides through them. Method IDs and delegates sit in static fields
 * shared by all instances and are filled lazily, each one relying on class_ref resolving the Java
 * class.
 */
using System;
using Android.Runtime;
using Java.IO;
using System.Collections;

namespace Org.Apache.Sanselan
{
    /// <summary>
    /// Encapsulates some information about an image.
    /// </summary>
    [Register("org/apache/sanselan/ImageInfo", DoNotGenerateAcw = true)]
    public class ImageInfo : Java.Lang.Object
    {
        #region Constants

        /// <summary>
        /// Black and white color type.
        /// </summary>
        [Register("COLOR_TYPE_BW")]
        public const int ColorTypeBw = 0;

        /// <summary>
        /// CMYK color type.
        /// </summary>
        [Register("COLOR_TYPE_CMYK")]
        public const int ColorTypeCmyk = 3;

        /// <summary>
        /// Grayscale color type.
        /// </summary>
        [Register("COLOR_TYPE_GRAYSCALE")]
        public const int ColorTypeGrayscale = 1;

        /// <summary>
        /// Other color type.
        /// </summary>
        [Register("COLOR_TYPE_OTHER")]
        public const int ColorTypeOther = -1;
        
        /// <summary>
        /// RGB color type.
        /// </summary>
        [Register("COLOR_TYPE_RGB")]
        public const int ColorTypeRgb = 2;

        /// <summary>
        /// Unknown color type.
        /// </summary>
        [Register("COLOR_TYPE_UNKNOWN")]
        public const int ColorTypeUnknown = -2;

        /// <summary>
        /// CCITT 1D compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_CCITT_1D")]
        public const string CompressionAlgorithmCcitt1d = "CCITT 1D";

        /// <summary>
        /// CCITT Group 3 compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_CCITT_GROUP_3")]
        public const string CompressionAlgorithmCcittGroup3 = "CCITT Group 3 1-Dimensional Modified Huffman run-length encoding.";

        /// <summary>
        /// CCITT Group 4 compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_CCITT_GROUP_4")]
        public const string CompressionAlgorithmCcittGroup4 = "CCITT Group 4";

        /// <summary>
        /// JPEG compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_JPEG")]
        public const string CompressionAlgorithmJpeg = "JPEG";

        /// <summary>
        /// LZW compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_LZW")]
        public const string CompressionAlgorithmLzw = "LZW";

        /// <summary>
        /// No compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_NONE")]
        public const string CompressionAlgorithmNone = "None";

        /// <summary>
        /// PackBits compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_PACKBITS")]
        public const string CompressionAlgorithmPackbits = "PackBits";

        /// <summary>
        /// PNG Filter compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_PNG_FILTER")]
        public const string CompressionAlgorithmPngFilter = "PNG Filter";

        /// <summary>
        /// Photoshop.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_PSD")]
        public const string CompressionAlgorithmPsd = "Photoshop";

        /// <summary>
        /// RLE: Run Length encoding compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_RLE")]
        public const string CompressionAlgorithmRle = "RLE: Run-Length Encoding";

        /// <summary>
        /// Unknown compression.
        /// </summary>
        [Register("COMPRESSION_ALGORITHM_UNKNOWN")]
        public const string CompressionAlgorithmUnknown = "Unknown";

        #endregion
        
        
        /// <summary>
        /// Holds the JNI class reference once class_ref has resolved it. The new modifier hides an
        /// inherited static of the same name, so this type keeps its own cache.
        /// </summary>
        new internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle through the ref argument on the first call and returns
        /// the cached reference afterwards, so every method-ID lookup below shares one class
        /// lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/ImageInfo", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose implementation is forced when the managed instance is a
        /// subclass; the non-virtual branches pass it to the JNI call and to their method-ID
        /// lookup.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares GetType() with this. An exact match means a plain ImageInfo
        /// wrapper; anything else means a managed subclass. For example, for class Derived :
        /// ImageInfo, GetType() is typeof(Derived), so Width takes the non-virtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ImageInfo); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether this
        /// wrapper takes over the JNI reference or leaves it with the caller. No public constructor
        /// is declared here, so managed code gets instances from elsewhere rather than creating a
        /// Java ImageInfo itself.
        /// </summary>
        protected ImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Keeps the wrapped delegate for n_GetBitsPerPixel in a static field, so it is built once
        /// and stays referenced while Java may call it.
        /// </summary>
        static Delegate cb_getBitsPerPixel;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on BitsPerPixel names this factory. When a managed subclass is
        /// registered with Java, it supplies the callback that Java invokes for getBitsPerPixel.
        /// </summary>
        static Delegate GetGetBitsPerPixelHandler ()
        {
            if (cb_getBitsPerPixel == null)
                cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerPixel);
            return cb_getBitsPerPixel;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed wrapper for native__this without taking
        /// ownership of that reference, because the Java caller still owns it, then reads the
        /// virtual property so a subclass override answers.
        /// </summary>
        static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BitsPerPixel;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getBitsPerPixel, shared by every instance once resolved; IntPtr.Zero means
        /// it has not been looked up yet.
        /// </summary>
        static IntPtr id_getBitsPerPixel;
        public virtual int BitsPerPixel {
            [Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
            get {
                // Resolved against class_ref, the Java ImageInfo class, rather than the runtime
                // class of this object; the ID is then reused by every later plain-wrapper call.
                if (id_getBitsPerPixel == IntPtr.Zero)
                    id_getBitsPerPixel = JNIEnv.GetMethodID (class_ref, "getBitsPerPixel", "()I");
                // The else branch calls getBitsPerPixel non-virtually on the ImageInfo class. A
                // virtual call from a subclass would reach the subclass's Java side, which routes
                // back to the managed override and could recurse. This branch looks up its method
                // ID on every call instead of using the cache.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getBitsPerPixel);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitsPerPixel", "()I"));
            }
        }

        /// <summary>
        /// Static delegate cache for the color-type callback, filled the first time Java asks for
        /// the handler.
        /// </summary>
        static Delegate cb_getColorType;
#pragma warning disable 0169
        static Delegate GetGetColorTypeHandler ()
        {
            if (cb_getColorType == null)
                cb_getColorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorType);
            return cb_getColorType;
        }

        /// <summary>
        /// Lets a managed override of ColorType answer Java callers of getColorType.
        /// </summary>
        static int n_GetColorType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ColorType;
        }
#pragma warning restore 0169

        static IntPtr id_getColorType;
        /// <summary>
        /// Returns the Java color-type code as a raw int. It can be compared with the ColorType
        /// constants above; for example, 2 matches ColorTypeRgb and -2 matches ColorTypeUnknown. No
        /// mapping or range check is done here.
        /// </summary>
        public virtual int ColorType {
            [Register ("getColorType", "()I", "GetGetColorTypeHandler")]
            get {
                if (id_getColorType == IntPtr.Zero)
                    id_getColorType = JNIEnv.GetMethodID (class_ref, "getColorType", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getColorType);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorType", "()I"));
            }
        }

        static Delegate cb_getColorTypeDescription;
#pragma warning disable 0169
        static Delegate GetGetColorTypeDescriptionHandler ()
        {
            if (cb_getColorTypeDescription == null)
                cb_getColorTypeDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorTypeDescription);
            return cb_getColorTypeDescription;
        }

        /// <summary>
        /// Java expects a string reference, not a managed string, so the managed value is turned
        /// into a new Java string local reference and handed back as the return value.
        /// </summary>
        static IntPtr n_GetColorTypeDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ColorTypeDescription);
        }
#pragma warning restore 0169

        static IntPtr id_getColorTypeDescription;
        /// <summary>
        /// The descriptor "()Ljava/lang/String;" marks a method that takes no arguments and returns
        /// java.lang.String. The call therefore goes through CallObjectMethod, and the reference it
        /// returns is converted afterwards.
        /// </summary>
        public virtual string ColorTypeDescription {
            [Register ("getColorTypeDescription", "()Ljava/lang/String;", "GetGetColorTypeDescriptionHandler")]
            get {
                if (id_getColorTypeDescription == IntPtr.Zero)
                    id_getColorTypeDescription = JNIEnv.GetMethodID (class_ref, "getColorTypeDescription", "()Ljava/lang/String;");
                // With TransferLocalRef, GetString takes the local reference returned by the Java
                // call, reads it into a managed string and releases it, so repeated reads do not
                // accumulate local references.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColorTypeDescription), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorTypeDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getComments;
#pragma warning disable 0169
        static Delegate GetGetCommentsHandler ()
        {
            if (cb_getComments == null)
                cb_getComments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComments);
            return cb_getComments;
        }

        /// <summary>
        /// JavaList.ToLocalJniHandle turns the IList from a possibly overridden Comments into a
        /// Java list reference for the caller of getComments.
        /// </summary>
        static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList.ToLocalJniHandle (__this.Comments);
        }
#pragma warning restore 0169

        static IntPtr id_getComments;
        /// <summary>
        /// The Java signature returns java.util.ArrayList. JavaList.FromJniHandle wraps that
        /// reference as a non-generic IList, so elements come back typed as object and callers must
        /// cast them.
        /// </summary>
        public virtual IList Comments {
            [Register ("getComments", "()Ljava/util/ArrayList;", "GetGetCommentsHandler")]
            get {
                if (id_getComments == IntPtr.Zero)
                    id_getComments = JNIEnv.GetMethodID (class_ref, "getComments", "()Ljava/util/ArrayList;");
                if (GetType () == ThresholdType)
                    return JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getComments), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getComments", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getFormat;
#pragma warning disable 0169
        static Delegate GetGetFormatHandler ()
        {
            if (cb_getFormat == null)
                cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
            return cb_getFormat;
        }

        /// <summary>
        /// Returns a local reference to the Java peer of the managed ImageFormat, so Java receives
        /// its own object type rather than a managed value.
        /// </summary>
        static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Format);
        }
#pragma warning restore 0169

        static IntPtr id_getFormat;
        public virtual ImageFormat Format {
            [Register ("getFormat", "()Lorg/apache/sanselan/ImageFormat;", "GetGetFormatHandler")]
            get {
                if (id_getFormat == IntPtr.Zero)
                    id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Lorg/apache/sanselan/ImageFormat;");
                // GetObject yields the managed ImageFormat wrapper for the returned reference and,
                // through TransferLocalRef, takes over that local reference.
                if (GetType () == ThresholdType)
                    return GetObject<Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallObjectMethod  (Handle, id_getFormat), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getFormatName;
#pragma warning disable 0169
        static Delegate GetGetFormatNameHandler ()
        {
            if (cb_getFormatName == null)
                cb_getFormatName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormatName);
            return cb_getFormatName;
        }

        static IntPtr n_GetFormatName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.FormatName);
        }
#pragma warning restore 0169

        static IntPtr id_getFormatName;
        /// <summary>
        /// Reads the separate Java getFormatName method directly; it does not go through the
        /// ImageFormat object returned by Format.
        /// </summary>
        public virtual string FormatName {
            [Register ("getFormatName", "()Ljava/lang/String;", "GetGetFormatNameHandler")]
            get {
                if (id_getFormatName == IntPtr.Zero)
                    id_getFormatName = JNIEnv.GetMethodID (class_ref, "getFormatName", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFormatName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormatName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getHeight;
#pragma warning disable 0169
        static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
            return cb_getHeight;
        }

        /// <summary>
        /// Forwards Java's getHeight to the virtual Height property, so a subclass override is what
        /// Java sees.
        /// </summary>
        static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Height;
        }
#pragma warning restore 0169

        static IntPtr id_getHeight;
        /// <summary>
        /// Integer height passed through from Java unchanged; the descriptor "()I" pairs with
        /// CallIntMethod.
        /// </summary>
        public virtual int Height {
            [Register ("getHeight", "()I", "GetGetHeightHandler")]
            get {
                if (id_getHeight == IntPtr.Zero)
                    id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getHeight);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
            }
        }

        static Delegate cb_getIsProgressive;
#pragma warning disable 0169
        static Delegate GetGetIsProgressiveHandler ()
        {
            if (cb_getIsProgressive == null)
                cb_getIsProgressive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsProgressive);
            return cb_getIsProgressive;
        }

        /// <summary>
        /// The delegate for this callback is typed Func&lt;IntPtr, IntPtr, bool&gt; to match the
        /// boolean return that Java expects from getIsProgressive.
        /// </summary>
        static bool n_GetIsProgressive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsProgressive;
        }
#pragma warning restore 0169

        static IntPtr id_getIsProgressive;
        /// <summary>
        /// "()Z" is the JNI descriptor for a method that takes no arguments and returns boolean,
        /// which is why this getter uses CallBooleanMethod rather than the int calls used
        /// elsewhere.
        /// </summary>
        public virtual bool IsProgressive {
            [Register ("getIsProgressive", "()Z", "GetGetIsProgressiveHandler")]
            get {
                if (id_getIsProgressive == IntPtr.Zero)
                    id_getIsProgressive = JNIEnv.GetMethodID (class_ref, "getIsProgressive", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_getIsProgressive);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsProgressive", "()Z"));
            }
        }

        static Delegate cb_getMimeType;
#pragma warning disable 0169
        static Delegate GetGetMimeTypeHandler ()
        {
            if (cb_getMimeType == null)
                cb_getMimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMimeType);
            return cb_getMimeType;
        }

        static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.MimeType);
        }
#pragma warning restore 0169

        static IntPtr id_getMimeType;
        /// <summary>
        /// Same string path as FormatName: the Java getMimeType result is read into a managed
        /// string and its local reference is released.
        /// </summary>
        public virtual string MimeType {
            [Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
            get {
                if (id_getMimeType == IntPtr.Zero)
                    id_getMimeType = JNIEnv.GetMethodID (class_ref, "getMimeType", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMimeType), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMimeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getNumberOfImages;
#pragma warning disable 0169
        static Delegate GetGetNumberOfImagesHandler ()
        {
            if (cb_getNumberOfImages == null)
                cb_getNumberOfImages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfImages);
            return cb_getNumberOfImages;
        }

        static int n_GetNumberOfImages (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumberOfImages;
        }
#pragma warning restore 0169

        static IntPtr id_getNumberOfImages;
        /// <summary>
        /// Image count from the Java getter, passed through with no check for zero or negative
        /// values.
        /// </summary>
        public virtual int NumberOfImages {
            [Register ("getNumberOfImages", "()I", "GetGetNumberOfImagesHandler")]
            get {
                if (id_getNumberOfImages == IntPtr.Zero)
                    id_getNumberOfImages = JNIEnv.GetMethodID (class_ref, "getNumberOfImages", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getNumberOfImages);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumberOfImages", "()I"));
            }
        }

        static Delegate cb_getPhysicalHeightDpi;
#pragma warning disable 0169
        static Delegate GetGetPhysicalHeightDpiHandler ()
        {
            if (cb_getPhysicalHeightDpi == null)
                cb_getPhysicalHeightDpi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalHeightDpi);
            return cb_getPhysicalHeightDpi;
        }

        static int n_GetPhysicalHeightDpi (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PhysicalHeightDpi;
        }
#pragma warning restore 0169

        static IntPtr id_getPhysicalHeightDpi;
        /// <summary>
        /// Int-valued resolution from getPhysicalHeightDpi, read with CallIntMethod like the other
        /// "()I" getters.
        /// </summary>
        public virtual int PhysicalHeightDpi {
            [Register ("getPhysicalHeightDpi", "()I", "GetGetPhysicalHeightDpiHandler")]
            get {
                if (id_getPhysicalHeightDpi == IntPtr.Zero)
                    id_getPhysicalHeightDpi = JNIEnv.GetMethodID (class_ref, "getPhysicalHeightDpi", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getPhysicalHeightDpi);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalHeightDpi", "()I"));
            }
        }

        static Delegate cb_getPhysicalHeightInch;
#pragma warning disable 0169
        static Delegate GetGetPhysicalHeightInchHandler ()
        {
            if (cb_getPhysicalHeightInch == null)
                cb_getPhysicalHeightInch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPhysicalHeightInch);
            return cb_getPhysicalHeightInch;
        }

        static float n_GetPhysicalHeightInch (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PhysicalHeightInch;
        }
#pragma warning restore 0169

        static IntPtr id_getPhysicalHeightInch;
        /// <summary>
        /// "()F" marks a float return, so this getter uses CallFloatMethod and its callback is
        /// typed Func&lt;IntPtr, IntPtr, float&gt;, unlike the int DPI getters.
        /// </summary>
        public virtual float PhysicalHeightInch {
            [Register ("getPhysicalHeightInch", "()F", "GetGetPhysicalHeightInchHandler")]
            get {
                if (id_getPhysicalHeightInch == IntPtr.Zero)
                    id_getPhysicalHeightInch = JNIEnv.GetMethodID (class_ref, "getPhysicalHeightInch", "()F");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getPhysicalHeightInch);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalHeightInch", "()F"));
            }
        }

        static Delegate cb_getPhysicalWidthDpi;
#pragma warning disable 0169
        static Delegate GetGetPhysicalWidthDpiHandler ()
        {
            if (cb_getPhysicalWidthDpi == null)
                cb_getPhysicalWidthDpi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalWidthDpi);
            return cb_getPhysicalWidthDpi;
        }

        static int n_GetPhysicalWidthDpi (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PhysicalWidthDpi;
        }
#pragma warning restore 0169

        static IntPtr id_getPhysicalWidthDpi;
        /// <summary>
        /// Width-side counterpart of PhysicalHeightDpi; it follows the same caching and dispatch
        /// rules.
        /// </summary>
        public virtual int PhysicalWidthDpi {
            [Register ("getPhysicalWidthDpi", "()I", "GetGetPhysicalWidthDpiHandler")]
            get {
                if (id_getPhysicalWidthDpi == IntPtr.Zero)
                    id_getPhysicalWidthDpi = JNIEnv.GetMethodID (class_ref, "getPhysicalWidthDpi", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getPhysicalWidthDpi);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalWidthDpi", "()I"));
            }
        }

        static Delegate cb_getPhysicalWidthInch;
#pragma warning disable 0169
        static Delegate GetGetPhysicalWidthInchHandler ()
        {
            if (cb_getPhysicalWidthInch == null)
                cb_getPhysicalWidthInch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPhysicalWidthInch);
            return cb_getPhysicalWidthInch;
        }

        static float n_GetPhysicalWidthInch (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PhysicalWidthInch;
        }
#pragma warning restore 0169

        static IntPtr id_getPhysicalWidthInch;
        /// <summary>
        /// Float width counterpart of PhysicalHeightInch; the value comes straight from Java's
        /// getPhysicalWidthInch.
        /// </summary>
        public virtual float PhysicalWidthInch {
            [Register ("getPhysicalWidthInch", "()F", "GetGetPhysicalWidthInchHandler")]
            get {
                if (id_getPhysicalWidthInch == IntPtr.Zero)
                    id_getPhysicalWidthInch = JNIEnv.GetMethodID (class_ref, "getPhysicalWidthInch", "()F");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getPhysicalWidthInch);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalWidthInch", "()F"));
            }
        }

        static Delegate cb_getWidth;
#pragma warning disable 0169
        static Delegate GetGetWidthHandler ()
        {
            if (cb_getWidth == null)
                cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
            return cb_getWidth;
        }

        static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Width;
        }
#pragma warning restore 0169

        static IntPtr id_getWidth;
        /// <summary>
        /// Pixel width from Java's getWidth; the first call caches the method ID in id_getWidth.
        /// </summary>
        public virtual int Width {
            [Register ("getWidth", "()I", "GetGetWidthHandler")]
            get {
                if (id_getWidth == IntPtr.Zero)
                    id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for the dump callback, typed as an Action because the Java method returns
        /// void.
        /// </summary>
        static Delegate cb_dump;
#pragma warning disable 0169
        static Delegate GetDumpHandler ()
        {
            if (cb_dump == null)
                cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
            return cb_dump;
        }

        /// <summary>
        /// Callback for Java's dump on a managed subclass. It forwards to the virtual Dump, so an
        /// override runs in place of the Java method.
        /// </summary>
        static void n_Dump (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dump ();
        }
#pragma warning restore 0169

        static IntPtr id_dump;
        /// <summary>
        /// Returns nothing. It invokes the Java dump method for its effect on the Java side, with
        /// the same plain-wrapper versus subclass split as the getters.
        /// </summary>
        [Register ("dump", "()V", "GetDumpHandler")]
        public virtual void Dump ()
        {
            if (id_dump == IntPtr.Zero)
                id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_dump);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
        }

        /// <summary>
        /// The delegate field name encodes the Java parameter types, PrintWriter and String, to
        /// keep this toString overload distinct from the other toString methods.
        /// </summary>
        static Delegate cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetToString_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
        {
            if (cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
                cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_io_PrintWriter_Ljava_lang_String_);
            return cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
        }

        /// <summary>
        /// Both arguments arrive as references owned by the Java caller, so they are wrapped with
        /// DoNotTransfer and not released here.
        /// </summary>
        static void n_ToString_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string before the managed override runs.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ToString (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
        /// <summary>
        /// Takes a Java PrintWriter and a string and returns nothing. It is an overload, not an
        /// override of System.Object.ToString(), which takes no arguments.
        /// </summary>
        [Register ("toString", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetToString_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
        public virtual void ToString (global::Java.IO.PrintWriter p0, string p1)
        {
            // The method ID is looked up with the full descriptor, because the name toString alone
            // would not pick this two-argument method.
            if (id_toString_Ljava_io_PrintWriter_Ljava_lang_String_ == IntPtr.Zero)
                id_toString_Ljava_io_PrintWriter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/io/PrintWriter;Ljava/lang/String;)V");
            // A managed string cannot go into a JValue directly, so a Java string local reference
            // is created first and released after the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The PrintWriter goes in as its own JValue, carrying that object's Java reference,
            // while the prefix string goes in as the reference created just above.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_toString_Ljava_io_PrintWriter_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "(Ljava/io/PrintWriter;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
            // Released only after the Java call returns, because Java reads the string during the
            // call.
            JNIEnv.DeleteLocalRef (native_p1);
            // Keeps the PrintWriter wrapper reachable until the Java call has finished, so a
            // collection during the call cannot release the reference passed in through JValue.
            GC.KeepAlive (p0);
        }

    }
}
