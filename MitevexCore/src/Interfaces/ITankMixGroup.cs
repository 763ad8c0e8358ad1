/*
 * Groups tank mix view models T over material entries E, where T is an ITankMixViewModel of E, so
 * each group's Materials are Es. It exposes the applied materials, the groups ordered by frequency
 * and application, a distinct-group count, two display values, and calls to hide one group or the
 * whole set.
 */
using System.Collections.Generic;

namespace Mitevex.Core.Interfaces
{
    public interface ITankMixGroup<T, E>
    where T : ITankMixViewModel<E>
    where E : IMaterialTankMix
    {
        List<E> AppliedMaterials { get;}

        List<T> GroupsOrderedByFrequencyAndApplication {get;}

        void HideGroupWithRate(T rate);

        int ApplicationId { get;}

        int DistinctGroupsCount { get;}

        string DisplayValue1 { get;}

        string DisplayValue2 { get;}

        void Hide();
    }
}
