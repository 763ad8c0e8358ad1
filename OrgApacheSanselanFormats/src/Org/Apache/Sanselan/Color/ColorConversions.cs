/*
 * Exposes the static color-space conversion routines of a Java class to C# by forwarding each call
 * through JNI. Every static method follows the same path: on first use it gets the Java class
 * handle through class_ref, looks up a method ID by name and signature, and caches that ID in its
 * own static field. It then passes its arguments as JValue values to the Java method and converts
 * the result back. Object results are wrapped as managed peers that take over the returned local
 * reference, while int and double results are returned as they come. The only instance state is
 * the Java handle that the constructors attach.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Color {
	/// <summary>
	/// The Register attribute ties this managed type to the Java class of the same path.
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper for it, because
	/// the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/color/ColorConversions", DoNotGenerateAcw=true)]
	public abstract class ColorConversions : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle shared by every member. It stays zero until class_ref first
		/// resolves it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field looks the class up only while the field is zero and
				// stores what it finds. Later reads therefore reuse the cached handle instead of
				// searching again on every call.
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorConversions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class that this binding level stands for, so the base Java.Lang.Object
		/// can tell which class its handle-based calls belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the two must name the same level of the
		/// hierarchy.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ColorConversions); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over the reference in javaReference or leaves its lifetime to the
		/// caller.
		/// </summary>
		protected ColorConversions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up once and reused.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ColorConversions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached when this object is being built as the peer of an
			// existing Java instance. Returning here keeps a second Java object from being created
			// and overwriting it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type with
			// the "()V" signature. This way the Java side is the type mapped to that subclass, not
			// this base class.
			if (((object) this).GetType () != typeof (ColorConversions)) {
				// SetHandle stores the new local reference with TransferLocalRef, which lets the
				// wrapper own that reference.
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object allocated above. It
				// needs Handle to be set first, which is why it follows SetHandle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each overload keeps its own ID field because JNI method IDs are tied to an exact
		/// signature. The two convertCIELCHtoCIELab overloads resolve to different Java methods.
		/// </summary>
		static IntPtr id_convertCIELCHtoCIELab_DDD;
		/// <summary>
		/// The descriptor (DDD) means three Java doubles go in, and an
		/// org/apache/sanselan/color/ColorCIELab object comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELCHtoCIELab", "(DDD)Lorg/apache/sanselan/color/ColorCIELab;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELab ConvertCIELCHtoCIELab (double p0, double p1, double p2)
		{
			// Lazy lookup: only the first call pays for GetStaticMethodID, and later calls read
			// the cached ID. A name or signature that Java does not have fails at this lookup, not
			// at the call.
			if (id_convertCIELCHtoCIELab_DDD == IntPtr.Zero)
				id_convertCIELCHtoCIELab_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertCIELCHtoCIELab", "(DDD)Lorg/apache/sanselan/color/ColorCIELab;");
			// Each double is boxed as a JValue in parameter order. GetObject with TransferLocalRef
			// wraps the returned local reference in a managed ColorCIELab and takes ownership of
			// it. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELab> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELCHtoCIELab_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertCIELCHtoCIELab_Lorg_apache_sanselan_color_ColorCIELCH_;
		/// <summary>
		/// This overload takes the components as one Java object instead of three doubles. The
		/// JValue passes p0's handle to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELCHtoCIELab", "(Lorg/apache/sanselan/color/ColorCIELCH;)Lorg/apache/sanselan/color/ColorCIELab;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELab ConvertCIELCHtoCIELab (global::Org.Apache.Sanselan.Color.ColorCIELCH p0)
		{
			if (id_convertCIELCHtoCIELab_Lorg_apache_sanselan_color_ColorCIELCH_ == IntPtr.Zero)
				id_convertCIELCHtoCIELab_Lorg_apache_sanselan_color_ColorCIELCH_ = JNIEnv.GetStaticMethodID (class_ref, "convertCIELCHtoCIELab", "(Lorg/apache/sanselan/color/ColorCIELCH;)Lorg/apache/sanselan/color/ColorCIELab;");
			// The result is held in __ret and returned unchanged; it behaves the same as the
			// direct-return form of the other overload.
			global::Org.Apache.Sanselan.Color.ColorCIELab __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELab> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELCHtoCIELab_Lorg_apache_sanselan_color_ColorCIELCH_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertCIELabtoARGBTest_III;
		[global::Android.Runtime.RegisterAttribute ("convertCIELabtoARGBTest", "(III)I", "")]
		public static unsafe int ConvertCIELabtoARGBTest (int p0, int p1, int p2)
		{
			if (id_convertCIELabtoARGBTest_III == IntPtr.Zero)
				id_convertCIELabtoARGBTest_III = JNIEnv.GetStaticMethodID (class_ref, "convertCIELabtoARGBTest", "(III)I");
			// CallStaticIntMethod returns the Java int as a C# int with no wrapping, so there is
			// no reference to release. A Java exception raised by the method surfaces as a managed
			// exception from this call.
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertCIELabtoARGBTest_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_convertCIELabtoCIELCH_DDD;
		/// <summary>
		/// Same pattern as convertCIELCHtoCIELab in the opposite direction: three doubles go in and
		/// a ColorCIELCH wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELabtoCIELCH", "(DDD)Lorg/apache/sanselan/color/ColorCIELCH;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELCH ConvertCIELabtoCIELCH (double p0, double p1, double p2)
		{
			if (id_convertCIELabtoCIELCH_DDD == IntPtr.Zero)
				id_convertCIELabtoCIELCH_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertCIELabtoCIELCH", "(DDD)Lorg/apache/sanselan/color/ColorCIELCH;");
			// Arguments keep the order p0, p1, p2; swapping them here would silently feed Java the
			// wrong components, since all three share the type double.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELCH> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELabtoCIELCH_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertCIELabtoCIELCH_Lorg_apache_sanselan_color_ColorCIELab_;
		/// <summary>
		/// Object form of the Lab to LCH conversion, with its own cached ID because its descriptor
		/// differs from the (DDD) overload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELabtoCIELCH", "(Lorg/apache/sanselan/color/ColorCIELab;)Lorg/apache/sanselan/color/ColorCIELCH;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELCH ConvertCIELabtoCIELCH (global::Org.Apache.Sanselan.Color.ColorCIELab p0)
		{
			if (id_convertCIELabtoCIELCH_Lorg_apache_sanselan_color_ColorCIELab_ == IntPtr.Zero)
				id_convertCIELabtoCIELCH_Lorg_apache_sanselan_color_ColorCIELab_ = JNIEnv.GetStaticMethodID (class_ref, "convertCIELabtoCIELCH", "(Lorg/apache/sanselan/color/ColorCIELab;)Lorg/apache/sanselan/color/ColorCIELCH;");
			// The returned local reference becomes owned by the ColorCIELCH wrapper in __ret.
			global::Org.Apache.Sanselan.Color.ColorCIELCH __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELCH> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELabtoCIELCH_Lorg_apache_sanselan_color_ColorCIELab_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertCIELabtoXYZ_DDD;
		/// <summary>
		/// Three doubles go in, and a Java ColorXYZ object comes back as a managed ColorXYZ.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELabtoXYZ", "(DDD)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertCIELabtoXYZ (double p0, double p1, double p2)
		{
			if (id_convertCIELabtoXYZ_DDD == IntPtr.Zero)
				id_convertCIELabtoXYZ_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertCIELabtoXYZ", "(DDD)Lorg/apache/sanselan/color/ColorXYZ;");
			// The result is wrapped through GetObject and owns its local reference, as in the
			// other object-returning methods.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELabtoXYZ_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertCIELabtoXYZ_Lorg_apache_sanselan_color_ColorCIELab_;
		/// <summary>
		/// Takes a ColorCIELab wrapper and forwards its handle to the Java method with the matching
		/// object descriptor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELabtoXYZ", "(Lorg/apache/sanselan/color/ColorCIELab;)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertCIELabtoXYZ (global::Org.Apache.Sanselan.Color.ColorCIELab p0)
		{
			if (id_convertCIELabtoXYZ_Lorg_apache_sanselan_color_ColorCIELab_ == IntPtr.Zero)
				id_convertCIELabtoXYZ_Lorg_apache_sanselan_color_ColorCIELab_ = JNIEnv.GetStaticMethodID (class_ref, "convertCIELabtoXYZ", "(Lorg/apache/sanselan/color/ColorCIELab;)Lorg/apache/sanselan/color/ColorXYZ;");
			global::Org.Apache.Sanselan.Color.ColorXYZ __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELabtoXYZ_Lorg_apache_sanselan_color_ColorCIELab_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertCIELuvtoXYZ_DDD;
		/// <summary>
		/// Three doubles go in and a ColorXYZ comes back, through the same lookup-then-call
		/// sequence.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELuvtoXYZ", "(DDD)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertCIELuvtoXYZ (double p0, double p1, double p2)
		{
			if (id_convertCIELuvtoXYZ_DDD == IntPtr.Zero)
				id_convertCIELuvtoXYZ_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertCIELuvtoXYZ", "(DDD)Lorg/apache/sanselan/color/ColorXYZ;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELuvtoXYZ_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertCIELuvtoXYZ_Lorg_apache_sanselan_color_ColorCIELuv_;
		/// <summary>
		/// The ColorCIELuv overload resolves separately from the (DDD) one because the parameter
		/// descriptor differs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCIELuvtoXYZ", "(Lorg/apache/sanselan/color/ColorCIELuv;)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertCIELuvtoXYZ (global::Org.Apache.Sanselan.Color.ColorCIELuv p0)
		{
			if (id_convertCIELuvtoXYZ_Lorg_apache_sanselan_color_ColorCIELuv_ == IntPtr.Zero)
				id_convertCIELuvtoXYZ_Lorg_apache_sanselan_color_ColorCIELuv_ = JNIEnv.GetStaticMethodID (class_ref, "convertCIELuvtoXYZ", "(Lorg/apache/sanselan/color/ColorCIELuv;)Lorg/apache/sanselan/color/ColorXYZ;");
			global::Org.Apache.Sanselan.Color.ColorXYZ __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCIELuvtoXYZ_Lorg_apache_sanselan_color_ColorCIELuv_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertCMYKtoCMY_DDDD;
		/// <summary>
		/// The descriptor (DDDD) takes four doubles, one more than the other component overloads,
		/// and returns a ColorCMY object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCMYKtoCMY", "(DDDD)Lorg/apache/sanselan/color/ColorCMY;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCMY ConvertCMYKtoCMY (double p0, double p1, double p2, double p3)
		{
			if (id_convertCMYKtoCMY_DDDD == IntPtr.Zero)
				id_convertCMYKtoCMY_DDDD = JNIEnv.GetStaticMethodID (class_ref, "convertCMYKtoCMY", "(DDDD)Lorg/apache/sanselan/color/ColorCMY;");
			// Four JValue arguments are passed in parameter order to match the four D entries of
			// the descriptor.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCMY> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCMYKtoCMY_DDDD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertCMYKtoCMY_Lorg_apache_sanselan_color_ColorCMYK_;
		/// <summary>
		/// Object form of the same conversion; only the parameter descriptor distinguishes it from
		/// the four-double overload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCMYKtoCMY", "(Lorg/apache/sanselan/color/ColorCMYK;)Lorg/apache/sanselan/color/ColorCMY;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCMY ConvertCMYKtoCMY (global::Org.Apache.Sanselan.Color.ColorCMYK p0)
		{
			if (id_convertCMYKtoCMY_Lorg_apache_sanselan_color_ColorCMYK_ == IntPtr.Zero)
				id_convertCMYKtoCMY_Lorg_apache_sanselan_color_ColorCMYK_ = JNIEnv.GetStaticMethodID (class_ref, "convertCMYKtoCMY", "(Lorg/apache/sanselan/color/ColorCMYK;)Lorg/apache/sanselan/color/ColorCMY;");
			global::Org.Apache.Sanselan.Color.ColorCMY __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCMY> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCMYKtoCMY_Lorg_apache_sanselan_color_ColorCMYK_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertCMYKtoRGB_IIII;
		[global::Android.Runtime.RegisterAttribute ("convertCMYKtoRGB", "(IIII)I", "")]
		public static unsafe int ConvertCMYKtoRGB (int p0, int p1, int p2, int p3)
		{
			if (id_convertCMYKtoRGB_IIII == IntPtr.Zero)
				id_convertCMYKtoRGB_IIII = JNIEnv.GetStaticMethodID (class_ref, "convertCMYKtoRGB", "(IIII)I");
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertCMYKtoRGB_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_convertCMYKtoRGB_old_IIII;
		[global::Android.Runtime.RegisterAttribute ("convertCMYKtoRGB_old", "(IIII)I", "")]
		public static unsafe int ConvertCMYKtoRGB_old (int p0, int p1, int p2, int p3)
		{
			if (id_convertCMYKtoRGB_old_IIII == IntPtr.Zero)
				id_convertCMYKtoRGB_old_IIII = JNIEnv.GetStaticMethodID (class_ref, "convertCMYKtoRGB_old", "(IIII)I");
			// The int result comes straight from CallStaticIntMethod without any conversion on the
			// managed side.
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertCMYKtoRGB_old_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_convertCMYtoCMYK_Lorg_apache_sanselan_color_ColorCMY_;
		/// <summary>
		/// The only binding for this conversion takes a ColorCMY object; there is no per-component
		/// overload here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCMYtoCMYK", "(Lorg/apache/sanselan/color/ColorCMY;)Lorg/apache/sanselan/color/ColorCMYK;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCMYK ConvertCMYtoCMYK (global::Org.Apache.Sanselan.Color.ColorCMY p0)
		{
			if (id_convertCMYtoCMYK_Lorg_apache_sanselan_color_ColorCMY_ == IntPtr.Zero)
				id_convertCMYtoCMYK_Lorg_apache_sanselan_color_ColorCMY_ = JNIEnv.GetStaticMethodID (class_ref, "convertCMYtoCMYK", "(Lorg/apache/sanselan/color/ColorCMY;)Lorg/apache/sanselan/color/ColorCMYK;");
			global::Org.Apache.Sanselan.Color.ColorCMYK __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCMYK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertCMYtoCMYK_Lorg_apache_sanselan_color_ColorCMY_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertCMYtoRGB_Lorg_apache_sanselan_color_ColorCMY_;
		/// <summary>
		/// Object in and int out: a ColorCMY handle goes to Java, and the int result is returned
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertCMYtoRGB", "(Lorg/apache/sanselan/color/ColorCMY;)I", "")]
		public static unsafe int ConvertCMYtoRGB (global::Org.Apache.Sanselan.Color.ColorCMY p0)
		{
			if (id_convertCMYtoRGB_Lorg_apache_sanselan_color_ColorCMY_ == IntPtr.Zero)
				id_convertCMYtoRGB_Lorg_apache_sanselan_color_ColorCMY_ = JNIEnv.GetStaticMethodID (class_ref, "convertCMYtoRGB", "(Lorg/apache/sanselan/color/ColorCMY;)I");
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_convertCMYtoRGB_Lorg_apache_sanselan_color_ColorCMY_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_convertHSLtoRGB_DDD;
		[global::Android.Runtime.RegisterAttribute ("convertHSLtoRGB", "(DDD)I", "")]
		public static unsafe int ConvertHSLtoRGB (double p0, double p1, double p2)
		{
			if (id_convertHSLtoRGB_DDD == IntPtr.Zero)
				id_convertHSLtoRGB_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertHSLtoRGB", "(DDD)I");
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertHSLtoRGB_DDD, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_convertHSLtoRGB_Lorg_apache_sanselan_color_ColorHSL_;
		/// <summary>
		/// ColorHSL overload; it is cached apart from the three-double form, and its int result is
		/// returned as is.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertHSLtoRGB", "(Lorg/apache/sanselan/color/ColorHSL;)I", "")]
		public static unsafe int ConvertHSLtoRGB (global::Org.Apache.Sanselan.Color.ColorHSL p0)
		{
			if (id_convertHSLtoRGB_Lorg_apache_sanselan_color_ColorHSL_ == IntPtr.Zero)
				id_convertHSLtoRGB_Lorg_apache_sanselan_color_ColorHSL_ = JNIEnv.GetStaticMethodID (class_ref, "convertHSLtoRGB", "(Lorg/apache/sanselan/color/ColorHSL;)I");
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_convertHSLtoRGB_Lorg_apache_sanselan_color_ColorHSL_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_convertHSVtoRGB_DDD;
		/// <summary>
		/// Same shape as ConvertHSLtoRGB: three doubles in and one int out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertHSVtoRGB", "(DDD)I", "")]
		public static unsafe int ConvertHSVtoRGB (double p0, double p1, double p2)
		{
			if (id_convertHSVtoRGB_DDD == IntPtr.Zero)
				id_convertHSVtoRGB_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertHSVtoRGB", "(DDD)I");
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertHSVtoRGB_DDD, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_convertHSVtoRGB_Lorg_apache_sanselan_color_ColorHSV_;
		/// <summary>
		/// ColorHSV overload, resolved against the object descriptor and returning the Java int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertHSVtoRGB", "(Lorg/apache/sanselan/color/ColorHSV;)I", "")]
		public static unsafe int ConvertHSVtoRGB (global::Org.Apache.Sanselan.Color.ColorHSV p0)
		{
			if (id_convertHSVtoRGB_Lorg_apache_sanselan_color_ColorHSV_ == IntPtr.Zero)
				id_convertHSVtoRGB_Lorg_apache_sanselan_color_ColorHSV_ = JNIEnv.GetStaticMethodID (class_ref, "convertHSVtoRGB", "(Lorg/apache/sanselan/color/ColorHSV;)I");
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_convertHSVtoRGB_Lorg_apache_sanselan_color_ColorHSV_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_convertHunterLabtoXYZ_DDD;
		/// <summary>
		/// Three doubles go in and a ColorXYZ wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertHunterLabtoXYZ", "(DDD)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertHunterLabtoXYZ (double p0, double p1, double p2)
		{
			if (id_convertHunterLabtoXYZ_DDD == IntPtr.Zero)
				id_convertHunterLabtoXYZ_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertHunterLabtoXYZ", "(DDD)Lorg/apache/sanselan/color/ColorXYZ;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertHunterLabtoXYZ_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertHunterLabtoXYZ_Lorg_apache_sanselan_color_ColorHunterLab_;
		/// <summary>
		/// The ColorHunterLab handle is forwarded, and the ColorXYZ result takes ownership of the
		/// returned local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertHunterLabtoXYZ", "(Lorg/apache/sanselan/color/ColorHunterLab;)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertHunterLabtoXYZ (global::Org.Apache.Sanselan.Color.ColorHunterLab p0)
		{
			if (id_convertHunterLabtoXYZ_Lorg_apache_sanselan_color_ColorHunterLab_ == IntPtr.Zero)
				id_convertHunterLabtoXYZ_Lorg_apache_sanselan_color_ColorHunterLab_ = JNIEnv.GetStaticMethodID (class_ref, "convertHunterLabtoXYZ", "(Lorg/apache/sanselan/color/ColorHunterLab;)Lorg/apache/sanselan/color/ColorXYZ;");
			global::Org.Apache.Sanselan.Color.ColorXYZ __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertHunterLabtoXYZ_Lorg_apache_sanselan_color_ColorHunterLab_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertRGBtoCMY_I;
		/// <summary>
		/// The descriptor (I) takes a single int; the result is a ColorCMY object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertRGBtoCMY", "(I)Lorg/apache/sanselan/color/ColorCMY;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCMY ConvertRGBtoCMY (int p0)
		{
			if (id_convertRGBtoCMY_I == IntPtr.Zero)
				id_convertRGBtoCMY_I = JNIEnv.GetStaticMethodID (class_ref, "convertRGBtoCMY", "(I)Lorg/apache/sanselan/color/ColorCMY;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCMY> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertRGBtoCMY_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertRGBtoHSL_I;
		/// <summary>
		/// A single int goes in and a ColorHSL wrapper comes back through GetObject.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertRGBtoHSL", "(I)Lorg/apache/sanselan/color/ColorHSL;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorHSL ConvertRGBtoHSL (int p0)
		{
			if (id_convertRGBtoHSL_I == IntPtr.Zero)
				id_convertRGBtoHSL_I = JNIEnv.GetStaticMethodID (class_ref, "convertRGBtoHSL", "(I)Lorg/apache/sanselan/color/ColorHSL;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorHSL> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertRGBtoHSL_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertRGBtoHSV_I;
		/// <summary>
		/// A single int goes in and a ColorHSV wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertRGBtoHSV", "(I)Lorg/apache/sanselan/color/ColorHSV;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorHSV ConvertRGBtoHSV (int p0)
		{
			if (id_convertRGBtoHSV_I == IntPtr.Zero)
				id_convertRGBtoHSV_I = JNIEnv.GetStaticMethodID (class_ref, "convertRGBtoHSV", "(I)Lorg/apache/sanselan/color/ColorHSV;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorHSV> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertRGBtoHSV_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertRGBtoXYZ_I;
		/// <summary>
		/// A single int goes in and a ColorXYZ wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertRGBtoXYZ", "(I)Lorg/apache/sanselan/color/ColorXYZ;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorXYZ ConvertRGBtoXYZ (int p0)
		{
			if (id_convertRGBtoXYZ_I == IntPtr.Zero)
				id_convertRGBtoXYZ_I = JNIEnv.GetStaticMethodID (class_ref, "convertRGBtoXYZ", "(I)Lorg/apache/sanselan/color/ColorXYZ;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorXYZ> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertRGBtoXYZ_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertXYZtoCIELab_DDD;
		/// <summary>
		/// Three doubles go in and a ColorCIELab wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoCIELab", "(DDD)Lorg/apache/sanselan/color/ColorCIELab;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELab ConvertXYZtoCIELab (double p0, double p1, double p2)
		{
			if (id_convertXYZtoCIELab_DDD == IntPtr.Zero)
				id_convertXYZtoCIELab_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoCIELab", "(DDD)Lorg/apache/sanselan/color/ColorCIELab;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELab> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertXYZtoCIELab_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertXYZtoCIELab_Lorg_apache_sanselan_color_ColorXYZ_;
		/// <summary>
		/// Object form taking a ColorXYZ; it has its own cached ID for the object descriptor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoCIELab", "(Lorg/apache/sanselan/color/ColorXYZ;)Lorg/apache/sanselan/color/ColorCIELab;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELab ConvertXYZtoCIELab (global::Org.Apache.Sanselan.Color.ColorXYZ p0)
		{
			if (id_convertXYZtoCIELab_Lorg_apache_sanselan_color_ColorXYZ_ == IntPtr.Zero)
				id_convertXYZtoCIELab_Lorg_apache_sanselan_color_ColorXYZ_ = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoCIELab", "(Lorg/apache/sanselan/color/ColorXYZ;)Lorg/apache/sanselan/color/ColorCIELab;");
			global::Org.Apache.Sanselan.Color.ColorCIELab __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELab> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertXYZtoCIELab_Lorg_apache_sanselan_color_ColorXYZ_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertXYZtoCIELuv_DDD;
		/// <summary>
		/// Three doubles go in and a ColorCIELuv wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoCIELuv", "(DDD)Lorg/apache/sanselan/color/ColorCIELuv;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELuv ConvertXYZtoCIELuv (double p0, double p1, double p2)
		{
			if (id_convertXYZtoCIELuv_DDD == IntPtr.Zero)
				id_convertXYZtoCIELuv_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoCIELuv", "(DDD)Lorg/apache/sanselan/color/ColorCIELuv;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELuv> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertXYZtoCIELuv_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertXYZtoCIELuv_Lorg_apache_sanselan_color_ColorXYZ_;
		/// <summary>
		/// A ColorXYZ handle goes in and a ColorCIELuv wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoCIELuv", "(Lorg/apache/sanselan/color/ColorXYZ;)Lorg/apache/sanselan/color/ColorCIELuv;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorCIELuv ConvertXYZtoCIELuv (global::Org.Apache.Sanselan.Color.ColorXYZ p0)
		{
			if (id_convertXYZtoCIELuv_Lorg_apache_sanselan_color_ColorXYZ_ == IntPtr.Zero)
				id_convertXYZtoCIELuv_Lorg_apache_sanselan_color_ColorXYZ_ = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoCIELuv", "(Lorg/apache/sanselan/color/ColorXYZ;)Lorg/apache/sanselan/color/ColorCIELuv;");
			global::Org.Apache.Sanselan.Color.ColorCIELuv __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorCIELuv> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertXYZtoCIELuv_Lorg_apache_sanselan_color_ColorXYZ_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertXYZtoHunterLab_DDD;
		/// <summary>
		/// Three doubles go in and a ColorHunterLab wrapper comes back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoHunterLab", "(DDD)Lorg/apache/sanselan/color/ColorHunterLab;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorHunterLab ConvertXYZtoHunterLab (double p0, double p1, double p2)
		{
			if (id_convertXYZtoHunterLab_DDD == IntPtr.Zero)
				id_convertXYZtoHunterLab_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoHunterLab", "(DDD)Lorg/apache/sanselan/color/ColorHunterLab;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorHunterLab> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertXYZtoHunterLab_DDD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_convertXYZtoHunterLab_Lorg_apache_sanselan_color_ColorXYZ_;
		/// <summary>
		/// A ColorXYZ handle goes in, and the ColorHunterLab result owns the returned local
		/// reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoHunterLab", "(Lorg/apache/sanselan/color/ColorXYZ;)Lorg/apache/sanselan/color/ColorHunterLab;", "")]
		public static unsafe global::Org.Apache.Sanselan.Color.ColorHunterLab ConvertXYZtoHunterLab (global::Org.Apache.Sanselan.Color.ColorXYZ p0)
		{
			if (id_convertXYZtoHunterLab_Lorg_apache_sanselan_color_ColorXYZ_ == IntPtr.Zero)
				id_convertXYZtoHunterLab_Lorg_apache_sanselan_color_ColorXYZ_ = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoHunterLab", "(Lorg/apache/sanselan/color/ColorXYZ;)Lorg/apache/sanselan/color/ColorHunterLab;");
			global::Org.Apache.Sanselan.Color.ColorHunterLab __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Color.ColorHunterLab> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertXYZtoHunterLab_Lorg_apache_sanselan_color_ColorXYZ_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertXYZtoRGB_DDD;
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoRGB", "(DDD)I", "")]
		public static unsafe int ConvertXYZtoRGB (double p0, double p1, double p2)
		{
			if (id_convertXYZtoRGB_DDD == IntPtr.Zero)
				id_convertXYZtoRGB_DDD = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoRGB", "(DDD)I");
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertXYZtoRGB_DDD, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_convertXYZtoRGB_Lorg_apache_sanselan_color_ColorXYZ_;
		/// <summary>
		/// A ColorXYZ handle goes in and the Java int comes back unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("convertXYZtoRGB", "(Lorg/apache/sanselan/color/ColorXYZ;)I", "")]
		public static unsafe int ConvertXYZtoRGB (global::Org.Apache.Sanselan.Color.ColorXYZ p0)
		{
			if (id_convertXYZtoRGB_Lorg_apache_sanselan_color_ColorXYZ_ == IntPtr.Zero)
				id_convertXYZtoRGB_Lorg_apache_sanselan_color_ColorXYZ_ = JNIEnv.GetStaticMethodID (class_ref, "convertXYZtoRGB", "(Lorg/apache/sanselan/color/ColorXYZ;)I");
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_convertXYZtoRGB_Lorg_apache_sanselan_color_ColorXYZ_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_degree_2_radian_D;
		/// <summary>
		/// The descriptor (D)D takes one double and returns one double, read back through
		/// CallStaticDoubleMethod.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("degree_2_radian", "(D)D", "")]
		public static unsafe double Degree_2_radian (double p0)
		{
			if (id_degree_2_radian_D == IntPtr.Zero)
				id_degree_2_radian_D = JNIEnv.GetStaticMethodID (class_ref, "degree_2_radian", "(D)D");
			return JNIEnv.CallStaticDoubleMethod (class_ref, id_degree_2_radian_D, new JValue (p0));
		}

		static IntPtr id_main_arrayLjava_lang_String_;
		/// <summary>
		/// The descriptor [Ljava/lang/String; is a Java String array, and V means nothing is
		/// returned.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] p0)
		{
			if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
				id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
			// NewArray builds a Java String array from the managed array and returns a local
			// reference that this method must later release.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The array reference is passed as a single JValue argument.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_main_arrayLjava_lang_String_, new JValue (native_p0));
			// After the call, the array elements are copied back into p0, so any element Java
			// replaced shows up in the managed array. The local reference is then deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_radian_2_degree_D;
		/// <summary>
		/// The inverse of Degree_2_radian in name, with the same (D)D shape and cached-ID lookup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("radian_2_degree", "(D)D", "")]
		public static unsafe double Radian_2_degree (double p0)
		{
			if (id_radian_2_degree_D == IntPtr.Zero)
				id_radian_2_degree_D = JNIEnv.GetStaticMethodID (class_ref, "radian_2_degree", "(D)D");
			// The double result comes straight from Java, with no wrapper or reference to release.
			return JNIEnv.CallStaticDoubleMethod (class_ref, id_radian_2_degree_D, new JValue (p0));
		}

	}
}
