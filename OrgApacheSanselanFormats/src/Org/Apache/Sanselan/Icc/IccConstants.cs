/*
 * Exposes the static fields of a Java class to C# through JNI. Two int values become compile-time
 * constants, and every other field becomes a static property whose getter and setter cross into
 * the Java runtime on each call. All properties share the class handle class_ref, found during
 * static initialization. Each property keeps its own cached field id, which stays IntPtr.Zero
 * until the first get or set, whichever comes first, looks it up by Java name and type descriptor.
 * Getters read the field and wrap the returned local reference; setters turn the value into a
 * local reference, store it, then release that reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Sanselan.Icc
{
	/// <summary>
	/// The Register attribute ties this class to the Java class at the same path so the runtime can
	/// map between them. The class keeps no instance state, only static members that read and write
	/// that Java class's static fields.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccConstants")]
	public abstract class IccConstants
	{
		/// <summary>
		/// An internal constructor on an abstract class means only code in this assembly can derive
		/// from it and nothing can create an instance directly, so every member is reached through
		/// the type name.
		/// </summary>
		internal IccConstants () {}


		/// <summary>
		/// Class handle set during static initialization, before any property body runs. Every
		/// field-id lookup, read and write below passes it as the owning class, so every property
		/// depends on it being valid.
		/// </summary>
		private static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/icc/IccConstants");

		/// <summary>
		/// A plain C# constant: its value is compiled into each caller, so reading it never touches
		/// JNI, and the Register name only records which Java field it mirrors. Changing the number
		/// here takes effect in other assemblies only after they are rebuilt.
		/// </summary>
		[Register ("IEC")]
		public const int Iec = 1229275936;

		/// <summary>
		/// Like Iec, a compile-time constant with no field lookup. The registered Java name differs
		/// in case from the C# name, which matters only for mapping, since nothing here searches
		/// for it by name.
		/// </summary>
		[Register ("sRGB")]
		public const int SRGB = 1934772034;

		/// <summary>
		/// Cached JNI field id for AToB0Tag, where IntPtr.Zero means it has not been looked up yet.
		/// Both the getter and the setter test and fill it, so after the first successful lookup
		/// later calls go straight to the read or write.
		/// </summary>
		private static IntPtr AToB0Tag_jfieldId;

		/// <summary>
		/// Register names the Java field. The string passed to GetStaticFieldID below must match
		/// that name, and the descriptor must match the field's Java type, or the lookup fails when
		/// the property is first used.
		/// </summary>
		[Register ("AToB0Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType AToB0Tag {
			// Each get is a JNI round trip. Nothing but the field id is cached on the managed
			// side, so the value always comes from the Java field as it is at the moment of the
			// call.
			get {
				// On the first call the id is Zero, so GetStaticFieldID resolves it by name and
				// descriptor; "L...IccTagType;" means a reference to one IccTagType object. On a
				// second call the test is false and the lookup is skipped.
				if (AToB0Tag_jfieldId == IntPtr.Zero)
					AToB0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads the field's current value, so a value written by the setter, or by Java
				// code, is seen by the next get. The result is a local JNI reference that is only
				// valid within this call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB0Tag_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which takes over
				// releasing it. For that reason the getter does not call DeleteLocalRef itself,
				// while the setter must.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter shares AToB0Tag_jfieldId with the getter: whichever runs first performs
			// the lookup, and the other reuses the id.
			set {
				if (AToB0Tag_jfieldId == IntPtr.Zero)
					AToB0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Converts the managed value into a local JNI reference to its Java object, which
				// is the form SetStaticField accepts.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				// Stores the reference in the Java static field. From then on the field itself
				// keeps the object reachable on the Java side, so the temporary handle is no
				// longer needed.
				JNIEnv.SetStaticField (class_ref, AToB0Tag_jfieldId, __ripped);
				// Releases the local reference made above. Without this, each set would leave one
				// more entry in the current frame's local reference table, which is limited in
				// size.
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Field id cache for AToB1Tag, kept apart from the AToB0Tag one because a JNI field id
		/// identifies exactly one field. Sharing a cache between properties would make them read
		/// the same Java field.
		/// </summary>
		private static IntPtr AToB1Tag_jfieldId;

		[Register ("AToB1Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType AToB1Tag {
			get {
				if (AToB1Tag_jfieldId == IntPtr.Zero)
					AToB1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads AToB1Tag through class_ref and the cached id; the wrapper returned on the
				// next line owns the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB1Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (AToB1Tag_jfieldId == IntPtr.Zero)
					AToB1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Same three-step write as AToB0Tag: make a local reference, store it in the
				// static field, then release the local reference.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, AToB1Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Stays Zero until the first AToB2Tag get or set. After that it holds the id found by the
		/// name "AToB2Tag" and the IccTagType descriptor.
		/// </summary>
		private static IntPtr AToB2Tag_jfieldId;

		[Register ("AToB2Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType AToB2Tag {
			get {
				if (AToB2Tag_jfieldId == IntPtr.Zero)
					AToB2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB2Tag_jfieldId);
				// GetObject maps the raw handle to a managed IccTagType. Its type argument must
				// agree with the descriptor used in the lookup, since both describe the same Java
				// field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (AToB2Tag_jfieldId == IntPtr.Zero)
					AToB2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, AToB2Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for BToA0Tag. Like the other id fields, it is filled on demand rather than in
		/// the static initializer, so only fields actually used are looked up.
		/// </summary>
		private static IntPtr BToA0Tag_jfieldId;

		[Register ("BToA0Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType BToA0Tag {
			get {
				// Worked case: on first access BToA0Tag_jfieldId is IntPtr.Zero, so the condition
				// holds and the lookup stores the id. On any later get or set the id is non-zero
				// and the lookup is skipped.
				if (BToA0Tag_jfieldId == IntPtr.Zero)
					BToA0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA0Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BToA0Tag_jfieldId == IntPtr.Zero)
					BToA0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Each set creates and frees its own local reference, so repeated sets within one
				// native call do not pile up references.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BToA0Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Field id for BToA1Tag, looked up with the same IccTagType descriptor as the other tag
		/// properties.
		/// </summary>
		private static IntPtr BToA1Tag_jfieldId;

		[Register ("BToA1Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType BToA1Tag {
			get {
				if (BToA1Tag_jfieldId == IntPtr.Zero)
					BToA1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA1Tag_jfieldId);
				// Returns a wrapper for whatever object BToA1Tag holds at the moment of the call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BToA1Tag_jfieldId == IntPtr.Zero)
					BToA1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				// Writes the new reference into BToA1Tag. The DeleteLocalRef after it drops only
				// the temporary handle, not the object now stored in the field.
				JNIEnv.SetStaticField (class_ref, BToA1Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for BToA2Tag, resolved lazily by whichever of the getter or setter below runs
		/// first.
		/// </summary>
		private static IntPtr BToA2Tag_jfieldId;

		[Register ("BToA2Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType BToA2Tag {
			get {
				if (BToA2Tag_jfieldId == IntPtr.Zero)
					BToA2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads BToA2Tag; ownership of the returned local reference passes to GetObject on
				// the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA2Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BToA2Tag_jfieldId == IntPtr.Zero)
					BToA2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// The local handle for value lives only between this line and the DeleteLocalRef
				// two lines below.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BToA2Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for IccTagDataTypes. This is an array field rather than a single object, which
		/// is why its descriptor starts with '['.
		/// </summary>
		private static IntPtr IccTagDataTypes_jfieldId;

		[Register ("IccTagDataTypes")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Icc.IccTagDataType> IccTagDataTypes {
			get {
				// The descriptor "[L...IccTagDataType;" names a Java array of IccTagDataType.
				// Using the single-object descriptor here would not match the Java field, and the
				// lookup would fail.
				if (IccTagDataTypes_jfieldId == IntPtr.Zero)
					IccTagDataTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IccTagDataTypes", "[Lorg/apache/sanselan/icc/IccTagDataType;");
				// JavaArray.FromJniHandle wraps the returned array handle as an IList of
				// IccTagDataType. TransferLocalRef gives it ownership of the local reference, so
				// the getter needs no DeleteLocalRef.
				return JavaArray<global::Org.Apache.Sanselan.Icc.IccTagDataType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IccTagDataTypes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IccTagDataTypes_jfieldId == IntPtr.Zero)
					IccTagDataTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IccTagDataTypes", "[Lorg/apache/sanselan/icc/IccTagDataType;");
				// JavaArray.ToLocalJniHandle turns the list into a local reference to a Java
				// array. SetStaticField then stores it and DeleteLocalRef releases the handle.
				IntPtr __ripped = JavaArray<global::Org.Apache.Sanselan.Icc.IccTagDataType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IccTagDataTypes_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for TagTypes, the array counterpart whose elements are IccTagType instead of
		/// IccTagDataType.
		/// </summary>
		private static IntPtr TagTypes_jfieldId;

		[Register ("TagTypes")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Icc.IccTagType> TagTypes {
			get {
				// The lookup uses the array descriptor with IccTagType as the element type, which
				// must agree with the element type given to JavaArray in the getter and setter.
				if (TagTypes_jfieldId == IntPtr.Zero)
					TagTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagTypes", "[Lorg/apache/sanselan/icc/IccTagType;");
				// Each get reads the array field afresh and wraps it as an IList of IccTagType.
				// From here on the local reference belongs to the wrapper.
				return JavaArray<global::Org.Apache.Sanselan.Icc.IccTagType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, TagTypes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TagTypes_jfieldId == IntPtr.Zero)
					TagTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagTypes", "[Lorg/apache/sanselan/icc/IccTagType;");
				// Builds the Java array handle from value, then follows the same
				// store-then-release order as the single-object properties.
				IntPtr __ripped = JavaArray<global::Org.Apache.Sanselan.Icc.IccTagType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TagTypes_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for blueMatrixColumnTag. The Java field name starts in lower case while the C#
		/// property is BlueMatrixColumnTag, and the lookup must use the Java spelling.
		/// </summary>
		private static IntPtr blueMatrixColumnTag_jfieldId;

		[Register ("blueMatrixColumnTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType BlueMatrixColumnTag {
			get {
				// The lookup string is "blueMatrixColumnTag", the Register name, not the C#
				// property name. A case mismatch here would not find the field.
				if (blueMatrixColumnTag_jfieldId == IntPtr.Zero)
					blueMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, blueMatrixColumnTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (blueMatrixColumnTag_jfieldId == IntPtr.Zero)
					blueMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, blueMatrixColumnTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Field id for blueTRCTag, looked up by its Java name in lower camel case.
		/// </summary>
		private static IntPtr blueTRCTag_jfieldId;

		[Register ("blueTRCTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType BlueTRCTag {
			get {
				if (blueTRCTag_jfieldId == IntPtr.Zero)
					blueTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads blueTRCTag and, on the next line, hands the local reference to the
				// returned IccTagType wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, blueTRCTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (blueTRCTag_jfieldId == IntPtr.Zero)
					blueTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Local reference to value's Java object, released right after SetStaticField
				// stores it.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, blueTRCTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for calibrationDateTimeTag. Like most fields here, its descriptor names
		/// IccTagType.
		/// </summary>
		private static IntPtr calibrationDateTimeTag_jfieldId;

		[Register ("calibrationDateTimeTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType CalibrationDateTimeTag {
			get {
				if (calibrationDateTimeTag_jfieldId == IntPtr.Zero)
					calibrationDateTimeTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "calibrationDateTimeTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads the current value of calibrationDateTimeTag. Only the id is cached, so
				// each get crosses into the Java runtime.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, calibrationDateTimeTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (calibrationDateTimeTag_jfieldId == IntPtr.Zero)
					calibrationDateTimeTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "calibrationDateTimeTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, calibrationDateTimeTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Field id for charTargetTag, filled the first time the property is read or written.
		/// </summary>
		private static IntPtr charTargetTag_jfieldId;

		[Register ("charTargetTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType CharTargetTag {
			get {
				if (charTargetTag_jfieldId == IntPtr.Zero)
					charTargetTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "charTargetTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// The raw handle from this read is valid only until GetObject takes ownership of
				// it on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, charTargetTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (charTargetTag_jfieldId == IntPtr.Zero)
					charTargetTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "charTargetTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Store then release: the order matters because the handle must still be valid
				// when SetStaticField uses it.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, charTargetTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for chromaticAdaptationTag; the getter and setter both check it against
		/// IntPtr.Zero before using it.
		/// </summary>
		private static IntPtr chromaticAdaptationTag_jfieldId;

		[Register ("chromaticAdaptationTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ChromaticAdaptationTag {
			get {
				// Using the id while it is still IntPtr.Zero would give the read no field to act
				// on, so this test must stay ahead of every access.
				if (chromaticAdaptationTag_jfieldId == IntPtr.Zero)
					chromaticAdaptationTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticAdaptationTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chromaticAdaptationTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (chromaticAdaptationTag_jfieldId == IntPtr.Zero)
					chromaticAdaptationTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticAdaptationTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Turns value into a handle the Java side can store in chromaticAdaptationTag.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, chromaticAdaptationTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for chromaticityTag.
		/// </summary>
		private static IntPtr chromaticityTag_jfieldId;

		[Register ("chromaticityTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ChromaticityTag {
			get {
				if (chromaticityTag_jfieldId == IntPtr.Zero)
					chromaticityTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticityTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads chromaticityTag using class_ref, which every property in this class passes
				// as the owning class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chromaticityTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (chromaticityTag_jfieldId == IntPtr.Zero)
					chromaticityTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticityTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Handle for value, stored by SetStaticField on the next line and freed after it.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, chromaticityTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for colorantOrderTag, resolved by name and the IccTagType descriptor.
		/// </summary>
		private static IntPtr colorantOrderTag_jfieldId;

		[Register ("colorantOrderTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ColorantOrderTag {
			get {
				if (colorantOrderTag_jfieldId == IntPtr.Zero)
					colorantOrderTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantOrderTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Current value of colorantOrderTag as a local reference, passed with its
				// ownership to GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, colorantOrderTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (colorantOrderTag_jfieldId == IntPtr.Zero)
					colorantOrderTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantOrderTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				// Stores the new value into colorantOrderTag. After this the Java field, not the
				// local handle, keeps the object reachable.
				JNIEnv.SetStaticField (class_ref, colorantOrderTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for colorantTableTag, distinct from colorantOrderTag's because each Java field
		/// has its own id.
		/// </summary>
		private static IntPtr colorantTableTag_jfieldId;

		[Register ("colorantTableTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ColorantTableTag {
			get {
				if (colorantTableTag_jfieldId == IntPtr.Zero)
					colorantTableTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantTableTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads colorantTableTag into a local reference that the wrapper on the next line
				// takes over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, colorantTableTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (colorantTableTag_jfieldId == IntPtr.Zero)
					colorantTableTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantTableTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// A fresh local handle for each set of colorantTableTag, deleted once the field
				// holds the object.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, colorantTableTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		private static IntPtr copyrightTag_jfieldId;

		[Register ("copyrightTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType CopyrightTag {
			get {
				if (copyrightTag_jfieldId == IntPtr.Zero)
					copyrightTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "copyrightTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, copyrightTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (copyrightTag_jfieldId == IntPtr.Zero)
					copyrightTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "copyrightTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, copyrightTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for dataType, one of the fields typed IccTagDataType rather than IccTagType.
		/// Its descriptor and its GetObject type argument both reflect that.
		/// </summary>
		private static IntPtr dataType_jfieldId;

		[Register ("dataType")]
		public static global::Org.Apache.Sanselan.Icc.IccTagDataType DataType {
			get {
				// The descriptor names IccTagDataType. If a tag property's IccTagType descriptor
				// were used here, the lookup would not match the Java field.
				if (dataType_jfieldId == IntPtr.Zero)
					dataType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dataType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dataType_jfieldId);
				// GetObject is asked for IccTagDataType, matching the descriptor used in the
				// lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dataType_jfieldId == IntPtr.Zero)
					dataType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dataType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				// Local handle for the IccTagDataType value, stored and then released in the same
				// order as the tag setters.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, dataType_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for descType, also typed IccTagDataType.
		/// </summary>
		private static IntPtr descType_jfieldId;

		[Register ("descType")]
		public static global::Org.Apache.Sanselan.Icc.IccTagDataType DescType {
			get {
				// The lookup for descType uses the IccTagDataType descriptor, the same one as
				// dataType but with a different field name.
				if (descType_jfieldId == IntPtr.Zero)
					descType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "descType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, descType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (descType_jfieldId == IntPtr.Zero)
					descType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "descType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				// The handle for descType's new value is released right after storing it.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, descType_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for deviceMfgDescTag, an IccTagType field.
		/// </summary>
		private static IntPtr deviceMfgDescTag_jfieldId;

		[Register ("deviceMfgDescTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType DeviceMfgDescTag {
			get {
				if (deviceMfgDescTag_jfieldId == IntPtr.Zero)
					deviceMfgDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceMfgDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads deviceMfgDescTag; GetObject on the next line owns the result.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, deviceMfgDescTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceMfgDescTag_jfieldId == IntPtr.Zero)
					deviceMfgDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceMfgDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, deviceMfgDescTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for deviceModelDescTag, kept separate from deviceMfgDescTag's even though
		/// their names differ by one word.
		/// </summary>
		private static IntPtr deviceModelDescTag_jfieldId;

		[Register ("deviceModelDescTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType DeviceModelDescTag {
			get {
				if (deviceModelDescTag_jfieldId == IntPtr.Zero)
					deviceModelDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceModelDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, deviceModelDescTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceModelDescTag_jfieldId == IntPtr.Zero)
					deviceModelDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceModelDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Store-and-release for deviceModelDescTag, with the same local-reference rule as
				// every setter here.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, deviceModelDescTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for gamutTag.
		/// </summary>
		private static IntPtr gamutTag_jfieldId;

		[Register ("gamutTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType GamutTag {
			get {
				if (gamutTag_jfieldId == IntPtr.Zero)
					gamutTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gamutTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads gamutTag each time the property is read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, gamutTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gamutTag_jfieldId == IntPtr.Zero)
					gamutTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gamutTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, gamutTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for grayTRCTag, resolved by its lower-camel-case Java name.
		/// </summary>
		private static IntPtr grayTRCTag_jfieldId;

		[Register ("grayTRCTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType GrayTRCTag {
			get {
				if (grayTRCTag_jfieldId == IntPtr.Zero)
					grayTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "grayTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, grayTRCTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (grayTRCTag_jfieldId == IntPtr.Zero)
					grayTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "grayTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Handle for grayTRCTag's new value, which must be deleted after storing to keep
				// the local reference table from growing.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, grayTRCTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for greenMatrixColumnTag. As with the blue and red matrix fields, the Java
		/// name starts in lower case.
		/// </summary>
		private static IntPtr greenMatrixColumnTag_jfieldId;

		[Register ("greenMatrixColumnTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType GreenMatrixColumnTag {
			get {
				if (greenMatrixColumnTag_jfieldId == IntPtr.Zero)
					greenMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads greenMatrixColumnTag; the local reference passes to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, greenMatrixColumnTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (greenMatrixColumnTag_jfieldId == IntPtr.Zero)
					greenMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, greenMatrixColumnTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for greenTRCTag.
		/// </summary>
		private static IntPtr greenTRCTag_jfieldId;

		[Register ("greenTRCTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType GreenTRCTag {
			get {
				if (greenTRCTag_jfieldId == IntPtr.Zero)
					greenTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, greenTRCTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (greenTRCTag_jfieldId == IntPtr.Zero)
					greenTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Local handle for greenTRCTag's value, released after SetStaticField.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, greenTRCTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for luminanceTag.
		/// </summary>
		private static IntPtr luminanceTag_jfieldId;

		[Register ("luminanceTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType LuminanceTag {
			get {
				if (luminanceTag_jfieldId == IntPtr.Zero)
					luminanceTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "luminanceTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads luminanceTag from the Java class referenced by class_ref.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, luminanceTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (luminanceTag_jfieldId == IntPtr.Zero)
					luminanceTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "luminanceTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, luminanceTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for measurementTag.
		/// </summary>
		private static IntPtr measurementTag_jfieldId;

		[Register ("measurementTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType MeasurementTag {
			get {
				if (measurementTag_jfieldId == IntPtr.Zero)
					measurementTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "measurementTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, measurementTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (measurementTag_jfieldId == IntPtr.Zero)
					measurementTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "measurementTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Handle for measurementTag's new value; freed once stored.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, measurementTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for mediaBlackPointTag.
		/// </summary>
		private static IntPtr mediaBlackPointTag_jfieldId;

		[Register ("mediaBlackPointTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType MediaBlackPointTag {
			get {
				if (mediaBlackPointTag_jfieldId == IntPtr.Zero)
					mediaBlackPointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaBlackPointTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads mediaBlackPointTag, giving ownership of the local reference to GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mediaBlackPointTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaBlackPointTag_jfieldId == IntPtr.Zero)
					mediaBlackPointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaBlackPointTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, mediaBlackPointTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for mediaWhitePointTag, separate from mediaBlackPointTag's.
		/// </summary>
		private static IntPtr mediaWhitePointTag_jfieldId;

		[Register ("mediaWhitePointTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType MediaWhitePointTag {
			get {
				if (mediaWhitePointTag_jfieldId == IntPtr.Zero)
					mediaWhitePointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaWhitePointTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mediaWhitePointTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaWhitePointTag_jfieldId == IntPtr.Zero)
					mediaWhitePointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaWhitePointTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Store-and-release for mediaWhitePointTag.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, mediaWhitePointTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for multiLocalizedUnicodeType, another IccTagDataType field.
		/// </summary>
		private static IntPtr multiLocalizedUnicodeType_jfieldId;

		[Register ("multiLocalizedUnicodeType")]
		public static global::Org.Apache.Sanselan.Icc.IccTagDataType MultiLocalizedUnicodeType {
			get {
				// The lookup uses the IccTagDataType descriptor; the getter and setter must keep
				// it in step with the GetObject type argument.
				if (multiLocalizedUnicodeType_jfieldId == IntPtr.Zero)
					multiLocalizedUnicodeType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiLocalizedUnicodeType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, multiLocalizedUnicodeType_jfieldId);
				// Wraps the value as IccTagDataType, matching the descriptor above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (multiLocalizedUnicodeType_jfieldId == IntPtr.Zero)
					multiLocalizedUnicodeType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiLocalizedUnicodeType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, multiLocalizedUnicodeType_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for namedColor2Tag; the digit is part of the Java field name and must appear
		/// in the lookup string.
		/// </summary>
		private static IntPtr namedColor2Tag_jfieldId;

		[Register ("namedColor2Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType NamedColor2Tag {
			get {
				if (namedColor2Tag_jfieldId == IntPtr.Zero)
					namedColor2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "namedColor2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, namedColor2Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (namedColor2Tag_jfieldId == IntPtr.Zero)
					namedColor2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "namedColor2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Handle for namedColor2Tag's value, released after storing.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, namedColor2Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for outputResponseTag.
		/// </summary>
		private static IntPtr outputResponseTag_jfieldId;

		[Register ("outputResponseTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType OutputResponseTag {
			get {
				if (outputResponseTag_jfieldId == IntPtr.Zero)
					outputResponseTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "outputResponseTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads outputResponseTag each time the property is read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, outputResponseTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (outputResponseTag_jfieldId == IntPtr.Zero)
					outputResponseTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "outputResponseTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, outputResponseTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for preview0Tag. Each of the three preview fields has its own id, as any two
		/// Java fields do.
		/// </summary>
		private static IntPtr preview0Tag_jfieldId;

		[Register ("preview0Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType Preview0Tag {
			get {
				if (preview0Tag_jfieldId == IntPtr.Zero)
					preview0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads preview0Tag into a local reference owned by the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview0Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (preview0Tag_jfieldId == IntPtr.Zero)
					preview0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, preview0Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for preview1Tag.
		/// </summary>
		private static IntPtr preview1Tag_jfieldId;

		[Register ("preview1Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType Preview1Tag {
			get {
				if (preview1Tag_jfieldId == IntPtr.Zero)
					preview1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview1Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (preview1Tag_jfieldId == IntPtr.Zero)
					preview1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Local handle for preview1Tag's value, freed after the store.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, preview1Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for preview2Tag.
		/// </summary>
		private static IntPtr preview2Tag_jfieldId;

		[Register ("preview2Tag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType Preview2Tag {
			get {
				if (preview2Tag_jfieldId == IntPtr.Zero)
					preview2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads preview2Tag through class_ref and its own cached id.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview2Tag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (preview2Tag_jfieldId == IntPtr.Zero)
					preview2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, preview2Tag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for profileDescriptionTag.
		/// </summary>
		private static IntPtr profileDescriptionTag_jfieldId;

		[Register ("profileDescriptionTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ProfileDescriptionTag {
			get {
				if (profileDescriptionTag_jfieldId == IntPtr.Zero)
					profileDescriptionTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileDescriptionTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, profileDescriptionTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (profileDescriptionTag_jfieldId == IntPtr.Zero)
					profileDescriptionTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileDescriptionTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Handle for profileDescriptionTag's new value; SetStaticField stores it and
				// DeleteLocalRef drops it.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, profileDescriptionTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for profileSequenceDescTag.
		/// </summary>
		private static IntPtr profileSequenceDescTag_jfieldId;

		[Register ("profileSequenceDescTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ProfileSequenceDescTag {
			get {
				if (profileSequenceDescTag_jfieldId == IntPtr.Zero)
					profileSequenceDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileSequenceDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads profileSequenceDescTag; the handle is handed to GetObject on the next
				// line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, profileSequenceDescTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (profileSequenceDescTag_jfieldId == IntPtr.Zero)
					profileSequenceDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileSequenceDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, profileSequenceDescTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for redMatrixColumnTag, resolved by its lower-case Java name like the other
		/// matrix column fields.
		/// </summary>
		private static IntPtr redMatrixColumnTag_jfieldId;

		[Register ("redMatrixColumnTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType RedMatrixColumnTag {
			get {
				if (redMatrixColumnTag_jfieldId == IntPtr.Zero)
					redMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, redMatrixColumnTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redMatrixColumnTag_jfieldId == IntPtr.Zero)
					redMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Store-and-release for redMatrixColumnTag.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, redMatrixColumnTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for redTRCTag.
		/// </summary>
		private static IntPtr redTRCTag_jfieldId;

		[Register ("redTRCTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType RedTRCTag {
			get {
				if (redTRCTag_jfieldId == IntPtr.Zero)
					redTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads redTRCTag each time the property is read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, redTRCTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redTRCTag_jfieldId == IntPtr.Zero)
					redTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, redTRCTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for signatureType, typed IccTagDataType.
		/// </summary>
		private static IntPtr signatureType_jfieldId;

		[Register ("signatureType")]
		public static global::Org.Apache.Sanselan.Icc.IccTagDataType SignatureType {
			get {
				// Looks up signatureType with the IccTagDataType descriptor; the getter and setter
				// both rely on this single cached id.
				if (signatureType_jfieldId == IntPtr.Zero)
					signatureType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "signatureType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, signatureType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (signatureType_jfieldId == IntPtr.Zero)
					signatureType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "signatureType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				// Handle for signatureType's new IccTagDataType value, released after the store.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, signatureType_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for technologyTag.
		/// </summary>
		private static IntPtr technologyTag_jfieldId;

		[Register ("technologyTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType TechnologyTag {
			get {
				if (technologyTag_jfieldId == IntPtr.Zero)
					technologyTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "technologyTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads technologyTag; ownership of the local reference passes to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, technologyTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (technologyTag_jfieldId == IntPtr.Zero)
					technologyTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "technologyTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, technologyTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for textType, the last of the IccTagDataType fields.
		/// </summary>
		private static IntPtr textType_jfieldId;

		[Register ("textType")]
		public static global::Org.Apache.Sanselan.Icc.IccTagDataType TextType {
			get {
				if (textType_jfieldId == IntPtr.Zero)
					textType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, textType_jfieldId);
				// Wraps textType's value as IccTagDataType, in line with its descriptor.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (textType_jfieldId == IntPtr.Zero)
					textType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textType", "Lorg/apache/sanselan/icc/IccTagDataType;");
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, textType_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for viewingCondDescTag. It is a different Java field from
		/// viewingConditionsTag, so it has a separate id.
		/// </summary>
		private static IntPtr viewingCondDescTag_jfieldId;

		[Register ("viewingCondDescTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ViewingCondDescTag {
			get {
				if (viewingCondDescTag_jfieldId == IntPtr.Zero)
					viewingCondDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingCondDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, viewingCondDescTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (viewingCondDescTag_jfieldId == IntPtr.Zero)
					viewingCondDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingCondDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Handle for viewingCondDescTag's value, deleted once SetStaticField has stored
				// it.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, viewingCondDescTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}

		/// <summary>
		/// Cached id for viewingConditionsTag, filled on the first get or set.
		/// </summary>
		private static IntPtr viewingConditionsTag_jfieldId;

		[Register ("viewingConditionsTag")]
		public static global::Org.Apache.Sanselan.Icc.IccTagType ViewingConditionsTag {
			get {
				if (viewingConditionsTag_jfieldId == IntPtr.Zero)
					viewingConditionsTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingConditionsTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Reads viewingConditionsTag each time the property is read; GetObject takes over
				// the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, viewingConditionsTag_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (viewingConditionsTag_jfieldId == IntPtr.Zero)
					viewingConditionsTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingConditionsTag", "Lorg/apache/sanselan/icc/IccTagType;");
				// Turns value into the local handle that the next line stores in
				// viewingConditionsTag and the line after releases.
				IntPtr __ripped = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, viewingConditionsTag_jfieldId, __ripped);
				JNIEnv.DeleteLocalRef (__ripped);
			}
		}
	}
}
