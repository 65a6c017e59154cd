/*
 * Drives the generated data classes end to end. Each test saves rows, then reads them through a
 * fresh entity, so the results come from the database and not from the saving entity's in-memory
 * table. Save's key read-back, its updates and deletes, and Query.Load's where, result-column,
 * order, MAX and DISTINCT forms are each checked on a new TestDatabase.
 */
using System;
using System.IO;
using MyGeneration.dOOdads;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.DAL;
using Xunit;

namespace HomeManager.Tests
{
    // The generated classes, through the BLL classes that derive from them, on the dOOdads stand-in and a database made by the schema scripts.
    public class DataLayerTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();

        public void Dispose() => _db.Dispose();

        [Fact]
        public void CreateAndUpdateFromScript_MakeSchemaVersion2Database()
        {
            Assert.True(File.Exists(TelreRoDatabase.DatabasePath));
            Assert.True(TelreRoDatabase.DoesTableExist("tblAssets", TelreRoDatabase.ConnectionString));

            var version = new SchemaVersion();
            Assert.True(version.LoadAll());
            Assert.Equal(2, version.SchemaVersion);

            // UpdateFromScript logged the update through a never-loaded SystemLog entity.
            var log = new SystemLog(TelreRoDatabase.ConnectionString);
            // Load rewinds to the first row returned, so LogValue is read from the first row
            // LoadAll gives.
            Assert.True(log.LoadAll());
            Assert.Equal("Completed database schema update: DatabaseUpdateScript2", log.LogValue);
        }

        [Fact]
        public void Save_ReadsTheNewKeysBack()
        {
            var types = new AssetTypes();
            types.AddNew();
            types.Description = "Furniture";
            types.AddNew();
            types.Description = "Tools";
            types.Save();
            // The second AddNew left the current row on "Tools". Save does not move the current
            // row, so this reads the key that the insert returned into that row's InputOutput
            // parameter.
            int tools = types.AssetTypeID;
            // Rewind goes back to row 0, "Furniture", whose key was returned separately and must
            // differ from the one for "Tools".
            types.Rewind();
            Assert.NotEqual(tools, types.AssetTypeID);

            var loaded = new AssetTypes();
            Assert.True(loaded.LoadByPrimaryKey(tools));
            Assert.Equal("Tools", loaded.Description.TrimEnd());
            // The database starts with no row at that key, so the load finds nothing and gives
            // false.
            Assert.False(loaded.LoadByPrimaryKey(tools + 100));
        }

        [Fact]
        public void Save_WritesChangedRowsAndDeletesMarkedRows()
        {
            var locations = new Locations();
            foreach (string name in new[] { "Kitchen", "Garage", "Attic" })
            {
                locations.AddNew();
                locations.Description = name;
            }
            locations.Save();

            var edit = new Locations();
            edit.LoadAll();
            // LoadAll has no ORDER BY, and the final assertions expect the rows back in insertion
            // order. So this renames "Kitchen" to "Hall", and the next two lines delete "Garage".
            edit.Description = "Hall";
            edit.MoveNext();
            // The deleted row's parameters are read from its Original version in Save, since the
            // Current values of a deleted row cannot be read.
            edit.MarkAsDeleted();
            edit.Save();

            var after = new Locations();
            // Ordered ascending, the two rows left are "Attic" then "Hall"; "Garage" is gone.
            after.Query.AddOrderBy(_tblLocation.ColumnNames.Description, WhereParameter.Dir.ASC);
            after.Query.Load();
            Assert.Equal(2, after.RowCount);
            Assert.Equal("Attic", after.Description.TrimEnd());
            after.MoveNext();
            Assert.Equal("Hall", after.Description.TrimEnd());
        }

        [Fact]
        public void QueryLoad_SelectsColumnsWhereAllParametersMatch()
        {
            var files = new TelreRo.HomeManager.BLL.FileAttachments();
            foreach (var (record, isPicture, name) in new[] { (7, 0, "a.txt"), (7, 1, "b.jpg"), (8, 0, "c.txt") })
            {
                files.AddNew();
                files.Record_ID = record;
                files.RecordType = "InventoryFile";
                files.IsPicture = (short)isPicture;
                files.FileName = name;
            }
            files.Save();

            // as the attachments control asks (the first parameter's conjunction is set and must not reach the SQL)
            var query = new TelreRo.HomeManager.BLL.FileAttachments();
            // Only the two result columns are selected, so the loaded table lacks FileData, as the
            // last assertion checks.
            query.Query.AddResultColumn("FileAttachmentID");
            query.Query.AddResultColumn("FileName");
            query.Where.Record_ID.Value = 7;
            query.Where.Record_ID.Operator = WhereParameter.Operand.Equal;
            query.Where.Record_ID.Conjuction = WhereParameter.Conj.And;
            query.Where.RecordType.Value = "InventoryFile";
            // Each row must match all three values. (7, 1, "b.jpg") fails on IsPicture and (8, 0,
            // "c.txt") fails on Record_ID, which leaves only "a.txt".
            query.Where.IsPicture.Value = 0;
            Assert.True(query.Query.Load());
            Assert.Equal(1, query.RowCount);
            Assert.Equal("a.txt", query.FileName);
            Assert.False(query.DefaultView.Table.Columns.Contains("FileData"));
        }

        [Fact]
        public void QueryLoad_OrdersAggregatesAndDistincts()
        {
            var appraisals = new Appraisals();
            // The years are inserted out of order, so the first row after the descending sort
            // shows the ORDER BY at work and not the insertion order.
            foreach (var (year, amount) in new[] { (2020, 100f), (2022, 300f), (2021, 200f) })
            {
                appraisals.AddNew();
                appraisals.AppraisalDate = new DateTime(year, 1, 1);
                appraisals.AppraisalAmount = amount;
            }
            appraisals.Save();

            var latestFirst = new Appraisals();
            latestFirst.Query.AddOrderBy("appraisalDate", WhereParameter.Dir.DESC);
            latestFirst.Query.Load();
            Assert.Equal(new DateTime(2022, 1, 1), latestFirst.AppraisalDate);

            var max = new Appraisals();
            max.Aggregate.AppraisalAmount.Function = AggregateParameter.Func.Max;
            max.Query.Load();
            Assert.Equal(300f, max.AppraisalAmount);

            var reports = new Reports(TelreRoDatabase.ConnectionString);
            foreach (string header in new[] { "Home", "Office", "Home" })
            {
                reports.AddNew();
                reports.HEADER = header;
            }
            reports.Save();
            var headers = new Reports(TelreRoDatabase.ConnectionString);
            headers.Query.AddResultColumn("HEADER");
            headers.Query.AddOrderBy("HEADER", WhereParameter.Dir.ASC);
            // With DISTINCT the three headers "Home", "Office" and "Home" collapse to two rows.
            headers.Query.Distinct = true;
            headers.Query.Load();
            Assert.Equal(2, headers.RowCount);
        }

        [Fact]
        public void AllAssetDataView_ShowsAssetsWithTheirLookupDescriptions()
        {
            var type = new AssetTypes();
            type.AddNew();
            type.Description = "Electronics";
            type.Save();
            var asset = new Assets();
            asset.AddNew();
            asset.Description = "Television";
            asset.AssetType_ID = type.AssetTypeID;
            asset.Status_ID = 1;     // seeded "In Use"
            asset.Condition_ID = 3;  // seeded "Good"
            asset.Save();

            var view = new AllAssetDataView();
            view.Where.ASSETTYPE_ID.Value = type.AssetTypeID;
            Assert.True(view.Query.Load());
            Assert.Equal(asset.AssetID, view.AssetID);
            Assert.Equal("Electronics", view.AssetType.TrimEnd());
            Assert.Equal("In Use", view.Status.TrimEnd());
            Assert.Equal("Good", view.Condition.TrimEnd());
            // The asset was saved without a location, so that column comes back null and Getstring
            // turns it into "".
            Assert.Equal("", view.Location);
        }

        [Fact]
        public void NullColumns_ReadAsEmptyAndAreWrittenAsNull()
        {
            var asset = new Assets();
            asset.AddNew();
            asset.Description = "Chair";
            asset.PurchaseDate = new DateTime(2023, 5, 1);
            asset.Save();

            var loaded = new Assets();
            loaded.LoadByPrimaryKey(asset.AssetID);
            Assert.True(loaded.IsColumnNull(_tblAssets.ColumnNames.Brand));
            // An unset column is DBNull, and the typed getters turn it into the type's empty
            // value: "" for text and null for Notes.
            Assert.Equal("", loaded.Brand);
            Assert.Equal("", loaded.s_CurrentValue);
            Assert.Null(loaded.Notes);

            loaded.s_Brand = "Acme";
            // An empty string through s_PurchaseDate is expected to store a null rather than parse
            // a date, as the last assertion checks.
            loaded.s_PurchaseDate = "";
            loaded.Save();
            // Load replaces the entity's table, so the same entity now holds the row as the
            // database saved it.
            loaded.LoadByPrimaryKey(asset.AssetID);
            Assert.Equal("Acme", loaded.Brand.TrimEnd());
            Assert.True(loaded.IsColumnNull(_tblAssets.ColumnNames.PurchaseDate));
        }
    }
}
