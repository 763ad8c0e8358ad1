/*
 * Read-only wrapper for growth stage event descriptions, built directly from GRS_EventDescription
 * rows. GetAllForCropId fetches the rows for a crop id and cmpId and wraps each one. The
 * IViewModel members for loading, saving and deleting do nothing, and FromViewModel() returns
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
	public class GrowthStageViewModel : IViewModel
	{
		public int Id { get; set; }
		public string EventDescription { get; set; }
		public int edt_id { get; set; }
		
		public GrowthStageViewModel()
		{

		}
        /// <summary>
        /// ID must be non-null, because reading .Value on an empty nullable throws
        /// InvalidOperationException.
        /// </summary>
        public GrowthStageViewModel(GRS_EventDescription model)
        {
			edt_id = model.edt_id;
			EventDescription = model.EventDescription;
            Id = model.ID.Value;
        }

        public void ToViewModel(IDataModel model)
        {
        }

        public void FromViewModel(IDataModel model)
        {
        }

        public IDataModel FromViewModel()
        {
            return null;
        }

        public void Get(int id)
        {
        }

		public static List<GrowthStageViewModel> GetAllForCropId(int cropId, int cmpId)
		{
			var models = GRS_EventDescription.GetAllForCropId(cropId, cmpId);
			// An empty result gives a new empty list.
			if (models.Count > 0)
				return models.Select(x => new GrowthStageViewModel(x)).ToList();
			else
				return (new List<GrowthStageViewModel>());
		}

		public void Insert()
        {
            //not implemented
        }

        public void Update()
        {
           // not implemented
        }

        public void Delete()
        {
           // not implemented
        }
    }
}
