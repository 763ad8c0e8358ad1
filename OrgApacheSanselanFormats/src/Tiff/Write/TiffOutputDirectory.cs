/*
 * Wraps a Java TIFF output directory object for .NET code on Android: each member forwards through
 * JNI to the Java object behind Handle, so the field list, image data and serialized bytes live on
 * the Java side. Every JNI field or method ID is looked up on first use and kept in a static
 * IntPtr that all instances share, with zero meaning not yet looked up. Contents are changed with
 * Add, RemoveField and the image-data setters, read back through Fields, FindField and the raw
 * image-data getters, and serialized by WriteItem into a BinaryOutputStream. InterfaceConsts
 * mirrors the Java class's constants as compile-time values.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using System.Collections;
using System.Collections.Generic;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputDirectory", DoNotGenerateAcw=true)]
	public sealed class TiffOutputDirectory : global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem {
		/// <summary>
		/// JNI field ID for the Java int field "type", shared by every instance; it stays zero
		/// until Type is first read or written.
		/// </summary>
		static IntPtr type_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly rather than calling a Java method, so no
		/// Java-side logic runs when the value changes.
		/// </summary>
		[Register("type")]
		public int Type
		{
			set
			{
				// The ID lookup needs class_ref, so the first access to Type also resolves and
				// caches the Java class.
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// The "I" signature used in the lookup must match the Java field's int type, or
				// the lookup fails rather than reading the wrong width.
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
			get
			{
				// The getter repeats the getter-or-setter lazy lookup because either accessor may
				// be the first to run.
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
		}

		/// <summary>
		/// Cached reference to the Java class, filled by FindClass through the ref parameter and
		/// then reused by later class_ref reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref so that every ID lookup in this class resolves against
		/// this Java class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/write/TiffOutputDirectory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper stands
		/// for, so the runtime can compare them with an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffOutputDirectory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		internal TiffOutputDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the Java (int) constructor, resolved only on the path where the exact
		/// type is TiffOutputDirectory.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/constructor[@name='TiffOutputDirectory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public TiffOutputDirectory (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so creating another
			// one here would give the wrapper a second, orphaned Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own generated class, so creation goes
			// by GetType() instead of by this class's cached constructor ID.
			if (GetType () != typeof (TiffOutputDirectory)) {
				// StartCreateInstance allocates the Java object and SetHandle attaches it before
				// the constructor body runs, so the managed peer is registered by the time Java
				// code executes.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the "(I)V" constructor with p0 on the already
				// attached object.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
				// Returning here keeps the exact-type path below from creating a second object.
				return;
			}

			// The exact-type path uses the cached constructor ID and the same start-then-finish
			// order as the subclass path.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
		}

		/// <summary>
		/// Method ID for getFields, cached across instances.
		/// </summary>
		static IntPtr id_getFields;
		/// <summary>
		/// Each read makes a fresh Java call and returns a new list wrapper around the Java
		/// ArrayList that getFields returns.
		/// </summary>
		public global::System.Collections.IList Fields {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getFields' and count(parameter)=0]"
			[Register ("getFields", "()Ljava/util/ArrayList;", "GetGetFieldsHandler")]
			get {
				if (id_getFields == IntPtr.Zero)
					id_getFields = JNIEnv.GetMethodID (class_ref, "getFields", "()Ljava/util/ArrayList;");
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// then owns its release.
				return Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFields), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getItemDescription;
		/// <summary>
		/// Overrides the TiffOutputItem member by calling the Java getItemDescription virtually on
		/// this object.
		/// </summary>
		public override string ItemDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getItemDescription' and count(parameter)=0]"
			[Register ("getItemDescription", "()Ljava/lang/String;", "GetGetItemDescriptionHandler")]
			get {
				if (id_getItemDescription == IntPtr.Zero)
					id_getItemDescription = JNIEnv.GetMethodID (class_ref, "getItemDescription", "()Ljava/lang/String;");
				// The Java string is converted to a .NET string and its local reference is
				// released as part of the transfer.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getItemDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getItemLength;
		/// <summary>
		/// Overrides the TiffOutputItem length by asking the Java object; the value is recomputed
		/// on every read, so it follows later Add or RemoveField calls only as far as the Java
		/// method does.
		/// </summary>
		public override int ItemLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getItemLength' and count(parameter)=0]"
			[Register ("getItemLength", "()I", "GetGetItemLengthHandler")]
			get {
				if (id_getItemLength == IntPtr.Zero)
					id_getItemLength = JNIEnv.GetMethodID (class_ref, "getItemLength", "()I");
				// An int result needs no reference handling, unlike the object-returning getters.
				return JNIEnv.CallIntMethod  (Handle, id_getItemLength);
			}
		}

		static IntPtr id_getRawJpegImageData;
		/// <summary>
		/// Returns a managed wrapper for whatever JpegImageData object the Java getter returns.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData RawJpegImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getRawJpegImageData' and count(parameter)=0]"
			[Register ("getRawJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;", "GetGetRawJpegImageDataHandler")]
			get {
				if (id_getRawJpegImageData == IntPtr.Zero)
					id_getRawJpegImageData = JNIEnv.GetMethodID (class_ref, "getRawJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;");
				// GetObject reuses or creates the managed peer for the returned handle and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData> (JNIEnv.CallObjectMethod  (Handle, id_getRawJpegImageData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRawTiffImageData;
		/// <summary>
		/// Same pattern as RawJpegImageData, for the Java TiffImageData getter.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData RawTiffImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getRawTiffImageData' and count(parameter)=0]"
			[Register ("getRawTiffImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;", "GetGetRawTiffImageDataHandler")]
			get {
				if (id_getRawTiffImageData == IntPtr.Zero)
					id_getRawTiffImageData = JNIEnv.GetMethodID (class_ref, "getRawTiffImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;");
				// The result is typed as TiffImageData, so the Java method's declared return type
				// must stay in step with this wrapper type.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData> (JNIEnv.CallObjectMethod  (Handle, id_getRawTiffImageData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for add(TiffOutputField); its overload-specific name keeps it apart from other
		/// add signatures.
		/// </summary>
		static IntPtr id_add_Lorg_apache_sanselan_formats_tiff_write_TiffOutputField_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.write.TiffOutputField']]"
		[Register ("add", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;)V", "")]
		public void Add (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField p0)
		{
			if (id_add_Lorg_apache_sanselan_formats_tiff_write_TiffOutputField_ == IntPtr.Zero)
				id_add_Lorg_apache_sanselan_formats_tiff_write_TiffOutputField_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;)V");
			// The field's handle goes into a JValue, so the Java call sees the Java object behind
			// p0.
			JNIEnv.CallVoidMethod (Handle, id_add_Lorg_apache_sanselan_formats_tiff_write_TiffOutputField_, new JValue (p0));
			// Keeps p0 reachable until the Java call returns; otherwise the collector could
			// finalize the wrapper and release the Java reference while the call still uses it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Separate cached ID for the Java description() method, which is a different Java method
		/// from getItemDescription.
		/// </summary>
		static IntPtr id_description;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "")]
		public string Description ()
		{
			if (id_description == IntPtr.Zero)
				id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
			// Converts the Java string result and releases its local reference through the
			// transfer.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_description), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The int and TagInfo overloads of findField need separate IDs because JNI resolves each
		/// Java signature on its own.
		/// </summary>
		static IntPtr id_findField_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findField", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (int p0)
		{
			if (id_findField_I == IntPtr.Zero)
				id_findField_I = JNIEnv.GetMethodID (class_ref, "findField", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			// An int argument is copied into the JValue, so this overload needs no KeepAlive.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (JNIEnv.CallObjectMethod (Handle, id_findField_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			// TagInfo overload of findField: the tag object's handle is passed instead of a
			// number.
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			// The result is held in a local so that KeepAlive on p0 can run after the call and
			// before returning.
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (JNIEnv.CallObjectMethod (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the TagInfo wrapper alive across the Java call so its handle stays valid while
			// findField reads it.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ID for removeField(int), kept apart from the TagInfo overload's ID.
		/// </summary>
		static IntPtr id_removeField_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeField", "(I)V", "")]
		public void RemoveField (int p0)
		{
			if (id_removeField_I == IntPtr.Zero)
				id_removeField_I = JNIEnv.GetMethodID (class_ref, "removeField", "(I)V");
			// Removal happens entirely on the Java side; nothing is returned to report whether a
			// field was found.
			JNIEnv.CallVoidMethod (Handle, id_removeField_I, new JValue (p0));
		}

		/// <summary>
		/// ID for the TagInfo overload of removeField.
		/// </summary>
		static IntPtr id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("removeField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V", "")]
		public void RemoveField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			if (id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "removeField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0));
			// Holds the TagInfo wrapper alive until removeField has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// ID for setJpegImageData, whose value RawJpegImageData reads back through
		/// getRawJpegImageData.
		/// </summary>
		static IntPtr id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setJpegImageData' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.JpegImageData']]"
		[Register ("setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V", "")]
		public void SetJpegImageData (global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData p0)
		{
			if (id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ == IntPtr.Zero)
				id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ = JNIEnv.GetMethodID (class_ref, "setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V");
			// Passes the JpegImageData object's handle to the Java setter.
			JNIEnv.CallVoidMethod (Handle, id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_, new JValue (p0));
			// Keeps the image-data wrapper alive for the duration of the Java call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// ID for setNextDirectory, which takes another wrapped directory as its argument.
		/// </summary>
		static IntPtr id_setNextDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setNextDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.write.TiffOutputDirectory']]"
		[Register ("setNextDirectory", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V", "")]
		public void SetNextDirectory (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory p0)
		{
			if (id_setNextDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_ == IntPtr.Zero)
				id_setNextDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_ = JNIEnv.GetMethodID (class_ref, "setNextDirectory", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V");
			// Only the other directory's Java handle crosses to Java; the managed wrapper itself
			// stays on the .NET side.
			JNIEnv.CallVoidMethod (Handle, id_setNextDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_, new JValue (p0));
			// Keeps the other directory's wrapper reachable until the Java call has finished using
			// its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// ID for setTiffImageData, whose value RawTiffImageData reads back through
		/// getRawTiffImageData.
		/// </summary>
		static IntPtr id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setTiffImageData' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffImageData']]"
		[Register ("setTiffImageData", "(Lorg/apache/sanselan/formats/tiff/TiffImageData;)V", "")]
		public void SetTiffImageData (global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData p0)
		{
			if (id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ == IntPtr.Zero)
				id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ = JNIEnv.GetMethodID (class_ref, "setTiffImageData", "(Lorg/apache/sanselan/formats/tiff/TiffImageData;)V");
			// Passes the TiffImageData object's handle to the Java setter.
			JNIEnv.CallVoidMethod (Handle, id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_, new JValue (p0));
			// Same KeepAlive rule as the other object-argument setters.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// ID for the argument-less sortFields method.
		/// </summary>
		static IntPtr id_sortFields;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='sortFields' and count(parameter)=0]"
		[Register ("sortFields", "()V", "")]
		public void SortFields ()
		{
			if (id_sortFields == IntPtr.Zero)
				id_sortFields = JNIEnv.GetMethodID (class_ref, "sortFields", "()V");
			// Sorting reorders the Java-side field list; a list obtained from Fields earlier is a
			// wrapper around a Java list, not a sorted copy taken here.
			JNIEnv.CallVoidMethod (Handle, id_sortFields);
		}

		/// <summary>
		/// ID for writeItem, which overrides the TiffOutputItem serialization entry point.
		/// </summary>
		static IntPtr id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='writeItem' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "")]
		public override void WriteItem (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			if (id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
			// The stream's handle goes to Java, which writes this directory's bytes into it.
			JNIEnv.CallVoidMethod (Handle, id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
			// Keeps the stream wrapper alive until writeItem returns, so its Java reference is not
			// released mid-write.
			GC.KeepAlive (p0);
		}
		/// <summary>
		/// Compile-time copies of the Java constants, usable in switch cases and attributes without
		/// a JNI call. Several names share one value: DefaultTiffByteOrder, ByteOrderIntel,
		/// ByteOrderLittleEndian, ByteOrderLsb and ByteOrderLeastSignificantByte are all 73, and
		/// the big-endian names are all 77, so a comparison cannot tell those aliases apart.
		/// TiffCompressionUncompressed and TiffCompressionUncompressed1 are both 1. In TIFF's
		/// directory layout these lengths add up: a directory with 3 entries takes 2 + 3 × 12 + 4 =
		/// 42 bytes, before any values longer than TiffEntryMaxValueLength.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='DEFAULT_TIFF_BYTE_ORDER']"
			[Register ("DEFAULT_TIFF_BYTE_ORDER")]
			public const int DefaultTiffByteOrder = (int) 73;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_CCITT_1D']"
			[Register ("TIFF_COMPRESSION_CCITT_1D")]
			public const int TiffCompressionCcitt1d = (int) 2;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_CCITT_GROUP_3']"
			[Register ("TIFF_COMPRESSION_CCITT_GROUP_3")]
			public const int TiffCompressionCcittGroup3 = (int) 3;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_CCITT_GROUP_4']"
			[Register ("TIFF_COMPRESSION_CCITT_GROUP_4")]
			public const int TiffCompressionCcittGroup4 = (int) 4;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_JPEG']"
			[Register ("TIFF_COMPRESSION_JPEG")]
			public const int TiffCompressionJpeg = (int) 6;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_LZW']"
			[Register ("TIFF_COMPRESSION_LZW")]
			public const int TiffCompressionLzw = (int) 5;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_PACKBITS']"
			[Register ("TIFF_COMPRESSION_PACKBITS")]
			public const int TiffCompressionPackbits = (int) 32773;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED']"
			[Register ("TIFF_COMPRESSION_UNCOMPRESSED")]
			public const int TiffCompressionUncompressed = (int) 1;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED_1']"
			[Register ("TIFF_COMPRESSION_UNCOMPRESSED_1")]
			public const int TiffCompressionUncompressed1 = (int) 1;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED_2']"
			[Register ("TIFF_COMPRESSION_UNCOMPRESSED_2")]
			public const int TiffCompressionUncompressed2 = (int) 32771;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_DIRECTORY_FOOTER_LENGTH']"
			[Register ("TIFF_DIRECTORY_FOOTER_LENGTH")]
			public const int TiffDirectoryFooterLength = (int) 4;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_DIRECTORY_HEADER_LENGTH']"
			[Register ("TIFF_DIRECTORY_HEADER_LENGTH")]
			public const int TiffDirectoryHeaderLength = (int) 2;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_ENTRY_LENGTH']"
			[Register ("TIFF_ENTRY_LENGTH")]
			public const int TiffEntryLength = (int) 12;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_ENTRY_MAX_VALUE_LENGTH']"
			[Register ("TIFF_ENTRY_MAX_VALUE_LENGTH")]
			public const int TiffEntryMaxValueLength = (int) 4;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='TIFF_HEADER_SIZE']"
			[Register ("TIFF_HEADER_SIZE")]
			public const int TiffHeaderSize = (int) 8;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_BIG_ENDIAN']"
			[Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = (int) 77;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_INTEL']"
			[Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = (int) 73;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_LEAST_SIGNIFICANT_BYTE']"
			[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = (int) 73;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_LITTLE_ENDIAN']"
			[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = (int) 73;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_LSB']"
			[Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = (int) 73;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_MOST_SIGNIFICANT_BYTE']"
			[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = (int) 77;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_MOTOROLA']"
			[Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = (int) 77;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_MSB']"
			[Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = (int) 77;


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='BYTE_ORDER_NETWORK']"
			[Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = (int) 77;
		}
	}
}
