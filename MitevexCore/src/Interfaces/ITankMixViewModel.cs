/*
 * One tank mix: a list of T materials, an application id, a nullable last-used time, two display
 * values and a uniqueness string.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core.Interfaces
{
    public interface ITankMixViewModel<T> where T : IMaterialTankMix
    {
        DateTime? LastTimeUsed { get; set; }

        string GetUniqueString();

        List<T> Materials { get; set; }

        int ApplicationId { get; set; }

        string DisplayValue1 { get; }

        string DisplayValue2 { get; }
    }
}
