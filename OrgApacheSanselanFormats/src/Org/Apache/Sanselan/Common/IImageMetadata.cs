/*
 * Declares two .NET interfaces that stand for Java interfaces, so that Java image-metadata objects
 * can be used from C#. Each Register attribute ties a member to its Java method name and JNI
 * signature, and names a handler on an invoker type in the ApacheCommonsImaging assembly that
 * performs the call. Items exposes the Java getItems result, a java.util.ArrayList, as a
 * non-generic IList.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Org.Apache.Sanselan.Common {

	/// <summary>
	/// <para>A container for image metadata.</para>
	/// </summary>
	/// <java-name>org/apache/sanselan/common/IImageMetadata</java-name>
	[global::Android.Runtime.Register ("org/apache/sanselan/common/IImageMetadata", "", "Org.Apache.Sanselan.Common.IImageMetadataInvoker")]
	public interface IImageMetadata : global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// getItems
		/// </java-name>
		IList Items {
			// The JNI signature "()Ljava/util/ArrayList;" means getItems takes no arguments and
			// returns an ArrayList.
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/ArrayList;", "GetGetItemsHandler:Org.Apache.Sanselan.Common.IImageMetadataInvoker, ApacheCommonsImaging")]
			get;
		}

		/// <java-name>
		/// toString
		/// </java-name>
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Sanselan.Common.IImageMetadataInvoker, ApacheCommonsImaging")]
		string ToString (string p0);

	}

	/// <summary>
	/// The Java type is nested inside IImageMetadata, which the "$" in its JNI name marks. It is
	/// bound here as a separate interface, with both ToString overloads mapped to Java toString.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/common/IImageMetadata$IImageMetadataItem", "", "Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItemInvoker")]
	public interface IImageMetadataImageMetadataItem : global::Android.Runtime.IJavaObject, IDisposable {

		/// <java-name>
		/// toString
		/// </java-name>
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItemInvoker, ApacheCommonsImaging")]
		string ToString ();

		/// <java-name>
		/// toString
		/// </java-name>
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Sanselan.Common.IImageMetadataImageMetadataItemInvoker, ApacheCommonsImaging")]
		string ToString (string p0);

	}
}
