using System;

namespace Mitevex.Core
{
    /// <summary>
    /// One int key for each part (polygon, line or point group) of a map path: the path id and
    /// the part's index within the path, and back. The first part's key is the path id itself,
    /// as the maps read it (a tapped shape's key looks up the path's markers). Part indexes run
    /// from 0 to 999, path ids (negative for paths made on the phone) within ±999,999.
    /// </summary>
    public static class HashHelper
    {
        const int PartsPerPath = 1000;
        const int PathIdsPerPart = 2000000;

        public static int CreatePathHashCode(int pathId, int index)
        {
            if (index < 0 || index >= PartsPerPath)
                throw new ArgumentOutOfRangeException(nameof(index));
            if (pathId <= -PathIdsPerPart / 2 || pathId >= PathIdsPerPart / 2)
                throw new ArgumentOutOfRangeException(nameof(pathId));
            return index * PathIdsPerPart + pathId;
        }

        /// <summary>
        /// The path id (Item1) and part index (Item2) a key was made from.
        /// </summary>
        public static Tuple<int, int> GetInitialHashedValues(int hashCode)
        {
            int index = (int)Math.Floor((hashCode + PathIdsPerPart / 2.0) / PathIdsPerPart);
            return Tuple.Create(hashCode - index * PathIdsPerPart, index);
        }
    }
}
