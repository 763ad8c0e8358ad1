/*
 * Holds the system database's patch list: an ordered in-memory list of SysDBPatch entries, each
 * with a number, a timestamp, and either an SQL string or an Action run against
 * Database.SystemInstance. PopulatePatches fills Patches. GetLastPatchNumber fills it on first use
 * and reports the number of the final entry. GetPatches picks the entries whose number is above a
 * given one and keeps their list order.
 */
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using System;

namespace Mitevex.Core.DatabasePatches
{
	public static class SystemDBPatches
	{
		/// <summary>
		/// Null until PopulatePatches runs. GetPatches reads it without that check, so
		/// PopulatePatches or GetLastPatchNumber has to be called first.
		/// </summary>
		public static List<SysDBPatch> Patches;
		public static void InsertData()
		{
		}

		/// <summary>
		/// Each call builds a fresh list and replaces any earlier one. List order is apply order,
		/// and later entries depend on earlier ones: the columns added by 17 and 18 are set by 19
		/// to 23, and SysEnvironmentUrl, created by 15, is updated from 24 on. In every entry the
		/// two leading numbers are the same.
		/// </summary>
		public static void PopulatePatches()
		{
			Patches = new List<SysDBPatch>();
			Patches.Add(new SysDBPatch(1, 1, new DateTime(2014, 7, 10, 3, 28, 00), ""));
			// Entries built with an Action run code instead of a single SQL string. Here the table
			// is created from the SysAppSettings data-model type.
			Patches.Add(new SysDBPatch(2, 2, new DateTime(2014, 11, 28, 9, 37, 00), new Action(() => Database.SystemInstance.CreateTable(typeof(Core.DataModel.SysAppSettings)))));
			Patches.Add(new SysDBPatch(3, 3, new DateTime(2014, 11, 28, 9, 37, 00), new Action(() =>
			{
				SysAppSettings appSettings = new SysAppSettings();
				// Loads the settings row with key 1 through the model, changes only SyncServerUrl,
				// then writes the row back with Update.
				appSettings.Get(1);
				appSettings.SyncServerUrl = "http://test01.farmsync.example:8718";
				appSettings.Update();
			})));
			Patches.Add(new SysDBPatch(4, 4, new DateTime(2014, 12, 12, 9, 47, 00), "alter table SysAppState add column ProductApplicationContext REAL"));
			Patches.Add(new SysDBPatch(5, 5, new DateTime(2015, 1, 13, 11, 1, 0), "alter table SysAppState add column ReportSoilId REAL"));
			Patches.Add(new SysDBPatch(6, 6, new DateTime(2015, 4, 14, 9, 57, 0), "alter table SysAppState add column AccountKey REAL"));
			Patches.Add(new SysDBPatch(7, 7, new DateTime(2015, 3, 27, 12, 9, 0), "alter table SysAppState add column FarmExpenseId INT"));
			Patches.Add(new SysDBPatch(8, 8, new DateTime(2015, 4, 7, 11, 20, 0), "alter table SysAppState add column FarmExpenseTypeId INT"));
			Patches.Add(new SysDBPatch(9, 9, new DateTime(2015, 4, 10, 10, 45, 0), "alter table SysAppState add column FarmExpenseProductId INT"));
			Patches.Add(new SysDBPatch(10, 10, new DateTime(2015, 4, 28, 12, 13, 0), "alter table SysAppState add column FarmExpenseProductUnit TEXT"));
			Patches.Add(new SysDBPatch(11, 11, new DateTime(2015, 5, 15, 3, 13, 0), "alter table SysAppState add column FarmExpenseAppliedRateAvgUnit TEXT"));
			Patches.Add(new SysDBPatch(12, 12, new DateTime(2015, 10, 29, 3, 36, 0), new Action(() => Database.SystemInstance.CreateTable(typeof(Core.DataModel.SysAppTile)))));
			Patches.Add(new SysDBPatch(13, 13, new DateTime(2015, 11, 20), "alter table SysBrireBexDBMap add column AccountId INT"));
			Patches.Add(new SysDBPatch(14, 14, new DateTime(2016, 1, 4), "update SysBrireBexDBMap set AccountName = lower(AccountName), DBName = lower(DBName);"));
			Patches.Add(new SysDBPatch(15, 15, new DateTime(2016, 8, 2, 3, 19, 0), new Action(() => Database.SystemInstance.CreateTable(typeof(SysEnvironmentUrl)))));
			Patches.Add(new SysDBPatch(16, 16, new DateTime(2016, 8, 25), new Action(() =>
			{
				// Rebuilds SysAppSettings with just Id and SyncServerUrl. The old table is renamed
				// aside, the new one is created, rows are copied with ServerImageUrl moving into
				// SyncServerUrl, and then the old copy is dropped. Every other old column is gone
				// afterwards, so 17 and 18 add ApplicationUrl and DataCenterUrl onto the rebuilt
				// table.
				Database.SystemInstance.Execute("alter table SysAppSettings rename to temp_SysAppSettings");
				Database.SystemInstance.Execute("create table SysAppSettings (Id integer primary key not null, SyncServerUrl varchar) ");
				Database.SystemInstance.Execute(@"insert into SysAppSettings (Id, SyncServerUrl)
															select Id, ServerImageUrl from temp_SysAppSettings");
				Database.SystemInstance.Execute("drop table temp_SysAppSettings");
			})));
			Patches.Add(new SysDBPatch(17, 17, new DateTime(2016, 8, 25), "alter table SysAppSettings add column ApplicationUrl TEXT"));
			Patches.Add(new SysDBPatch(18, 18, new DateTime(2016, 8, 25), "alter table SysAppSettings add column DataCenterUrl TEXT"));
			// Updates only the rows whose SyncServerUrl equals the given value exactly. Other rows
			// keep the null that the new ApplicationUrl column starts with.
			Patches.Add(new SysDBPatch(19, 19, new DateTime(2016, 8, 26), "update SysAppSettings set ApplicationUrl = 'https://www.farmsync.example/' where SyncServerUrl = 'https://sync.farmsync.example'"));
			// The staging match lists the URL both with and without a trailing slash, because the
			// comparison is exact.
			Patches.Add(new SysDBPatch(20, 20, new DateTime(2016, 8, 26), "update SysAppSettings set ApplicationUrl = 'http://staging.farmsync.example/' where SyncServerUrl in ('http://staging.farmsync.example:8718','http://staging.farmsync.example:8718/')"));
			Patches.Add(new SysDBPatch(21, 21, new DateTime(2016, 9, 9), "ALTER TABLE SysAppState ADD SoilSamplingJobId INT DEFAULT -1"));
			Patches.Add(new SysDBPatch(22, 22, new DateTime(2016, 9, 14), "update SysAppSettings set DataCenterUrl = 'https://clientsvcs.fieldportal.example/' where SyncServerUrl = 'https://sync.farmsync.example'"));
			Patches.Add(new SysDBPatch(23, 23, new DateTime(2016, 9, 14), "update SysAppSettings set DataCenterUrl = 'https://tst-clientsvcs.fieldportal.example/' where SyncServerUrl in ('http://staging.farmsync.example:8718','http://staging.farmsync.example:8718/')"));
			// Applies the same DataCenterUrl mapping as 22 and 23, this time to SysEnvironmentUrl
			// rows, whose table exists from entry 15.
			Patches.Add(new SysDBPatch(24, 24, new DateTime(2016, 9, 15), "update SysEnvironmentUrl set DataCenterUrl = 'https://tst-clientsvcs.fieldportal.example/' where SyncServerUrl in ('http://staging.farmsync.example:8718','http://staging.farmsync.example:8718/')"));
			Patches.Add(new SysDBPatch(25, 25, new DateTime(2016, 9, 15), "update SysEnvironmentUrl set DataCenterUrl = 'https://clientsvcs.fieldportal.example/' where SyncServerUrl = 'https://sync.farmsync.example'"));
			Patches.Add(new SysDBPatch(26, 26, new DateTime(2016, 10, 12), new Action(() => Database.SystemInstance.CreateTable(typeof(SysTermsOfUse)))));
			// This entry shares number 26 with the one above. GetPatches selects by number, so
			// both are picked or skipped together, in list order.
			Patches.Add(new SysDBPatch(26, 26, new DateTime(2016, 10, 11), "ALTER TABLE SysAppState ADD TermsOfUseStatus INT DEFAULT 0"));
			Patches.Add(new SysDBPatch(27, 27, new DateTime(2016, 10, 25), "ALTER TABLE SysAppSettings ADD CFTileUrl TEXT"));
			Patches.Add(new SysDBPatch(28, 28, new DateTime(2016, 10, 25), "ALTER TABLE SysAppSettings ADD CFSyncUrl TEXT"));
			// There is no where clause, so every SysAppSettings row gets the same CFTileUrl. Entry
			// 30 does the same for CFSyncUrl, after 28 has added that column.
			Patches.Add(new SysDBPatch(29, 29, new DateTime(2016, 10, 25), "update SysAppSettings set CFTileUrl = 'https://tile.fieldmaps.example'"));
			Patches.Add(new SysDBPatch(30, 30, new DateTime(2016, 10, 25), "update SysAppSettings set CFSyncUrl = 'https://sync.fieldmaps.example'"));
			Patches.Add(new SysDBPatch(31, 31, new DateTime(2016, 10, 25), "ALTER TABLE SysEnvironmentUrl ADD CFTileUrl TEXT"));
			Patches.Add(new SysDBPatch(32, 32, new DateTime(2016, 10, 25), "ALTER TABLE SysEnvironmentUrl ADD CFSyncUrl TEXT"));
			Patches.Add(new SysDBPatch(33, 33, new DateTime(2016, 10, 25), "update SysEnvironmentUrl set CFTileUrl = 'https://tile.fieldmaps.example'"));
			Patches.Add(new SysDBPatch(34, 34, new DateTime(2016, 10, 25), "update SysEnvironmentUrl set CFSyncUrl = 'https://sync.fieldmaps.example'"));
			Patches.Add(new SysDBPatch(35, 35, new DateTime(2016, 12, 05), "alter table SysAppState add column SessionId TEXT"));
			Patches.Add(new SysDBPatch(36, 36, new DateTime(2016, 12, 05), "alter table SysAppState add column MaterialId INT"));
			Patches.Add(new SysDBPatch(37, 37, new DateTime(2015, 12, 29), "alter table SysAppState add column OtherExpenseId INT"));
			Patches.Add(new SysDBPatch(38, 38, new DateTime(2016, 12, 8), "ALTER TABLE SysAppState ADD CRMFarmNoteId INT DEFAULT -1"));
			Patches.Add(new SysDBPatch(40, 40, new DateTime(2017, 4, 10), "ALTER TABLE SysAppState add column PremiumWeatherPolygonStartDate DATETIME"));
			Patches.Add(new SysDBPatch(41, 41, new DateTime(2017, 4, 10), "ALTER TABLE SysAppState add column PremiumWeatherPolygonEndDate DATETIME"));
			Patches.Add(new SysDBPatch(42, 42, new DateTime(2017, 6, 20), "ALTER TABLE SysAppState add column FleetLocHstDate DATETIME"));
			Patches.Add(new SysDBPatch(43, 43, new DateTime(2017, 6, 20), "ALTER TABLE SysAppState add column FleetLocHstDuration INT DEFAULT -1"));
			Patches.Add(new SysDBPatch(44, 44, new DateTime(2017, 9, 26), "ALTER TABLE SysAppState add column HarvesterId INT"));
			Patches.Add(new SysDBPatch(45, 45, new DateTime(2018, 5, 1), "ALTER TABLE SysAppState add column FarmContactId INT"));
			Patches.Add(new SysDBPatch(46, 46, new DateTime(2018, 5, 1), "ALTER TABLE SysAppState add column AccountId INT"));
			Patches.Add(new SysDBPatch(47, 47, new DateTime(2018, 9, 3), "ALTER TABLE SysAppState add column CRMCropYear INT"));
			// Adds IntegrationsUrl to SysEnvironmentUrl, and entry 49 then fills it in every row.
			// The same add-then-fill pairing follows for the device, certificate and report
			// settings, with each ALTER placed before the update that writes its new column.
			Patches.Add(new SysDBPatch(48, 48, new DateTime(2016, 10, 25), "ALTER TABLE SysEnvironmentUrl ADD IntegrationsUrl TEXT"));
			Patches.Add(new SysDBPatch(49, 49, new DateTime(2016, 10, 25), "update SysEnvironmentUrl set IntegrationsUrl = 'integrations.fieldportal.example'"));
			Patches.Add(new SysDBPatch(50, 50, new DateTime(2018, 6, 27), "ALTER TABLE SysEnvironmentUrl ADD DeviceCertificateUrl TEXT"));
			Patches.Add(new SysDBPatch(51, 51, new DateTime(2018, 6, 27), "ALTER TABLE SysEnvironmentUrl ADD DeviceCertificateKey TEXT"));
			Patches.Add(new SysDBPatch(52, 52, new DateTime(2018, 6, 27), "ALTER TABLE SysEnvironmentUrl ADD DeviceSyncUrl TEXT"));
			Patches.Add(new SysDBPatch(53, 53, new DateTime(2018, 6, 27), "update SysEnvironmentUrl set DeviceCertificateUrl = 'https://device-identity.cropsuite.example/token?grant_type=certificate'"));
			Patches.Add(new SysDBPatch(54, 54, new DateTime(2018, 6, 27), "update SysEnvironmentUrl set DeviceCertificateKey = 'DEVICE_CERTIFICATE_KEY_PLACEHOLDER'"));
			Patches.Add(new SysDBPatch(55, 55, new DateTime(2018, 6, 27), "update SysEnvironmentUrl set DeviceSyncUrl = 'https://api.cropsuite.example/t/cropsuite.example/device-sync/1.0'"));
			Patches.Add(new SysDBPatch(56, 56, new DateTime(2018, 6, 27), "ALTER TABLE SysAppSettings ADD DeviceCertificateUrl TEXT"));
			Patches.Add(new SysDBPatch(57, 57, new DateTime(2018, 6, 27), "ALTER TABLE SysAppSettings ADD DeviceCertificateKey TEXT"));
			Patches.Add(new SysDBPatch(58, 58, new DateTime(2018, 6, 27), "ALTER TABLE SysAppSettings ADD DeviceSyncUrl TEXT"));
			Patches.Add(new SysDBPatch(59, 59, new DateTime(2018, 6, 27), "update SysAppSettings set DeviceCertificateUrl = 'https://device-identity.cropsuite.example/token?grant_type=certificate'"));
			Patches.Add(new SysDBPatch(60, 60, new DateTime(2018, 6, 27), "update SysAppSettings set DeviceCertificateKey = 'DEVICE_CERTIFICATE_KEY_PLACEHOLDER'"));
			Patches.Add(new SysDBPatch(61, 61, new DateTime(2018, 6, 27), "update SysAppSettings set DeviceSyncUrl = 'https://api.cropsuite.example/t/cropsuite.example/device-sync/1.0'"));
			Patches.Add(new SysDBPatch(62, 62, new DateTime(2018, 6, 27), "ALTER TABLE SysAppSettings ADD IntegrationsUrl TEXT"));
			Patches.Add(new SysDBPatch(63, 63, new DateTime(2018, 6, 27), "update SysAppSettings set IntegrationsUrl = 'integrations.fieldportal.example'"));
			Patches.Add(new SysDBPatch(64, 64, new DateTime(2018, 8, 14), "ALTER TABLE SysAppSettings ADD CertificateUrl TEXT"));
			Patches.Add(new SysDBPatch(65, 65, new DateTime(2018, 8, 14), "update SysAppSettings set CertificateUrl = 'https://device-sync.cropsuite-team.example/certificate'"));
			Patches.Add(new SysDBPatch(66, 66, new DateTime(2018, 8, 14), "ALTER TABLE SysEnvironmentUrl ADD CertificateUrl TEXT"));
			Patches.Add(new SysDBPatch(67, 67, new DateTime(2018, 8, 14), "update SysEnvironmentUrl set CertificateUrl = 'https://device-sync.cropsuite-team.example/certificate'"));
			// Unlike the surrounding fill-in updates, 68 and 69 change only the rows whose
			// SyncServerUrl matches exactly. They overwrite the DataCenterUrl values set earlier
			// by 22 and 25.
			Patches.Add(new SysDBPatch(68, 68, new DateTime(2018, 10, 10), "update SysAppSettings set DataCenterUrl = 'https://clientsvcs.cropsuite-ag.example/' where SyncServerUrl = 'https://sync.farmsync.example'"));
			Patches.Add(new SysDBPatch(69, 69, new DateTime(2018, 10, 10), "update SysEnvironmentUrl set DataCenterUrl = 'https://clientsvcs.cropsuite-ag.example/' where SyncServerUrl = 'https://sync.farmsync.example'"));
			Patches.Add(new SysDBPatch(70, 70, new DateTime(2019, 11, 19), "ALTER TABLE SysEnvironmentUrl ADD AnonymousReportUrl TEXT"));
			Patches.Add(new SysDBPatch(71, 71, new DateTime(2019, 11, 19), "ALTER TABLE SysAppSettings ADD AnonymousReportUrl TEXT"));
			Patches.Add(new SysDBPatch(72, 72, new DateTime(2019, 11, 19), "update SysEnvironmentUrl set AnonymousReportUrl = 'https://www.cropsuite-ag.example'"));
			Patches.Add(new SysDBPatch(73, 73, new DateTime(2019, 11, 19), "update SysAppSettings set AnonymousReportUrl = 'https://www.cropsuite-ag.example'"));
			Patches.Add(new SysDBPatch(74, 74, new DateTime(2021, 3, 5), "ALTER TABLE SysAppState add column IrrigationId BIGINT"));
			// The TID columns follow the same pattern across both tables. Entries 75 to 78 add and
			// fill TIDAuthorityUri, 79 to 84 add three more columns, and 85 to 90 fill them, so
			// every update comes after its column exists.
			Patches.Add(new SysDBPatch(75, 75, new DateTime(2021, 6, 25), "ALTER TABLE SysEnvironmentUrl ADD TIDAuthorityUri TEXT"));
			Patches.Add(new SysDBPatch(76, 76, new DateTime(2021, 6, 25), "update SysEnvironmentUrl set TIDAuthorityUri = 'https://id.cropsuite.example/oauth/'"));
			Patches.Add(new SysDBPatch(77, 77, new DateTime(2021, 6, 25), "ALTER TABLE SysAppSettings ADD TIDAuthorityUri TEXT"));
			Patches.Add(new SysDBPatch(78, 78, new DateTime(2021, 6, 25), "update SysAppSettings set TIDAuthorityUri = 'https://id.cropsuite.example/oauth/'"));
			Patches.Add(new SysDBPatch(79, 79, new DateTime(2021, 7, 06), "ALTER TABLE SysEnvironmentUrl ADD TIDConsumerKey TEXT"));
			Patches.Add(new SysDBPatch(80, 80, new DateTime(2021, 7, 06), "ALTER TABLE SysAppSettings ADD TIDConsumerKey TEXT"));
			Patches.Add(new SysDBPatch(81, 81, new DateTime(2021, 7, 06), "ALTER TABLE SysEnvironmentUrl ADD TIDCustomUriScheme TEXT"));
			Patches.Add(new SysDBPatch(82, 82, new DateTime(2021, 7, 06), "ALTER TABLE SysAppSettings ADD TIDCustomUriScheme TEXT"));
			Patches.Add(new SysDBPatch(83, 83, new DateTime(2021, 7, 06), "ALTER TABLE SysEnvironmentUrl ADD TIDAppName TEXT"));
			Patches.Add(new SysDBPatch(84, 84, new DateTime(2021, 7, 06), "ALTER TABLE SysAppSettings ADD TIDAppName TEXT"));
			Patches.Add(new SysDBPatch(85, 85, new DateTime(2021, 7, 06), "update SysEnvironmentUrl set TIDConsumerKey = 'TID_CONSUMER_KEY_PLACEHOLDER'"));
			Patches.Add(new SysDBPatch(86, 86, new DateTime(2021, 7, 06), "update SysAppSettings set TIDConsumerKey = 'TID_CONSUMER_KEY_PLACEHOLDER'"));
			Patches.Add(new SysDBPatch(87, 87, new DateTime(2021, 7, 06), "update SysEnvironmentUrl set TIDCustomUriScheme = 'cropsuite.identity.CropSuiteAg://oauth'"));
			Patches.Add(new SysDBPatch(88, 88, new DateTime(2021, 7, 06), "update SysAppSettings set TIDCustomUriScheme = 'cropsuite.identity.CropSuiteAg://oauth'"));
			Patches.Add(new SysDBPatch(89, 89, new DateTime(2021, 7, 06), "update SysEnvironmentUrl set TIDAppName = 'CropSuiteMobile'"));
			Patches.Add(new SysDBPatch(90, 90, new DateTime(2021, 7, 06), "update SysAppSettings set TIDAppName = 'CropSuiteMobile'"));
			// Removes every SysAppTile row but keeps the table that entry 12 created.
			Patches.Add(new SysDBPatch(91, 91, new DateTime(2022, 3, 7), "Delete FROM SysAppTile"));
			Patches.Add(new SysDBPatch(92, 92, new DateTime(2022, 7, 21), "alter table SysBrireBexDBMap add column Impersonation BOOL"));
			Patches.Add(new SysDBPatch(93, 93, new DateTime(2022, 8, 18), "alter table SysBrireBexDBMap add column OrganizationName TEXT"));
			Patches.Add(new SysDBPatch(94, 94, new DateTime(2022, 8, 18), "alter table SysBrireBexDBMap add column OrganizationId INT"));
			Patches.Add(new SysDBPatch(95, 95, new DateTime(2022, 8, 18), "alter table SysAppState add column OrganizationId INT"));

    }

		/// <summary>
		/// Returns a new list of every entry whose DBVersion is strictly greater than minPatchNum,
		/// in list order, and leaves Patches itself unchanged. With minPatchNum 93 the result holds
		/// entries 94 and 95; with 95 or more it is empty.
		/// </summary>
		public static List<SysDBPatch> GetPatches(int minPatchNum)
		{
			List<SysDBPatch> patches = new List<SysDBPatch>();

			foreach (SysDBPatch patch in Patches)
			{
				// The comparison is strict, so an entry whose number equals minPatchNum is left
				// out.
				if (patch.DBVersion > minPatchNum)
					patches.Add(patch);
			}

			return patches;
		}

		/// <summary>
		/// Returns the DBVersion of the final list entry, not the largest number in the list. New
		/// patches therefore have to be appended at the end for this to report the newest. With the
		/// list as built, it returns 95.
		/// </summary>
		public static int GetLastPatchNumber()
		{
			if (Patches == null)
			{
				PopulatePatches();
			}

			// An empty list yields -1, which is below every number the entries use.
			if (Patches.Count == 0)
				return -1;

			return Patches[Patches.Count - 1].DBVersion;
		}
	}
}
