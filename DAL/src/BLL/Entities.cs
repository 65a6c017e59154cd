using TelreRo.Common.DAL;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
    /// <summary>The pictures of the assets (tblAssetPictures).</summary>
    public class AssetPictures : _tblAssetPictures
    {
        /// <summary>
        /// Each entity here takes the connection string of the data file open when the instance is
        /// created, so one made before DatabasePath changes keeps the old file.
        /// </summary>
        public AssetPictures()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }

    /// <summary>The appraisals of the home (tblAppraisals).</summary>
    public class Appraisals : _tblAppraisals
    {
        public Appraisals()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }

    /// <summary>The home and its details (tblHomes); a data file holds one.</summary>
    public class Homes : _tblHomes
    {
        public Homes()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }

    /// <summary>The repairs of the assets (tblRepair).</summary>
    public class Repairs : _tblRepair
    {
        public Repairs()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }

    /// <summary>The assets with their descriptions and pictures, one row per picture (view ALLASSETDATAVIEW).</summary>
    public class AllAssetDataView : _ALLASSETDATAVIEW
    {
        public AllAssetDataView()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }

    /// <summary>The schema version of the data file (SCHEMAVERSION).</summary>
    public class SchemaVersion : _SchemaVersion
    {
        public SchemaVersion()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>The schema version of the current data file.</summary>
        public static int DatabaseVersion
        {
            get
            {
                // Every read loads the table afresh through a new instance, so the value follows
                // the data file open at that moment and costs a query each time.
                SchemaVersion version = new SchemaVersion();
                version.LoadAll();
                return version.SchemaVersion;
            }
        }
    }
}
