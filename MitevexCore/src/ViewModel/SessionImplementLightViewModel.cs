using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An implement used in the farm's sessions (a SessionImplementLight row), as the work order
    /// filter lists it.
    /// </summary>
    public class SessionImplementLightViewModel
    {
        public long? Id { get; set; }
        public string Name { get; set; }

        public SessionImplementLightViewModel(SessionImplementLight light)
        {
            Id = light.sni_cf_implement_id;
            Name = light.impl_name;
        }
    }
}
