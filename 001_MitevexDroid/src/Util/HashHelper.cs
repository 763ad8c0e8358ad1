using System;

namespace Mitevex.Core
{
    /// <summary>
    /// One int key for each part (polygon, line or point group) of a map path: the path id and
    /// the part's index within the path, and back. Part indexes run from 0 to 999, path ids
    /// (negative for paths made on the phone) within ±2,147,483.
    /// </summary>
    public static class HashHelper
    {
        const int PartsPerPath = 1000;

        public static int CreatePathHashCode(int pathId, int index)
        {
            if (index < 0 || index >= PartsPerPath)
                throw new ArgumentOutOfRangeException(nameof(index));
            return checked(pathId < 0 ? pathId * PartsPerPath - index : pathId * PartsPerPath + index);
        }

        /// <summary>
        /// The path id (Item1) and part index (Item2) a key was made from.
        /// </summary>
        public static Tuple<int, int> GetInitialHashedValues(int hashCode)
        {
            return Tuple.Create(hashCode / PartsPerPath, Math.Abs(hashCode % PartsPerPath));
        }
    }
}
