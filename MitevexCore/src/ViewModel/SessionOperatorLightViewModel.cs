using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An operator of the farm's sessions (a SessionOperatorLight row), as the work order filter
    /// lists it.
    /// </summary>
    public class SessionOperatorLightViewModel
    {
        public long OperatorId { get; set; }
        public string OperatorName { get; set; }

        public SessionOperatorLightViewModel(SessionOperatorLight light)
        {
            OperatorId = light.operatorId;
            OperatorName = light.operatorName;
        }
    }
}
