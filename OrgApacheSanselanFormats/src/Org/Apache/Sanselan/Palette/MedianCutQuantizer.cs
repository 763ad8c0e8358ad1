#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Palette {
	/// <summary>
	/// Binds this C# type to the Java class name given here. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so the existing Java class serves as the peer.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/palette/MedianCutQuantizer", DoNotGenerateAcw=true)]
	public class MedianCutQuantizer : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up, and is zero until then.
		/// It is declared new so that each wrapper keeps its own class and does not share the base
		/// one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves the Java class by its JNI name. Passing java_class_handle by ref lets
				// the result be stored there and reused on later reads.
				return JNIEnv.FindClass ("org/apache/sanselan/palette/MedianCutQuantizer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper maps to. ColorGroup's methods below show how this
		/// pairs with ThresholdType: when the runtime type differs from ThresholdType, the call is
		/// made non-virtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MedianCutQuantizer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over, and later releases, the reference it is given.
		/// </summary>
		protected MedianCutQuantizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes one boolean: "(Z)V" is one Z parameter and
		/// a V (void) return. It is looked up on the first constructor call and then reused.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer']/constructor[@name='MedianCutQuantizer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe MedianCutQuantizer (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java peer already exists, as when the instance was
			// created from the Java side. Returning early prevents a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;


			// A C# subclass needs a Java peer of its own class. Creation therefore goes by the
			// runtime type and the signature string instead of the cached ID, which is valid only
			// for the base class.
			if (GetType () != typeof (MedianCutQuantizer)) {
				// Creation is split in two. StartCreateInstance allocates the Java object and
				// SetHandle binds it here before FinishCreateInstance runs the Java constructor,
				// so Handle is already set while that constructor runs. TransferLocalRef hands the
				// local reference over to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
				return;
			}

			// Base-class path, with the ID cached after the first call. For example, new
			// MedianCutQuantizer(true) passes JValue(true) to the boolean Java constructor.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
		}
		/// <summary>
		/// Wraps a Java class that has six public int fields (alpha, argb, blue, count, green,
		/// red). The fields are read and written directly, and no methods are bound.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/palette/MedianCutQuantizer$ColorCount", DoNotGenerateAcw=true)]
		public class ColorCount : global::Java.Lang.Object {

			/// <summary>
			/// One field ID per Java field, each left zero until its property is first used. The
			/// zero test in every accessor is what triggers the lookup.
			/// </summary>
			static IntPtr alpha_jfieldId;
			static IntPtr argb_jfieldId;
			static IntPtr blue_jfieldId;
			static IntPtr count_jfieldId;
			static IntPtr green_jfieldId;
			static IntPtr red_jfieldId;

			[global::Android.Runtime.Register ("alpha")]
			public int Alpha {
				get {
					if (alpha_jfieldId == IntPtr.Zero)
						alpha_jfieldId = JNIEnv.GetFieldID (class_ref, "alpha", "I");
					return JNIEnv.GetIntField (Handle, alpha_jfieldId);
				}
				set {
					if (alpha_jfieldId == IntPtr.Zero)
						alpha_jfieldId = JNIEnv.GetFieldID (class_ref, "alpha", "I");
					JNIEnv.SetField (Handle, alpha_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("argb")]
			public int Argb {
				get {
					if (argb_jfieldId == IntPtr.Zero)
						argb_jfieldId = JNIEnv.GetFieldID (class_ref, "argb", "I");
					return JNIEnv.GetIntField (Handle, argb_jfieldId);
				}
				set {
					if (argb_jfieldId == IntPtr.Zero)
						argb_jfieldId = JNIEnv.GetFieldID (class_ref, "argb", "I");
					JNIEnv.SetField (Handle, argb_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("blue")]
			public int Blue {
				get {
					if (blue_jfieldId == IntPtr.Zero)
						blue_jfieldId = JNIEnv.GetFieldID (class_ref, "blue", "I");
					return JNIEnv.GetIntField (Handle, blue_jfieldId);
				}
				set {
					if (blue_jfieldId == IntPtr.Zero)
						blue_jfieldId = JNIEnv.GetFieldID (class_ref, "blue", "I");
					JNIEnv.SetField (Handle, blue_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("count")]
			public int Count {
				get {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					return JNIEnv.GetIntField (Handle, count_jfieldId);
				}
				set {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					JNIEnv.SetField (Handle, count_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("green")]
			public int Green {
				get {
					if (green_jfieldId == IntPtr.Zero)
						green_jfieldId = JNIEnv.GetFieldID (class_ref, "green", "I");
					return JNIEnv.GetIntField (Handle, green_jfieldId);
				}
				set {
					if (green_jfieldId == IntPtr.Zero)
						green_jfieldId = JNIEnv.GetFieldID (class_ref, "green", "I");
					JNIEnv.SetField (Handle, green_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("red")]
			public int Red {
				get {
					if (red_jfieldId == IntPtr.Zero)
						red_jfieldId = JNIEnv.GetFieldID (class_ref, "red", "I");
					return JNIEnv.GetIntField (Handle, red_jfieldId);
				}
				set {
					if (red_jfieldId == IntPtr.Zero)
						red_jfieldId = JNIEnv.GetFieldID (class_ref, "red", "I");
					JNIEnv.SetField (Handle, red_jfieldId, value);
				}
			}

			/// <summary>
			/// ColorCount's own class cache, separate from the outer class's. The field IDs above
			/// are looked up against this class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/palette/MedianCutQuantizer$ColorCount", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ColorCount); }
			}

			protected ColorCount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the Java constructor that takes one int, with signature "(I)V".
			/// </summary>
			static IntPtr id_ctor_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer.ColorCount']/constructor[@name='MedianCutQuantizer.ColorCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe ColorCount (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor when the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;


				if (GetType () != typeof (ColorCount)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
			}

		}
		/// <summary>
		/// Wraps a Java class that holds a list of color counts, per-channel min, max and diff
		/// ints, a total and a max diff, a palette index and a link to a ColorGroupCut. MedianValue
		/// and Contains are its only bound methods, and both are virtual.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/palette/MedianCutQuantizer$ColorGroup", DoNotGenerateAcw=true)]
		public class ColorGroup : global::Java.Lang.Object {

			/// <summary>
			/// Seventeen field IDs, cached lazily in the same way as in ColorCount.
			/// </summary>
			static IntPtr alpha_diff_jfieldId;
			static IntPtr blue_diff_jfieldId;
			static IntPtr color_counts_jfieldId;
			static IntPtr cut_jfieldId;
			static IntPtr diff_total_jfieldId;
			static IntPtr green_diff_jfieldId;
			static IntPtr max_alpha_jfieldId;
			static IntPtr max_blue_jfieldId;
			static IntPtr max_diff_jfieldId;
			static IntPtr max_green_jfieldId;
			static IntPtr max_red_jfieldId;
			static IntPtr min_alpha_jfieldId;
			static IntPtr min_blue_jfieldId;
			static IntPtr min_green_jfieldId;
			static IntPtr min_red_jfieldId;
			static IntPtr palette_index_jfieldId;
			static IntPtr red_diff_jfieldId;

			[global::Android.Runtime.Register ("alpha_diff")]
			public int AlphaDiff {
				get {
					if (alpha_diff_jfieldId == IntPtr.Zero)
						alpha_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "alpha_diff", "I");
					return JNIEnv.GetIntField (Handle, alpha_diff_jfieldId);
				}
				set {
					if (alpha_diff_jfieldId == IntPtr.Zero)
						alpha_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "alpha_diff", "I");
					JNIEnv.SetField (Handle, alpha_diff_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("blue_diff")]
			public int BlueDiff {
				get {
					if (blue_diff_jfieldId == IntPtr.Zero)
						blue_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "blue_diff", "I");
					return JNIEnv.GetIntField (Handle, blue_diff_jfieldId);
				}
				set {
					if (blue_diff_jfieldId == IntPtr.Zero)
						blue_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "blue_diff", "I");
					JNIEnv.SetField (Handle, blue_diff_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("color_counts")]
			public global::System.Collections.IList ColorCounts {
				get {
					if (color_counts_jfieldId == IntPtr.Zero)
						color_counts_jfieldId = JNIEnv.GetFieldID (class_ref, "color_counts", "Ljava/util/ArrayList;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, color_counts_jfieldId);
					// The local reference from GetObjectField is handed to the JavaList wrapper
					// with TransferLocalRef, so that wrapper owns and releases it.
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (color_counts_jfieldId == IntPtr.Zero)
						color_counts_jfieldId = JNIEnv.GetFieldID (class_ref, "color_counts", "Ljava/util/ArrayList;");
					// Gets a temporary local Java reference for the list, stores it in the field,
					// then deletes the local reference. The field keeps the Java object reachable,
					// and the delete stops local references from piling up when the setter runs in
					// a loop.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, color_counts_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("cut")]
			public global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroupCut Cut {
				get {
					if (cut_jfieldId == IntPtr.Zero)
						cut_jfieldId = JNIEnv.GetFieldID (class_ref, "cut", "Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroupCut;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, cut_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroupCut> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (cut_jfieldId == IntPtr.Zero)
						cut_jfieldId = JNIEnv.GetFieldID (class_ref, "cut", "Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroupCut;");
					// Same temporary-reference pattern as the ColorCounts setter.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, cut_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("diff_total")]
			public int DiffTotal {
				get {
					if (diff_total_jfieldId == IntPtr.Zero)
						diff_total_jfieldId = JNIEnv.GetFieldID (class_ref, "diff_total", "I");
					return JNIEnv.GetIntField (Handle, diff_total_jfieldId);
				}
				set {
					if (diff_total_jfieldId == IntPtr.Zero)
						diff_total_jfieldId = JNIEnv.GetFieldID (class_ref, "diff_total", "I");
					JNIEnv.SetField (Handle, diff_total_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("green_diff")]
			public int GreenDiff {
				get {
					if (green_diff_jfieldId == IntPtr.Zero)
						green_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "green_diff", "I");
					return JNIEnv.GetIntField (Handle, green_diff_jfieldId);
				}
				set {
					if (green_diff_jfieldId == IntPtr.Zero)
						green_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "green_diff", "I");
					JNIEnv.SetField (Handle, green_diff_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("max_alpha")]
			public int MaxAlpha {
				get {
					if (max_alpha_jfieldId == IntPtr.Zero)
						max_alpha_jfieldId = JNIEnv.GetFieldID (class_ref, "max_alpha", "I");
					return JNIEnv.GetIntField (Handle, max_alpha_jfieldId);
				}
				set {
					if (max_alpha_jfieldId == IntPtr.Zero)
						max_alpha_jfieldId = JNIEnv.GetFieldID (class_ref, "max_alpha", "I");
					JNIEnv.SetField (Handle, max_alpha_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("max_blue")]
			public int MaxBlue {
				get {
					if (max_blue_jfieldId == IntPtr.Zero)
						max_blue_jfieldId = JNIEnv.GetFieldID (class_ref, "max_blue", "I");
					return JNIEnv.GetIntField (Handle, max_blue_jfieldId);
				}
				set {
					if (max_blue_jfieldId == IntPtr.Zero)
						max_blue_jfieldId = JNIEnv.GetFieldID (class_ref, "max_blue", "I");
					JNIEnv.SetField (Handle, max_blue_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("max_diff")]
			public int MaxDiff {
				get {
					if (max_diff_jfieldId == IntPtr.Zero)
						max_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "max_diff", "I");
					return JNIEnv.GetIntField (Handle, max_diff_jfieldId);
				}
				set {
					if (max_diff_jfieldId == IntPtr.Zero)
						max_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "max_diff", "I");
					JNIEnv.SetField (Handle, max_diff_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("max_green")]
			public int MaxGreen {
				get {
					if (max_green_jfieldId == IntPtr.Zero)
						max_green_jfieldId = JNIEnv.GetFieldID (class_ref, "max_green", "I");
					return JNIEnv.GetIntField (Handle, max_green_jfieldId);
				}
				set {
					if (max_green_jfieldId == IntPtr.Zero)
						max_green_jfieldId = JNIEnv.GetFieldID (class_ref, "max_green", "I");
					JNIEnv.SetField (Handle, max_green_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("max_red")]
			public int MaxRed {
				get {
					if (max_red_jfieldId == IntPtr.Zero)
						max_red_jfieldId = JNIEnv.GetFieldID (class_ref, "max_red", "I");
					return JNIEnv.GetIntField (Handle, max_red_jfieldId);
				}
				set {
					if (max_red_jfieldId == IntPtr.Zero)
						max_red_jfieldId = JNIEnv.GetFieldID (class_ref, "max_red", "I");
					JNIEnv.SetField (Handle, max_red_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("min_alpha")]
			public int MinAlpha {
				get {
					if (min_alpha_jfieldId == IntPtr.Zero)
						min_alpha_jfieldId = JNIEnv.GetFieldID (class_ref, "min_alpha", "I");
					return JNIEnv.GetIntField (Handle, min_alpha_jfieldId);
				}
				set {
					if (min_alpha_jfieldId == IntPtr.Zero)
						min_alpha_jfieldId = JNIEnv.GetFieldID (class_ref, "min_alpha", "I");
					JNIEnv.SetField (Handle, min_alpha_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("min_blue")]
			public int MinBlue {
				get {
					if (min_blue_jfieldId == IntPtr.Zero)
						min_blue_jfieldId = JNIEnv.GetFieldID (class_ref, "min_blue", "I");
					return JNIEnv.GetIntField (Handle, min_blue_jfieldId);
				}
				set {
					if (min_blue_jfieldId == IntPtr.Zero)
						min_blue_jfieldId = JNIEnv.GetFieldID (class_ref, "min_blue", "I");
					JNIEnv.SetField (Handle, min_blue_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("min_green")]
			public int MinGreen {
				get {
					if (min_green_jfieldId == IntPtr.Zero)
						min_green_jfieldId = JNIEnv.GetFieldID (class_ref, "min_green", "I");
					return JNIEnv.GetIntField (Handle, min_green_jfieldId);
				}
				set {
					if (min_green_jfieldId == IntPtr.Zero)
						min_green_jfieldId = JNIEnv.GetFieldID (class_ref, "min_green", "I");
					JNIEnv.SetField (Handle, min_green_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("min_red")]
			public int MinRed {
				get {
					if (min_red_jfieldId == IntPtr.Zero)
						min_red_jfieldId = JNIEnv.GetFieldID (class_ref, "min_red", "I");
					return JNIEnv.GetIntField (Handle, min_red_jfieldId);
				}
				set {
					if (min_red_jfieldId == IntPtr.Zero)
						min_red_jfieldId = JNIEnv.GetFieldID (class_ref, "min_red", "I");
					JNIEnv.SetField (Handle, min_red_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("palette_index")]
			public int PaletteIndex {
				get {
					if (palette_index_jfieldId == IntPtr.Zero)
						palette_index_jfieldId = JNIEnv.GetFieldID (class_ref, "palette_index", "I");
					return JNIEnv.GetIntField (Handle, palette_index_jfieldId);
				}
				set {
					if (palette_index_jfieldId == IntPtr.Zero)
						palette_index_jfieldId = JNIEnv.GetFieldID (class_ref, "palette_index", "I");
					JNIEnv.SetField (Handle, palette_index_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("red_diff")]
			public int RedDiff {
				get {
					if (red_diff_jfieldId == IntPtr.Zero)
						red_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "red_diff", "I");
					return JNIEnv.GetIntField (Handle, red_diff_jfieldId);
				}
				set {
					if (red_diff_jfieldId == IntPtr.Zero)
						red_diff_jfieldId = JNIEnv.GetFieldID (class_ref, "red_diff", "I");
					JNIEnv.SetField (Handle, red_diff_jfieldId, value);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/palette/MedianCutQuantizer$ColorGroup", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ColorGroup); }
			}

			/// <summary>
			/// Wraps an existing Java ColorGroup, for example one read through ColorGroupCut.Less
			/// or More.
			/// </summary>
			protected ColorGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the two-argument Java constructor. Its first parameter is the enclosing
			/// MedianCutQuantizer, because JNI passes an inner class constructor its outer instance
			/// as a leading argument.
			/// </summary>
			static IntPtr id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Ljava_util_ArrayList_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer.ColorGroup']/constructor[@name='MedianCutQuantizer.ColorGroup' and count(parameter)=2 and parameter[1][@type='MedianCutQuantizer'] and parameter[2][@type='java.util.ArrayList']]"
			[Register (".ctor", "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Ljava/util/ArrayList;)V", "")]
			public unsafe ColorGroup (global::Org.Apache.Sanselan.Palette.MedianCutQuantizer __self, global::System.Collections.IList p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return when the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The list is converted before the branch because both creation paths pass it.
				// Each path deletes this local reference once the Java constructor has returned.
				IntPtr native_p1 = JavaList.ToLocalJniHandle (p1);
				if (GetType () != typeof (ColorGroup)) {
					// For a subclass, the outer-type part of the signature comes from the JNI name
					// of the type that declares the runtime type. For a subclass nested in
					// MedianCutQuantizer, that gives
					// "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Ljava/util/ArrayList;)V",
					// the same as the base path.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Ljava/util/ArrayList;)V", new JValue (__self), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Ljava/util/ArrayList;)V", new JValue (__self), new JValue (native_p1));
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				if (id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Ljava/util/ArrayList;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Ljava_util_ArrayList_, new JValue (__self), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Ljava_util_ArrayList_, new JValue (__self), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both arguments reachable until this point, so the garbage collector cannot
				// finalize them and release their Java references while the JNI calls above still
				// use them.
				GC.KeepAlive (__self);
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Cached delegate for Java-to-C# calls of getMedianValue, built once on first request.
			/// </summary>
			static Delegate cb_getMedianValue;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on MedianValue; the runtime calls it to get the
			/// callback it registers as the native implementation for C# subclasses. CreateDelegate
			/// wraps n_GetMedianValue so exceptions are handled at the JNI boundary instead of
			/// unwinding into Java.
			/// </summary>
			static Delegate GetGetMedianValueHandler ()
			{
				if (cb_getMedianValue == null)
					cb_getMedianValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMedianValue);
				return cb_getMedianValue;
			}

			/// <summary>
			/// Entry point when Java calls getMedianValue on an object whose peer is a C# subclass.
			/// It finds the C# wrapper with DoNotTransfer, since the reference belongs to the
			/// caller, then reads the virtual property so that a C# override runs.
			/// </summary>
			static int n_GetMedianValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MedianValue;
			}
#pragma warning restore 0169

			static IntPtr id_getMedianValue;
			/// <summary>
			/// Returns the Java getMedianValue result as an int.
			/// </summary>
			public virtual int MedianValue {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer.ColorGroup']/method[@name='getMedianValue' and count(parameter)=0]"
				[Register ("getMedianValue", "()I", "GetGetMedianValueHandler")]
				get {
					if (id_getMedianValue == IntPtr.Zero)
						id_getMedianValue = JNIEnv.GetMethodID (class_ref, "getMedianValue", "()I");
					// When the runtime type is exactly ColorGroup, a normal virtual Java call is
					// made. For a subclass, a virtual call would reach n_GetMedianValue and the C#
					// override, and an override calling base.MedianValue would land here again
					// without end. So that case calls ColorGroup's Java method non-virtually,
					// looking up the ID each time instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMedianValue);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMedianValue", "()I"));
				}
			}

			/// <summary>
			/// Same callback caching as cb_getMedianValue, for contains(int).
			/// </summary>
			static Delegate cb_contains_I;
#pragma warning disable 0169
			static Delegate GetContains_IHandler ()
			{
				if (cb_contains_I == null)
					cb_contains_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Contains_I);
				return cb_contains_I;
			}

			/// <summary>
			/// Java-side entry for contains. p0 arrives as a Java int, and the bool result goes
			/// back to Java as a boolean.
			/// </summary>
			static bool n_Contains_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Contains (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java contains(int) and returns its result. "(I)Z" is one int parameter and
			/// a boolean return.
			/// </summary>
			static IntPtr id_contains_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer.ColorGroup']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("contains", "(I)Z", "GetContains_IHandler")]
			public virtual bool Contains (int p0)
			{
				if (id_contains_I == IntPtr.Zero)
					id_contains_I = JNIEnv.GetMethodID (class_ref, "contains", "(I)Z");
				// Same virtual versus non-virtual choice as MedianValue. For a subclass,
				// Contains(5) calls ColorGroup's Java contains with 5 directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle,  id_contains_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(I)Z"), new JValue (p0));
			}

		}
		/// <summary>
		/// Wraps a Java class that pairs two ColorGroup references, less and more, with two ints,
		/// limit and mode.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/palette/MedianCutQuantizer$ColorGroupCut", DoNotGenerateAcw=true)]
		public class ColorGroupCut : global::Java.Lang.Object {

			static IntPtr less_jfieldId;
			static IntPtr limit_jfieldId;
			static IntPtr mode_jfieldId;
			static IntPtr more_jfieldId;

			[global::Android.Runtime.Register ("less")]
			public global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup Less {
				get {
					if (less_jfieldId == IntPtr.Zero)
						less_jfieldId = JNIEnv.GetFieldID (class_ref, "less", "Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, less_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (less_jfieldId == IntPtr.Zero)
						less_jfieldId = JNIEnv.GetFieldID (class_ref, "less", "Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, less_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("limit")]
			public int Limit {
				get {
					if (limit_jfieldId == IntPtr.Zero)
						limit_jfieldId = JNIEnv.GetFieldID (class_ref, "limit", "I");
					return JNIEnv.GetIntField (Handle, limit_jfieldId);
				}
				set {
					if (limit_jfieldId == IntPtr.Zero)
						limit_jfieldId = JNIEnv.GetFieldID (class_ref, "limit", "I");
					JNIEnv.SetField (Handle, limit_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("mode")]
			public int Mode {
				get {
					if (mode_jfieldId == IntPtr.Zero)
						mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "I");
					return JNIEnv.GetIntField (Handle, mode_jfieldId);
				}
				set {
					if (mode_jfieldId == IntPtr.Zero)
						mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "I");
					JNIEnv.SetField (Handle, mode_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("more")]
			public global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup More {
				get {
					if (more_jfieldId == IntPtr.Zero)
						more_jfieldId = JNIEnv.GetFieldID (class_ref, "more", "Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, more_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (more_jfieldId == IntPtr.Zero)
						more_jfieldId = JNIEnv.GetFieldID (class_ref, "more", "Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, more_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/palette/MedianCutQuantizer$ColorGroupCut", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ColorGroupCut); }
			}

			/// <summary>
			/// Wraps an existing Java ColorGroupCut, such as the one read through ColorGroup.Cut.
			/// </summary>
			protected ColorGroupCut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the five-argument Java constructor: the outer instance, two ColorGroups, then
			/// two ints ("II").
			/// </summary>
			static IntPtr id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer.ColorGroupCut']/constructor[@name='MedianCutQuantizer.ColorGroupCut' and count(parameter)=5 and parameter[1][@type='MedianCutQuantizer'] and parameter[2][@type='MedianCutQuantizer.ColorGroup'] and parameter[3][@type='MedianCutQuantizer.ColorGroup'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Register (".ctor", "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;II)V", "")]
			public unsafe ColorGroupCut (global::Org.Apache.Sanselan.Palette.MedianCutQuantizer __self, global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup p1, global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;


				// The subclass path builds its signature at run time from the declaring type's JNI
				// name, as in ColorGroup.
				if (GetType () != typeof (ColorGroupCut)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;II)V", new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;II)V", new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
					return;
				}

				if (id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_II == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_II, new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_II, new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				// Keeps the three reference arguments alive through the JNI calls. The two int
				// arguments are plain values and need no such guard.
				GC.KeepAlive (__self);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}

		}
		/// <summary>
		/// Wraps a Java class derived from the one SimplePalette binds, so it inherits that
		/// wrapper's members. Only its constructor is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/palette/MedianCutQuantizer$MedianCutPalette", DoNotGenerateAcw=true)]
		public class MedianCutPalette : global::Org.Apache.Sanselan.Palette.SimplePalette {

			/// <summary>
			/// Its own class cache, shadowing SimplePalette's, so that ThresholdClass reports this
			/// Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/palette/MedianCutQuantizer$MedianCutPalette", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MedianCutPalette); }
			}

			/// <summary>
			/// Wraps an existing Java palette object, passing straight to SimplePalette's matching
			/// constructor.
			/// </summary>
			protected MedianCutPalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for (outer, ColorGroup, int[]). The "[I" in the signature marks the
			/// int array parameter.
			/// </summary>
			static IntPtr id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_arrayI;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='MedianCutQuantizer.MedianCutPalette']/constructor[@name='MedianCutQuantizer.MedianCutPalette' and count(parameter)=3 and parameter[1][@type='MedianCutQuantizer'] and parameter[2][@type='MedianCutQuantizer.ColorGroup'] and parameter[3][@type='int[]']]"
			[Register (".ctor", "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;[I)V", "")]
			public unsafe MedianCutPalette (global::Org.Apache.Sanselan.Palette.MedianCutQuantizer __self, global::Org.Apache.Sanselan.Palette.MedianCutQuantizer.ColorGroup p1, int[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates a Java int array from p2 before the branch, because both creation paths
				// pass it to the constructor.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				if (GetType () != typeof (MedianCutPalette)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;[I)V", new JValue (__self), new JValue (p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;[I)V", new JValue (__self), new JValue (p1), new JValue (native_p2));
					// After construction, copies the Java array back into p2 so that element
					// changes made on the Java side show in C#, then frees the local array
					// reference. For example, if p2 is {1, 2, 3} and the Java constructor writes 9
					// into element 0, p2 then reads {9, 2, 3}.
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					return;
				}

				if (id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_arrayI == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_arrayI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/palette/MedianCutQuantizer;Lorg/apache/sanselan/palette/MedianCutQuantizer$ColorGroup;[I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_arrayI, new JValue (__self), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_palette_MedianCutQuantizer_Lorg_apache_sanselan_palette_MedianCutQuantizer_ColorGroup_arrayI, new JValue (__self), new JValue (p1), new JValue (native_p2));
				// Same copy-back as above, on the base-class path. The GC.KeepAlive calls sit
				// inside this block, so they run only when p2 is not null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (__self);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}

		}
	}
}
