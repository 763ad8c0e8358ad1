/*
 * Describes the abstract managed form of a Java PNG text chunk, a PNGChunk subclass with three
 * read-only properties: Contents as a PngText, and Keyword and Text as strings.
 * PNGTextChunkInvoker supplies all three for Java objects without a more specific managed type by
 * forwarding each getter to its Java method. Every getter caches its method ID in a static on
 * first use, so later reads make only the Java call.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png.Chunks {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGTextChunk']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/chunks/PNGTextChunk", DoNotGenerateAcw=true)]
	public abstract partial class PNGTextChunk : global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunk {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/chunks/PNGTextChunk", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PNGTextChunk); }
		}

		protected PNGTextChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute on the getter binds this property to getContents, whose return
		/// type is org.apache.sanselan.formats.png.PngText.
		/// </summary>
		public abstract global::Org.Apache.Sanselan.Formats.Png.PngText Contents {
			[Register ("getContents", "()Lorg/apache/sanselan/formats/png/PngText;", "GetGetContentsHandler")]
			get;
		}

		/// <summary>
		/// Bound to getKeyword, which takes no arguments and returns a Java String.
		/// </summary>
		public abstract string Keyword {
			[Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get;
		}

		public abstract string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/chunks/PNGTextChunk", DoNotGenerateAcw=true)]
	internal partial class PNGTextChunkInvoker : PNGTextChunk {

		/// <summary>
		/// Wraps an existing reference; transfer says who owns it afterward.
		/// </summary>
		public PNGTextChunkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PNGTextChunkInvoker); }
		}

		/// <summary>
		/// Zero until Contents is first read; after that it holds the getContents ID.
		/// </summary>
		static IntPtr id_getContents;
		public override unsafe global::Org.Apache.Sanselan.Formats.Png.PngText Contents {
			[Register ("getContents", "()Lorg/apache/sanselan/formats/png/PngText;", "GetGetContentsHandler")]
			get {
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Lorg/apache/sanselan/formats/png/PngText;");
				// GetObject turns the returned reference into a managed PngText and takes over the
				// local reference, so no other code has to release it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngText> (JNIEnv.CallObjectMethod (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getKeyword;
		public override unsafe string Keyword {
			[Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get {
				if (id_getKeyword == IntPtr.Zero)
					id_getKeyword = JNIEnv.GetMethodID (class_ref, "getKeyword", "()Ljava/lang/String;");
				// GetString converts the Java string into a managed string and releases the local
				// reference that held it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyword), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getText;
		public override unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				// Same steps as Keyword, but bound to getText through its own cached ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
