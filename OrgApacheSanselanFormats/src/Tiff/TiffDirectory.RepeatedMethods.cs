/*
 * Binds four members of a Java TIFF directory class to managed code through JNI, in both
 * directions. Going out to Java, each managed method resolves and caches the Java method ID on
 * first use. It then invokes that method on this object's Handle, passing arguments as JValue and
 * wrapping any returned reference in a managed object. Coming in from Java, each static
 * Get…Handler builds and caches a delegate that Java calls through to reach an n_ callback. The
 * callback turns raw JNI handles back into managed objects and calls the virtual managed method,
 * so an override in a managed subclass is what actually runs.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement
	{


		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='fillInValues' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetFillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		protected virtual unsafe void FillInValues (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// IntPtr.Zero means the ID has not been resolved yet, so the lookup against class_ref
			// happens only once. If two threads race here, both look up the same method and store
			// the same ID.
			if (id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V");
			// If the runtime type is exactly the binding type, a normal virtual call lets Java
			// choose the implementation. A managed subclass instead gets a nonvirtual call to the
			// ThresholdClass implementation. That way a subclass override that calls base reaches
			// the Java code and does not loop back through its own registered callback. On this
			// branch the method ID is looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V"), new JValue (p0));
			// Keeps the managed ByteSource wrapper reachable until the JNI call has returned, so
			// its Java reference cannot be released by collection while Java still uses it.
			GC.KeepAlive (p0);
		}



#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that lets Java call a managed override of findField(TagInfo). It is
		/// created once and cached in a static field, so every instance shares it.
		/// </summary>
		static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler ()
		{
			if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
				cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
			return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		}

		/// <summary>
		/// The parameter shape (env, this handle, TagInfo handle, returning a handle) matches the
		/// Func passed to CreateDelegate above.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these handles belong to the calling Java frame, so the
			// wrappers must not release them.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual FindField, so a managed override answers the Java call.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __ret = __this.FindField (p0);
			// Gives Java its own new local reference to the result, independent of the managed
			// wrapper's reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;");
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// call, so repeated lookups do not pile up local references.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallObjectMethod (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the TagInfo wrapper alive across the JNI call, the same way as in
			// FillInValues.
			GC.KeepAlive (p0);
			return __ret;
		}



#pragma warning disable 0169
		static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ZHandler ()
		{
			// Same as the one-argument handler, but the Func includes a bool for the Java boolean
			// parameter, matching the "Z" signature.
			if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z == null)
				cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z);
			return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z;
		}

		static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 arrives as a primitive and is passed through unchanged.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __ret = __this.FindField (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='findField' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo'] and parameter[2][@type='boolean']]"
		[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ZHandler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0, bool p1)
		{
			// This needs its own cached ID because the two findField overloads have different JNI
			// signatures, one ending in "TagInfo;)" and one in "TagInfo;Z)".
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;");
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallObjectMethod (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Only p0 needs KeepAlive; the bool is copied by value into its JValue.
			GC.KeepAlive (p0);
			return __ret;
		}



#pragma warning disable 0169
		static Delegate GetGetElementDescription_ZHandler ()
		{
			if (cb_getElementDescription_Z == null)
				cb_getElementDescription_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetElementDescription_Z);
			return cb_getElementDescription_Z;
		}

		/// <summary>
		/// Java gets back a string handle, so the managed string result has to be converted before
		/// returning.
		/// </summary>
		static IntPtr n_GetElementDescription_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result as a local reference that
			// the Java caller receives.
			return JNIEnv.NewString (__this.GetElementDescription (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='getElementDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
		public override unsafe string GetElementDescription (bool p0)
		{
			// This is an override because the Java method overrides one inherited from
			// TiffElement, so this binding replaces the base class's dispatch for this type.
			if (id_getElementDescription_Z == IntPtr.Zero)
				id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
			// GetString with TransferLocalRef copies the Java string into a managed string and
			// releases the returned reference. No KeepAlive is needed because only a bool is
			// passed.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementDescription", "(Z)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}



#pragma warning disable 0169
		/// <summary>
		/// The Func shape (env, this handle, returning bool) matches the "()Z" signature, with no
		/// arguments to convert.
		/// </summary>
		static Delegate GetImageDataInStripsHandler ()
		{
			if (cb_imageDataInStrips == null)
				cb_imageDataInStrips = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ImageDataInStrips);
			return cb_imageDataInStrips;
		}

		static bool n_ImageDataInStrips (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is a primitive bool, so no handle conversion is needed on the way back to
			// Java.
			return __this.ImageDataInStrips ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/method[@name='imageDataInStrips' and count(parameter)=0]"
		[Register ("imageDataInStrips", "()Z", "GetImageDataInStripsHandler")]
		public virtual unsafe bool ImageDataInStrips ()
		{
			if (id_imageDataInStrips == IntPtr.Zero)
				id_imageDataInStrips = JNIEnv.GetMethodID (class_ref, "imageDataInStrips", "()Z");
			// Uses the same ThresholdType dispatch as the other methods. The boolean result
			// crosses JNI directly, with no wrapper or reference to release.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_imageDataInStrips);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "imageDataInStrips", "()Z"));
		}

	}
}
