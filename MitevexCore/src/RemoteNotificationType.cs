/*
 * String constants naming the kinds of remote notification: Grower, PurchaseOrder, User and
 * YearImport.
 */
namespace Mitevex.Core
{
    public static class RemoteNotificationType
    {
        public const string Grower = "Grower";

        public const string PurchaseOrder = "PurchaseOrder";

        public const string User = "User";

        public const string YearImport = "YearImport";
    }
}
