/*
 * Holds a one-shot static filter-selected event and converts between map type names and
 * Xamarin.Forms.Maps MapType values.
 */
using System;
using Mitevex.Core;
using Xamarin.Forms.Maps;
using Mitevex.Core.ViewModel;

namespace Braverix.CoreUi
{
	public static class CommonExtensionMethods
	{
		public delegate void FilterSelectedHandler(object sender, FilterSelectedEventArgs e);

		/// <summary>
		/// Raised when the filter pop-up applies its selection; each raise clears the subscribers,
		/// so a page subscribes again each time it opens the pop-up.
		/// </summary>
		public static event FilterSelectedHandler FilterSelectedEvent;

		public static void RaiseFilterSelected(object sender, FilterSelectedEventArgs e)
		{
			// The handlers are copied before the event is cleared, so current subscribers still
			// run once, while any that subscribe during the call wait for the next raise.
			var handler = FilterSelectedEvent;
			FilterSelectedEvent = null;
			handler?.Invoke(sender, e);
		}

		public static MapType MapTypeValue(this string original)
		{
			// Text matching none of the names falls back to Hybrid; hybrid is checked first, so a
			// translation shared with another type resolves to Hybrid.
			MapType value = MapType.Hybrid;
			if (CommonExtensions.CoreTranslate("hybrid").Equals(original) || "Hybrid".Equals(original))
			{
				value = MapType.Hybrid;
			}
			else if (CommonExtensions.CoreTranslate("terrain").Equals(original) || CommonExtensions.CoreTranslate("Street").Equals(original) || CommonExtensions.CoreTranslate("standard").Equals(original) || CommonExtensions.CoreTranslate("normal").Equals(original))
			{
				value = MapType.Street;
			}
			else if (CommonExtensions.CoreTranslate("satellite").Equals(original) || CommonExtensions.CoreTranslate("Satellite").Equals(original))
			{
				value = MapType.Satellite;
			}

			return value;
		}

		public static string StringValue(this MapType type)
		{
			// Returns untranslated names; only Hybrid has a literal match in MapTypeValue.
			string valString = "Hybrid";
			switch (type)
			{
				case MapType.Street:
					valString = "Street";
					break;
				case MapType.Satellite:
					valString = "Satellite";
					break;
				case MapType.Hybrid:
				default:
					break;
			}
			return valString;
		}
	}
}
