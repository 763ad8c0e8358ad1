/*
 * Exposes a Java TiffField object to managed code through JNI, with every member forwarding to the
 * Java peer held in Handle. Properties that mirror Java fields read and write those fields
 * directly, using field IDs that are looked up once and kept in static fields, so no Java code
 * runs on those accesses. Members bound to Java methods call through cached method IDs, and switch
 * to nonvirtual calls when the instance is a managed subclass. The static n_ callbacks and their
 * handler factories carry calls the other way, from Java into managed overrides. Local references
 * created for arguments are deleted once each call finishes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/tiff/TiffField", DoNotGenerateAcw = true)]
	public partial class TiffField
		: global::Java.Lang.Object
	{
		/// <summary>
		/// Constant registered for Java under the name Attribute_Tag. Because it is a C# const, its
		/// value "Tag" is copied into each caller when that caller is compiled.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Attribute_Tag")]
		public const string AttributeTag = @"Tag";
		/// <summary>
		/// The field IDs below start at zero and are filled in by the first get or set of the
		/// matching property. A JNI field ID stays valid while the class is loaded, so one lookup
		/// serves every instance.
		/// </summary>
		static IntPtr byteOrder_jfieldId;
		/// <summary>
		/// Cached ID for the Java int field directoryType, filled in on first use of DirectoryType.
		/// </summary>
		static IntPtr directoryType_jfieldId;
		/// <summary>
		/// Cached ID for the object field fieldType. Its descriptor names the FieldType class, so
		/// the lookup only succeeds if the Java field has exactly that type.
		/// </summary>
		static IntPtr fieldType_jfieldId;
		/// <summary>
		/// Cached ID for the Java int field length.
		/// </summary>
		static IntPtr length_jfieldId;
		/// <summary>
		/// Cached ID for the Java byte array field oversizeValue.
		/// </summary>
		static IntPtr oversizeValue_jfieldId;
		/// <summary>
		/// Cached ID for the Java int field tag.
		/// </summary>
		static IntPtr tag_jfieldId;
		/// <summary>
		/// Cached ID for the TagInfo object field tagInfo.
		/// </summary>
		static IntPtr tagInfo_jfieldId;
		/// <summary>
		/// Cached ID for the Java int field type, which is separate from the fieldType object
		/// field.
		/// </summary>
		static IntPtr type_jfieldId;
		/// <summary>
		/// Cached ID for the Java int field valueOffset.
		/// </summary>
		static IntPtr valueOffset_jfieldId;
		/// <summary>
		/// Cached ID for the Java byte array field valueOffsetBytes.
		/// </summary>
		static IntPtr valueOffsetBytes_jfieldId;

		/// <summary>
		/// Reads and writes the Java int field byteOrder directly. No Java getter or setter sits in
		/// between, so no Java-side checks run on values set here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("byteOrder")]
		public int ByteOrder {
			get {
				// Lazy lookup, where "I" is the JNI descriptor for int. If two threads race here,
				// both store an ID for the same field, so the outcome is the same either way.
				if (byteOrder_jfieldId == IntPtr.Zero)
					byteOrder_jfieldId = JNIEnv.GetFieldID (class_ref, "byteOrder", "I");
				// Fetches the Java value on every read. Nothing is held on the managed side, so a
				// change made by Java code shows up on the next read.
				return JNIEnv.GetIntField (Handle, byteOrder_jfieldId);
			}
			set {
				if (byteOrder_jfieldId == IntPtr.Zero)
					byteOrder_jfieldId = JNIEnv.GetFieldID (class_ref, "byteOrder", "I");
				// Stores straight into the Java object, so a later read from Java or through this
				// property sees the new value.
				JNIEnv.SetField (Handle, byteOrder_jfieldId, value);
			}
		}

		/// <summary>
		/// Direct access to the Java int field directoryType, using the same lazy ID lookup as
		/// ByteOrder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("directoryType")]
		public int DirectoryType {
			get {
				if (directoryType_jfieldId == IntPtr.Zero)
					directoryType_jfieldId = JNIEnv.GetFieldID (class_ref, "directoryType", "I");
				return JNIEnv.GetIntField (Handle, directoryType_jfieldId);
			}
			set {
				if (directoryType_jfieldId == IntPtr.Zero)
					directoryType_jfieldId = JNIEnv.GetFieldID (class_ref, "directoryType", "I");
				JNIEnv.SetField (Handle, directoryType_jfieldId, value);
			}
		}

		/// <summary>
		/// Mirrors the Java object field fieldType. Reading returns a managed FieldType wrapper,
		/// and writing stores the Java peer of the given wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("fieldType")]
		public global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldType {
			get {
				if (fieldType_jfieldId == IntPtr.Zero)
					fieldType_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldType", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// GetObjectField returns a new local reference, which the next line hands over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, fieldType_jfieldId);
				// TransferLocalRef makes the wrapper lookup own and release that local reference,
				// so repeated reads do not pile up references. A null Java field yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fieldType_jfieldId == IntPtr.Zero)
					fieldType_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldType", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// Turns the managed wrapper into a fresh local reference to its Java peer, for
				// storing in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, fieldType_jfieldId, native_value);
				// The Java field now holds its own reference, so the temporary local one is
				// deleted at once. Local reference slots are limited, and repeated sets could
				// otherwise build them up.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Direct access to the Java int field length.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("length")]
		public int Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				return JNIEnv.GetIntField (Handle, length_jfieldId);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				JNIEnv.SetField (Handle, length_jfieldId, value);
			}
		}

		/// <summary>
		/// Exposes the Java byte[] field oversizeValue as an IList&lt;byte&gt;. "[B" is JNI's
		/// descriptor for a byte array.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("oversizeValue")]
		public IList<byte> OversizeValue {
			get {
				if (oversizeValue_jfieldId == IntPtr.Zero)
					oversizeValue_jfieldId = JNIEnv.GetFieldID (class_ref, "oversizeValue", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, oversizeValue_jfieldId);
				// JavaArray<byte> takes over the returned local reference, so this wrapper is
				// responsible for releasing it.
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (oversizeValue_jfieldId == IntPtr.Zero)
					oversizeValue_jfieldId = JNIEnv.GetFieldID (class_ref, "oversizeValue", "[B");
				// Builds a Java byte array handle from the given list so that SetField can store
				// it.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, oversizeValue_jfieldId, native_value);
				// Releases the temporary local reference after the field has taken its own
				// reference to the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Direct access to the Java int field tag.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tag")]
		public int Tag {
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				return JNIEnv.GetIntField (Handle, tag_jfieldId);
			}
			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				JNIEnv.SetField (Handle, tag_jfieldId, value);
			}
		}

		/// <summary>
		/// Mirrors the Java object field tagInfo, converting to and from a managed TagInfo wrapper
		/// the same way FieldType does.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tagInfo")]
		public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TagInfo {
			get {
				if (tagInfo_jfieldId == IntPtr.Zero)
					tagInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "tagInfo", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tagInfo_jfieldId);
				// As with FieldType, the local reference passes to the wrapper lookup, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tagInfo_jfieldId == IntPtr.Zero)
					tagInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "tagInfo", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, tagInfo_jfieldId, native_value);
				// Frees the local reference once the Java field holds the TagInfo object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Direct access to the Java int field type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("type")]
		public int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		/// <summary>
		/// Direct access to the Java int field valueOffset.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOffset")]
		public int ValueOffset {
			get {
				if (valueOffset_jfieldId == IntPtr.Zero)
					valueOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "valueOffset", "I");
				return JNIEnv.GetIntField (Handle, valueOffset_jfieldId);
			}
			set {
				if (valueOffset_jfieldId == IntPtr.Zero)
					valueOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "valueOffset", "I");
				JNIEnv.SetField (Handle, valueOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// Exposes the Java byte[] field valueOffsetBytes the same way OversizeValue does.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOffsetBytes")]
		public IList<byte> ValueOffsetBytes {
			get {
				if (valueOffsetBytes_jfieldId == IntPtr.Zero)
					valueOffsetBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "valueOffsetBytes", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, valueOffsetBytes_jfieldId);
				return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (valueOffsetBytes_jfieldId == IntPtr.Zero)
					valueOffsetBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "valueOffsetBytes", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, valueOffsetBytes_jfieldId, native_value);
				// Deletes the local reference after SetField, as the other array setter does.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the Java class reference once class_ref has resolved it, and stays zero until
		/// then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java TiffField class. FindClass fills java_class_handle on the first call
		/// and returns the stored handle afterwards, so every ID lookup in this class shares one
		/// class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffField", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies the nonvirtual calls below target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares this with GetType(). If they are equal, the object is a plain
		/// TiffField and Java may dispatch virtually; otherwise the object is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TiffField); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected TiffField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java constructor (IIIII[BI)V, which takes five ints, a byte
		/// array and an int.
		/// </summary>
		static IntPtr id_ctor_IIIIIarrayBI;
		/// <summary>
		/// Creates a new Java TiffField from p0 to p6 and binds it as this object's peer. The base
		/// call starts with no peer, so Handle is zero unless the runtime has already attached one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IIIII[BI)V", "")]
		public unsafe TiffField (int p0, int p1, int p2, int p3, int p4, byte[] p5, int p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, so construction stops here
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies p5 into a new Java byte array, whose local reference becomes the array
			// argument.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// Java counterpart. Creation therefore goes by the managed type instead of the
				// cached TiffField constructor.
				if (GetType () != typeof (TiffField)) {
					// Creation happens in two steps. StartCreateInstance allocates the Java
					// object, and SetHandle binds it before FinishCreateInstance runs the Java
					// constructor, so calls the constructor makes into managed overrides can find
					// this instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIII[BI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle,
							"(IIIII[BI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6));
				} else {
					// Plain TiffField case: the constructor ID is looked up once and cached.
					if (id_ctor_IIIIIarrayBI == IntPtr.Zero)
						id_ctor_IIIIIarrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIII[BI)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIarrayBI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same seven arguments on the object just
					// allocated.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIarrayBI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6));
				}
				// Copies the Java array back into p5, so any change the Java constructor made to
				// it shows in the caller's array, then frees the local reference. Nothing is
				// copied when p5 is null.
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5); JNIEnv.DeleteLocalRef (native_p5);
				}
			} finally {
				// Keeps p5 reachable until construction has finished, including when creation
				// throws.
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for getBytesLength on a managed subclass. It stays null
		/// until its handler factory first runs.
		/// </summary>
		static Delegate cb_getBytesLength;
#pragma warning disable 0169
		/// <summary>
		/// Named in the RegisterAttribute on BytesLength. The runtime calls it when it registers
		/// native methods for a subclass. It builds the wrapped delegate once and returns the same
		/// one afterwards.
		/// </summary>
		static Delegate GetGetBytesLengthHandler ()
		{
			if (cb_getBytesLength == null)
				cb_getBytesLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBytesLength);
			return cb_getBytesLength;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this reference without
		/// taking ownership, since JNI owns that reference, then reads BytesLength, which runs any
		/// managed override.
		/// </summary>
		static int n_GetBytesLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getBytesLength, used only on the virtual-call path.
		/// </summary>
		static IntPtr id_getBytesLength;
		/// <summary>
		/// Returns the int result of the Java method getBytesLength.
		/// </summary>
		public virtual unsafe int BytesLength {
			[global::Android.Runtime.RegisterAttribute ("getBytesLength", "()I", "GetGetBytesLengthHandler")]
			get {
				if (id_getBytesLength == IntPtr.Zero)
					id_getBytesLength = JNIEnv.GetMethodID (class_ref, "getBytesLength", "()I");
				// For a plain TiffField, this is a normal virtual call through the cached ID. For
				// a managed subclass, it is a nonvirtual call into TiffField's own Java body, so
				// an override that calls base does not loop back into itself through Java
				// dispatch. On that path the method ID is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBytesLength);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesLength", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDescriptionWithoutValue on a managed subclass.
		/// </summary>
		static Delegate cb_getDescriptionWithoutValue;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetDescriptionWithoutValueHandler ()
		{
			if (cb_getDescriptionWithoutValue == null)
				cb_getDescriptionWithoutValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescriptionWithoutValue);
			return cb_getDescriptionWithoutValue;
		}

		/// <summary>
		/// Returns the managed DescriptionWithoutValue to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetDescriptionWithoutValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DescriptionWithoutValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDescriptionWithoutValue.
		/// </summary>
		static IntPtr id_getDescriptionWithoutValue;
		/// <summary>
		/// Calls Java getDescriptionWithoutValue. GetString with TransferLocalRef converts the
		/// result to a managed string and frees the local reference.
		/// </summary>
		public virtual unsafe string DescriptionWithoutValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='getDescriptionWithoutValue' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getDescriptionWithoutValue", "()Ljava/lang/String;", "GetGetDescriptionWithoutValueHandler")]
			get {
				if (id_getDescriptionWithoutValue == IntPtr.Zero)
					id_getDescriptionWithoutValue = JNIEnv.GetMethodID (class_ref, "getDescriptionWithoutValue", "()Ljava/lang/String;");
				// Uses the same dispatch rule as BytesLength.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescriptionWithoutValue), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescriptionWithoutValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDoubleValue.
		/// </summary>
		static Delegate cb_getDoubleValue;
#pragma warning disable 0169
		static Delegate GetGetDoubleValueHandler ()
		{
			if (cb_getDoubleValue == null)
				cb_getDoubleValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleValue);
			return cb_getDoubleValue;
		}

		/// <summary>
		/// Forwards Java's getDoubleValue call to the managed DoubleValue, whose result goes back
		/// to Java as a JNI double.
		/// </summary>
		static double n_GetDoubleValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoubleValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDoubleValue; "()D" means no arguments and a double result.
		/// </summary>
		static IntPtr id_getDoubleValue;
		/// <summary>
		/// Returns the double produced by Java getDoubleValue.
		/// </summary>
		public virtual unsafe double DoubleValue {
			[global::Android.Runtime.RegisterAttribute ("getDoubleValue", "()D", "GetGetDoubleValueHandler")]
			get {
				if (id_getDoubleValue == IntPtr.Zero)
					id_getDoubleValue = JNIEnv.GetMethodID (class_ref, "getDoubleValue", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getDoubleValue);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleValue", "()D"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFieldTypeName.
		/// </summary>
		static Delegate cb_getFieldTypeName;
#pragma warning disable 0169
		static Delegate GetGetFieldTypeNameHandler ()
		{
			if (cb_getFieldTypeName == null)
				cb_getFieldTypeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldTypeName);
			return cb_getFieldTypeName;
		}

		/// <summary>
		/// Hands the managed FieldTypeName back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetFieldTypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FieldTypeName);
		}
#pragma warning restore 0169

		static IntPtr id_getFieldTypeName;
		/// <summary>
		/// Returns Java getFieldTypeName as a managed string, with the local reference released by
		/// GetString.
		/// </summary>
		public virtual unsafe string FieldTypeName {
			[global::Android.Runtime.RegisterAttribute ("getFieldTypeName", "()Ljava/lang/String;", "GetGetFieldTypeNameHandler")]
			get {
				if (id_getFieldTypeName == IntPtr.Zero)
					id_getFieldTypeName = JNIEnv.GetMethodID (class_ref, "getFieldTypeName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFieldTypeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldTypeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getIntValue.
		/// </summary>
		static Delegate cb_getIntValue;
#pragma warning disable 0169
		static Delegate GetGetIntValueHandler ()
		{
			if (cb_getIntValue == null)
				cb_getIntValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntValue);
			return cb_getIntValue;
		}

		/// <summary>
		/// Forwards Java's getIntValue call to the managed IntValue property.
		/// </summary>
		static int n_GetIntValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntValue;
		}
#pragma warning restore 0169

		static IntPtr id_getIntValue;
		/// <summary>
		/// Returns the int produced by Java getIntValue.
		/// </summary>
		public virtual unsafe int IntValue {
			[global::Android.Runtime.RegisterAttribute ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				if (id_getIntValue == IntPtr.Zero)
					id_getIntValue = JNIEnv.GetMethodID (class_ref, "getIntValue", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getIntValue);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntValue", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getIntValueOrArraySum.
		/// </summary>
		static Delegate cb_getIntValueOrArraySum;
#pragma warning disable 0169
		static Delegate GetGetIntValueOrArraySumHandler ()
		{
			if (cb_getIntValueOrArraySum == null)
				cb_getIntValueOrArraySum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntValueOrArraySum);
			return cb_getIntValueOrArraySum;
		}

		/// <summary>
		/// Forwards Java's getIntValueOrArraySum call to the managed property, so an override runs.
		/// </summary>
		static int n_GetIntValueOrArraySum (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntValueOrArraySum;
		}
#pragma warning restore 0169

		static IntPtr id_getIntValueOrArraySum;
		/// <summary>
		/// Returns the int produced by Java getIntValueOrArraySum. Any summing happens in the Java
		/// method, not here.
		/// </summary>
		public virtual unsafe int IntValueOrArraySum {
			[global::Android.Runtime.RegisterAttribute ("getIntValueOrArraySum", "()I", "GetGetIntValueOrArraySumHandler")]
			get {
				if (id_getIntValueOrArraySum == IntPtr.Zero)
					id_getIntValueOrArraySum = JNIEnv.GetMethodID (class_ref, "getIntValueOrArraySum", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getIntValueOrArraySum);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntValueOrArraySum", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to isLocalValue.
		/// </summary>
		static Delegate cb_isLocalValue;
#pragma warning disable 0169
		static Delegate GetIsLocalValueHandler ()
		{
			if (cb_isLocalValue == null)
				cb_isLocalValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalValue);
			return cb_isLocalValue;
		}

		/// <summary>
		/// Forwards Java's isLocalValue call to the managed IsLocalValue, returned as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsLocalValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocalValue;
		}
#pragma warning restore 0169

		static IntPtr id_isLocalValue;
		/// <summary>
		/// Calls Java isLocalValue, whose "()Z" signature returns a JNI boolean that arrives as a
		/// managed bool.
		/// </summary>
		public virtual unsafe bool IsLocalValue {
			[global::Android.Runtime.RegisterAttribute ("isLocalValue", "()Z", "GetIsLocalValueHandler")]
			get {
				if (id_isLocalValue == IntPtr.Zero)
					id_isLocalValue = JNIEnv.GetMethodID (class_ref, "isLocalValue", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLocalValue);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocalValue", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSortHint.
		/// </summary>
		static Delegate cb_getSortHint;
#pragma warning disable 0169
		static Delegate GetGetSortHintHandler ()
		{
			if (cb_getSortHint == null)
				cb_getSortHint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSortHint);
			return cb_getSortHint;
		}

		static int n_GetSortHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SortHint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate delegate cache for the setter. Java setSortHint is a distinct method with its
		/// own registered handler.
		/// </summary>
		static Delegate cb_setSortHint_I;
#pragma warning disable 0169
		static Delegate GetSetSortHint_IHandler ()
		{
			if (cb_setSortHint_I == null)
				cb_setSortHint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSortHint_I);
			return cb_setSortHint_I;
		}

		/// <summary>
		/// Forwards Java's setSortHint(int) call to the managed setter, so an override of
		/// SortHint's set runs.
		/// </summary>
		static void n_SetSortHint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortHint = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each keep their own cached method ID, because they map to two Java
		/// methods.
		/// </summary>
		static IntPtr id_getSortHint;
		static IntPtr id_setSortHint_I;
		/// <summary>
		/// Reads through Java getSortHint and writes through Java setSortHint. Unlike the
		/// field-backed properties, these go through Java method code.
		/// </summary>
		public virtual unsafe int SortHint {
			[global::Android.Runtime.RegisterAttribute ("getSortHint", "()I", "GetGetSortHintHandler")]
			get {
				if (id_getSortHint == IntPtr.Zero)
					id_getSortHint = JNIEnv.GetMethodID (class_ref, "getSortHint", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSortHint);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSortHint", "()I"));
			}
			[global::Android.Runtime.RegisterAttribute ("setSortHint", "(I)V", "GetSetSortHint_IHandler")]
			set {
				if (id_setSortHint_I == IntPtr.Zero)
					id_setSortHint_I = JNIEnv.GetMethodID (class_ref, "setSortHint", "(I)V");
				// The setter follows the same virtual-or-nonvirtual rule, passing value as a
				// JValue int.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSortHint_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSortHint", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getStringValue.
		/// </summary>
		static Delegate cb_getStringValue;
#pragma warning disable 0169
		static Delegate GetGetStringValueHandler ()
		{
			if (cb_getStringValue == null)
				cb_getStringValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStringValue);
			return cb_getStringValue;
		}

		/// <summary>
		/// Returns the managed StringValue to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetStringValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StringValue);
		}
#pragma warning restore 0169

		static IntPtr id_getStringValue;
		/// <summary>
		/// Returns Java getStringValue as a managed string, freeing the local reference.
		/// </summary>
		public virtual unsafe string StringValue {
			[global::Android.Runtime.RegisterAttribute ("getStringValue", "()Ljava/lang/String;", "GetGetStringValueHandler")]
			get {
				if (id_getStringValue == IntPtr.Zero)
					id_getStringValue = JNIEnv.GetMethodID (class_ref, "getStringValue", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStringValue), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStringValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getTagName.
		/// </summary>
		static Delegate cb_getTagName;
#pragma warning disable 0169
		static Delegate GetGetTagNameHandler ()
		{
			if (cb_getTagName == null)
				cb_getTagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagName);
			return cb_getTagName;
		}

		/// <summary>
		/// Converts the managed TagName into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TagName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getTagName.
		/// </summary>
		static IntPtr id_getTagName;

		/// <summary>
		/// Delegate cache for Java calls to getValue.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Turns the managed Value back into a local reference to its Java peer, for Java to
		/// receive as an Object.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getValue.
		/// </summary>
		static IntPtr id_getValue;
		/// <summary>
		/// Calls Java getValue. The result is typed only as Java.Lang.Object, whatever concrete
		/// Java type it has.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Value {
			[global::Android.Runtime.RegisterAttribute ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				// GetObject takes over the returned local reference and wraps it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getValueDescription.
		/// </summary>
		static Delegate cb_getValueDescription;
#pragma warning disable 0169
		static Delegate GetGetValueDescriptionHandler ()
		{
			if (cb_getValueDescription == null)
				cb_getValueDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueDescription);
			return cb_getValueDescription;
		}

		/// <summary>
		/// Returns the managed ValueDescription to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetValueDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueDescription);
		}
#pragma warning restore 0169

		static IntPtr id_getValueDescription;
		/// <summary>
		/// Returns Java getValueDescription as a managed string, freeing the local reference.
		/// </summary>
		public virtual unsafe string ValueDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='getValueDescription' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getValueDescription", "()Ljava/lang/String;", "GetGetValueDescriptionHandler")]
			get {
				if (id_getValueDescription == IntPtr.Zero)
					id_getValueDescription = JNIEnv.GetMethodID (class_ref, "getValueDescription", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValueDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the no-argument dump.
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
		/// Forwards Java's dump() to the managed Dump(), so a managed override runs.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dump()V. Dump() just invokes it under the usual dispatch rule, and the
		/// output is whatever the Java method writes.
		/// </summary>
		static IntPtr id_dump;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='dump' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dump);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to dump(PrintWriter).
		/// </summary>
		static Delegate cb_dump_Ljava_io_PrintWriter_;
#pragma warning disable 0169
		static Delegate GetDump_Ljava_io_PrintWriter_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_ == null)
				cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_PrintWriter_);
			return cb_dump_Ljava_io_PrintWriter_;
		}

		/// <summary>
		/// Wraps the Java this reference and the PrintWriter argument without taking ownership,
		/// then calls the managed overload.
		/// </summary>
		static void n_Dump_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dump (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dump(PrintWriter). Dump(p0) passes the writer's Java peer through to it.
		/// </summary>
		static IntPtr id_dump_Ljava_io_PrintWriter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='dump' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
		[global::Android.Runtime.RegisterAttribute ("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter p0)
		{
			if (id_dump_Ljava_io_PrintWriter_ == IntPtr.Zero)
				id_dump_Ljava_io_PrintWriter_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/io/PrintWriter;)V");
			try {
				// p0 goes in as its existing Java peer through JValue. No new local reference is
				// made, so nothing needs freeing afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dump_Ljava_io_PrintWriter_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/io/PrintWriter;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to dump(PrintWriter, String).
		/// </summary>
		static Delegate cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
				cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_);
			return cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
		}

		/// <summary>
		/// Also converts the Java string argument to a managed string without taking its reference,
		/// since JNI still owns it.
		/// </summary>
		static void n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Dump (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dump(PrintWriter, String).
		/// </summary>
		static IntPtr id_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='dump' and count(parameter)=2 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter p0, string p1)
		{
			if (id_dump_Ljava_io_PrintWriter_Ljava_lang_String_ == IntPtr.Zero)
				id_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V");
			// Creates a local Java string reference for p1, which the finally block releases.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dump_Ljava_io_PrintWriter_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Deleting in finally frees the string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to fillInValue.
		/// </summary>
		static Delegate cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
		static Delegate GetFillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Wraps the Java ByteSource argument without taking ownership and passes it to the managed
		/// FillInValue.
		/// </summary>
		static void n_FillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FillInValue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of fillInValue. FillInValue(p0) hands the ByteSource's Java peer to that
		/// method, and whatever it reads from the source is decided in Java.
		/// </summary>
		static IntPtr id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='fillInValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[global::Android.Runtime.RegisterAttribute ("fillInValue", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetFillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe void FillInValue (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "fillInValue", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillInValue", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getByteArrayValue.
		/// </summary>
		static Delegate cb_getByteArrayValue;
#pragma warning disable 0169
		static Delegate GetGetByteArrayValueHandler ()
		{
			if (cb_getByteArrayValue == null)
				cb_getByteArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByteArrayValue);
			return cb_getByteArrayValue;
		}

		/// <summary>
		/// Copies the managed ByteArrayValue into a new Java byte array returned to Java.
		/// </summary>
		static IntPtr n_GetByteArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ByteArrayValue);
		}
#pragma warning restore 0169

		static IntPtr id_getByteArrayValue;
		/// <summary>
		/// Returns Java getByteArrayValue as a managed byte[].
		/// </summary>
		public virtual unsafe byte[] ByteArrayValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='getByteArrayValue' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getByteArrayValue", "()[B", "GetGetByteArrayValueHandler")]
			get {
				if (id_getByteArrayValue == IntPtr.Zero)
					id_getByteArrayValue = JNIEnv.GetMethodID (class_ref, "getByteArrayValue", "()[B");
				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod  (Handle, id_getByteArrayValue);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteArrayValue", "()[B"));
				// GetArray builds a new managed byte[] from the Java array and frees the local
				// reference. Changing the returned array does not change the Java side.
				return (byte[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDoubleArrayValue.
		/// </summary>
		static Delegate cb_getDoubleArrayValue;
#pragma warning disable 0169
		static Delegate GetGetDoubleArrayValueHandler ()
		{
			if (cb_getDoubleArrayValue == null)
				cb_getDoubleArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDoubleArrayValue);
			return cb_getDoubleArrayValue;
		}

		static IntPtr n_GetDoubleArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed DoubleArrayValue into a new Java double array for the Java
			// caller.
			return JNIEnv.NewArray (__this.DoubleArrayValue);
		}
#pragma warning restore 0169

		static IntPtr id_getDoubleArrayValue;
		/// <summary>
		/// Returns Java getDoubleArrayValue as a managed double[], using the same
		/// convert-and-release step as ByteArrayValue.
		/// </summary>
		public virtual unsafe double[] DoubleArrayValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='getDoubleArrayValue' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getDoubleArrayValue", "()[D", "GetGetDoubleArrayValueHandler")]
			get {
				if (id_getDoubleArrayValue == IntPtr.Zero)
					id_getDoubleArrayValue = JNIEnv.GetMethodID (class_ref, "getDoubleArrayValue", "()[D");
				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod  (Handle, id_getDoubleArrayValue);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleArrayValue", "()[D"));
				// Builds a managed double[] and releases the local array reference.
				return (double[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (double));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getIntArrayValue.
		/// </summary>
		static Delegate cb_getIntArrayValue;
#pragma warning disable 0169
		static Delegate GetGetIntArrayValueHandler ()
		{
			if (cb_getIntArrayValue == null)
				cb_getIntArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntArrayValue);
			return cb_getIntArrayValue;
		}

		static IntPtr n_GetIntArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed IntArrayValue into a new Java int array for the Java caller.
			return JNIEnv.NewArray (__this.IntArrayValue);
		}
#pragma warning restore 0169

		static IntPtr id_getIntArrayValue;
		/// <summary>
		/// Returns Java getIntArrayValue as a managed int[].
		/// </summary>
		public virtual unsafe int[] IntArrayValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='getIntArrayValue' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getIntArrayValue", "()[I", "GetGetIntArrayValueHandler")]
			get {
				if (id_getIntArrayValue == IntPtr.Zero)
					id_getIntArrayValue = JNIEnv.GetMethodID (class_ref, "getIntArrayValue", "()[I");
				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod  (Handle, id_getIntArrayValue);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntArrayValue", "()[I"));
				// Builds a managed int[] and releases the local array reference.
				return (int[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (int));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getOversizeValueElement.
		/// </summary>
		static Delegate cb_getOversizeValueElement;
#pragma warning disable 0169
		static Delegate GetGetOversizeValueElementHandler ()
		{
			if (cb_getOversizeValueElement == null)
				cb_getOversizeValueElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, byte>) n_GetOversizeValueElement);
			return cb_getOversizeValueElement;
		}

		/// <summary>
		/// Forwards the index from Java to the managed GetOversizeValueElement.
		/// </summary>
		static byte n_GetOversizeValueElement (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetOversizeValueElement (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getOversizeValueElement(int). GetOversizeValueElement passes p0 as the
		/// index, and any range check is left to the Java method.
		/// </summary>
		static IntPtr id_getOversizeValueElement_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='getOversizeValueElement' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getOversizeValueElement", "(I)B", "GetGetOversizeValueElementHandler")]
		public virtual unsafe byte GetOversizeValueElement (int p0)
		{
			if (id_getOversizeValueElement_I == IntPtr.Zero)
				id_getOversizeValueElement_I = JNIEnv.GetMethodID (class_ref, "getOversizeValueElement", "(I)B");
			try {
				// Java's byte is signed, and the cast hands the result back as a managed byte.
				if (GetType () == ThresholdType)
					return (byte) JNIEnv.CallByteMethod  (Handle, id_getOversizeValueElement_I, new JValue (p0));
				else
					return (byte) JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOversizeValueElement", "(I)B"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setOversizeValue.
		/// </summary>
		static Delegate cb_setOversizeValue_arrayB;
#pragma warning disable 0169
		static Delegate GetSetOversizeValue_arrayBHandler ()
		{
			if (cb_setOversizeValue_arrayB == null)
				cb_setOversizeValue_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOversizeValue_arrayB);
			return cb_setOversizeValue_arrayB;
		}

		/// <summary>
		/// Copies the Java array into a new managed byte[] without taking its reference, then calls
		/// the managed SetOversizeValue.
		/// </summary>
		static void n_SetOversizeValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetOversizeValue (bytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setOversizeValue, which takes a Java byte[].
		/// </summary>
		static IntPtr id_setOversizeValue_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/method[@name='setOversizeValue' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("setOversizeValue", "([B)V", "GetSetOversizeValue_arrayBHandler")]
		public virtual unsafe void SetOversizeValue (byte[] bytes)
		{
			if (id_setOversizeValue_arrayB == IntPtr.Zero)
				id_setOversizeValue_arrayB = JNIEnv.GetMethodID (class_ref, "setOversizeValue", "([B)V");
			// Copies bytes into a new Java array whose local reference is passed to the call.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOversizeValue_arrayB, new JValue (native_bytes));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOversizeValue", "([B)V"), new JValue (native_bytes));
			} finally {
				// Copies the Java array back into bytes, so any change the Java method made is
				// visible to the caller. Because this runs in finally, the copy happens even when
				// the call throws.
				JNIEnv.CopyArray (native_bytes, bytes);
				// Frees the temporary Java array reference after the copy back.
				JNIEnv.DeleteLocalRef (native_bytes);
				// Keeps bytes reachable until the copy back has completed.
				GC.KeepAlive (bytes);
			}
		}

	}
}
