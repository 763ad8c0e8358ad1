using System;
using System.Collections.Generic;
using System.Linq;

namespace Braverix.CoreUi
{
	public static class ViewModelListExtensions
	{
		/// <summary>
		/// The view model of each data-model row, in order; an empty list for none.
		/// </summary>
		public static List<TViewModel> ConvertAllToViewModel<TModel, TViewModel>(this IEnumerable<TModel> models, Func<TModel, TViewModel> toViewModel)
		{
			return models == null ? new List<TViewModel>() : models.Select(toViewModel).ToList();
		}
	}

	/// <summary>
	/// Names of placeholder entries that lists leave out.
	/// </summary>
	public static class LanguageConstants
	{
		/// <summary>The prompt row of a group picker, which is not a group.</summary>
		public const string SelectAGroup = "Select a group";
	}
}
