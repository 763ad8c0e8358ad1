/*
 * Maps a GrowerFarm row, a farm under a farm master, to a view model and back, and groups field
 * summaries under it for display. The two Associate methods pick out the fields whose GfmId
 * matches this farm from a shared list, and a farm with Id 0 also collects fields that have no
 * GfmId. Both keep only entries with ParentType below 2, and only AssociateFieldDetails sorts by
 * name. InsertNew creates a row directly with a negative id, without going through a view model.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class GrowerFarmViewModel : IViewModel
    {        
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public int FarmId { get; set; }
        public string FarmName { get; set; }
        public string FsaNum { get; set; }
        public bool IsRetired { get; set; }
		public bool isExpand = true;
		public List<FieldDetailLightViewModel> FieldDetails { get; set; }
		public List<FieldDetailLightViewModel> FieldDetailsForFarmMaster { get; set; }

		/// <summary>
		/// Both constructors create the two lists empty, so the Associate methods can append to
		/// them without null checks.
		/// </summary>
		public GrowerFarmViewModel()
        {
			this.FieldDetails = new List<FieldDetailLightViewModel>();
			this.FieldDetailsForFarmMaster = new List<FieldDetailLightViewModel>();
		}

        public GrowerFarmViewModel(IDataModel model)
        {
			this.FieldDetails = new List<FieldDetailLightViewModel>();
			this.FieldDetailsForFarmMaster = new List<FieldDetailLightViewModel>();
			this.model = model;
			this.ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var theModel = (model as GrowerFarm);
            
            if(theModel != null)
            {
                this.Id = theModel.gfm_id;
                this.FarmId = theModel.gfm_frm_id;
                this.FarmName = theModel.gfm_farm_name;
                this.FsaNum = theModel.gfm_fsa_num;
                this.IsRetired = theModel.gfm_is_retired;
            }
        }        

        public void FromViewModel(IDataModel model)
        {
            var theModel = (model as GrowerFarm);
            
            if (theModel != null)
            {
                theModel.gfm_id = this.Id;
                theModel.gfm_frm_id = this.FarmId;
                theModel.gfm_farm_name = this.FarmName;
                theModel.gfm_fsa_num = this.FsaNum;
                theModel.gfm_is_retired = this.IsRetired;
            }
        }
        
        /// <summary>
        /// Builds a new detached row from the current values; the held model is not touched.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var theModel = new GrowerFarm()
            {
                gfm_id = this.Id,
                gfm_frm_id = this.FarmId,
                gfm_farm_name = this.FarmName,
                gfm_fsa_num = this.FsaNum,
                gfm_is_retired = this.IsRetired
            };

            return theModel;
        }
        
        public void Get(int Id)
        {
            this.model = new GrowerFarm().Get(Id);
            this.ToViewModel(this.model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new GrowerFarm();
            }
            
            this.FromViewModel(model);
            model.Insert();
        }

        /// <summary>
        /// Takes gfm_id as the next negative id from the database and ties the farm to the current
        /// farm master. gfm_is_retired keeps its default value.
        /// </summary>
        public static void InsertNew(string name, string fsaNum)
        {
			var id = Database.Instance.GetNextNegativeId(nameof(GrowerFarm), nameof(GrowerFarm.gfm_id));
			var theModel = new GrowerFarm()
            {
                gfm_id = id,
                gfm_frm_id = ViewModelBag.FarmMasterId,
                gfm_farm_name = name,
                gfm_fsa_num = fsaNum
            };

            theModel.Insert();		
        }

        public void Update()
        {
            this.FromViewModel(this.model);
            this.model.Update();
        }

        public void Delete()
        {
            this.model.Delete();
        }

        /// <summary>
        /// showRetired is passed through to the data lookup, which decides whether retired farms
        /// are included.
        /// </summary>
        public static List<GrowerFarmViewModel> GetGrowerFarmsByFarmId(int Id, bool showRetired = true)
        {
            var models = GrowerFarm.GetGrowersByFarmId(Id, showRetired);
            var viewModels = new List<GrowerFarmViewModel>();

            foreach(GrowerFarm model in models)
            {
                var vm = new GrowerFarmViewModel(model);
                viewModels.Add(vm);
            }

            return viewModels;
        }

        /// <summary>
        /// Appends to the existing list, so calling it twice with the same details adds them twice.
        /// For example, a farm with Id 5 takes details whose GfmId is 5. A farm with Id 0 takes
        /// those whose GfmId is 0 or null. The list is then filtered to ParentType below 2 and
        /// ordered by Name.
        /// </summary>
        public void AssociateFieldDetails(List<FieldDetailLightViewModel> details)
        {
			foreach (var detail in details)
			{
				var gfmId = detail.GfmId;
				if (gfmId == this.Id)
				{
					FieldDetails.Add(detail);
				}
				else if (Id == 0 && !gfmId.HasValue)
				{
					FieldDetails.Add(detail);
				}
			}
			FieldDetails = FieldDetails.Where(x => x.ParentType < 2).OrderBy(x => x.Name).ToList();
		}

		/// <summary>
		/// Uses the same selection and filter as AssociateFieldDetails, but leaves entries in input
		/// order.
		/// </summary>
		public void AssociateFieldDetailsForFarmMaster(List<FieldDetailLightViewModel> details)
		{
			foreach (var detail in details)
			{
				var gfmId = detail.GfmId;
				if (gfmId == this.Id)
				{
					FieldDetailsForFarmMaster.Add(detail);
				}
				else if (Id == 0 && !gfmId.HasValue)
				{
					FieldDetailsForFarmMaster.Add(detail);
				}
			}
			FieldDetailsForFarmMaster = FieldDetailsForFarmMaster
				.Where(x => x.ParentType < 2)
				.Select(x => x)
				.ToList();

		}

		/// <summary>
		/// Shallow copy: the clone shares both field detail lists and the backing row with the
		/// original.
		/// </summary>
		public GrowerFarmViewModel Clone()
		{
			return (GrowerFarmViewModel)this.MemberwiseClone();
		}
    }
}
