/*
 * Declares a single read-write flag marking an implementing object as retired.
 */
namespace Mitevex.Core.ViewModel.Clients
{
public interface IRetirable {
    bool isRetired { get; set; }
}
}
