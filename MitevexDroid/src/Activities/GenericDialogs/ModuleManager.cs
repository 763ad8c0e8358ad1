namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// Module codes (ModuleAccessView.CheckAccess) the transaction screens check.
    /// </summary>
    public static class ModuleManager
    {
        /// <summary>
        /// A field-to-bin transaction creates the bin lot itself.
        /// </summary>
        public const string AutoLotBinTransactions = "MDL-AUTO-LOT-BIN-TRANSACTIONS";
    }
}
