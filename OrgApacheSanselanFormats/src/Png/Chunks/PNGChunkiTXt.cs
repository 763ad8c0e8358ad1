/*
 * Wraps a Java iTXt text chunk for managed code. LanguageTag and TranslatedKeyword read and write
 * two Java string fields directly, the constructor builds the Java peer from three ints and a byte
 * array, and Contents, Keyword and Text override the PNGTextChunk properties by calling the Java
 * getters. Field, method and class IDs are resolved on first use and cached in static fields. Each
 * getter has an n_ callback and a cached delegate so Java calls can reach a managed override. When
 * the instance is a managed subclass, each getter switches to a nonvirtual call so that base calls
 * do not loop back through that callback.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/chunks/PNGChunkiTXt", DoNotGenerateAcw=true)]
	public class PNGChunkiTXt : global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGTextChunk {

		/// <summary>
		/// Cached JNI field ID for languageTag, looked up with the Java String signature on the
		/// first get or set.
		/// </summary>
		static IntPtr languageTag_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkiTXt']/field[@name='languageTag']"
		[Register ("languageTag")]
		public string LanguageTag {
			get {
				if (languageTag_jfieldId == IntPtr.Zero)
					languageTag_jfieldId = JNIEnv.GetFieldID (class_ref, "languageTag", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, languageTag_jfieldId);
				// Converts the Java string to a managed string; TransferLocalRef releases the
				// local reference from GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (languageTag_jfieldId == IntPtr.Zero)
					languageTag_jfieldId = JNIEnv.GetFieldID (class_ref, "languageTag", "Ljava/lang/String;");
				// The managed string becomes a local Java string. After SetField the field holds
				// its own reference, so the local one is deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, languageTag_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for translatedKeyword, with the same lazy lookup and reference
		/// handling as languageTag.
		/// </summary>
		static IntPtr translatedKeyword_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkiTXt']/field[@name='translatedKeyword']"
		[Register ("translatedKeyword")]
		public string TranslatedKeyword {
			get {
				if (translatedKeyword_jfieldId == IntPtr.Zero)
					translatedKeyword_jfieldId = JNIEnv.GetFieldID (class_ref, "translatedKeyword", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, translatedKeyword_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (translatedKeyword_jfieldId == IntPtr.Zero)
					translatedKeyword_jfieldId = JNIEnv.GetFieldID (class_ref, "translatedKeyword", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, translatedKeyword_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once via FindClass and keeps the handle in java_class_handle for
		/// all later ID lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/chunks/PNGChunkiTXt", ref java_class_handle);
			}
		}

		/// <summary>
		/// The three getters compare against this class and ThresholdType to tell an exact
		/// PNGChunkiTXt from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PNGChunkiTXt); }
		}

		/// <summary>
		/// Binds this wrapper to a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected PNGChunkiTXt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_ctor_IIIarrayB;// (III[B)V
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkiTXt']/constructor[@name='PNGChunkiTXt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(III[B)V", "")]
		public PNGChunkiTXt (int p0, int p1, int p2, byte[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the peer exists, so no Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// A managed subclass is created through its own type and the same constructor
				// signature, because the cached constructor ID belongs to PNGChunkiTXt only.
				if (GetType () != typeof (PNGChunkiTXt)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					// Copies the Java array back into p3 so edits by the Java constructor reach
					// the caller, then frees the local array.
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
					return;
				}

				if (id_ctor_IIIarrayB == IntPtr.Zero)
					id_ctor_IIIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(III[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					// Keeps p3 reachable until the constructor call and copy-back are done.
					GC.KeepAlive (p3);
				}
			} finally {
			}
		}

		static Delegate cb_getContents;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached; the Register attribute on Contents names this method as its
		/// handler lookup.
		/// </summary>
		static Delegate GetGetContentsHandler ()
		{
			if (cb_getContents == null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContents);
			return cb_getContents;
		}

		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkiTXt __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkiTXt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed PngText, which may come from an override, into a
			// local JNI reference that is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.Contents);
		}
#pragma warning restore 0169

		static IntPtr id_getContents;
		public override global::Org.Apache.Sanselan.Formats.Png.PngText Contents {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkiTXt']/method[@name='getContents' and count(parameter)=0]"
			[Register ("getContents", "()Lorg/apache/sanselan/formats/png/PngText;", "GetGetContentsHandler")]
			get {
				// Cached method ID for getContents, resolved on first access.
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Lorg/apache/sanselan/formats/png/PngText;");
				// An exact PNGChunkiTXt uses a virtual call. For a managed subclass, e.g. one that
				// overrides Contents and calls base.Contents, the nonvirtual call runs this
				// class's Java implementation instead of re-entering the override through
				// n_GetContents, and its method ID is looked up on every access. In both cases the
				// returned local reference is wrapped as PngText and released by TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngText> (JNIEnv.CallObjectMethod (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngText> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContents", "()Lorg/apache/sanselan/formats/png/PngText;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyword;
#pragma warning disable 0169
		static Delegate GetGetKeywordHandler ()
		{
			if (cb_getKeyword == null)
				cb_getKeyword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyword);
			return cb_getKeyword;
		}

		static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkiTXt __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkiTXt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Keyword, possibly from an override, is returned to Java as a new local
			// Java string.
			return JNIEnv.NewString (__this.Keyword);
		}
#pragma warning restore 0169

		static IntPtr id_getKeyword;
		public override string Keyword {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkiTXt']/method[@name='getKeyword' and count(parameter)=0]"
			[Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get {
				if (id_getKeyword == IntPtr.Zero)
					id_getKeyword = JNIEnv.GetMethodID (class_ref, "getKeyword", "()Ljava/lang/String;");
				// Uses a virtual call for an exact PNGChunkiTXt and a nonvirtual call on this
				// class for a managed subclass, as in Contents; the Java string is converted and
				// its local reference released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyword), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkiTXt __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkiTXt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Text value back to Java as a new local Java string.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		static IntPtr id_getText;
		public override string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkiTXt']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				// Follows the same dispatch rule as Keyword, for getText.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
