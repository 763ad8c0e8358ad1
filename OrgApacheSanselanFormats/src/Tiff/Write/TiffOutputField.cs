/*
 * Exposes a Java TiffOutputField object to managed code. Managed code can read and write its
 * count, fieldType, tag and tagInfo fields, build instances through two constructors, call the
 * static create and createOffsetField factories, and call isLocalValue, the sort hint accessors
 * and setData. Each member looks up its JNI field or method ID on first use, stores it in a static
 * IntPtr and reuses it afterwards; class_ref supplies the class through the cached
 * java_class_handle. Instance calls compare the runtime type with ThresholdType to choose virtual
 * or nonvirtual dispatch. The static Get...Handler methods and n_ callbacks route Java calls to
 * isLocalValue, getSortHint, setSortHint, setData and toString(String) into the managed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	/// <java-name>
	/// org/apache/sanselan/formats/tiff/write/TiffOutputField
	/// </java-name>
	public partial class TiffOutputField : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field IDs, one per wrapped Java field. Each stays IntPtr.Zero until the
		/// getter or setter of its property first runs, and both accessors then share it.
		/// </summary>
		static IntPtr count_jfieldId;
		static IntPtr fieldType_jfieldId;
		static IntPtr tag_jfieldId;
		static IntPtr tagInfo_jfieldId;
		/// <summary>
		/// Passed by ref to JNIEnv.FindClass inside class_ref, so the class lookup is stored here
		/// and reused by every member.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method IDs, one per Java constructor signature. Each is resolved only on the
		/// base-type construction path and then kept.
		/// </summary>
		static IntPtr id_ctor_ILorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB;
		static IntPtr id_ctor_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB;
		/// <summary>
		/// Callback delegates are built lazily by their Get...Handler method and kept, so each
		/// native callback wrapper is created at most once.
		/// </summary>
		static global::System.Delegate cb_isLocalValue;
		static IntPtr id_isLocalValue;
		static global::System.Delegate cb_getSortHint;
		static global::System.Delegate cb_setSortHint_I;
		static IntPtr id_getSortHint;
		static IntPtr id_setSortHint_I;
		static IntPtr id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_Number_;
		static IntPtr id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_IarrayLjava_lang_Number_;
		static IntPtr id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_String_;
		static IntPtr id_createOffsetField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_I;
		static global::System.Delegate cb_setData_arrayB;
		static IntPtr id_setData_arrayB;
		static global::System.Delegate cb_toString_Ljava_lang_String_;
		static IntPtr id_toString_Ljava_lang_String_;
		static global::System.Delegate cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_;
		static IntPtr id_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_;

		/// <java-name>
		/// count
		/// </java-name>
		[global::Android.Runtime.Register("count")]
		public int Count
		{
			// The "I" signature marks a Java int field; a mismatch would make the ID lookup fail.
			get
			{
				if (count_jfieldId == IntPtr.Zero)
					count_jfieldId = JNIEnv.GetFieldID(class_ref, "count", "I");
				return JNIEnv.GetIntField(Handle, count_jfieldId);
			}
			set
			{
				if (count_jfieldId == IntPtr.Zero)
					count_jfieldId = JNIEnv.GetFieldID(class_ref, "count", "I");
				JNIEnv.SetField(Handle, count_jfieldId, value);
			}
		}

		/// <java-name>
		/// fieldType
		/// </java-name>
		[global::Android.Runtime.Register("fieldType")]
		public global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldType
		{
			get
			{
				if (fieldType_jfieldId == IntPtr.Zero)
					fieldType_jfieldId = JNIEnv.GetFieldID(class_ref, "fieldType", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JNIEnv.GetObjectField(Handle, fieldType_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(native_value, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (fieldType_jfieldId == IntPtr.Zero)
					fieldType_jfieldId = JNIEnv.GetFieldID(class_ref, "fieldType", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// ToLocalJniHandle makes a temporary local reference to the value's Java object.
				// SetField stores it in the field, and the local reference is then deleted so
				// references do not pile up in the current JNI frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetField(Handle, fieldType_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <java-name>
		/// tag
		/// </java-name>
		[global::Android.Runtime.Register("tag")]
		public int Tag
		{
			get
			{
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID(class_ref, "tag", "I");
				return JNIEnv.GetIntField(Handle, tag_jfieldId);
			}
			set
			{
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID(class_ref, "tag", "I");
				JNIEnv.SetField(Handle, tag_jfieldId, value);
			}
		}

		/// <java-name>
		/// tagInfo
		/// </java-name>
		[global::Android.Runtime.Register("tagInfo")]
		public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TagInfo
		{
			get
			{
				if (tagInfo_jfieldId == IntPtr.Zero)
					tagInfo_jfieldId = JNIEnv.GetFieldID(class_ref, "tagInfo", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same ownership rule as the FieldType getter: the local reference passes to the
				// TagInfo wrapper that GetObject returns.
				IntPtr native_value = JNIEnv.GetObjectField(Handle, tagInfo_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(native_value, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (tagInfo_jfieldId == IntPtr.Zero)
					tagInfo_jfieldId = JNIEnv.GetFieldID(class_ref, "tagInfo", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference is only needed for the SetField call and is released right
				// after it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetField(Handle, tagInfo_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Each read calls FindClass with java_class_handle, which lets the class lookup be reused
		/// instead of redone.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("org/apache/sanselan/formats/tiff/write/TiffOutputField", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the Java class and managed type that the instance
		/// methods compare against. They decide when a call must bypass virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(TiffOutputField); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected TiffOutputField(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "(ILorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/for" +
			"mats/tiff/fieldtypes/FieldType;I[B)V", "")]
		public TiffOutputField(int tag, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType fieldType, int count, byte[] data)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(ILorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V";
			// The managed bytes are copied into a new Java byte[] local reference, which is passed
			// as the last constructor argument.
			IntPtr native_data = JNIEnv.NewArray(data);
			try
			{
				JValue[] args = new JValue[5];
				args[0] = new JValue(tag);
				args[1] = new JValue(tagInfo);
				args[2] = new JValue(fieldType);
				args[3] = new JValue(count);
				args[4] = new JValue(native_data);
				// For a managed subclass, StartCreateInstance is given the runtime type instead of
				// the cached class, so the Java object matches that subclass. The same signature
				// is still used.
				if (GetType() != typeof(TiffOutputField))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, signature, args);
					return;
				}

				if (id_ctor_ILorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB == IntPtr.Zero)
					id_ctor_ILorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB = JNIEnv.GetMethodID(class_ref, "<init>", signature);
				// SetHandle takes over the local reference from StartCreateInstance, and
				// FinishCreateInstance then completes construction with the same five arguments.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_ILorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ILorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB, args);
			}
			finally
			{
				// Copies the Java array contents back into data so changes made during
				// construction are visible to the caller, then frees the local reference. When
				// data is null this step is skipped.
				if (data != null)
				{
					JNIEnv.CopyArray(native_data, data);
					JNIEnv.DeleteLocalRef(native_data);
				}
				// Keeps the managed wrappers and array reachable until the JNI calls above have
				// finished using their handles.
				GC.KeepAlive(tagInfo);
				GC.KeepAlive(fieldType);
				GC.KeepAlive(data);
			}
		}

		/// <summary>
		/// Same steps as the five-argument constructor, but without the leading int tag. It has
		/// four arguments and its own cached constructor ID.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/fo" +
			"rmats/tiff/fieldtypes/FieldType;I[B)V", "")]
		public TiffOutputField(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType fieldType, int count, byte[] data)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I[B)V";
			// Java byte[] local reference for data; it is copied back and released in the finally
			// block.
			IntPtr native_data = JNIEnv.NewArray(data);
			try
			{
				JValue[] args = new JValue[4];
				args[0] = new JValue(tagInfo);
				args[1] = new JValue(fieldType);
				args[2] = new JValue(count);
				args[3] = new JValue(native_data);
				if (GetType() != typeof(TiffOutputField))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, signature, args);
					return;
				}

				if (id_ctor_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB = JNIEnv.GetMethodID(class_ref, "<init>", signature);
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_IarrayB, args);
			}
			finally
			{
				// Same copy-back and release as in the other constructor, and also skipped for
				// null data.
				if (data != null)
				{
					JNIEnv.CopyArray(native_data, data);
					JNIEnv.DeleteLocalRef(native_data);
				}
				GC.KeepAlive(tagInfo);
				GC.KeepAlive(fieldType);
				GC.KeepAlive(data);
			}
		}

		/// <summary>
		/// Supplies the delegate that lets a Java call to isLocalValue reach the managed
		/// IsLocalValue getter.
		/// </summary>
		static global::System.Delegate GetIsLocalValueHandler()
		{
			if (cb_isLocalValue == null)
				cb_isLocalValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsLocalValue);
			return cb_isLocalValue;
		}

		/// <summary>
		/// Java-to-managed entry point. The this reference is borrowed, so the peer is looked up
		/// with DoNotTransfer and Java keeps ownership.
		/// </summary>
		static bool n_IsLocalValue(IntPtr jnienv, IntPtr native__this)
		{
			TiffOutputField __this = global::Java.Lang.Object.GetObject<TiffOutputField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocalValue;
		}

		/// <java-name>
		/// isLocalValue
		/// </java-name>
		protected virtual bool IsLocalValue
		{
			[global::Android.Runtime.Register("isLocalValue", "()Z", "GetIsLocalValueHandler")]
			get
			{
				if (id_isLocalValue == IntPtr.Zero)
					id_isLocalValue = JNIEnv.GetMethodID(class_ref, "isLocalValue", "()Z");
				// If the runtime type is exactly this class, the call dispatches virtually. If a
				// managed subclass calls the base getter, the nonvirtual call runs the Java
				// implementation instead of sending the call back into the override. That branch
				// looks up its method ID on each call rather than caching it.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isLocalValue);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isLocalValue", "()Z"));
			}
		}

		static global::System.Delegate GetGetSortHintHandler()
		{
			if (cb_getSortHint == null)
				cb_getSortHint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetSortHint);
			return cb_getSortHint;
		}

		/// <summary>
		/// Java-to-managed callback for getSortHint; it returns the managed SortHint of the peer
		/// found for the borrowed this reference.
		/// </summary>
		static int n_GetSortHint(IntPtr jnienv, IntPtr native__this)
		{
			TiffOutputField __this = global::Java.Lang.Object.GetObject<TiffOutputField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SortHint;
		}

		static global::System.Delegate GetSetSortHint_IHandler()
		{
			if (cb_setSortHint_I == null)
				cb_setSortHint_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetSortHint_I);
			return cb_setSortHint_I;
		}

		/// <summary>
		/// Java-to-managed callback for setSortHint; it assigns newSortHint through the managed
		/// SortHint setter, so a subclass override of the setter runs.
		/// </summary>
		static void n_SetSortHint_I(IntPtr jnienv, IntPtr native__this, int newSortHint)
		{
			TiffOutputField __this = global::Java.Lang.Object.GetObject<TiffOutputField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortHint = newSortHint;
		}

		/// <java-name>
		/// getSortHint
		/// setSortHint
		/// </java-name>
		public virtual int SortHint
		{
			[global::Android.Runtime.Register("getSortHint", "()I", "GetGetSortHintHandler")]
			get
			{
				if (id_getSortHint == IntPtr.Zero)
					id_getSortHint = JNIEnv.GetMethodID(class_ref, "getSortHint", "()I");
				// Same dispatch rule as IsLocalValue. Exact-type instances use the cached ID;
				// subclass base calls use a freshly resolved ID with a nonvirtual call.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getSortHint);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSortHint", "()I"));
			}
			[global::Android.Runtime.Register("setSortHint", "(I)V", "GetSetSortHint_IHandler")]
			set
			{
				if (id_setSortHint_I == IntPtr.Zero)
					id_setSortHint_I = JNIEnv.GetMethodID(class_ref, "setSortHint", "(I)V");
				// The argument array is built before the branch because both dispatch forms pass
				// the same single int.
				JValue[] args = new JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setSortHint_I, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSortHint", "(I)V"), args);
			}
		}

		/// <java-name>
		/// create
		/// </java-name>
		[global::Android.Runtime.Register("create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/Number;)Lor" +
			"g/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField Create(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int value, global::Java.Lang.Number number)
		{
			// Static call, so there is no dispatch choice. The method ID is resolved once, and the
			// returned local reference is handed to the resulting wrapper.
			if (id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_Number_ == IntPtr.Zero)
				id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_Number_ = JNIEnv.GetStaticMethodID(class_ref, "create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/Number;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			try
			{
				JValue[] args = new JValue[3];
				args[0] = new JValue(tagInfo);
				args[1] = new JValue(value);
				args[2] = new JValue(number);
				return global::Java.Lang.Object.GetObject<TiffOutputField>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_Number_, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps tagInfo and number reachable while their handles are in use by the static
				// call.
				GC.KeepAlive(tagInfo);
				GC.KeepAlive(number);
			}
		}

		/// <java-name>
		/// create
		/// </java-name>
		[global::Android.Runtime.Register("create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I[Ljava/lang/Number;)L" +
			"org/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField Create(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int value, global::Java.Lang.Number[] numbers)
		{
			if (id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_IarrayLjava_lang_Number_ == IntPtr.Zero)
				id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_IarrayLjava_lang_Number_ = JNIEnv.GetStaticMethodID(class_ref, "create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I[Ljava/lang/Number;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			// Builds a Java Number[] holding the handles of the managed Number wrappers and passes
			// it as the third argument.
			IntPtr native_numbers = JNIEnv.NewArray<global::Java.Lang.Number>(numbers);
			try
			{
				JValue[] args = new JValue[3];
				args[0] = new JValue(tagInfo);
				args[1] = new JValue(value);
				args[2] = new JValue(native_numbers);
				return global::Java.Lang.Object.GetObject<TiffOutputField>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_IarrayLjava_lang_Number_, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (numbers != null)
				{
					// Copies the Java array's element references back into numbers, then frees the
					// array's local reference. This is skipped when numbers is null.
					JNIEnv.CopyArray<global::Java.Lang.Number>(native_numbers, numbers);
					JNIEnv.DeleteLocalRef(native_numbers);
				}
				GC.KeepAlive(tagInfo);
				GC.KeepAlive(numbers);
			}
		}

		/// <java-name>
		/// create
		/// </java-name>
		[global::Android.Runtime.Register("create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/String;)L" +
			"org/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField Create(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tagInfo, int value, string value2)
		{
			if (id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_String_ == IntPtr.Zero)
				id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "create", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;ILjava/lang/String;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			// value2 becomes a new Java string local reference, which the finally block always
			// deletes, whether the call returns or throws.
			IntPtr native_value2 = JNIEnv.NewString(value2);
			try
			{
				JValue[] args = new JValue[3];
				args[0] = new JValue(tagInfo);
				args[1] = new JValue(value);
				args[2] = new JValue(native_value2);
				return global::Java.Lang.Object.GetObject<TiffOutputField>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ILjava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value2);
				GC.KeepAlive(tagInfo);
			}
		}

		/// <java-name>
		/// createOffsetField
		/// </java-name>
		[global::Android.Runtime.Register("createOffsetField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I)Lorg/ap" +
			"ache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		protected static global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField CreateOffsetField(global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo tag, int count)
		{
			// Protected factory for subclasses. It takes a TagInfo and a count and returns the
			// Java-created field wrapped with ownership of the returned local reference.
			if (id_createOffsetField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_I == IntPtr.Zero)
				id_createOffsetField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_I = JNIEnv.GetStaticMethodID(class_ref, "createOffsetField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			try
			{
				JValue[] args = new JValue[2];
				args[0] = new JValue(tag);
				args[1] = new JValue(count);
				return global::Java.Lang.Object.GetObject<TiffOutputField>(JNIEnv.CallStaticObjectMethod(class_ref, id_createOffsetField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_I, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the TagInfo wrapper alive until the static call has returned.
				GC.KeepAlive(tag);
			}
		}

		/// <summary>
		/// Supplies the delegate that routes a Java setData call into the managed SetData,
		/// including any subclass override.
		/// </summary>
		static global::System.Delegate GetSetData_arrayBHandler()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		/// <summary>
		/// Java-to-managed setData. The Java byte[] is copied into a managed array and passed to
		/// SetData. Any changes are then written back to the Java array so the Java caller sees
		/// them. A null array skips the write-back.
		/// </summary>
		static void n_SetData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_newData)
		{
			TiffOutputField __this = global::Java.Lang.Object.GetObject<TiffOutputField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] newData = (byte[])JNIEnv.GetArray(native_newData, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.SetData(newData);
			if (newData != null)
				JNIEnv.CopyArray(newData, native_newData);
		}

		/// <java-name>
		/// setData
		/// </java-name>
		[global::Android.Runtime.Register("setData", "([B)V", "GetSetData_arrayBHandler")]
		protected virtual void SetData(byte[] newData)
		{
			if (id_setData_arrayB == IntPtr.Zero)
				id_setData_arrayB = JNIEnv.GetMethodID(class_ref, "setData", "([B)V");
			// The managed bytes are copied into a new Java byte[] passed to setData. After the
			// call they are copied back in the finally block.
			IntPtr native_newData = JNIEnv.NewArray(newData);
			try
			{
				JValue[] args = new JValue[1];
				args[0] = new JValue(native_newData);
				// Same exact-type check as the other instance methods. Subclass base calls go
				// nonvirtually to the Java setData so an override is not re-entered.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setData_arrayB, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setData", "([B)V"), args);
			}
			finally
			{
				// Copies the possibly changed Java array back into newData and releases the local
				// reference. This is skipped for null newData.
				if (newData != null)
				{
					JNIEnv.CopyArray(native_newData, newData);
					JNIEnv.DeleteLocalRef(native_newData);
				}
				GC.KeepAlive(newData);
			}
		}

		/// <summary>
		/// Supplies the delegate for Java calls to toString(String), routing them to the managed
		/// ToString(prefix).
		/// </summary>
		static global::System.Delegate GetToString_Ljava_lang_String_Handler()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// prefix is read from a borrowed Java string, so DoNotTransfer leaves its reference with
		/// Java. The managed result is returned to the Java caller as a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_prefix)
		{
			TiffOutputField __this = global::Java.Lang.Object.GetObject<TiffOutputField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string prefix = JNIEnv.GetString(native_prefix, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString(__this.ToString(prefix));
			return __ret;
		}
	}
}
