/*
 * Gives a concrete managed type for Java objects typed as the abstract filter class, so they can
 * be wrapped without a managed subclass. Filter always makes a virtual Java call, reaching
 * whichever Java implementation the object has.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Transparencyfilters {

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilter", DoNotGenerateAcw=true)]
	internal class TransparencyFilterInvoker : global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter {

		static IntPtr id_filter_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilter']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public override int Filter (int p0, int p1)
		{
			if (id_filter_II == IntPtr.Zero)
				id_filter_II = JNIEnv.GetMethodID (class_ref, "filter", "(II)I");
			return JNIEnv.CallIntMethod  (Handle, id_filter_II, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Used when wrapping an existing Java reference, where the ownership flag decides whether
		/// the wrapper takes over that reference.
		/// </summary>
		public TransparencyFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		protected override global::System.Type ThresholdType {
			get { return typeof (TransparencyFilterInvoker); }
		}

	}
}
