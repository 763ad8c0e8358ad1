using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A kind of field operation (planting, spraying, harvesting, ...): the standard types for
    /// work orders and the display types for display (guidance console) work orders.
    /// </summary>
    public class OperationTypeViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string IconURL { get; set; }
        public int Filter { get; set; }

        /// <summary>
        /// The name shown; a display work order only uses the display types.
        /// </summary>
        public string DisplayName { get; set; }

        public OperationTypeViewModel()
        {
        }

        public OperationTypeViewModel(OperationType type)
        {
            if (type != null)
            {
                ID = type.ID;
                Name = type.Name;
                IconURL = type.IconURL;
                Filter = type.Filter;
                DisplayName = type.Name;
            }
        }

        public static List<OperationTypeViewModel> GetAllStandardOperationTypes()
        {
            return (OperationType.GetAllStandardOperationTypes() ?? new List<OperationType>()).Select(x => new OperationTypeViewModel(x)).ToList();
        }

        public static List<OperationTypeViewModel> GetAllDisplayOperationTypes()
        {
            return (OperationType.GetAllDisplayOperationTypes() ?? new List<OperationType>()).Select(x => new OperationTypeViewModel(x)).ToList();
        }

        /// <summary>
        /// The operation type, looked up among the display types for a display work order and
        /// among the standard types otherwise; an empty one when it is not there.
        /// </summary>
        public static OperationTypeViewModel GetById(int id, bool isBrimeto = false)
        {
            var types = isBrimeto ? GetAllDisplayOperationTypes() : GetAllStandardOperationTypes();
            return types.FirstOrDefault(x => x.ID == id) ?? new OperationTypeViewModel(OperationType.GetById(id));
        }
    }
}
