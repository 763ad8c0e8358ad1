/*
 * Declares the data contracts the app works through. IDatabase covers the account database and
 * hands out an ISyncDatabase through GetSyncDatabase; ISystemDatabase holds system records and
 * takes its file path through SetDbFilePath. IDatabase writes only IDataModel rows and
 * ISystemDatabase only ISystemModel rows, while ISyncDatabase accepts any object. ISyncDatabase
 * alone has Rollback next to the BeginTransaction and Commit pair that ISystemDatabase also has,
 * and IDatabase has no transaction calls. The enums name work order filters, contract subtypes and
 * report type ids.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Mitevex.Core.DataModel
{
    public interface IDatabase : IDisposable
    {
        ISyncDatabase GetSyncDatabase();

        int CreateTable(Type type);

        int CreateTable<T>();

        List<T> Query<T>(string query, params object[] args) where T : class, new();

        List<T> Table<T>() where T : class, new();

        int Execute(string query, params object[] args);

        T ExecuteScalar<T>(string query, params object[] args);

        int Insert(IDataModel obj);

        int Update(IDataModel obj);

        int Delete(IDataModel obj);

        int Delete<T>(object pk);

        T Find<T>(Expression<Func<T, bool>> predicate) where T : class, new();

        /// <summary>
        /// Both this and GetNextNegativeId, here and in ISystemDatabase, take the table and column
        /// as plain strings, so a misspelled name surfaces only at run time.
        /// </summary>
        int GetNextId(string table, string column);

        int GetNextNegativeId(string table, string column);

        void TriggerFileEvent(string table, string type, string file, Guid sysRowId);

        void OpenConnection();

        void CloseConnection();

        bool AddColumnIfNotPresent(string tableName, string columnToCheck, string type, string defaultValue = null);

        bool DoesTableExist(string tableName);

        void UpdateTableColumns(Type tableName, List<string> columnsToAdd = null, List<string> columnsToDrop = null);

        void DeleteAll(List<IDataModel> objs);

        int UpdateAll(IList<IDataModel> list);

        int InsertAll(IList<IDataModel> list);

        /// <summary>
        /// The database file's path (empty when no account database is open).
        /// </summary>
        string GetPath();
    }

    public interface ISyncDatabase : IDisposable
    {
        T Find<T>(Expression<Func<T, bool>> predicate) where T : class, new();

        List<T> Query<T>(string query, params object[] args) where T : class, new();

        List<T> Table<T>() where T : class, new();

        /// <summary>
        /// Takes any object, unlike IDatabase.Insert, which takes only an IDataModel.
        /// </summary>
        int Insert(object obj);

        int InsertAll(System.Collections.IEnumerable objs);

        int Update(object obj);

        int Delete(object obj);

        int Delete<T>(object pk);

        int Execute(string query, params object[] args);

        int CreateTable<T>();

        int CreateTable(Type type);

        void BeginTransaction();

        void Commit();

        void Rollback();
    }

    public interface ISystemDatabase
    {
        void SetDbFilePath(string dbFilePath);

        void BeginTransaction();

        void Commit();

        int CreateTable<T>();

        int CreateTable(Type type);

        List<T> Query<T>(string query, params object[] args) where T : class, new();

        /// <summary>
        /// Unlike the other Table&lt;T&gt; methods here, this one has no class, new() constraint on
        /// T.
        /// </summary>
        List<T> Table<T>();

        int Execute(string query, params object[] args);

        int Insert(ISystemModel obj);

        int InsertAll(System.Collections.IEnumerable objs);

        int Update(ISystemModel obj);

        int Delete(ISystemModel obj);

        int Delete<T>(object pk);

        int GetNextId(string table, string column);

        int GetNextNegativeId(string table, string column);

        void CreateSystemTables();
    }

    public interface IDataModel
    {
        /// <summary>
        /// DatabaseIndex creates an index on this column for many of the tables.
        /// </summary>
        Guid sys_row_id { get; set; }

        byte[] sys_row_version { get; set; }

        IDataModel Get(int Id);

        void Insert();

        void Update();

        void Delete();
    }

    public interface IHandleSyncUpdate
    {
        long FrmId { get; }

        void DataUpdatedBySync();
    }

    public enum DisplayOrNormalWOFilter
    {
        All,
        Brimeto,
        Standard,
        /// <summary>
        /// Aliases: DisplayWO equals Brimeto (1) and NormalWO equals Standard (2), with All at 0.
        /// </summary>
        DisplayWO = Brimeto, NormalWO = Standard
    }

    public enum FarmContractSubType
    {
        /// <summary>
        /// No member is 0, so default(FarmContractSubType) names neither Contract nor Application.
        /// </summary>
        Contract = 1, Application = 2
    }

    public enum FieldReportTypeValue
    {
        FieldScoutingReport = 1,
        FieldRiskAssessment = 2,
        StorageRiskAssessment = 3,
        StorageEvaluationForm = 4,
        StorageEnvironmentalForm = 5
    }

    /// <summary>
    /// Report types (ftp_id) the storage screens tell apart beyond FieldReportTypeValue: the
    /// storage history, numbered after its five types.
    /// </summary>
    public enum ReportTypeId
    {
        StorageHistory = 6
    }
}
