/*
 * Enumerates display types, including one that uses the product name.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.AutoSync.Helper
{
    public enum DisplayType
    {
        TMX,
        XCN,
        USE_PRODUCT_NAME,
    }
}
