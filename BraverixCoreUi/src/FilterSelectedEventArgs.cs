using System;
using System.Collections.Generic;
using Mitevex.Core;

namespace Braverix.CoreUi
{
	/// <summary>
	/// Filter selected event arguments.
	/// </summary>
	public class FilterSelectedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets or sets the filter values.
		/// </summary>
		public Dictionary<FilterType, List<string>> values { get; set; }

		/// <summary>
		/// Gets or sets the filter infos.
		/// </summary>
		public List<FilterInfo> filterInfos { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="Braverix.CoreUi.FilterSelectedEventArgs"/> class.
		/// </summary>
		/// <param name="_values">Filter values.</param>
		public FilterSelectedEventArgs(Dictionary<FilterType, List<string>> _values)
		{
			// The dictionary is stored by reference, not copied, so later changes by the caller
			// show through here; filterInfos is not set here and stays null until assigned.
			values = _values;
		}
	}
}
