/*
 * Creates or rebuilds the local SQLite schema. Initialize drops every user table and then builds
 * the schema again, while CheckInitialize builds it only when the SysDataEvent table is absent.
 * SetupDatabase runs inside one transaction on the sync database opened from the IDatabase. In
 * that transaction it creates a table for each caller-supplied type, a fixed set of model and
 * support tables, five views and the indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;

namespace Mitevex.Sync
{
    public static class DatabaseInitializer
    {
        /// <summary>
        /// Destructive: every existing table and its data is dropped before the schema is
        /// recreated, so the two steps must stay in this order.
        /// </summary>
        public static void Initialize(IDatabase db, IEnumerable<Type> types)
        {
            CleanupDatabase(db);
            SetupDatabase(db, types);
        }

        /// <summary>
        /// Setup the database if this hasn't already been done.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="types"></param>
        public static void CheckInitialize(IDatabase db, IEnumerable<Type> types)
        {
            //Check if tables have already been setup
            var tableInfo = db.Query<TableInfo>("select * from sqlite_master where type = 'table' and name = 'SysDataEvent'");
            // The presence of SysDataEvent alone stands for a complete schema, so a database that
            // has it but lacks other tables is left as it is.
            if (!tableInfo.Any())
            {
                SetupDatabase(db, types);
            }
        }

        private static void SetupDatabase(IDatabase db, IEnumerable<Type> types)
        {
            // The tables, views and indexes below are created in one transaction, which is
            // committed only after the index step.
            using (var database = db.GetSyncDatabase())
            {
                database.BeginTransaction();

                foreach (var type in types)
                {
                    database.CreateTable(type);
                }

                database.CreateTable<GpsLocation>();
                database.CreateTable<DBPatch>();
                database.CreateTable<DBVersion>();
                database.CreateTable<ApplicationSettings>();
                database.CreateTable<GridSettings>();
                database.CreateTable<FieldGeoBoundaryFeature>();

                //Support tables
                database.CreateTable<SysDataEvent>();
                database.CreateTable<SysFileEvent>();
                database.CreateTable<SysSyncPoint>();
                database.CreateTable<SysDataTrigger>();
                database.CreateTable<FarmFileDetails>();

                //Setup Views
                database.Execute(Core.DatabaseViews.FarmBinCurrentInventoryView.ViewCreateString);
                database.Execute(Core.DatabaseViews.FarmContractCurrentDeliveredView.ViewCreateString);
                database.Execute(Core.DatabaseViews.CompanyFarmFertilizerView.ViewCreateString);
                database.Execute(Core.DatabaseViews.CompanyFarmPesticideView.ViewCreateString);
                database.Execute(Core.DatabaseViews.FarmBinCurrentLotInventoryView.ViewCreateString);

                // Set up indexes
                Core.DatabaseIndexes.DatabaseIndex.Execute(db);

                database.Commit();
            }
        }

        private static void CleanupDatabase(IDatabase db)
        {
            // The table list is read before the transaction starts. Names beginning with sqlite
            // are excluded, so SQLite's internal tables are never dropped.
            var tables = db.Query<TableInfo>("select * from sqlite_master where type = 'table' and name not like 'sqlite%'");

            using (var database = db.GetSyncDatabase())
            {
                database.BeginTransaction();
                foreach (var table in tables.OrderBy(x => x.name))
                {
                    // Names are wrapped in double quotes so they still form a valid identifier
                    // when a table name is a keyword or contains spaces.
                    database.Execute(string.Format("drop table \"{0}\"", table.name));
                }
                database.Commit();
            }
        }
    }
}
