/*
 * Represents one session's seed materials as a tank-mix entry, with its application id and last
 * use time. GetUniqueString sorts the materials by name before joining their strings, so the same
 * materials in any order give the same key. Grouping and omission compare by that key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core
{
	public class SeedTankMixViewModel : ITankMixViewModel<SeedDetailLightViewModel>
	{
		public DateTime? LastTimeUsed { get; set; }

		public int ApplicationId { get; set; }

		public List<SeedDetailLightViewModel> Materials { get; set; } = new List<SeedDetailLightViewModel>();

		public string DisplayValue1
		{
			get
			{
				return string.Empty;
			}
		}

		public string DisplayValue2
		{
			get
			{
				return string.Empty;
			}
		}

		public SeedTankMixViewModel(int applicationId, DateTime lastUsedTime)
		{
			ApplicationId = applicationId;
			LastTimeUsed = lastUsedTime;
		}
		public string GetUniqueString()
		{
			return string.Join(",", Materials.OrderBy(x => x.MaterialName).Select(p => p.GetUniqueString())) ?? "";
		}
	}
}
