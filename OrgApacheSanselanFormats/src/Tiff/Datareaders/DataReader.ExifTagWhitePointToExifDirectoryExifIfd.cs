/*
 * Exposes static fields of the Java DataReader class to .NET as static properties on the nested
 * InterfaceConsts class. Most fields hold TagInfo objects. EXIF_DIRECTORIES holds an array of
 * ExifDirectoryType, and EXIF_DIRECTORY_EXIF_IFD holds a single one. Every accessor first resolves
 * a JNI field ID against DataReader.class_ref and keeps it in a per-property static, then reads or
 * writes the Java field through JNIEnv. Getters hand the returned local reference to a managed
 * wrapper. Setters turn the managed value into a local handle, store it, and release it. The field
 * ID must be resolved before any read or write, which is why both accessors check it first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']"
	public abstract partial class DataReader : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_WHITE_POINT']"
		[Register ("EXIF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhitePoint {
			// Each read fetches the Java field's current value; only the field ID is cached on the
			// .NET side, so a value stored from Java code or through the setter is seen by the
			// next read.
			get  {
				// The lookup is repeated in the setter because either accessor may run first.
				// Whichever runs first fills the shared cache, and the other then skips the
				// lookup.
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a local reference, and with TransferLocalRef
				// GetObject becomes responsible for releasing it. Deleting the reference here as
				// well would release it twice.
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
				// The generic argument picks the managed wrapper type and has to agree with the
				// TagInfo class named in the descriptor passed to GetStaticFieldID above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter stores into the Java class itself, so the new object is also what Java
			// code reading DataReader.EXIF_TAG_WHITE_POINT will see.
			set  {
				// The descriptor string here must stay identical to the getter's; both write into
				// the one cached ID, so a difference would make the outcome depend on which
				// accessor happened to run first.
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A local handle is made for the managed value so it can be passed to Java; a null
				// value goes through as a Java null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// Setting the field replaces the shared static value for every Java and .NET
				// caller of the class, not only for this wrapper.
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_WHITE_POINT_jfieldId, __ret);
				// The local reference is deleted once the field holds the value. Without this,
				// each set would leave a local reference behind, and repeated sets on one thread
				// could fill the local reference table.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_WIDTH_RESOLUTION']"
		[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWidthResolution {
			// The read path is the same as ExifTagWhitePoint's; only the Register name, the Java
			// field name string and the ID cache differ, and all three must be changed together
			// when a property is copied.
			get  {
				// The same lazy lookup as the getter; whichever accessor runs first stores the ID
				// both use.
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned local reference is handed over to GetObject and must not be deleted
				// here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
				// The local reference in __ret is valid only until GetObject takes it over, so no
				// code between the read and this call may delete or reuse it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Both the property type and the field descriptor name TagInfo, so the C# type limits
			// stored values to objects the Java field can hold.
			set  {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Every setter in this class follows the same sequence: create a local handle,
				// store it in the static field, then delete the local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// The store comes before the delete; swapping the two lines would pass an already
				// released reference to SetStaticField.
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XCLIP_PATH_UNITS']"
		[Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXclipPathUnits {
			// The null check and store are not locked, so two threads may both run the lookup;
			// both obtain the ID of the same field, so the race only repeats work.
			get  {
				// The cache check compares against IntPtr.Zero, so a lookup that returned zero
				// would simply be retried on the next access.
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A field ID only has meaning together with the class it was resolved on, which is
				// why DataReader.class_ref is passed both to the lookup and to the read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the ID on its own, so a write that happens before any read of
			// this property still finds the field.
			set  {
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a reference in the calling thread's local frame, so the
				// handle must not be kept in a field or used on another thread; it lives only
				// inside this setter.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XPAUTHOR']"
		[Register ("EXIF_TAG_XPAUTHOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpauthor {
			// EXIF_TAG_XPAUTHOR and the other XP fields below are separate Java fields, each with
			// its own cached ID, so setting one leaves the others unchanged.
			get  {
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Every JNIEnv call here runs with the environment of the calling thread, so these
				// accessors must be used from a thread attached to the Java VM.
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Unlike the getters, which pass ownership of their reference on to GetObject, the
				// setters own the local handle they create and so must delete it themselves.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XPAUTHOR_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XPCOMMENT']"
		[Register ("EXIF_TAG_XPCOMMENT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpcomment {
			// A lookup for this name succeeds only if DataReader declares a static field with
			// exactly this name and type; renaming either side without the other makes the field
			// lookup fail.
			get  {
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The managed value is converted at the moment of the set; later changes to which
				// object a .NET variable refers to do not affect what the Java field holds.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XPCOMMENT_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XPKEYWORDS']"
		[Register ("EXIF_TAG_XPKEYWORDS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpkeywords {
			// The property name keeps the Java field's letters, only recased; the Register
			// attribute, not the C# name, ties it to the Java field.
			get  {
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Passing a new value replaces the reference the Java field holds; the object
				// previously stored there is no longer reachable through this field.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XPKEYWORDS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XPOSITION']"
		[Register ("EXIF_TAG_XPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXposition {
			// Each access pays for at most one JNI lookup during the process lifetime, plus one
			// field read or write; the value itself is never cached on the .NET side.
			get  {
				// The Java field name string must match the Register attribute above; the two are
				// kept identical for every property here.
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// Setting the field only changes the stored reference; it does not alter the
				// TagInfo object that was previously in the field.
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XPOSITION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XPSUBJECT']"
		[Register ("EXIF_TAG_XPSUBJECT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpsubject {
			// Getter and setter share one cached ID, so reading this property after a set goes
			// straight to the field without another lookup.
			get  {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is created in the setter's own local frame and released three steps
				// later; no other code sees it.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XPSUBJECT_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XPTITLE']"
		[Register ("EXIF_TAG_XPTITLE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXptitle {
			// The cached ID stays zero until the first access to this property, so properties that
			// are never used cost no JNI lookup.
			get  {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XPTITLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Repeated sets from the same thread are balanced, since each creates exactly one
				// local reference and deletes it before returning.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XPTITLE_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_XRESOLUTION']"
		[Register ("EXIF_TAG_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXresolution {
			// EXIF_TAG_XRESOLUTION and EXIF_TAG_YRESOLUTION are different Java fields with
			// separate caches; a copied accessor must change the X or Y in all three names, or it
			// will read the other axis's field.
			get  {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The conversion is done once and the same handle is used for the store and for
				// the delete, so the reference that is released is exactly the one that was
				// stored.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_XRESOLUTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_YCBCR_COEFFICIENTS']"
		[Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrCoefficients {
			// The descriptor's leading L and trailing semicolon mark an object type in JNI
			// notation, with slashes in place of the dots of the Java package name.
			get  {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Only the reference is passed to Java; the TagInfo object itself stays where it
				// is, and both sides share it after the set.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_YCBCR_POSITIONING']"
		[Register ("EXIF_TAG_YCBCR_POSITIONING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrPositioning {
			// The getter does not touch the Java field's contents; it only wraps whatever object
			// the field holds at the moment of the call.
			get  {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Like the other setters, this writes a process-wide Java static, so concurrent
				// sets from several threads leave whichever value was stored last.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_YCBCR_SUB_SAMPLING']"
		[Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrSubSampling {
			// The ID cached here belongs only to EXIF_TAG_YCBCR_SUB_SAMPLING and must not be
			// reused for the other YCbCr fields, which each resolve their own.
			get  {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is released after the store on every path through the setter, since
				// there are no branches between creating it and deleting it.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_YCLIP_PATH_UNITS']"
		[Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYclipPathUnits {
			// Mirrors the XCLIP accessor; the field name string and ID cache differ only in the
			// leading letter, which is easy to get wrong when editing either one.
			get  {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is passed to Java as a reference to the same object, not as a copy of
				// its contents.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_YPOSITION']"
		[Register ("EXIF_TAG_YPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYposition {
			// Like every getter here, this makes at most two JNI calls, a one-time ID lookup and a
			// field read, before the wrapper is built.
			get  {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_YPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The set is not checked or validated on the .NET side; whatever TagInfo reference
				// is given is stored as is.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_YPOSITION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_YRESOLUTION']"
		[Register ("EXIF_TAG_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYresolution {
			// The same read steps as ExifTagXresolution, aimed at the Y field through its own ID
			// cache and name string.
			get  {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// After this setter returns, no local reference from it remains on the thread, so
				// calls in a long loop do not accumulate references.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_YRESOLUTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_DIRECTORIES']"
		[Register ("EXIF_DIRECTORIES")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
			// Each read builds a fresh managed list from the current Java array.
			get {
				// A leading [ in the descriptor marks an array, and the $ joins the nested
				// ExifDirectoryType class to its outer TiffDirectoryConstants class, the form JNI
				// uses for nested class names.
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The Java array is turned into a managed list, and TransferLocalRef hands the
				// local reference to the conversion. Changes to the returned list are not written
				// back to the Java static field unless the result is assigned through the setter.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter stores a newly built Java array in place of the old one; Java code
			// already holding the previous array keeps that array and does not see the new
			// elements.
			set {
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The list is marshalled into a new Java array under a local reference. That
				// reference is deleted just after the static field is set; the field keeps its own
				// reference to the array, so deleting the local one does not free it.
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
				// The array descriptor used for the ID must match the array produced by
				// ToLocalJniHandle, or the stored value would not fit the field's declared type.
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORIES_jfieldId, local_value);
				// Deleting the local reference here mirrors the scalar setters; only the field's
				// own reference keeps the new array alive afterwards.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_DIRECTORY_EXIF_IFD']"
		[Register ("EXIF_DIRECTORY_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
			// This field holds a single ExifDirectoryType, the same type as the elements of
			// ExifDirectories, so a value read here can be placed into a list passed to that
			// property's setter.
			get  {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// Unlike the array property, this returns one wrapped Java object. Ownership of
				// the local reference passes to GetObject through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
				// The wrapper type in GetObject must be the ExifDirectoryType wrapper, matching
				// this property's descriptor rather than the TagInfo used by the properties above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces which ExifDirectoryType object the Java field refers to; it does
			// not change any list previously read from ExifDirectories.
			set  {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The value is converted to a single object handle, not an array handle, matching
				// the non-array descriptor used for this field's lookup.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// The store and the delete that follows use the same handle, so the field keeps
				// the object while the local reference is released.
				JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		} /* InterfaceConsts */

	} /* DataReader */
} /* Org.Apache.Sanselan.Formats.Tiff.Datareaders */
