/*
 * Holds the purchase ids 7, 8 and 9, equal to UnitOfMeasureEnum's Case, Jug and Pouch.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    public static class CustomMaterial
    {
        public const int CasesPurhcaseId = 7;

        public const int JugPurchaseId = 8;

        public const int PouchPurchaseId = 9;
    }
}
