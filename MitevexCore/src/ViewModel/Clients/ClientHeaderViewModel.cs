using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel.Clients
{
    /// <summary>
    /// A client of the farm with its grower farms, as the client lists show it. Id 0 holds the
    /// grower farms without a client.
    /// </summary>
    public class ClientHeaderViewModel : IRetirable
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool isRetired { get; set; }
        public bool Expanded { get; set; }
        public bool Selected { get; set; }
        public List<GrowerFarmHeaderViewModel> Farms { get; set; } = new List<GrowerFarmHeaderViewModel>();

        public ClientHeaderViewModel(bool expanded, bool selected)
        {
            Expanded = expanded;
            Selected = selected;
        }

        /// <summary>
        /// The client's name; the group of farms without a client has none and shows "No Client".
        /// </summary>
        public string DisplayName
        {
            get { return string.IsNullOrEmpty(Name) ? "No Client".CoreTranslate() : Name; }
        }
    }

    /// <summary>
    /// A grower farm (a GrowerFarm row) with its fields, as the client lists show it. Id 0 holds
    /// the fields without a farm.
    /// </summary>
    public class GrowerFarmHeaderViewModel : IRetirable
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public bool isRetired { get; set; }
        public bool Expanded { get; set; }
        public bool Selected { get; set; }
        public List<FieldItemViewModel> Fields { get; set; } = new List<FieldItemViewModel>();

        public GrowerFarmHeaderViewModel(bool expanded, bool selected)
        {
            Expanded = expanded;
            Selected = selected;
        }

        public List<FieldItemViewModel> UnretiredFields
        {
            get { return Fields.Where(x => !x.isRetired).ToList(); }
        }

        public bool IsFieldListEmpty
        {
            get { return Fields.Count == 0; }
        }

        public bool IsAllFieldRetired
        {
            get { return Fields.Count > 0 && Fields.All(x => x.isRetired); }
        }

        /// <summary>
        /// Retires or brings back the grower farm.
        /// </summary>
        public void UpdateGrowerFarmStatus(bool isRetire)
        {
            if (!Id.HasValue)
            {
                return;
            }
            var growerFarm = GrowerFarm.GetByGrowerFarmId(Id.Value);
            if (growerFarm != null)
            {
                growerFarm.gfm_is_retired = isRetire;
                growerFarm.Update();
                isRetired = isRetire;
            }
        }
    }

    /// <summary>
    /// A field (a Field row, by its id) as the client lists show it, with its area in the farm's
    /// area unit.
    /// </summary>
    public class FieldItemViewModel : IRetirable
    {
        private string areaUnit;

        /// <summary>
        /// The area unit the field's area shows in (the account's or farm's unit unless set).
        /// </summary>
        public string _areaUnit
        {
            get { return areaUnit ?? (areaUnit = ViewModelBag.GetAreaUnit()); }
            set { areaUnit = value; }
        }

        public int CFFieldId { get; set; }
        public string Name { get; set; }
        public decimal Area { get; set; }
        public bool isRetired { get; set; }

        public string DisplayArea
        {
            get { return Util.Unit.ConvertToDisplayArea(_areaUnit, Area).ToString("G29"); }
        }

        /// <summary>
        /// Retires or brings back the field.
        /// </summary>
        public void UpdateFieldStatus(bool isRetire)
        {
            var field = Field.GetById(CFFieldId);
            if (field != null)
            {
                field.IsRetired = isRetire;
                field.Update();
                isRetired = isRetire;
            }
        }
    }
}
