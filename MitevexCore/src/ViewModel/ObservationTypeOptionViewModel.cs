/*
 * Wraps ObservationTypeOption records, the options belonging to an observation type, in a view
 * model and lists them by type. ToViewModel copies a record in and takes the description through
 * CustomizedLocalizationMananger. FromViewModel copies the fields back onto a model.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
	public class ObservationTypeOptionViewModel : IViewModel
	{
		private IDataModel model { get; set; }

		public int Id { get; set; }
		public int ObservationTypeId { get; set; }
		public string Description { get; set; }
		public string Color { get; set; }
		public int Order { get; set; }
		public bool Deleted { get; set; }

		public ObservationTypeOptionViewModel ()
		{
		}

		public ObservationTypeOptionViewModel (IDataModel model)
		{
			this.model = model;
			ToViewModel (model);
		}

		/// <summary>
		/// Deleted is not written back, so this mapping never changes obo_deleted.
		/// </summary>
		public void FromViewModel (IDataModel model)
		{
			var obs = model as ObservationTypeOption;
			if (obs != null) {
				obs.obo_id = Id;
				obs.obo_obt_id = ObservationTypeId;
				obs.obo_description = Description;
				obs.obo_color = Color;
				obs.obo_order = Order;
			}
		}

		public IDataModel FromViewModel ()
		{
			var obs = new ObservationTypeOption ();
			FromViewModel (obs);
			return obs;
		}

		public void ToViewModel (IDataModel model)
		{
			var obs = model as ObservationTypeOption;
			if (obs != null) {
				Id = obs.obo_id;
				ObservationTypeId = obs.obo_obt_id;
				// The lookup is keyed by option id and is given the stored description as well.
				// FromViewModel writes Description back unchanged, so a round trip stores whatever
				// text this lookup returned.
				Description = CustomizedLocalizationMananger.Instance.GetObservationTypeOption(obs.obo_id, obs.obo_description);
				Color = obs.obo_color;
				Order = obs.obo_order;
				Deleted = obs.obo_deleted;
			}
		}

		public void Get (int id)
		{
			model = new ObservationTypeOption ().Get (id);
			ToViewModel (model);
		}



		/// <summary>
		/// Wraps each option that the data layer returns for the type id in its own view model.
		/// </summary>
		public static List<ObservationTypeOptionViewModel> GetByTypeId (int id)
		{
			return ObservationTypeOption.GetByTypeId (id).Select (x => new ObservationTypeOptionViewModel (x)).ToList ();
		}

		public void Update ()
		{
		}

		public void Delete ()
		{
		}

		public void Insert ()
		{
		}
	}
}
