/*
 * Each class binds one look-up table to the shared data file and gives its key as
 * ILookUpField.Value, so the lists and combo boxes can treat categories, locations, statuses and
 * conditions alike. AssetTypes and Locations take Description from their base class, while
 * StatusValues and Conditions map it onto their own description columns.
 */
using TelreRo.Common.DAL;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
    /// <summary>The asset categories (tblAssetTypes).</summary>
    public class AssetTypes : _tblAssetTypes, ILookUpField
    {
        public AssetTypes()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Only a getter: the value follows the current row's AssetTypeID and cannot be set through
        /// the interface.
        /// </summary>
        public int Value
        {
            get { return this.AssetTypeID; }
        }
    }

    /// <summary>The locations in the home (tblLocation).</summary>
    public class Locations : _tblLocation, ILookUpField
    {
        public Locations()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public int Value
        {
            get { return this.LocationID; }
        }
    }

    /// <summary>The status values of assets (tblStatus).</summary>
    public class StatusValues : _tblStatus, ILookUpField
    {
        public StatusValues()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public int Value
        {
            get { return this.StatusID; }
        }

        /// <summary>
        /// Maps the interface's Description onto the table's status description column.
        /// </summary>
        public string Description
        {
            get { return this.StatusDescription; }
        }
    }

    /// <summary>The condition values of assets (tblCondition).</summary>
    public class Conditions : _tblCondition, ILookUpField
    {
        public Conditions()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public int Value
        {
            get { return this.ConditionID; }
        }

        public string Description
        {
            get { return this.ConditionDescription; }
        }
    }
}
