/*
 * Collection form type codes: Harvest is 2 and Cluster 3; 0 and 1 are unnamed.
 */
namespace Mitevex.Core.ViewModel
{
    public enum CollectionFormTypeCode
    {
        Harvest = 2,
        Cluster = 3
    }
}
