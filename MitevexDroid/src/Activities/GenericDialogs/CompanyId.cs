namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// Company ids (Farm.CmpId) the transaction screens treat specially.
    /// </summary>
    public enum CompanyId
    {
        /// <summary>
        /// The company whose field transactions carry colour, contract, operator and crew over
        /// from the previous one (FieldTransactionGroupAdaptor highlights its rows by the same id).
        /// </summary>
        Sytato = 111
    }
}
