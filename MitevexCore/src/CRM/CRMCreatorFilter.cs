/*
 * Supplies a three-way CRM notes filter (created by me, assigned to me, all) through the base
 * filter contract. The option count comes from the Options enum, each option index maps to a
 * translated label, and assigned-to-me is the default index.
 */
using System;

namespace Mitevex.Core.CRM
{
	public class CRMCreatorFilter : CRMNotesFilter
	{
		public enum Options
		{
			CreatedByMe = 0,
			AssignedToMe = 1,
			All = 2
		}

		public enum CreatorFilter
		{
			Creator_Me = Options.CreatedByMe,
			Creator_Assigned_to_Me = Options.AssignedToMe,
			Creator_Any_Brirebex = Options.All
		}

		public override int OptionsCount()
		{
			return Enum.GetNames(typeof(Options)).Length;
		}

		public override Enum GetOptions()
		{
			return Options.CreatedByMe;
		}

		/// <summary>
		/// The index is cast to Options. Any value outside 0–2 matches no case, so the empty
		/// initial text is returned.
		/// </summary>
		public override string GetReadableString(int filterOption)
		{
			var text = string.Empty;
			switch ((Options)filterOption)
			{
				case Options.CreatedByMe:
					text = CommonExtensions.CoreTranslate("icreated");
					break;
				case Options.AssignedToMe:
					text = CommonExtensions.CoreTranslate("assignedtome");
					break;
				case Options.All:
					text = CommonExtensions.CoreTranslate("all");
					break;
			}
			return text;
		}

		public override int GetDefaultOption()
		{
			return (int)Options.AssignedToMe;
		}
	}
}
