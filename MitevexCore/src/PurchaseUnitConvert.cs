using Mitevex.Core.Util;

namespace Mitevex.Core
{
    /// <summary>
    /// Turns a cost per purchase unit into the cost per base unit of the same material.
    /// </summary>
    public static class PurchaseUnitConvert
    {
        /// <summary>
        /// One base unit is this many purchase units, so the cost scales the same way: $4/gal
        /// gives about $1.06/L. Units that do not convert give 0, as Unit.Convert does.
        /// </summary>
        public static decimal Convert(string baseUnit, string purchaseUnit, decimal costPerPurchaseUnit)
        {
            return Unit.Convert(baseUnit, purchaseUnit, costPerPurchaseUnit);
        }
    }
}
