using System;
using System.IO;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.DAL;
using TelreRo.HomeManager;
using TelreRo.HomeManager.BLL;
using Xunit;

// The tests share TelreRoDatabase's static connection settings: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HomeManager.Tests
{
    /// <summary>
    /// A fresh Home Manager database file (schema version 2) in a temporary folder, made the way the program makes one
    /// and set as TelreRoDatabase's current database. Dispose deletes it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        /// <summary>
        /// A new folder for each instance, so each test gets its own file even if an earlier one
        /// could not be deleted.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "HomeManagerTests-" + Guid.NewGuid().ToString("N"));

        public TestDatabase()
        {
            // These settings are static. They apply to every BLL object until the next
            // TestDatabase sets them again.
            TelreRoDatabase.DbType = DatabaseType.FirebirdEmbedded;
            TelreRoDatabase.DatabasePath = Path.Combine(_folder, "HomeInvData.hdb");
            // The create script comes first and the update script takes its result to version 2,
            // so the order matters.
            TelreRoDatabase.CreateFromScript("DatabaseCreateScript");
            TelreRoDatabase.UpdateFromScript("DatabaseUpdateScript2");
        }

        public void Dispose()
        {
            ForgetViews();
            // Pooled connections keep the database file open, and Directory.Delete fails while it
            // is open.
            FbConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }

        public static int AddCategory(string name)
        {
            var category = new AssetTypes();
            category.AddNew();
            category.Description = name;
            category.Save();
            return category.AssetTypeID;
        }

        public static int AddLocation(string name)
        {
            var location = new Locations();
            location.AddNew();
            location.Description = name;
            location.Save();
            return location.LocationID;
        }

        /// <summary>
        /// Lets go of the views a test made: they stay subscribed to ApplicationModel's static events (the program makes
        /// them once), and a later test's events would reach them.
        /// </summary>
        public static void ForgetViews()
        {
            foreach (FieldInfo field in typeof(ApplicationModel).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                // The backing fields of static events are delegate fields. Setting them to null
                // drops every handler at once.
                if (typeof(Delegate).IsAssignableFrom(field.FieldType)) field.SetValue(null, null);
            }
            ApplicationModel.InventoryForm = null;
            ApplicationModel.ReportForm = null;
            ApplicationModel.ResidenceForm = null;
        }
    }
}
