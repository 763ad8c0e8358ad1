/*
 * Holds one session's seed rows with the session id and date. GetUniqueString joins the rows'
 * strings in their current order without sorting, and seeds must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
	public class SessionSeedApplication
	{
		public int PadId { get; set; }
		public DateTime SedDate { get; set; }
		public decimal? SprayVolume { get; set; }
		public string SprayVolumeUnits { get; set; }
		public string ApplicationType { get; set; }

		public List<SeedDetailLightViewModel> seeds;

		public string GetUniqueString()
		{
			return string.Join(",", seeds.Select(p => p.GetUniqueString()));
		}
	}
}
