/*
 * Wraps an existing Java ColorConversions reference in a managed object; the constructor passes
 * the handle and its ownership rule to the base class and adds no state.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Color {

	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/color/ColorConversions", DoNotGenerateAcw=true)]
	internal class ColorConversionsInvoker : global::Org.Apache.Sanselan.Color.ColorConversions {

		public ColorConversionsInvoker  (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ColorConversionsInvoker); }
		}
	}
}
