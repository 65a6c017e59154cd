/*
 * Maps the Firebird table tblAssets onto a dOOdads business entity. Typed properties and their s_
 * string forms read and write the columns of the current row through the base class getters and
 * setters, keyed by the ColumnNames constants. Loading runs the PL_TBLASSETS procedure for all
 * rows or PK_TBLASSETS for one AssetID. Saving uses insert, update and delete commands built here,
 * which take their parameters from the Parameters factory in a fixed order. Where and Aggregate
 * hand out clause objects that push WhereParameter and AggregateParameter objects into the base
 * Query, and FlushData drops both clause objects so the next access starts empty.
 */
using System;
using System.Data;
using System.Collections;  
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so it is used through a derived class. Every column read and write below goes
	/// through the FirebirdSqlEntity base, which holds the loaded rows and the Query object that
	/// the Where and Aggregate clauses add their parameters to.
	/// </summary>
	public abstract class _tblAssets : FirebirdSqlEntity
	{
		
		/// <summary>
		/// Points the base class at tblAssets. This runs before any load or query, so the table
		/// names must already be set when LoadAll, LoadByPrimaryKey or a dynamic query runs.
		/// </summary>
		public _tblAssets()
		{
			// Both names tie the base class to the tblAssets table. The rest of the file names
			// only columns and procedures, so renaming the table means changing these two strings
			// and the PL_, PK_, PI_, PU_ and PD_ procedure names below.
			this.QuerySource = "tblAssets";
			this.MappingName = "tblAssets";
			// Firebird SQL dialect number handed to the base class for this entity.
			this.Dialect = 3;
		}	

		/// <summary>
		/// Adds no behaviour beyond the base; it is overridable here, so a derived class can set
		/// default column values after calling it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Resets this entity's own clause caches and then lets the base clear its data.
		/// </summary>
		public override void FlushData()
		{
			// The WhereClause object caches WhereParameter instances that were added to the old
			// query. Dropping it makes the next Where access build a new clause with empty caches,
			// instead of handing back parameters from before the flush.
			this._whereClause = null;
			// Same reasoning as the where clause: the next Aggregate access creates a new
			// AggregateClause whose cached AggregateParameter fields all start null.
			this._aggregateClause = null;
			// The base flush runs last, after both clause references are already null.
			base.FlushData();
		}		
	
		/// <summary>
		/// Loads every row through the PL_TBLASSETS procedure and returns the base class's success
		/// flag unchanged.
		/// </summary>
		public bool LoadAll()
		{
			// The procedure takes no input, so the parameter dictionary stays null and is not
			// created empty.
			ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_TBLASSETS", parameters);
		}
		
		/// <summary>
		/// Loads the row or rows the PK_TBLASSETS procedure returns for one AssetID. It is virtual
		/// so a derived class can wrap the load, and it returns the base result as is.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int AssetID)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.AssetID builds a fresh @AssetID integer parameter; it is the dictionary
			// key and AssetID is its value. For example, AssetID 7 runs PK_TBLASSETS with @AssetID
			// = 7.
			parameters.Add(_tblAssets.Parameters.AssetID, AssetID);

			return base.LoadFromSql("PK_TBLASSETS", parameters);
		}

		#region Parameters

		/// <summary>
		/// Factory for the FbParameter objects used by the load, clause and save code. Each getter
		/// returns a new object on every access, so two commands or clauses never share one
		/// parameter instance. Each parameter carries its name, Firebird type and size.
		/// </summary>
		protected class Parameters 
		{
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter AssetID
			{
				get
				{
					// Integer parameters are given size 0; the same holds for the other five ID
					// columns below.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@AssetID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Location_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Location_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Status_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Status_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Condition_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Condition_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter AssetType_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@AssetType_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Home_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Home_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Description
			{
				get
				{
					// Description is a Char parameter of size 255. The string columns below use
					// sizes 20, 50 and 100, and values are sent with those declared lengths.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Description", FbDbType.Char, 255);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter CurrentValue
			{
				get
				{
					// The three money columns (CurrentValue, ReplacementValue, PurchasePrice) use
					// FbDbType.Float, matching the float properties further down.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@CurrentValue", FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ReplacementValue
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ReplacementValue", FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ManufacturerPhone
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ManufacturerPhone", FbDbType.Char, 20);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ManufacturerWebsite
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ManufacturerWebsite", FbDbType.Char, 100);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter WarrantyExpiration
			{
				get
				{
					// TimeStamp parameters back the two DateTime properties, WarrantyExpiration
					// and PurchaseDate.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@WarrantyExpiration", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter WarrantyDetails
			{
				get
				{
					// WarrantyDetails and Notes are Binary parameters; their properties expose
					// byte arrays, and neither has an s_ string form.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@WarrantyDetails", FbDbType.Binary, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Brand
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Brand", FbDbType.Char, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ModelNumber
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ModelNumber", FbDbType.Char, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter SerialNumber
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@SerialNumber", FbDbType.Char, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PurchasePrice
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PurchasePrice", FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PurchasedAt
			{
				get
				{
					// PurchasedAt is a 50-character string column, unlike PurchaseDate, which is
					// the timestamp.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PurchasedAt", FbDbType.Char, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PurchaseDate
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PurchaseDate", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter Notes
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Notes", FbDbType.Binary, 0);
				}
			}
			
		}
		#endregion	

		#region ColumnNames
		/// <summary>
		/// Names of the columns as the base class and the data rows know them. Every property,
		/// clause and command parameter uses these constants as its key, so each value must match
		/// the real column name exactly.
		/// </summary>
		public class ColumnNames
		{ 
				
            public const string AssetID = "AssetID";
            public const string Location_ID = "Location_ID";
            /// <summary>
            /// Status_ID, Condition_ID and Home_ID start with a lower-case letter here, unlike
            /// their PropertyNames twins. Column lookups therefore use "status_ID", "condition_ID"
            /// and "home_ID".
            /// </summary>
            public const string Status_ID = "status_ID";
            public const string Condition_ID = "condition_ID";
            public const string AssetType_ID = "AssetType_ID";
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

			/// <summary>
			/// Turns a column name into the matching PropertyNames value using a static table that
			/// is filled on the first call.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and then reused by every later call and every instance,
				// since the field is static.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetID] = _tblAssets.PropertyNames.AssetID;
					ht[Location_ID] = _tblAssets.PropertyNames.Location_ID;
					ht[Status_ID] = _tblAssets.PropertyNames.Status_ID;
					ht[Condition_ID] = _tblAssets.PropertyNames.Condition_ID;
					ht[AssetType_ID] = _tblAssets.PropertyNames.AssetType_ID;
					ht[Home_ID] = _tblAssets.PropertyNames.Home_ID;
					ht[Description] = _tblAssets.PropertyNames.Description;
					ht[CurrentValue] = _tblAssets.PropertyNames.CurrentValue;
					ht[ReplacementValue] = _tblAssets.PropertyNames.ReplacementValue;
					ht[ManufacturerPhone] = _tblAssets.PropertyNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = _tblAssets.PropertyNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = _tblAssets.PropertyNames.WarrantyExpiration;
					ht[WarrantyDetails] = _tblAssets.PropertyNames.WarrantyDetails;
					ht[Brand] = _tblAssets.PropertyNames.Brand;
					ht[ModelNumber] = _tblAssets.PropertyNames.ModelNumber;
					ht[SerialNumber] = _tblAssets.PropertyNames.SerialNumber;
					ht[PurchasePrice] = _tblAssets.PropertyNames.PurchasePrice;
					ht[PurchasedAt] = _tblAssets.PropertyNames.PurchasedAt;
					ht[PurchaseDate] = _tblAssets.PropertyNames.PurchaseDate;
					ht[Notes] = _tblAssets.PropertyNames.Notes;
				}
				// Hashtable keys are case-sensitive, so "home_ID" returns "Home_ID" while
				// "Home_ID" finds nothing and returns null. Any unknown name also gives null; a
				// null argument makes the Hashtable indexer throw ArgumentNullException.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared lookup table from column name to property name. It stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;
		
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Names of the typed properties of this entity. Apart from the case of three ID names they
		/// equal the column names.
		/// </summary>
		public class PropertyNames
		{ 
				
            public const string AssetID = "AssetID";
            public const string Location_ID = "Location_ID";
            public const string Status_ID = "Status_ID";
            public const string Condition_ID = "Condition_ID";
            public const string AssetType_ID = "AssetType_ID";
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

			/// <summary>
			/// The reverse lookup of ToPropertyName. For example, "Condition_ID" gives
			/// "condition_ID", and a name that is not listed gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled on the first call only, and kept for the life of the process.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetID] = _tblAssets.ColumnNames.AssetID;
					ht[Location_ID] = _tblAssets.ColumnNames.Location_ID;
					ht[Status_ID] = _tblAssets.ColumnNames.Status_ID;
					ht[Condition_ID] = _tblAssets.ColumnNames.Condition_ID;
					ht[AssetType_ID] = _tblAssets.ColumnNames.AssetType_ID;
					ht[Home_ID] = _tblAssets.ColumnNames.Home_ID;
					ht[Description] = _tblAssets.ColumnNames.Description;
					ht[CurrentValue] = _tblAssets.ColumnNames.CurrentValue;
					ht[ReplacementValue] = _tblAssets.ColumnNames.ReplacementValue;
					ht[ManufacturerPhone] = _tblAssets.ColumnNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = _tblAssets.ColumnNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = _tblAssets.ColumnNames.WarrantyExpiration;
					ht[WarrantyDetails] = _tblAssets.ColumnNames.WarrantyDetails;
					ht[Brand] = _tblAssets.ColumnNames.Brand;
					ht[ModelNumber] = _tblAssets.ColumnNames.ModelNumber;
					ht[SerialNumber] = _tblAssets.ColumnNames.SerialNumber;
					ht[PurchasePrice] = _tblAssets.ColumnNames.PurchasePrice;
					ht[PurchasedAt] = _tblAssets.ColumnNames.PurchasedAt;
					ht[PurchaseDate] = _tblAssets.ColumnNames.PurchaseDate;
					ht[Notes] = _tblAssets.ColumnNames.Notes;
				}
				// The lookup is case-sensitive and returns null for a missing key.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static table for this direction. It is independent of the one in
			/// ColumnNames and is filled on its own first use.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties. It lists eighteen names because WarrantyDetails and
		/// Notes, the two byte-array columns, have no s_ property.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string AssetID = "s_AssetID";
            public const string Location_ID = "s_Location_ID";
            public const string Status_ID = "s_Status_ID";
            public const string Condition_ID = "s_Condition_ID";
            public const string AssetType_ID = "s_AssetType_ID";
            public const string Home_ID = "s_Home_ID";
            public const string Description = "s_Description";
            public const string CurrentValue = "s_CurrentValue";
            public const string ReplacementValue = "s_ReplacementValue";
            public const string ManufacturerPhone = "s_ManufacturerPhone";
            public const string ManufacturerWebsite = "s_ManufacturerWebsite";
            public const string WarrantyExpiration = "s_WarrantyExpiration";
            public const string Brand = "s_Brand";
            public const string ModelNumber = "s_ModelNumber";
            public const string SerialNumber = "s_SerialNumber";
            public const string PurchasePrice = "s_PurchasePrice";
            public const string PurchasedAt = "s_PurchasedAt";
            public const string PurchaseDate = "s_PurchaseDate";
		}
		#endregion	
		
		#region Properties
	
			/// <summary>
			/// Typed column properties. Each reads and writes the current row through the base
			/// class, keyed by the ColumnNames constant; use the s_ forms to test or write a
			/// database null.
			/// </summary>
			public virtual int AssetID
			{
				get
				{
					// Reads the AssetID column of the current row as an int through the base
					// Getint.
					return base.Getint(ColumnNames.AssetID);
				}
				
				set
				{
					// Writes into the current row. Nothing reaches the database until the base
					// class saves with the insert or update command below.
					base.Setint(ColumnNames.AssetID, value);
				}
			}
			
			public virtual int Location_ID
			{
				get
				{
					return base.Getint(ColumnNames.Location_ID);
				}
				
				set
				{
					base.Setint(ColumnNames.Location_ID, value);
				}
			}
			
			public virtual int Status_ID
			{
				get
				{
					return base.Getint(ColumnNames.Status_ID);
				}
				
				set
				{
					base.Setint(ColumnNames.Status_ID, value);
				}
			}
			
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
			
			public virtual int AssetType_ID
			{
				get
				{
					return base.Getint(ColumnNames.AssetType_ID);
				}
				
				set
				{
					base.Setint(ColumnNames.AssetType_ID, value);
				}
			}
			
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
			
			/// <summary>
			/// String columns use Getstring and Setstring. The stored length is limited by the
			/// matching Char parameter size when the row is saved.
			/// </summary>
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
			/// Float properties map to the Float parameters, so values go through single-precision
			/// arithmetic.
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
			/// DateTime properties read and write the timestamp columns through GetDateTime and
			/// SetDateTime.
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
			/// Byte-array properties hand the column value through GetByteArray and SetByteArray.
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
			/// PurchasedAt holds text; the date of purchase is the separate PurchaseDate property.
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
			
			/// <summary>
			/// String view of AssetID that also represents database null. A null column reads as an
			/// empty string, and writing an empty string stores null, so the two round-trip.
			/// </summary>
			public virtual string s_AssetID
			{
				get
				{
					// The null check comes first, so GetintAsString only runs on a column that has
					// a value.
					return IsColumnNull(ColumnNames.AssetID) ? string.Empty : base.GetintAsString(ColumnNames.AssetID);
				}
				
				set
				{
					// An empty string sets the column to null. Any other text is converted by
					// SetintAsString and then assigned through the virtual AssetID property, so a
					// derived override of that setter also runs. For example, "42" ends as AssetID
					// = 42.
					if(string.Empty == value)
						SetColumnNull(ColumnNames.AssetID);
					else
						this.AssetID = base.SetintAsString(ColumnNames.AssetID, value);
				}
			}
			
			public virtual string s_Location_ID
			{
				get
				{
					// Same null-to-empty rule as s_AssetID, read from the "Location_ID" column.
					return IsColumnNull(ColumnNames.Location_ID) ? string.Empty : base.GetintAsString(ColumnNames.Location_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Location_ID);
					else
						this.Location_ID = base.SetintAsString(ColumnNames.Location_ID, value);
				}
			}
			
			public virtual string s_Status_ID
			{
				get
				{
					// The key used is the column constant "status_ID", not the property name.
					return IsColumnNull(ColumnNames.Status_ID) ? string.Empty : base.GetintAsString(ColumnNames.Status_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Status_ID);
					else
						this.Status_ID = base.SetintAsString(ColumnNames.Status_ID, value);
				}
			}
			
			public virtual string s_Condition_ID
			{
				get
				{
					return IsColumnNull(ColumnNames.Condition_ID) ? string.Empty : base.GetintAsString(ColumnNames.Condition_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Condition_ID);
					else
						this.Condition_ID = base.SetintAsString(ColumnNames.Condition_ID, value);
				}
			}
			
			public virtual string s_AssetType_ID
			{
				get
				{
					return IsColumnNull(ColumnNames.AssetType_ID) ? string.Empty : base.GetintAsString(ColumnNames.AssetType_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.AssetType_ID);
					else
						this.AssetType_ID = base.SetintAsString(ColumnNames.AssetType_ID, value);
				}
			}
			
			public virtual string s_Home_ID
			{
				get
				{
					// Reads the "home_ID" column; a null value shows as an empty string.
					return IsColumnNull(ColumnNames.Home_ID) ? string.Empty : base.GetintAsString(ColumnNames.Home_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Home_ID);
					else
						this.Home_ID = base.SetintAsString(ColumnNames.Home_ID, value);
				}
			}
			
			public virtual string s_Description
			{
				get
				{
					// String columns still pass through GetstringAsString, so s_ forms behave
					// alike for every type.
					return IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
				}
				
				set
				{
					// For string columns, an empty string cannot be stored as an empty value
					// through this property: it always becomes database null.
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Description);
					else
						this.Description = base.SetstringAsString(ColumnNames.Description, value);
				}
			}
			
			public virtual string s_CurrentValue
			{
				get
				{
					// GetfloatAsString formats the float column; null gives an empty string.
					return IsColumnNull(ColumnNames.CurrentValue) ? string.Empty : base.GetfloatAsString(ColumnNames.CurrentValue);
				}
				
				set
				{
					// Non-empty text is converted by SetfloatAsString and assigned through the
					// float CurrentValue property.
					if(string.Empty == value)
						SetColumnNull(ColumnNames.CurrentValue);
					else
						this.CurrentValue = base.SetfloatAsString(ColumnNames.CurrentValue, value);
				}
			}
			
			public virtual string s_ReplacementValue
			{
				get
				{
					return IsColumnNull(ColumnNames.ReplacementValue) ? string.Empty : base.GetfloatAsString(ColumnNames.ReplacementValue);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.ReplacementValue);
					else
						this.ReplacementValue = base.SetfloatAsString(ColumnNames.ReplacementValue, value);
				}
			}
			
			public virtual string s_ManufacturerPhone
			{
				get
				{
					return IsColumnNull(ColumnNames.ManufacturerPhone) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerPhone);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.ManufacturerPhone);
					else
						this.ManufacturerPhone = base.SetstringAsString(ColumnNames.ManufacturerPhone, value);
				}
			}
			
			public virtual string s_ManufacturerWebsite
			{
				get
				{
					return IsColumnNull(ColumnNames.ManufacturerWebsite) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerWebsite);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.ManufacturerWebsite);
					else
						this.ManufacturerWebsite = base.SetstringAsString(ColumnNames.ManufacturerWebsite, value);
				}
			}
			
			public virtual string s_WarrantyExpiration
			{
				get
				{
					// GetDateTimeAsString formats the timestamp; null gives an empty string.
					return IsColumnNull(ColumnNames.WarrantyExpiration) ? string.Empty : base.GetDateTimeAsString(ColumnNames.WarrantyExpiration);
				}
				
				set
				{
					// Non-empty text is turned into a DateTime by SetDateTimeAsString, then stored
					// through WarrantyExpiration.
					if(string.Empty == value)
						SetColumnNull(ColumnNames.WarrantyExpiration);
					else
						this.WarrantyExpiration = base.SetDateTimeAsString(ColumnNames.WarrantyExpiration, value);
				}
			}
			
			public virtual string s_Brand
			{
				get
				{
					return IsColumnNull(ColumnNames.Brand) ? string.Empty : base.GetstringAsString(ColumnNames.Brand);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Brand);
					else
						this.Brand = base.SetstringAsString(ColumnNames.Brand, value);
				}
			}
			
			public virtual string s_ModelNumber
			{
				get
				{
					return IsColumnNull(ColumnNames.ModelNumber) ? string.Empty : base.GetstringAsString(ColumnNames.ModelNumber);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.ModelNumber);
					else
						this.ModelNumber = base.SetstringAsString(ColumnNames.ModelNumber, value);
				}
			}
			
			public virtual string s_SerialNumber
			{
				get
				{
					return IsColumnNull(ColumnNames.SerialNumber) ? string.Empty : base.GetstringAsString(ColumnNames.SerialNumber);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.SerialNumber);
					else
						this.SerialNumber = base.SetstringAsString(ColumnNames.SerialNumber, value);
				}
			}
			
			public virtual string s_PurchasePrice
			{
				get
				{
					return IsColumnNull(ColumnNames.PurchasePrice) ? string.Empty : base.GetfloatAsString(ColumnNames.PurchasePrice);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.PurchasePrice);
					else
						this.PurchasePrice = base.SetfloatAsString(ColumnNames.PurchasePrice, value);
				}
			}
			
			public virtual string s_PurchasedAt
			{
				get
				{
					return IsColumnNull(ColumnNames.PurchasedAt) ? string.Empty : base.GetstringAsString(ColumnNames.PurchasedAt);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.PurchasedAt);
					else
						this.PurchasedAt = base.SetstringAsString(ColumnNames.PurchasedAt, value);
				}
			}
			
			public virtual string s_PurchaseDate
			{
				get
				{
					return IsColumnNull(ColumnNames.PurchaseDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.PurchaseDate);
				}
				
				set
				{
					// As with the other s_ setters, empty text means null and any other text goes
					// through the base conversion before the typed setter.
					if(string.Empty == value)
						SetColumnNull(ColumnNames.PurchaseDate);
					else
						this.PurchaseDate = base.SetDateTimeAsString(ColumnNames.PurchaseDate, value);
				}
			}
			
		#endregion
		
		#region WhereClause
        /// <summary>
        /// Creates the WhereClause on first use and returns that same object until FlushData clears
        /// the field.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                // The clause is built with this entity, so its parameters go into this entity's
                // Query and no other.
                if(this._whereClause == null)
                    this._whereClause = new WhereClause(this);
                    
                return this._whereClause;
            }
        }
        
		/// <summary>
		/// Cached clause object, reset to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;

		/// <summary>
		/// Builds the conditions of a dynamic query. The named properties give one cached
		/// WhereParameter per column, while TearOff makes a new one on every access.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the owning entity; each parameter this clause creates is added to that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Only one TearOffWhereParameter is ever created per clause. It keeps no state besides
			/// the clause link, so sharing it is enough.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Each property access here creates a new WhereParameter and adds it to the query.
			/// Reading the same property twice therefore gives two separate conditions on one
			/// column, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter AssetID
				{
					get
					{
						// Pairs the column name with a fresh @AssetID parameter from the
						// Parameters factory.
						WhereParameter where = new WhereParameter(ColumnNames.AssetID, Parameters.AssetID);	
						// Adding happens inside the getter, so merely reading the property puts
						// the condition into the query. Reading it without meaning to adds a
						// condition.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Location_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Location_ID, Parameters.Location_ID);	
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Status_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Status_ID, Parameters.Status_ID);	
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Condition_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Condition_ID, Parameters.Condition_ID);	
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter AssetType_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.AssetType_ID, Parameters.AssetType_ID);	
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
						// Carries the 255-character Description parameter, so compared values use
						// that size.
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
						// Even the binary columns get where parameters, built the same way as the
						// rest.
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
			

				/// <summary>
				/// Back link used to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// Returns the same WhereParameter on every access until WhereClauseReset. Only the
			/// first access adds it to the query, and later reads just let the caller set its value
			/// or operator.
			/// </summary>
			public WhereParameter AssetID
			{
				get
				{
					// On the first access TearOff creates and adds the parameter; the cache keeps
					// it from being added again.
					if(_AssetID_W == null)
					{
						_AssetID_W = TearOff.AssetID;
					}					
					return _AssetID_W;
				}
			}
			
			public WhereParameter Location_ID
			{
				get
				{
					if(_Location_ID_W == null)
					{
						_Location_ID_W = TearOff.Location_ID;
					}					
					return _Location_ID_W;
				}
			}
			
			public WhereParameter Status_ID
			{
				get
				{
					if(_Status_ID_W == null)
					{
						_Status_ID_W = TearOff.Status_ID;
					}					
					return _Status_ID_W;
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
			
			public WhereParameter AssetType_ID
			{
				get
				{
					if(_AssetType_ID_W == null)
					{
						_AssetType_ID_W = TearOff.AssetType_ID;
					}					
					return _AssetType_ID_W;
				}
			}
			
			public WhereParameter Home_ID
			{
				get
				{
					if(_Home_ID_W == null)
					{
						// The cached parameter is keyed by the column constant "home_ID".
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
			
	        /// <summary>
	        /// Clears every cached named parameter and then removes all where parameters from the
	        /// query.
	        /// </summary>
	        public void WhereClauseReset()
	        {
		        // Nulling the caches makes the next named access create and add a new parameter.
		        _AssetID_W = null;
		        _Location_ID_W = null;
		        _Status_ID_W = null;
		        _Condition_ID_W = null;
		        _AssetType_ID_W = null;
		        _Home_ID_W = null;
		        _Description_W = null;
		        _CurrentValue_W = null;
		        _ReplacementValue_W = null;
		        _ManufacturerPhone_W = null;
		        _ManufacturerWebsite_W = null;
		        _WarrantyExpiration_W = null;
		        _WarrantyDetails_W = null;
		        _Brand_W = null;
		        _ModelNumber_W = null;
		        _SerialNumber_W = null;
		        _PurchasePrice_W = null;
		        _PurchasedAt_W = null;
		        _PurchaseDate_W = null;
		        _Notes_W = null;

				// This step is needed because the old parameters were already added to the query;
				// clearing only the caches would leave them in force. Parameters added through
				// TearOff are also removed here.
				this._entity.Query.FlushWhereParameters();
	        }
        	
			/// <summary>
			/// One cached parameter per column, set by the named properties and cleared only by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _AssetID_W = null;
			private WhereParameter _Location_ID_W = null;
			private WhereParameter _Status_ID_W = null;
			private WhereParameter _Condition_ID_W = null;
			private WhereParameter _AssetType_ID_W = null;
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
			
			/// <summary>
			/// The entity whose Query receives the parameters.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by TearOff. WhereClauseReset does not clear it, since it holds
			/// nothing besides the clause link.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Creates the AggregateClause on first use and keeps it until FlushData drops it.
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
		/// Cached aggregate clause, reset to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// Counterpart of WhereClause for aggregate columns. Named properties cache one
		/// AggregateParameter per column, and TearOff makes a new one on each access.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Stores the owner whose Query receives the aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffAggregateParameter per clause, built on first access.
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
			/// Each property access creates an AggregateParameter and adds it to the query at once.
			/// Reading a property twice yields two aggregates over the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				

				public AggregateParameter AssetID
				{
					get
					{
						// Pairs the column name with a fresh parameter from the factory.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AssetID, Parameters.AssetID);
						// As with the where tear-offs, the parameter joins the query as soon as
						// the getter runs.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Location_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Location_ID, Parameters.Location_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Status_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Status_ID, Parameters.Status_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Condition_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Condition_ID, Parameters.Condition_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter AssetType_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AssetType_ID, Parameters.AssetType_ID);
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
						// CurrentValue aggregates work on the Float column.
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
			

				/// <summary>
				/// Back link used to reach the entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}   
			#endregion
		
			/// <summary>
			/// Cached per column. The first access adds the parameter through TearOff, and later
			/// reads return that same object without adding another.
			/// </summary>
			public AggregateParameter AssetID
			{
				get
				{
					// The field names end in _W, like the where caches, but these hold
					// AggregateParameter objects.
					if(_AssetID_W == null)
					{
						_AssetID_W = TearOff.AssetID;
					}					
					return _AssetID_W;
				}
			}
			
			public AggregateParameter Location_ID
			{
				get
				{
					if(_Location_ID_W == null)
					{
						_Location_ID_W = TearOff.Location_ID;
					}					
					return _Location_ID_W;
				}
			}
			
			public AggregateParameter Status_ID
			{
				get
				{
					if(_Status_ID_W == null)
					{
						_Status_ID_W = TearOff.Status_ID;
					}					
					return _Status_ID_W;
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
			
			public AggregateParameter AssetType_ID
			{
				get
				{
					if(_AssetType_ID_W == null)
					{
						_AssetType_ID_W = TearOff.AssetType_ID;
					}					
					return _AssetType_ID_W;
				}
			}
			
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
			
	        /// <summary>
	        /// Clears the cached aggregate parameters and then removes all aggregate parameters
	        /// from the query.
	        /// </summary>
	        public void AggregateClauseReset()
	        {
		        // After this, the next named access builds and adds a fresh aggregate parameter.
		        _AssetID_W = null;
		        _Location_ID_W = null;
		        _Status_ID_W = null;
		        _Condition_ID_W = null;
		        _AssetType_ID_W = null;
		        _Home_ID_W = null;
		        _Description_W = null;
		        _CurrentValue_W = null;
		        _ReplacementValue_W = null;
		        _ManufacturerPhone_W = null;
		        _ManufacturerWebsite_W = null;
		        _WarrantyExpiration_W = null;
		        _WarrantyDetails_W = null;
		        _Brand_W = null;
		        _ModelNumber_W = null;
		        _SerialNumber_W = null;
		        _PurchasePrice_W = null;
		        _PurchasedAt_W = null;
		        _PurchaseDate_W = null;
		        _Notes_W = null;

				// Clearing the query too is what drops aggregates that were already added,
				// including ones made through TearOff.
				this._entity.Query.FlushAggregateParameters();
	        }
        	
			/// <summary>
			/// One cached aggregate per column, cleared only by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _AssetID_W = null;
			private AggregateParameter _Location_ID_W = null;
			private AggregateParameter _Status_ID_W = null;
			private AggregateParameter _Condition_ID_W = null;
			private AggregateParameter _AssetType_ID_W = null;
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
			
			/// <summary>
			/// The entity whose Query receives the aggregates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by TearOff and kept across AggregateClauseReset.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
		}

		#endregion
		
		/// <summary>
		/// Builds the command the base class runs for a new row: the PI_TBLASSETS procedure with
		/// all twenty columns as parameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The twenty question marks are filled in the order CreateParameters adds its twenty
			// parameters. Adding, removing or reordering a column must keep this list, that method
			// and the procedure's parameter list in step.
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLASSETS (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			// All parameters are bound to columns through SourceColumn, so the base class can fill
			// them from each row it saves.
			CreateParameters(cmd);
			// The lookup uses the name "@AssetID" taken from a fresh factory object. InputOutput
			// lets the procedure hand back a value for AssetID, which SourceColumn maps onto the
			// row's AssetID column.
			cmd.Parameters[Parameters.AssetID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Builds the command for changed rows: PU_TBLASSETS with the same twenty parameters in the
		/// same order as the insert.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// It needs the same count and order of placeholders as PI_TBLASSETS, since both are
			// filled by CreateParameters.
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLASSETS (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// As in the insert, AssetID is both sent and read back.
			cmd.Parameters[Parameters.AssetID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Builds the delete command, which needs only the key.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// One placeholder, filled by the single AssetID parameter added below.
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLASSETS (?)";
			
			FbParameter p;
			// Uses a fresh @AssetID parameter from the factory, bound to the AssetID column of the
			// row being deleted.
			p = cmd.Parameters.Add(Parameters.AssetID);
			p.SourceColumn = ColumnNames.AssetID;
			// Same row version setting as the insert and update parameters.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Adds all twenty column parameters to the command in table order. Each one is bound to
		/// its column so the current row value is sent. It returns the same command it was given,
		/// and the callers above ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			// AssetID is added first, so it fills the first placeholder of both the insert and
			// update procedures.
			p = cmd.Parameters.Add(Parameters.AssetID);
			p.SourceColumn = ColumnNames.AssetID;
			// Current makes the row's edited value the one sent, not the value as first loaded.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Location_ID);
			p.SourceColumn = ColumnNames.Location_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Status_ID);
			p.SourceColumn = ColumnNames.Status_ID;
			// The SourceColumn "status_ID" must match the row's column name exactly for the value
			// to be picked up.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Condition_ID);
			p.SourceColumn = ColumnNames.Condition_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.AssetType_ID);
			p.SourceColumn = ColumnNames.AssetType_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Home_ID);
			p.SourceColumn = ColumnNames.Home_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.CurrentValue);
			p.SourceColumn = ColumnNames.CurrentValue;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ReplacementValue);
			p.SourceColumn = ColumnNames.ReplacementValue;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ManufacturerPhone);
			p.SourceColumn = ColumnNames.ManufacturerPhone;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ManufacturerWebsite);
			p.SourceColumn = ColumnNames.ManufacturerWebsite;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.WarrantyExpiration);
			p.SourceColumn = ColumnNames.WarrantyExpiration;
			p.SourceVersion = DataRowVersion.Current;
			
			// Binary values go in as byte arrays from the WarrantyDetails column.
			p = cmd.Parameters.Add(Parameters.WarrantyDetails);
			p.SourceColumn = ColumnNames.WarrantyDetails;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Brand);
			p.SourceColumn = ColumnNames.Brand;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ModelNumber);
			p.SourceColumn = ColumnNames.ModelNumber;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SerialNumber);
			p.SourceColumn = ColumnNames.SerialNumber;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PurchasePrice);
			p.SourceColumn = ColumnNames.PurchasePrice;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PurchasedAt);
			p.SourceColumn = ColumnNames.PurchasedAt;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PurchaseDate);
			p.SourceColumn = ColumnNames.PurchaseDate;
			p.SourceVersion = DataRowVersion.Current;
			
			// Notes is added last, so it fills the twentieth placeholder.
			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			
			// The returned command now holds its twenty bound parameters.
			return cmd;
		}
	}
}
