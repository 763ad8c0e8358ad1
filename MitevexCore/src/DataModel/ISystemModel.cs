namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Marks a row of the system database (Database.SystemInstance), which ISystemDatabase
    /// inserts, updates and deletes; the company database's rows are IDataModel instead.
    /// </summary>
    public interface ISystemModel
    {
    }
}
