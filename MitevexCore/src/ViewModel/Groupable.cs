/*
 * Attribute marking a property as groupable, with a display name that is translated each time it
 * is read through the resolved IResourceResolver. When no translation is returned, it falls back
 * to the raw name.
 */
using System;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
	[AttributeUsage(AttributeTargets.Property)]
	public class Groupable : Attribute
	{
		public string DisplayName { get; private set; }

		public string LocalizedDisplayName
		{
			get
			{
				var key = DisplayName;
				var translatedString = ServiceLocator.Resolve<IResourceResolver>().GetString(key);
				if (string.IsNullOrEmpty(translatedString))
					translatedString = key;
				return translatedString;
			}
		}

		/// <summary>
		/// Has a private setter, and the constructor does not set it.
		/// </summary>
		public string TypeName { get; private set; }

		public Groupable(string displayName)
		{
			this.DisplayName = displayName;
		}
	}
}
