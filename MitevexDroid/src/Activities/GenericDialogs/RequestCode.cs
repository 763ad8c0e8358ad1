namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// Request codes of the screens a transaction (GenericTransactionActivity) starts for a result.
    /// They stay clear of PhotoProcessUtil's camera and gallery codes, which share its switch.
    /// </summary>
    public enum RequestCode
    {
        /// <summary>
        /// The origin or destination pickers (bin, field and contract lists); they return
        /// "Direction" and "Id".
        /// </summary>
        HarvestBin = 3201,

        /// <summary>
        /// The transaction's photo screen; coming back reloads the images.
        /// </summary>
        BinTransaction = 3202
    }
}
