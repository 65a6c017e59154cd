/*
 * Reads rows of the ALLASSETDATAVIEW query source through a dOOdads Firebird entity, exposing each
 * column as a typed property and as an s_ string property, and building filter and aggregate
 * conditions through fluent clause objects. The constructor fixes the query source, mapping name
 * and dialect, and LoadAll then runs the entity's Query with whatever where and aggregate
 * parameters were registered beforehand. ColumnNames, PropertyNames and StringPropertyNames hold
 * the name constants, and the Parameters factory supplies a fresh Firebird parameter for each
 * where or aggregate condition. Where and Aggregate each create one clause per entity on first
 * use, and FlushData drops both so the next access starts over. Insert, update and delete commands
 * come back as null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;


namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract base for the view entity. Every column accessor addresses the current row by the
	/// strings in ColumnNames through the FirebirdSqlEntity helpers, so changing a constant changes
	/// which result column every accessor, where parameter and aggregate parameter for that field
	/// uses.
	/// </summary>
	public abstract class _ALLASSETDATAVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets QuerySource and MappingName to the same name, ALLASSETDATAVIEW, which the entity's
		/// Query works against; Dialect 3 is the Firebird SQL dialect number.
		/// </summary>
		public _ALLASSETDATAVIEW()
		{
			this.QuerySource = "ALLASSETDATAVIEW";
			this.MappingName = "ALLASSETDATAVIEW";
            this.Dialect = 3;
        }

        /// <summary>
        /// Adds no condition of its own and removes none: where and aggregate parameters already
        /// registered on Query through Where or Aggregate stay in effect, so call WhereClauseReset
        /// and AggregateClauseReset first if earlier conditions must not apply. Returns the bool
        /// from Query.Load unchanged.
        /// </summary>
        public bool LoadAll()
        {
            return this.Query.Load();
        }



        /// <summary>
        /// Drops the cached Where and Aggregate clause objects before the base flush, so the next
        /// read of Where or Aggregate builds a new clause, bound to this entity, with every
        /// per-column cache empty.
        /// </summary>
        public override void FlushData()
        {
            // Setting the field to null discards the old clause without calling its
            // WhereClauseReset, so Query.FlushWhereParameters is not called from here.
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }

        #region Parameters

        /// <summary>
        /// Factory of Firebird parameter descriptions, one per view column. Each getter builds a
        /// new FbParameter from an @-prefixed name, an FbDbType and a size, so two reads never
        /// share an instance and a value set on one never shows on another. Char parameters carry a
        /// length, while Integer, Float, TimeStamp and Binary ones pass size 0.
        /// </summary>
        protected class Parameters
        {

			public static FbParameter AssetType
			{
				get
				{
					// Char with length 20; AssetType is read and written as a string in the typed
					// and s_ properties.
					return new FbParameter("@AssetType", FbDbType.Char, 20);
				}
			}

			public static FbParameter AssetID
			{
				get
				{
					// The first of the six Integer parameters, AssetID through Home_ID; all pass
					// size 0 and match the int properties of the same names.
					return new FbParameter("@AssetID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter LOCATION_ID
			{
				get
				{
					return new FbParameter("@LOCATION_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter STATUS_ID
			{
				get
				{
					return new FbParameter("@STATUS_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Condition_ID
			{
				get
				{
					// The parameter keeps the spelling Condition_ID while ColumnNames.Condition_ID
					// is condition_ID with a lowercase c; the where and aggregate tear-offs pair
					// the two by member name, not by string.
					return new FbParameter("@Condition_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter ASSETTYPE_ID
			{
				get
				{
					return new FbParameter("@ASSETTYPE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Home_ID
			{
				get
				{
					// Same split as Condition_ID: the parameter is named @Home_ID while the column
					// constant is home_ID.
					return new FbParameter("@Home_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Description
			{
				get
				{
					// Char 255, the longest Char length declared in this factory.
					return new FbParameter("@Description", FbDbType.Char, 255);
				}
			}

			public static FbParameter CurrentValue
			{
				get
				{
					// Float, matching the float CurrentValue property; ReplacementValue and
					// PurchasePrice use the same type and size.
					return new FbParameter("@CurrentValue", FbDbType.Float, 0);
				}
			}

			public static FbParameter ReplacementValue
			{
				get
				{
					return new FbParameter("@ReplacementValue", FbDbType.Float, 0);
				}
			}

			public static FbParameter ManufacturerPhone
			{
				get
				{
					return new FbParameter("@ManufacturerPhone", FbDbType.Char, 20);
				}
			}

			public static FbParameter ManufacturerWebsite
			{
				get
				{
					return new FbParameter("@ManufacturerWebsite", FbDbType.Char, 100);
				}
			}

			public static FbParameter WarrantyExpiration
			{
				get
				{
					// TimeStamp pairs with the DateTime WarrantyExpiration property; PurchaseDate
					// uses the same type.
					return new FbParameter("@WarrantyExpiration", FbDbType.TimeStamp, 0);
				}
			}

			public static FbParameter WarrantyDetails
			{
				get
				{
					// Binary with size 0 pairs with the byte[] WarrantyDetails property; Notes and
					// PictureFile are built the same way.
					return new FbParameter("@WarrantyDetails", FbDbType.Binary, 0);
				}
			}

			public static FbParameter Brand
			{
				get
				{
					return new FbParameter("@Brand", FbDbType.Char, 50);
				}
			}

			public static FbParameter ModelNumber
			{
				get
				{
					return new FbParameter("@ModelNumber", FbDbType.Char, 50);
				}
			}

			public static FbParameter SerialNumber
			{
				get
				{
					return new FbParameter("@SerialNumber", FbDbType.Char, 50);
				}
			}

			public static FbParameter PurchasePrice
			{
				get
				{
					return new FbParameter("@PurchasePrice", FbDbType.Float, 0);
				}
			}

			public static FbParameter PurchasedAt
			{
				get
				{
					// PurchasedAt is text (Char 50) even though PurchaseDate next to it is a
					// TimeStamp; its property is a string.
					return new FbParameter("@PurchasedAt", FbDbType.Char, 50);
				}
			}

			public static FbParameter PurchaseDate
			{
				get
				{
					return new FbParameter("@PurchaseDate", FbDbType.TimeStamp, 0);
				}
			}

			public static FbParameter Notes
			{
				get
				{
					return new FbParameter("@Notes", FbDbType.Binary, 0);
				}
			}

			public static FbParameter Location
			{
				get
				{
					return new FbParameter("@Location", FbDbType.Char, 50);
				}
			}

			public static FbParameter Status
			{
				get
				{
					return new FbParameter("@Status", FbDbType.Char, 50);
				}
			}

			public static FbParameter Condition
			{
				get
				{
					return new FbParameter("@Condition", FbDbType.Char, 50);
				}
			}

			public static FbParameter PictureFile
			{
				get
				{
					// Binary parameter for the byte[] PictureFile property, the last of the 25
					// column parameters.
					return new FbParameter("@PictureFile", FbDbType.Binary, 0);
				}
			}

		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Column-name strings as the entity reads them from the result. All 25 equal the matching
		/// PropertyNames string except Condition_ID and Home_ID, whose first letter is lowercase
		/// here, so use these constants, not PropertyNames, wherever a column is meant.
		/// </summary>
		public class ColumnNames
		{ 
			public const string AssetType = "AssetType";
			public const string AssetID = "AssetID";
			public const string LOCATION_ID = "LOCATION_ID";
			public const string STATUS_ID = "STATUS_ID";
			/// <summary>
			/// Lowercase c, unlike PropertyNames.Condition_ID; because Hashtable keys compare
			/// case-sensitively, ToPropertyName finds this entry only under condition_ID.
			/// </summary>
			public const string Condition_ID = "condition_ID";
			public const string ASSETTYPE_ID = "ASSETTYPE_ID";
			/// <summary>
			/// Lowercase h, unlike PropertyNames.Home_ID; ToPropertyName finds this entry only
			/// under home_ID.
			/// </summary>
			public const string Home_ID = "home_ID";
			public const string Description = "Description";
			public const string CurrentValue = "CurrentValue";
			public const string ReplacementValue = "ReplacementValue";
			public const string ManufacturerPhone = "ManufacturerPhone";
			public const string ManufacturerWebsite = "ManufacturerWebsite";
			public const string WarrantyExpiration = "WarrantyExpiration";
			public const string WarrantyDetails = "WarrantyDetails";
			public const string Brand = "Brand";
			public const string ModelNumber = "ModelNumber";
			public const string SerialNumber = "SerialNumber";
			public const string PurchasePrice = "PurchasePrice";
			public const string PurchasedAt = "PurchasedAt";
			public const string PurchaseDate = "PurchaseDate";
			public const string Notes = "Notes";
			public const string Location = "Location";
			public const string Status = "Status";
			public const string Condition = "Condition";
			public const string PictureFile = "PictureFile";


			/// <summary>
			/// Translates a column name into a property name through a static Hashtable filled on
			/// the first call and shared by all instances. Lookup is case-sensitive:
			/// ToPropertyName("condition_ID") gives "Condition_ID", while
			/// ToPropertyName("Condition_ID") has no entry and yields null, as does any unknown
			/// name. A null columnName makes the Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and never emptied; later calls only do the lookup.
				if(ht == null)
				{				
					ht = new Hashtable();

					ht[AssetType] = ColumnNames.AssetType;
					ht[AssetID] = ColumnNames.AssetID;
					ht[LOCATION_ID] = ColumnNames.LOCATION_ID;
					ht[STATUS_ID] = ColumnNames.STATUS_ID;
					// Only this entry and Home_ID take their value from PropertyNames, because
					// only those two spellings differ; the other 23 entries map a name to the same
					// string.
					ht[Condition_ID] = PropertyNames.Condition_ID;
					ht[ASSETTYPE_ID] = ColumnNames.ASSETTYPE_ID;
					ht[Home_ID] = PropertyNames.Home_ID;
					ht[Description] = ColumnNames.Description;
					ht[CurrentValue] = ColumnNames.CurrentValue;
					ht[ReplacementValue] = ColumnNames.ReplacementValue;
					ht[ManufacturerPhone] = ColumnNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = ColumnNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = ColumnNames.WarrantyExpiration;
					ht[WarrantyDetails] = ColumnNames.WarrantyDetails;
					ht[Brand] = ColumnNames.Brand;
					ht[ModelNumber] = ColumnNames.ModelNumber;
					ht[SerialNumber] = ColumnNames.SerialNumber;
					ht[PurchasePrice] = ColumnNames.PurchasePrice;
					ht[PurchasedAt] = ColumnNames.PurchasedAt;
					ht[PurchaseDate] = ColumnNames.PurchaseDate;
					ht[Notes] = ColumnNames.Notes;
					ht[Location] = ColumnNames.Location;
					ht[Status] = ColumnNames.Status;
					ht[Condition] = ColumnNames.Condition;
					ht[PictureFile] = ColumnNames.PictureFile;

				}
				// A missing key gives null from the Hashtable, and casting null to string returns
				// null instead of throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Cache for ToPropertyName, null until the first call; it is a separate field from the
			/// table of the same name in PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property-name strings; these match the entity's member names exactly, including
		/// Condition_ID and Home_ID, and so differ from ColumnNames only in those two entries.
		/// </summary>
		public class PropertyNames
		{ 
			public const string AssetType = "AssetType";
			public const string AssetID = "AssetID";
			public const string LOCATION_ID = "LOCATION_ID";
			public const string STATUS_ID = "STATUS_ID";
			public const string Condition_ID = "Condition_ID";
			public const string ASSETTYPE_ID = "ASSETTYPE_ID";
			public const string Home_ID = "Home_ID";
			public const string Description = "Description";
			public const string CurrentValue = "CurrentValue";
			public const string ReplacementValue = "ReplacementValue";
			public const string ManufacturerPhone = "ManufacturerPhone";
			public const string ManufacturerWebsite = "ManufacturerWebsite";
			public const string WarrantyExpiration = "WarrantyExpiration";
			public const string WarrantyDetails = "WarrantyDetails";
			public const string Brand = "Brand";
			public const string ModelNumber = "ModelNumber";
			public const string SerialNumber = "SerialNumber";
			public const string PurchasePrice = "PurchasePrice";
			public const string PurchasedAt = "PurchasedAt";
			public const string PurchaseDate = "PurchaseDate";
			public const string Notes = "Notes";
			public const string Location = "Location";
			public const string Status = "Status";
			public const string Condition = "Condition";
			public const string PictureFile = "PictureFile";


			/// <summary>
			/// Reverse of ToPropertyName, with its own lazily built static table.
			/// ToColumnName("Home_ID") gives "home_ID" and ToColumnName("Condition_ID") gives
			/// "condition_ID", while ToColumnName("home_ID") has no key and returns null. The other
			/// 23 names come back unchanged.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{				
					ht = new Hashtable();

					ht[AssetType] = PropertyNames.AssetType;
					ht[AssetID] = PropertyNames.AssetID;
					ht[LOCATION_ID] = PropertyNames.LOCATION_ID;
					ht[STATUS_ID] = PropertyNames.STATUS_ID;
					// Maps the property spelling to the lowercase column name, the mirror of the
					// special case in ToPropertyName.
					ht[Condition_ID] = ColumnNames.Condition_ID;
					ht[ASSETTYPE_ID] = PropertyNames.ASSETTYPE_ID;
					ht[Home_ID] = ColumnNames.Home_ID;
					ht[Description] = PropertyNames.Description;
					ht[CurrentValue] = PropertyNames.CurrentValue;
					ht[ReplacementValue] = PropertyNames.ReplacementValue;
					ht[ManufacturerPhone] = PropertyNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = PropertyNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = PropertyNames.WarrantyExpiration;
					ht[WarrantyDetails] = PropertyNames.WarrantyDetails;
					ht[Brand] = PropertyNames.Brand;
					ht[ModelNumber] = PropertyNames.ModelNumber;
					ht[SerialNumber] = PropertyNames.SerialNumber;
					ht[PurchasePrice] = PropertyNames.PurchasePrice;
					ht[PurchasedAt] = PropertyNames.PurchasedAt;
					ht[PurchaseDate] = PropertyNames.PurchaseDate;
					ht[Notes] = PropertyNames.Notes;
					ht[Location] = PropertyNames.Location;
					ht[Status] = PropertyNames.Status;
					ht[Condition] = PropertyNames.Condition;
					ht[PictureFile] = PropertyNames.PictureFile;

				}
				// Any name not among the 25 keys, including a case variant, returns null.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Cache for ToColumnName, filled on its first call and kept in a static field from
			/// then on.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string accessors: each is the property name with s_ in front, so AssetID
		/// becomes s_AssetID.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string AssetType = "s_AssetType";
			public const string AssetID = "s_AssetID";
			public const string LOCATION_ID = "s_LOCATION_ID";
			public const string STATUS_ID = "s_STATUS_ID";
			public const string Condition_ID = "s_Condition_ID";
			public const string ASSETTYPE_ID = "s_ASSETTYPE_ID";
			public const string Home_ID = "s_Home_ID";
			public const string Description = "s_Description";
			public const string CurrentValue = "s_CurrentValue";
			public const string ReplacementValue = "s_ReplacementValue";
			public const string ManufacturerPhone = "s_ManufacturerPhone";
			public const string ManufacturerWebsite = "s_ManufacturerWebsite";
			public const string WarrantyExpiration = "s_WarrantyExpiration";
			public const string WarrantyDetails = "s_WarrantyDetails";
			public const string Brand = "s_Brand";
			public const string ModelNumber = "s_ModelNumber";
			public const string SerialNumber = "s_SerialNumber";
			public const string PurchasePrice = "s_PurchasePrice";
			public const string PurchasedAt = "s_PurchasedAt";
			public const string PurchaseDate = "s_PurchaseDate";
			public const string Notes = "s_Notes";
			public const string Location = "s_Location";
			public const string Status = "s_Status";
			public const string Condition = "s_Condition";
			public const string PictureFile = "s_PictureFile";

		}
		#endregion
		
		#region Properties

        /// <summary>
        /// Returns null instead of an insert command, so this class builds no SQL for adding rows;
        /// update and delete below do the same.
        /// </summary>
        protected override IDbCommand GetInsertCommand()

        {
               return null;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            return null;
        }

        protected override IDbCommand GetDeleteCommand()
        {
         return null;
        }
		
        			
		/// <summary>
		/// Reads and writes the AssetType column of the current row through Getstring and
		/// Setstring, keyed by ColumnNames.AssetType.
		/// </summary>
		public virtual string AssetType
		{
			get
			{
				return base.Getstring(ColumnNames.AssetType);
			}
			
			set
			{
				base.Setstring(ColumnNames.AssetType, value);
			}
		}
		
		/// <summary>
		/// int accessor for AssetID. An int cannot hold null, so to tell a null column from a
		/// stored zero test IsColumnNull or read s_AssetID, which returns string.Empty for null.
		/// </summary>
		public virtual int AssetID
		{
			get
			{
				return base.Getint(ColumnNames.AssetID);
			}
			
			set
			{
				base.Setint(ColumnNames.AssetID, value);
			}
		}
		
		public virtual int LOCATION_ID
		{
			get
			{
				return base.Getint(ColumnNames.LOCATION_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.LOCATION_ID, value);
			}
		}
		
		public virtual int STATUS_ID
		{
			get
			{
				return base.Getint(ColumnNames.STATUS_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.STATUS_ID, value);
			}
		}
		
		/// <summary>
		/// Uses ColumnNames.Condition_ID, the spelling condition_ID, for both get and set, so the
		/// row is addressed with a lowercase c although the property is named Condition_ID.
		/// </summary>
		public virtual int Condition_ID
		{
			get
			{
				return base.Getint(ColumnNames.Condition_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.Condition_ID, value);
			}
		}
		
		public virtual int ASSETTYPE_ID
		{
			get
			{
				return base.Getint(ColumnNames.ASSETTYPE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.ASSETTYPE_ID, value);
			}
		}
		
		/// <summary>
		/// Addressed through ColumnNames.Home_ID, spelled home_ID, like Condition_ID above.
		/// </summary>
		public virtual int Home_ID
		{
			get
			{
				return base.Getint(ColumnNames.Home_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.Home_ID, value);
			}
		}
		
		public virtual string Description
		{
			get
			{
				return base.Getstring(ColumnNames.Description);
			}
			
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}
		
		/// <summary>
		/// float accessor, so any value read through it has float precision, about seven
		/// significant digits: 1234567.89 comes back as 1234567.875.
		/// </summary>
		public virtual float CurrentValue
		{
			get
			{
				return base.Getfloat(ColumnNames.CurrentValue);
			}
			
			set
			{
				base.Setfloat(ColumnNames.CurrentValue, value);
			}
		}
		
		public virtual float ReplacementValue
		{
			get
			{
				return base.Getfloat(ColumnNames.ReplacementValue);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ReplacementValue, value);
			}
		}
		
		public virtual string ManufacturerPhone
		{
			get
			{
				return base.Getstring(ColumnNames.ManufacturerPhone);
			}
			
			set
			{
				base.Setstring(ColumnNames.ManufacturerPhone, value);
			}
		}
		
		public virtual string ManufacturerWebsite
		{
			get
			{
				return base.Getstring(ColumnNames.ManufacturerWebsite);
			}
			
			set
			{
				base.Setstring(ColumnNames.ManufacturerWebsite, value);
			}
		}
		
		/// <summary>
		/// DateTime cannot be null, so a null WarrantyExpiration column is visible only through
		/// IsColumnNull or through s_WarrantyExpiration, which returns string.Empty for it.
		/// </summary>
		public virtual DateTime WarrantyExpiration
		{
			get
			{
				return base.GetDateTime(ColumnNames.WarrantyExpiration);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.WarrantyExpiration, value);
			}
		}
		
		/// <summary>
		/// Binary column handled as a byte array by GetByteArray and SetByteArray; its parameter in
		/// the factory is FbDbType.Binary with size 0.
		/// </summary>
		public virtual byte[] WarrantyDetails
		{
			get
			{
				return base.GetByteArray(ColumnNames.WarrantyDetails);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.WarrantyDetails, value);
			}
		}
		
		public virtual string Brand
		{
			get
			{
				return base.Getstring(ColumnNames.Brand);
			}
			
			set
			{
				base.Setstring(ColumnNames.Brand, value);
			}
		}
		
		public virtual string ModelNumber
		{
			get
			{
				return base.Getstring(ColumnNames.ModelNumber);
			}
			
			set
			{
				base.Setstring(ColumnNames.ModelNumber, value);
			}
		}
		
		public virtual string SerialNumber
		{
			get
			{
				return base.Getstring(ColumnNames.SerialNumber);
			}
			
			set
			{
				base.Setstring(ColumnNames.SerialNumber, value);
			}
		}
		
		public virtual float PurchasePrice
		{
			get
			{
				return base.Getfloat(ColumnNames.PurchasePrice);
			}
			
			set
			{
				base.Setfloat(ColumnNames.PurchasePrice, value);
			}
		}
		
		/// <summary>
		/// Text column read as a string, although its name sits next to the DateTime PurchaseDate.
		/// </summary>
		public virtual string PurchasedAt
		{
			get
			{
				return base.Getstring(ColumnNames.PurchasedAt);
			}
			
			set
			{
				base.Setstring(ColumnNames.PurchasedAt, value);
			}
		}
		
		/// <summary>
		/// DateTime accessor like WarrantyExpiration; use s_PurchaseDate or IsColumnNull to see a
		/// null column.
		/// </summary>
		public virtual DateTime PurchaseDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.PurchaseDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.PurchaseDate, value);
			}
		}
		
		/// <summary>
		/// byte[] accessor for Notes, read and written whole through the byte-array helpers.
		/// </summary>
		public virtual byte[] Notes
		{
			get
			{
				return base.GetByteArray(ColumnNames.Notes);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.Notes, value);
			}
		}
		
		public virtual string Location
		{
			get
			{
				return base.Getstring(ColumnNames.Location);
			}
			
			set
			{
				base.Setstring(ColumnNames.Location, value);
			}
		}
		
		public virtual string Status
		{
			get
			{
				return base.Getstring(ColumnNames.Status);
			}
			
			set
			{
				base.Setstring(ColumnNames.Status, value);
			}
		}
		
		public virtual string Condition
		{
			get
			{
				return base.Getstring(ColumnNames.Condition);
			}
			
			set
			{
				base.Setstring(ColumnNames.Condition, value);
			}
		}
		
		/// <summary>
		/// byte[] accessor for PictureFile; like Notes and WarrantyDetails it goes through
		/// GetByteArray and SetByteArray.
		/// </summary>
		public virtual byte[] PictureFile
		{
			get
			{
				return base.GetByteArray(ColumnNames.PictureFile);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.PictureFile, value);
			}
		}
		

		#endregion
		
		#region String Properties

		#region s_AssetType
		/// <summary>
		/// String form of AssetType. The getter maps a null column to string.Empty, otherwise it
		/// returns GetstringAsString; the setter treats string.Empty as a request to null the
		/// column, so a null value read and written back stays null.
		/// </summary>
		public virtual string s_AssetType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AssetType) ? string.Empty : base.GetstringAsString(ColumnNames.AssetType);
			}
			
			set
			{
				// string == compares contents, so any zero-length string sets the column null;
				// null, spaces and other text reach SetstringAsString, and its result is assigned
				// through the AssetType property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AssetType);
				else
					this.AssetType = base.SetstringAsString(ColumnNames.AssetType, value);
			}
		}
		#endregion
		
		#region s_AssetID
		/// <summary>
		/// Round trip for an int column: setting "42" calls SetintAsString, whose result is
		/// assigned to the int AssetID property and stored through Setint; setting "" calls
		/// SetColumnNull instead. Reading gives "" for null and GetintAsString's text otherwise.
		/// How text that is not a number is handled is up to SetintAsString.
		/// </summary>
		public virtual string s_AssetID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AssetID) ? string.Empty : base.GetintAsString(ColumnNames.AssetID);
			}
			
			set
			{
				// A null value is not equal to string.Empty, so it goes to the conversion branch
				// rather than nulling the column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AssetID);
				else
					this.AssetID = base.SetintAsString(ColumnNames.AssetID, value);
			}
		}
		#endregion
		
		#region s_LOCATION_ID
		public virtual string s_LOCATION_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LOCATION_ID) ? string.Empty : base.GetintAsString(ColumnNames.LOCATION_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LOCATION_ID);
				else
					this.LOCATION_ID = base.SetintAsString(ColumnNames.LOCATION_ID, value);
			}
		}
		#endregion
		
		#region s_STATUS_ID
		public virtual string s_STATUS_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATUS_ID) ? string.Empty : base.GetintAsString(ColumnNames.STATUS_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATUS_ID);
				else
					this.STATUS_ID = base.SetintAsString(ColumnNames.STATUS_ID, value);
			}
		}
		#endregion
		
		#region s_Condition_ID
		/// <summary>
		/// Both the null test and the conversion use ColumnNames.Condition_ID, so this accessor
		/// addresses condition_ID exactly as the typed Condition_ID property does.
		/// </summary>
		public virtual string s_Condition_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Condition_ID) ? string.Empty : base.GetintAsString(ColumnNames.Condition_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Condition_ID);
				else
					this.Condition_ID = base.SetintAsString(ColumnNames.Condition_ID, value);
			}
		}
		#endregion
		
		#region s_ASSETTYPE_ID
		public virtual string s_ASSETTYPE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ASSETTYPE_ID) ? string.Empty : base.GetintAsString(ColumnNames.ASSETTYPE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ASSETTYPE_ID);
				else
					this.ASSETTYPE_ID = base.SetintAsString(ColumnNames.ASSETTYPE_ID, value);
			}
		}
		#endregion
		
		#region s_Home_ID
		/// <summary>
		/// Same pattern over the column spelled home_ID; "" nulls it and other text is converted to
		/// int before being stored through Home_ID.
		/// </summary>
		public virtual string s_Home_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Home_ID) ? string.Empty : base.GetintAsString(ColumnNames.Home_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Home_ID);
				else
					this.Home_ID = base.SetintAsString(ColumnNames.Home_ID, value);
			}
		}
		#endregion
		
		#region s_Description
		public virtual string s_Description
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		#endregion
		
		#region s_CurrentValue
		/// <summary>
		/// Float round trip: text goes through SetfloatAsString and is stored through the float
		/// CurrentValue property, so it is held at float precision; "" nulls the column.
		/// </summary>
		public virtual string s_CurrentValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CurrentValue) ? string.Empty : base.GetfloatAsString(ColumnNames.CurrentValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CurrentValue);
				else
					this.CurrentValue = base.SetfloatAsString(ColumnNames.CurrentValue, value);
			}
		}
		#endregion
		
		#region s_ReplacementValue
		public virtual string s_ReplacementValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReplacementValue) ? string.Empty : base.GetfloatAsString(ColumnNames.ReplacementValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReplacementValue);
				else
					this.ReplacementValue = base.SetfloatAsString(ColumnNames.ReplacementValue, value);
			}
		}
		#endregion
		
		#region s_ManufacturerPhone
		public virtual string s_ManufacturerPhone
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ManufacturerPhone) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerPhone);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ManufacturerPhone);
				else
					this.ManufacturerPhone = base.SetstringAsString(ColumnNames.ManufacturerPhone, value);
			}
		}
		#endregion
		
		#region s_ManufacturerWebsite
		public virtual string s_ManufacturerWebsite
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ManufacturerWebsite) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerWebsite);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ManufacturerWebsite);
				else
					this.ManufacturerWebsite = base.SetstringAsString(ColumnNames.ManufacturerWebsite, value);
			}
		}
		#endregion
		
		#region s_WarrantyExpiration
		/// <summary>
		/// A DateTime column cannot hold an empty value, so string.Empty is the only way through
		/// this accessor to null it; the text format of other values is that of GetDateTimeAsString
		/// and SetDateTimeAsString.
		/// </summary>
		public virtual string s_WarrantyExpiration
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WarrantyExpiration) ? string.Empty : base.GetDateTimeAsString(ColumnNames.WarrantyExpiration);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.WarrantyExpiration);
				else
					this.WarrantyExpiration = base.SetDateTimeAsString(ColumnNames.WarrantyExpiration, value);
			}
		}
		#endregion
		
		#region s_Brand
		public virtual string s_Brand
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Brand) ? string.Empty : base.GetstringAsString(ColumnNames.Brand);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Brand);
				else
					this.Brand = base.SetstringAsString(ColumnNames.Brand, value);
			}
		}
		#endregion
		
		#region s_ModelNumber
		public virtual string s_ModelNumber
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ModelNumber) ? string.Empty : base.GetstringAsString(ColumnNames.ModelNumber);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModelNumber);
				else
					this.ModelNumber = base.SetstringAsString(ColumnNames.ModelNumber, value);
			}
		}
		#endregion
		
		#region s_SerialNumber
		public virtual string s_SerialNumber
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SerialNumber) ? string.Empty : base.GetstringAsString(ColumnNames.SerialNumber);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SerialNumber);
				else
					this.SerialNumber = base.SetstringAsString(ColumnNames.SerialNumber, value);
			}
		}
		#endregion
		
		#region s_PurchasePrice
		/// <summary>
		/// Same float round trip as s_CurrentValue, for PurchasePrice.
		/// </summary>
		public virtual string s_PurchasePrice
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PurchasePrice) ? string.Empty : base.GetfloatAsString(ColumnNames.PurchasePrice);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PurchasePrice);
				else
					this.PurchasePrice = base.SetfloatAsString(ColumnNames.PurchasePrice, value);
			}
		}
		#endregion
		
		#region s_PurchasedAt
		public virtual string s_PurchasedAt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PurchasedAt) ? string.Empty : base.GetstringAsString(ColumnNames.PurchasedAt);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PurchasedAt);
				else
					this.PurchasedAt = base.SetstringAsString(ColumnNames.PurchasedAt, value);
			}
		}
		#endregion
		
		#region s_PurchaseDate
		/// <summary>
		/// Same DateTime handling as s_WarrantyExpiration: "" on write means null and null reads
		/// back as "".
		/// </summary>
		public virtual string s_PurchaseDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PurchaseDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.PurchaseDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PurchaseDate);
				else
					this.PurchaseDate = base.SetDateTimeAsString(ColumnNames.PurchaseDate, value);
			}
		}
		#endregion

		#region s_Location
		public virtual string s_Location
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Location) ? string.Empty : base.GetstringAsString(ColumnNames.Location);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
			}
		}
		#endregion
		
		#region s_Status
		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Status) ? string.Empty : base.GetstringAsString(ColumnNames.Status);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Status);
				else
					this.Status = base.SetstringAsString(ColumnNames.Status, value);
			}
		}
		#endregion
		
		#region s_Condition
		/// <summary>
		/// String form of Condition, the last s_ accessor; it follows the same empty-means-null
		/// rule as the others.
		/// </summary>
		public virtual string s_Condition
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Condition) ? string.Empty : base.GetstringAsString(ColumnNames.Condition);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Condition);
				else
					this.Condition = base.SetstringAsString(ColumnNames.Condition, value);
			}
		}
		#endregion

		#endregion
		
		#region Where Clause
        /// <summary>
        /// Per-entity builder of filter conditions. Each column property hands out one
        /// WhereParameter, registered with the entity's Query the first time it is read and cached
        /// after that; TearOff registers a new one on every read. WhereClauseReset clears the cache
        /// and the Query's where list together.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity whose Query receives every parameter; the tear-off reaches it
            /// through _clause._entity.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

            /// <summary>
            /// Made on first read and reused; the tear-off holds no per-column state, so reuse does
            /// not change which parameters get registered.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                get
                {
                    if (_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

			#region WhereParameter TearOff's
			/// <summary>
			/// Every property read builds a new WhereParameter for one column, adds it to the
			/// entity's Query and returns it, so reading TearOff.AssetID twice registers two
			/// separate AssetID conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter AssetType
				{
					get
					{
						// ColumnNames gives the column key and Parameters a fresh FbParameter, so
						// no two WhereParameters share a Firebird parameter object.
						WhereParameter where = new WhereParameter(ColumnNames.AssetType, Parameters.AssetType);
						// Registration happens inside a getter: just reading the property changes
						// the query that LoadAll will run.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter AssetID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.AssetID, Parameters.AssetID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter LOCATION_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LOCATION_ID, Parameters.LOCATION_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter STATUS_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STATUS_ID, Parameters.STATUS_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Condition_ID
				{
					get
					{
						// The condition is built on ColumnNames.Condition_ID, so it names the
						// column condition_ID while its FbParameter is named @Condition_ID.
						WhereParameter where = new WhereParameter(ColumnNames.Condition_ID, Parameters.Condition_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ASSETTYPE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ASSETTYPE_ID, Parameters.ASSETTYPE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Home_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Home_ID, Parameters.Home_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Description, Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CurrentValue
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CurrentValue, Parameters.CurrentValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ReplacementValue
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ReplacementValue, Parameters.ReplacementValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ManufacturerPhone
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ManufacturerPhone, Parameters.ManufacturerPhone);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ManufacturerWebsite
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ManufacturerWebsite, Parameters.ManufacturerWebsite);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter WarrantyExpiration
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.WarrantyExpiration, Parameters.WarrantyExpiration);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter WarrantyDetails
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.WarrantyDetails, Parameters.WarrantyDetails);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Brand
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Brand, Parameters.Brand);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ModelNumber
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ModelNumber, Parameters.ModelNumber);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SerialNumber
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SerialNumber, Parameters.SerialNumber);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PurchasePrice
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PurchasePrice, Parameters.PurchasePrice);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PurchasedAt
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PurchasedAt, Parameters.PurchasedAt);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PurchaseDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PurchaseDate, Parameters.PurchaseDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Notes, Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Location
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Location, Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Status, Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Condition
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Condition, Parameters.Condition);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PictureFile
				{
					get
					{
						// The condition for PictureFile carries a Binary parameter of size 0, as
						// built by the factory.
						WhereParameter where = new WhereParameter(ColumnNames.PictureFile, Parameters.PictureFile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference used only to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached: the first read takes TearOff.AssetType, which registers it with Query, and
			/// later reads return that same object and register nothing. Reading Where.AssetType
			/// three times leaves one AssetType parameter on Query.
			/// </summary>
			public WhereParameter AssetType
			{
				get
				{
					if(_AssetType_W == null)
					{
						_AssetType_W = TearOff.AssetType;
					}
					return _AssetType_W;
				}
			}
		
			public WhereParameter AssetID
			{
				get
				{
					if(_AssetID_W == null)
					{
						_AssetID_W = TearOff.AssetID;
					}
					return _AssetID_W;
				}
			}
		
			public WhereParameter LOCATION_ID
			{
				get
				{
					if(_LOCATION_ID_W == null)
					{
						_LOCATION_ID_W = TearOff.LOCATION_ID;
					}
					return _LOCATION_ID_W;
				}
			}
		
			public WhereParameter STATUS_ID
			{
				get
				{
					if(_STATUS_ID_W == null)
					{
						_STATUS_ID_W = TearOff.STATUS_ID;
					}
					return _STATUS_ID_W;
				}
			}
		
			public WhereParameter Condition_ID
			{
				get
				{
					if(_Condition_ID_W == null)
					{
						_Condition_ID_W = TearOff.Condition_ID;
					}
					return _Condition_ID_W;
				}
			}
		
			public WhereParameter ASSETTYPE_ID
			{
				get
				{
					if(_ASSETTYPE_ID_W == null)
					{
						_ASSETTYPE_ID_W = TearOff.ASSETTYPE_ID;
					}
					return _ASSETTYPE_ID_W;
				}
			}
		
			/// <summary>
			/// Cached like the others; the parameter it returns is built on the column spelling
			/// home_ID.
			/// </summary>
			public WhereParameter Home_ID
			{
				get
				{
					if(_Home_ID_W == null)
					{
						_Home_ID_W = TearOff.Home_ID;
					}
					return _Home_ID_W;
				}
			}
		
			public WhereParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
				}
			}
		
			public WhereParameter CurrentValue
			{
				get
				{
					if(_CurrentValue_W == null)
					{
						_CurrentValue_W = TearOff.CurrentValue;
					}
					return _CurrentValue_W;
				}
			}
		
			public WhereParameter ReplacementValue
			{
				get
				{
					if(_ReplacementValue_W == null)
					{
						_ReplacementValue_W = TearOff.ReplacementValue;
					}
					return _ReplacementValue_W;
				}
			}
		
			public WhereParameter ManufacturerPhone
			{
				get
				{
					if(_ManufacturerPhone_W == null)
					{
						_ManufacturerPhone_W = TearOff.ManufacturerPhone;
					}
					return _ManufacturerPhone_W;
				}
			}
		
			public WhereParameter ManufacturerWebsite
			{
				get
				{
					if(_ManufacturerWebsite_W == null)
					{
						_ManufacturerWebsite_W = TearOff.ManufacturerWebsite;
					}
					return _ManufacturerWebsite_W;
				}
			}
		
			public WhereParameter WarrantyExpiration
			{
				get
				{
					if(_WarrantyExpiration_W == null)
					{
						_WarrantyExpiration_W = TearOff.WarrantyExpiration;
					}
					return _WarrantyExpiration_W;
				}
			}
		
			public WhereParameter WarrantyDetails
			{
				get
				{
					if(_WarrantyDetails_W == null)
					{
						_WarrantyDetails_W = TearOff.WarrantyDetails;
					}
					return _WarrantyDetails_W;
				}
			}
		
			public WhereParameter Brand
			{
				get
				{
					if(_Brand_W == null)
					{
						_Brand_W = TearOff.Brand;
					}
					return _Brand_W;
				}
			}
		
			public WhereParameter ModelNumber
			{
				get
				{
					if(_ModelNumber_W == null)
					{
						_ModelNumber_W = TearOff.ModelNumber;
					}
					return _ModelNumber_W;
				}
			}
		
			public WhereParameter SerialNumber
			{
				get
				{
					if(_SerialNumber_W == null)
					{
						_SerialNumber_W = TearOff.SerialNumber;
					}
					return _SerialNumber_W;
				}
			}
		
			public WhereParameter PurchasePrice
			{
				get
				{
					if(_PurchasePrice_W == null)
					{
						_PurchasePrice_W = TearOff.PurchasePrice;
					}
					return _PurchasePrice_W;
				}
			}
		
			public WhereParameter PurchasedAt
			{
				get
				{
					if(_PurchasedAt_W == null)
					{
						_PurchasedAt_W = TearOff.PurchasedAt;
					}
					return _PurchasedAt_W;
				}
			}
		
			public WhereParameter PurchaseDate
			{
				get
				{
					if(_PurchaseDate_W == null)
					{
						_PurchaseDate_W = TearOff.PurchaseDate;
					}
					return _PurchaseDate_W;
				}
			}
		
			public WhereParameter Notes
			{
				get
				{
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}
					return _Notes_W;
				}
			}
		
			public WhereParameter Location
			{
				get
				{
					if(_Location_W == null)
					{
						_Location_W = TearOff.Location;
					}
					return _Location_W;
				}
			}
		
			public WhereParameter Status
			{
				get
				{
					if(_Status_W == null)
					{
						_Status_W = TearOff.Status;
					}
					return _Status_W;
				}
			}
		
			public WhereParameter Condition
			{
				get
				{
					if(_Condition_W == null)
					{
						_Condition_W = TearOff.Condition;
					}
					return _Condition_W;
				}
			}
		
			/// <summary>
			/// Last cached where property; reset by WhereClauseReset along with the other 24.
			/// </summary>
			public WhereParameter PictureFile
			{
				get
				{
					if(_PictureFile_W == null)
					{
						_PictureFile_W = TearOff.PictureFile;
					}
					return _PictureFile_W;
				}
			}
			
			/// <summary>
			/// Clears all 25 cached parameters, then the Query's where list. Both halves are
			/// needed: clearing only the cache would leave old conditions on Query, and flushing
			/// only Query would leave cached objects that are handed out again without being
			/// registered.
			/// </summary>
			public void WhereClauseReset()
			{
				this._AssetType_W = null;
				this._AssetID_W = null;
				this._LOCATION_ID_W = null;
				this._STATUS_ID_W = null;
				this._Condition_ID_W = null;
				this._ASSETTYPE_ID_W = null;
				this._Home_ID_W = null;
				this._Description_W = null;
				this._CurrentValue_W = null;
				this._ReplacementValue_W = null;
				this._ManufacturerPhone_W = null;
				this._ManufacturerWebsite_W = null;
				this._WarrantyExpiration_W = null;
				this._WarrantyDetails_W = null;
				this._Brand_W = null;
				this._ModelNumber_W = null;
				this._SerialNumber_W = null;
				this._PurchasePrice_W = null;
				this._PurchasedAt_W = null;
				this._PurchaseDate_W = null;
				this._Notes_W = null;
				this._Location_W = null;
				this._Status_W = null;
				this._Condition_W = null;
				this._PictureFile_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column; null means the next read of that column property creates
			/// and registers a new parameter.
			/// </summary>
			private WhereParameter _AssetType_W = null;
			private WhereParameter _AssetID_W = null;
			private WhereParameter _LOCATION_ID_W = null;
			private WhereParameter _STATUS_ID_W = null;
			private WhereParameter _Condition_ID_W = null;
			private WhereParameter _ASSETTYPE_ID_W = null;
			private WhereParameter _Home_ID_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _CurrentValue_W = null;
			private WhereParameter _ReplacementValue_W = null;
			private WhereParameter _ManufacturerPhone_W = null;
			private WhereParameter _ManufacturerWebsite_W = null;
			private WhereParameter _WarrantyExpiration_W = null;
			private WhereParameter _WarrantyDetails_W = null;
			private WhereParameter _Brand_W = null;
			private WhereParameter _ModelNumber_W = null;
			private WhereParameter _SerialNumber_W = null;
			private WhereParameter _PurchasePrice_W = null;
			private WhereParameter _PurchasedAt_W = null;
			private WhereParameter _PurchaseDate_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _Condition_W = null;
			private WhereParameter _PictureFile_W = null;
			
			/// <summary>
			/// Tear-off instance behind TearOff, null until its first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
        	/// <summary>
        	/// Held as BusinessEntity; only its Query is used here.
        	/// </summary>
        	private BusinessEntity _entity;
        }

        /// <summary>
        /// Built on first read and bound to this entity; FlushData sets the field back to null, so
        /// a read after a flush gets a new clause with empty caches.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if(_whereClause == null)
                {
                    _whereClause = new WhereClause(this);
                }
        
                return _whereClause;
            }
        }

		/// <summary>
		/// Backing field for Where, nulled by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
        /// <summary>
        /// Aggregate counterpart of WhereClause: the same cache-or-tear-off pattern, but parameters
        /// go to Query.AddAggregateParameter and the reset calls FlushAggregateParameters. Its
        /// cache fields reuse the _W suffix of the where clause while holding AggregateParameter
        /// objects.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Stores the entity whose Query collects the aggregate parameters.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
        
            /// <summary>
            /// Lazily made once per clause; every read after the first returns the same tear-off.
            /// </summary>
            public TearOffAggregateParameter TearOff
            {
                get
                {
                    if(_tearOff == null)
                    {
                        _tearOff = new TearOffAggregateParameter(this);
                    }
        
                    return _tearOff;
                }
            }

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each property read builds a new AggregateParameter for one column, adds it to the
			/// entity's Query and returns it; two reads register two parameters.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				

				public AggregateParameter AssetType
				{
					get
					{
						// Built from the column constant and a fresh FbParameter, the same pairing
						// the where tear-off uses.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AssetType, Parameters.AssetType);
						// Reading the property is what adds the aggregate to the Query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter AssetID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AssetID, Parameters.AssetID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter LOCATION_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LOCATION_ID, Parameters.LOCATION_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter STATUS_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STATUS_ID, Parameters.STATUS_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Condition_ID
				{
					get
					{
						// Uses the column spelling condition_ID, matching the typed Condition_ID
						// accessor.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Condition_ID, Parameters.Condition_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter ASSETTYPE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ASSETTYPE_ID, Parameters.ASSETTYPE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Home_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Home_ID, Parameters.Home_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Description, Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter CurrentValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CurrentValue, Parameters.CurrentValue);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter ReplacementValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReplacementValue, Parameters.ReplacementValue);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter ManufacturerPhone
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ManufacturerPhone, Parameters.ManufacturerPhone);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter ManufacturerWebsite
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ManufacturerWebsite, Parameters.ManufacturerWebsite);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter WarrantyExpiration
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.WarrantyExpiration, Parameters.WarrantyExpiration);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter WarrantyDetails
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.WarrantyDetails, Parameters.WarrantyDetails);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Brand
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Brand, Parameters.Brand);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter ModelNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ModelNumber, Parameters.ModelNumber);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter SerialNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SerialNumber, Parameters.SerialNumber);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter PurchasePrice
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PurchasePrice, Parameters.PurchasePrice);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter PurchasedAt
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PurchasedAt, Parameters.PurchasedAt);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter PurchaseDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PurchaseDate, Parameters.PurchaseDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Notes
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Notes, Parameters.Notes);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Location
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Location, Parameters.Location);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Status
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Status, Parameters.Status);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter Condition
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Condition, Parameters.Condition);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
	
				public AggregateParameter PictureFile
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PictureFile, Parameters.PictureFile);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				private AggregateClause _clause;
			}
			#endregion

		    /// <summary>
		    /// Cached: the first read registers TearOff.AssetType with Query, and later reads
		    /// return the same AggregateParameter without registering again.
		    /// </summary>
		    public AggregateParameter AssetType
		    {
		        get
		        {
		            if(_AssetType_W == null)
		            {
		                _AssetType_W = TearOff.AssetType;
		            }
		            return _AssetType_W;
		        }
		    }
		
		    public AggregateParameter AssetID
		    {
		        get
		        {
		            if(_AssetID_W == null)
		            {
		                _AssetID_W = TearOff.AssetID;
		            }
		            return _AssetID_W;
		        }
		    }
		
		    public AggregateParameter LOCATION_ID
		    {
		        get
		        {
		            if(_LOCATION_ID_W == null)
		            {
		                _LOCATION_ID_W = TearOff.LOCATION_ID;
		            }
		            return _LOCATION_ID_W;
		        }
		    }
		
		    public AggregateParameter STATUS_ID
		    {
		        get
		        {
		            if(_STATUS_ID_W == null)
		            {
		                _STATUS_ID_W = TearOff.STATUS_ID;
		            }
		            return _STATUS_ID_W;
		        }
		    }
		
		    public AggregateParameter Condition_ID
		    {
		        get
		        {
		            if(_Condition_ID_W == null)
		            {
		                _Condition_ID_W = TearOff.Condition_ID;
		            }
		            return _Condition_ID_W;
		        }
		    }
		
		    public AggregateParameter ASSETTYPE_ID
		    {
		        get
		        {
		            if(_ASSETTYPE_ID_W == null)
		            {
		                _ASSETTYPE_ID_W = TearOff.ASSETTYPE_ID;
		            }
		            return _ASSETTYPE_ID_W;
		        }
		    }
		
		    /// <summary>
		    /// Cached aggregate over the column spelled home_ID.
		    /// </summary>
		    public AggregateParameter Home_ID
		    {
		        get
		        {
		            if(_Home_ID_W == null)
		            {
		                _Home_ID_W = TearOff.Home_ID;
		            }
		            return _Home_ID_W;
		        }
		    }
		
		    public AggregateParameter Description
		    {
		        get
		        {
		            if(_Description_W == null)
		            {
		                _Description_W = TearOff.Description;
		            }
		            return _Description_W;
		        }
		    }
		
		    public AggregateParameter CurrentValue
		    {
		        get
		        {
		            if(_CurrentValue_W == null)
		            {
		                _CurrentValue_W = TearOff.CurrentValue;
		            }
		            return _CurrentValue_W;
		        }
		    }
		
		    public AggregateParameter ReplacementValue
		    {
		        get
		        {
		            if(_ReplacementValue_W == null)
		            {
		                _ReplacementValue_W = TearOff.ReplacementValue;
		            }
		            return _ReplacementValue_W;
		        }
		    }
		
		    public AggregateParameter ManufacturerPhone
		    {
		        get
		        {
		            if(_ManufacturerPhone_W == null)
		            {
		                _ManufacturerPhone_W = TearOff.ManufacturerPhone;
		            }
		            return _ManufacturerPhone_W;
		        }
		    }
		
		    public AggregateParameter ManufacturerWebsite
		    {
		        get
		        {
		            if(_ManufacturerWebsite_W == null)
		            {
		                _ManufacturerWebsite_W = TearOff.ManufacturerWebsite;
		            }
		            return _ManufacturerWebsite_W;
		        }
		    }
		
		    public AggregateParameter WarrantyExpiration
		    {
		        get
		        {
		            if(_WarrantyExpiration_W == null)
		            {
		                _WarrantyExpiration_W = TearOff.WarrantyExpiration;
		            }
		            return _WarrantyExpiration_W;
		        }
		    }
		
		    public AggregateParameter WarrantyDetails
		    {
		        get
		        {
		            if(_WarrantyDetails_W == null)
		            {
		                _WarrantyDetails_W = TearOff.WarrantyDetails;
		            }
		            return _WarrantyDetails_W;
		        }
		    }
		
		    public AggregateParameter Brand
		    {
		        get
		        {
		            if(_Brand_W == null)
		            {
		                _Brand_W = TearOff.Brand;
		            }
		            return _Brand_W;
		        }
		    }
		
		    public AggregateParameter ModelNumber
		    {
		        get
		        {
		            if(_ModelNumber_W == null)
		            {
		                _ModelNumber_W = TearOff.ModelNumber;
		            }
		            return _ModelNumber_W;
		        }
		    }
		
		    public AggregateParameter SerialNumber
		    {
		        get
		        {
		            if(_SerialNumber_W == null)
		            {
		                _SerialNumber_W = TearOff.SerialNumber;
		            }
		            return _SerialNumber_W;
		        }
		    }
		
		    public AggregateParameter PurchasePrice
		    {
		        get
		        {
		            if(_PurchasePrice_W == null)
		            {
		                _PurchasePrice_W = TearOff.PurchasePrice;
		            }
		            return _PurchasePrice_W;
		        }
		    }
		
		    public AggregateParameter PurchasedAt
		    {
		        get
		        {
		            if(_PurchasedAt_W == null)
		            {
		                _PurchasedAt_W = TearOff.PurchasedAt;
		            }
		            return _PurchasedAt_W;
		        }
		    }
		
		    public AggregateParameter PurchaseDate
		    {
		        get
		        {
		            if(_PurchaseDate_W == null)
		            {
		                _PurchaseDate_W = TearOff.PurchaseDate;
		            }
		            return _PurchaseDate_W;
		        }
		    }
		
		    public AggregateParameter Notes
		    {
		        get
		        {
		            if(_Notes_W == null)
		            {
		                _Notes_W = TearOff.Notes;
		            }
		            return _Notes_W;
		        }
		    }
		
		    public AggregateParameter Location
		    {
		        get
		        {
		            if(_Location_W == null)
		            {
		                _Location_W = TearOff.Location;
		            }
		            return _Location_W;
		        }
		    }
		
		    public AggregateParameter Status
		    {
		        get
		        {
		            if(_Status_W == null)
		            {
		                _Status_W = TearOff.Status;
		            }
		            return _Status_W;
		        }
		    }
		
		    public AggregateParameter Condition
		    {
		        get
		        {
		            if(_Condition_W == null)
		            {
		                _Condition_W = TearOff.Condition;
		            }
		            return _Condition_W;
		        }
		    }
		
		    /// <summary>
		    /// Last cached aggregate property; cleared by AggregateClauseReset.
		    /// </summary>
		    public AggregateParameter PictureFile
		    {
		        get
		        {
		            if(_PictureFile_W == null)
		            {
		                _PictureFile_W = TearOff.PictureFile;
		            }
		            return _PictureFile_W;
		        }
		    }
		
			/// <summary>
			/// Clears all 25 cached aggregate parameters, then the Query's aggregate list, for the
			/// same reason WhereClauseReset does both: either half alone leaves the cache and the
			/// Query out of step.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._AssetType_W = null;
				this._AssetID_W = null;
				this._LOCATION_ID_W = null;
				this._STATUS_ID_W = null;
				this._Condition_ID_W = null;
				this._ASSETTYPE_ID_W = null;
				this._Home_ID_W = null;
				this._Description_W = null;
				this._CurrentValue_W = null;
				this._ReplacementValue_W = null;
				this._ManufacturerPhone_W = null;
				this._ManufacturerWebsite_W = null;
				this._WarrantyExpiration_W = null;
				this._WarrantyDetails_W = null;
				this._Brand_W = null;
				this._ModelNumber_W = null;
				this._SerialNumber_W = null;
				this._PurchasePrice_W = null;
				this._PurchasedAt_W = null;
				this._PurchaseDate_W = null;
				this._Notes_W = null;
				this._Location_W = null;
				this._Status_W = null;
				this._Condition_W = null;
				this._PictureFile_W = null;

				// Empties the aggregate list on Query; the where list is left as it is.
				this._entity.Query.FlushAggregateParameters();
			}
			
		    /// <summary>
		    /// Cache slots for the aggregate properties; null means the next read registers a new
		    /// parameter.
		    /// </summary>
		    private AggregateParameter _AssetType_W = null;
		    private AggregateParameter _AssetID_W = null;
		    private AggregateParameter _LOCATION_ID_W = null;
		    private AggregateParameter _STATUS_ID_W = null;
		    private AggregateParameter _Condition_ID_W = null;
		    private AggregateParameter _ASSETTYPE_ID_W = null;
		    private AggregateParameter _Home_ID_W = null;
		    private AggregateParameter _Description_W = null;
		    private AggregateParameter _CurrentValue_W = null;
		    private AggregateParameter _ReplacementValue_W = null;
		    private AggregateParameter _ManufacturerPhone_W = null;
		    private AggregateParameter _ManufacturerWebsite_W = null;
		    private AggregateParameter _WarrantyExpiration_W = null;
		    private AggregateParameter _WarrantyDetails_W = null;
		    private AggregateParameter _Brand_W = null;
		    private AggregateParameter _ModelNumber_W = null;
		    private AggregateParameter _SerialNumber_W = null;
		    private AggregateParameter _PurchasePrice_W = null;
		    private AggregateParameter _PurchasedAt_W = null;
		    private AggregateParameter _PurchaseDate_W = null;
		    private AggregateParameter _Notes_W = null;
		    private AggregateParameter _Location_W = null;
		    private AggregateParameter _Status_W = null;
		    private AggregateParameter _Condition_W = null;
		    private AggregateParameter _PictureFile_W = null;
		
			/// <summary>
			/// Tear-off instance behind TearOff, created on first read.
			/// </summary>
			private TearOffAggregateParameter _tearOff;

			/// <summary>
			/// Entity whose Query receives the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
        }
        
        /// <summary>
        /// Built on first read and bound to this entity; FlushData nulls the backing field, so the
        /// next read gets a fresh clause.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if(_aggregateClause == null)
                {
                    _aggregateClause = new AggregateClause(this);
                }
        
                return _aggregateClause;
            }
        }
        
        /// <summary>
        /// Backing field for Aggregate, nulled by FlushData.
        /// </summary>
        private AggregateClause _aggregateClause = null;
		#endregion

    }
}
