namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The account's answer to the app's terms of use, stored as an int in
    /// SysTermsOfUse.TermsOfUseStatus (the column defaults to 0, Pending).
    /// </summary>
    public enum AppTermsOfUseStatus
    {
        Pending = 0,
        Approved = 1,
        Declined = 2
    }

    /// <summary>
    /// Which terms the terms page shows: the app's terms of use, or the company's work order
    /// disclaimer. Its member names are passed as text in the page's "ParentActivity" extra.
    /// </summary>
    public enum TermsOfUseType
    {
        App,
        Workorder
    }
}
