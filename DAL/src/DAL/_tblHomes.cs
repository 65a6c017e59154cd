/*
 * Maps rows of the tblHomes table onto a dOOdads Firebird entity. Typed properties read and write
 * columns of the current row, and loads go through named database routines. Inserts, updates and
 * deletes go through stored-procedure commands whose positional parameters are bound to source
 * columns. Column spellings, property names and Firebird parameter shapes live in nested lookup
 * classes that every other member indexes into. Query filters and aggregates run through Where and
 * Aggregate: each creates a clause object on first use, and that object registers parameters on
 * the entity's Query as they are first touched. FlushData drops both clause objects, so the next
 * filter starts from new ones.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;


namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// The class is abstract, so callers work with a derived type. Its constructor fixes the table
	/// and mapping name before any load or save runs through the base.
	/// </summary>
	public abstract class _tblHomes : MyGeneration.dOOdads.FirebirdSqlEntity
	{
        /// <summary>
        /// The query source and mapping name are both the table name, so loads and saves address
        /// the same table. The base receives dialect 3, the Firebird SQL dialect number, before any
        /// command is built.
        /// </summary>
        public _tblHomes()
        {
            this.QuerySource = "tblHomes";
            this.MappingName = "tblHomes";
            base.Dialect = 3;
        }


		/// <summary>
		/// Adds nothing to the base row creation. Being an override, a further derived class can
		/// extend it and still reach the base through this call.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Resets this class's own cached query state along with the base data.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the cached clause makes the next Where read build a new WhereClause, so its
			// per-column parameter caches start empty instead of pointing at objects from before
			// the flush.
			this._whereClause = null;
			// The same reset for the aggregate side, so Where and Aggregate stay in step after a
			// flush.
			this._aggregateClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//  public Boolean LoadAll() 
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{			
			// A null dictionary means the routine is called with no input parameters at all.
			System.Collections.Specialized.ListDictionary parameters = null;
			// The routine name goes to the base as the SQL source, and its success flag is
			// returned unchanged.
			return base.LoadFromSql("PL_TBLHOMES", parameters);
		}

		//=================================================================
		//  public Boolean LoadByPrimaryKey()  
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
        public virtual bool LoadByPrimaryKey(int HomeID)
        {
            // Keys are FbParameter objects and values are their arguments. LoadByPrimaryKey(7)
            // sends one entry, @HomeID with value 7.
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
            // Parameters.HomeID builds a new FbParameter on each access, so this key object
            // belongs to this call alone.
            parameters.Add(_tblHomes.Parameters.HomeID, HomeID);
            
			// Returns the base load's success flag. Whether no row or one row came back is left to
			// the base and the routine, not checked here.
			return base.LoadFromSql("PK_TBLHOMES", parameters);
        }

		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every access rather than caching one. A caller
		/// can therefore change Value, Direction or SourceColumn on it without touching parameters
		/// held by other commands. Names carry the @ prefix. The type and size follow the shape of
		/// each column: Integer for the key, Char with a length for text, and Binary with size 0
		/// for the byte-array columns.
		/// </summary>
		protected class Parameters 
		{
			/// <summary>
			/// Integer key parameter. Size 0 is passed because the key has no character length.
			/// </summary>
			public static FbParameter HomeID
			{
				get
				{
					// Its ParameterName, @HomeID, is also what the insert and update commands use
					// to find this parameter after it is added.
					return new FbParameter("@HomeID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// Text parameter declared as Char with length 100.
			/// </summary>
			public static FbParameter HomeDescription
			{
				get
				{
					return new FbParameter("@HomeDescription", FbDbType.Char, 100);
				}
			}
			
			/// <summary>
			/// Active is a text parameter of length 20, not a boolean, in line with the string
			/// Active property.
			/// </summary>
			public static FbParameter Active
			{
				get
				{
					return new FbParameter("@Active", FbDbType.Char, 20);
				}
			}
			
			/// <summary>
			/// Char of length 100, the same declared size as the description.
			/// </summary>
			public static FbParameter StreetAddress
			{
				get
				{
					return new FbParameter("@StreetAddress", FbDbType.Char, 100);
				}
			}
			
			/// <summary>
			/// City, State and PostalCode below all use Char of length 50.
			/// </summary>
			public static FbParameter City
			{
				get
				{
					return new FbParameter("@City", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter State
			{
				get
				{
					return new FbParameter("@State", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter PostalCode
			{
				get
				{
					return new FbParameter("@PostalCode", FbDbType.Char, 50);
				}
			}
			
			/// <summary>
			/// The year built is passed as Char of length 10 rather than as a number, matching the
			/// string YearBuilt property.
			/// </summary>
			public static FbParameter YearBuilt
			{
				get
				{
					return new FbParameter("@YearBuilt", FbDbType.Char, 10);
				}
			}
			
			/// <summary>
			/// Area and room counts are Char of length 50, not numeric types, so any numeric
			/// meaning is handled outside this class.
			/// </summary>
			public static FbParameter InteriorSqFt
			{
				get
				{
					return new FbParameter("@InteriorSqFt", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter PropertySqFt
			{
				get
				{
					return new FbParameter("@PropertySqFt", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Bedrooms
			{
				get
				{
					return new FbParameter("@Bedrooms", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Bathrooms
			{
				get
				{
					return new FbParameter("@Bathrooms", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Garage
			{
				get
				{
					return new FbParameter("@Garage", FbDbType.Char, 50);
				}
			}
			
			/// <summary>
			/// Binary with size 0 for the byte-array Notes column. Insurance, Mortgage and Warranty
			/// below have the same shape.
			/// </summary>
			public static FbParameter Notes
			{
				get
				{
					return new FbParameter("@Notes", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter Insurance
			{
				get
				{
					return new FbParameter("@Insurance", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter Mortgage
			{
				get
				{
					return new FbParameter("@Mortgage", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter Warranty
			{
				get
				{
					return new FbParameter("@Warranty", FbDbType.Binary, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
        /// <summary>
        /// Spellings of the database columns. Every getter, setter, parameter binding and where or
        /// aggregate parameter finds its column through these constants. Most are camel case, while
        /// Active keeps its capital A, so a change here changes the column that every member of the
        /// class touches.
        /// </summary>
        public class ColumnNames
        {
            public const string HomeID = "homeID";
            public const string HomeDescription = "homeDescription";
            public const string Active = "Active";
            public const string StreetAddress = "streetAddress";
            public const string City = "city";
            public const string State = "state";
            public const string PostalCode = "postalCode";
            public const string YearBuilt = "yearBuilt";
            public const string InteriorSqFt = "interiorSqFt";
            public const string PropertySqFt = "propertySqFt";
            public const string Bedrooms = "bedrooms";
            public const string Bathrooms = "bathrooms";
            public const string Garage = "garage";
            public const string Notes = "notes";
            public const string Insurance = "insurance";
            public const string Mortgage = "mortgage";
            public const string Warranty = "warranty";

            /// <summary>
            /// Maps a column name back to its property name through a static table built on the
            /// first call. ToPropertyName("homeID") returns "HomeID". Lookup uses ordinary string
            /// equality, so "HomeId" or any unknown name misses and returns null. A null argument
            /// makes the Hashtable indexer throw.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                // The table is filled once, on the first call, and reused by every later call and
                // every instance.
                if(ht == null)
                {
                    ht = new Hashtable();
					
                    // Each entry pairs one ColumnNames constant with the PropertyNames constant of
                    // the same member name. A column added to one class needs a matching line
                    // here.
                    ht[HomeID] = _tblHomes.PropertyNames.HomeID;
                    ht[HomeDescription] = _tblHomes.PropertyNames.HomeDescription;
                    ht[Active] = _tblHomes.PropertyNames.Active;
                    ht[StreetAddress] = _tblHomes.PropertyNames.StreetAddress;
                    ht[City] = _tblHomes.PropertyNames.City;
                    ht[State] = _tblHomes.PropertyNames.State;
                    ht[PostalCode] = _tblHomes.PropertyNames.PostalCode;
                    ht[YearBuilt] = _tblHomes.PropertyNames.YearBuilt;
                    ht[InteriorSqFt] = _tblHomes.PropertyNames.InteriorSqFt;
                    ht[PropertySqFt] = _tblHomes.PropertyNames.PropertySqFt;
                    ht[Bedrooms] = _tblHomes.PropertyNames.Bedrooms;
                    ht[Bathrooms] = _tblHomes.PropertyNames.Bathrooms;
                    ht[Garage] = _tblHomes.PropertyNames.Garage;
                    ht[Notes] = _tblHomes.PropertyNames.Notes;
                    ht[Insurance] = _tblHomes.PropertyNames.Insurance;
                    ht[Mortgage] = _tblHomes.PropertyNames.Mortgage;
                    ht[Warranty] = _tblHomes.PropertyNames.Warranty;
                }

                // A missing key reads as null, and casting null to string keeps it null instead of
                // throwing.
                return (string)ht[columnName];
            }

			/// <summary>
			/// Static, so shared by all instances. It stays null until the first ToPropertyName
			/// call.
			/// </summary>
			static private Hashtable ht = null;
         }
		#endregion

        #region PropertyNames
        /// <summary>
        /// Names of the typed properties of this class, matching the C# member names exactly.
        /// Renaming a property means renaming its constant here too, or by-name lookups will miss
        /// it.
        /// </summary>
        public class PropertyNames
        {
            public const string HomeID = "HomeID";
            public const string HomeDescription = "HomeDescription";
            public const string Active = "Active";
            public const string StreetAddress = "StreetAddress";
            public const string City = "City";
            public const string State = "State";
            public const string PostalCode = "PostalCode";
            public const string YearBuilt = "YearBuilt";
            public const string InteriorSqFt = "InteriorSqFt";
            public const string PropertySqFt = "PropertySqFt";
            public const string Bedrooms = "Bedrooms";
            public const string Bathrooms = "Bathrooms";
            public const string Garage = "Garage";
            public const string Notes = "Notes";
            public const string Insurance = "Insurance";
            public const string Mortgage = "Mortgage";
            public const string Warranty = "Warranty";

            /// <summary>
            /// Inverse of ColumnNames.ToPropertyName, also built on first use.
            /// ToColumnName("PostalCode") returns "postalCode", and ToColumnName("Active") returns
            /// "Active" because both spellings agree for that column. Unknown or differently cased
            /// names return null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                // Filled once, on the first call, and kept for the life of the process.
                if(ht == null)
                {
                    ht = new Hashtable();
						
                    ht[HomeID] = _tblHomes.ColumnNames.HomeID;
                    ht[HomeDescription] = _tblHomes.ColumnNames.HomeDescription;
                    ht[Active] = _tblHomes.ColumnNames.Active;
                    ht[StreetAddress] = _tblHomes.ColumnNames.StreetAddress;
                    ht[City] = _tblHomes.ColumnNames.City;
                    ht[State] = _tblHomes.ColumnNames.State;
                    ht[PostalCode] = _tblHomes.ColumnNames.PostalCode;
                    ht[YearBuilt] = _tblHomes.ColumnNames.YearBuilt;
                    ht[InteriorSqFt] = _tblHomes.ColumnNames.InteriorSqFt;
                    ht[PropertySqFt] = _tblHomes.ColumnNames.PropertySqFt;
                    ht[Bedrooms] = _tblHomes.ColumnNames.Bedrooms;
                    ht[Bathrooms] = _tblHomes.ColumnNames.Bathrooms;
                    ht[Garage] = _tblHomes.ColumnNames.Garage;
                    ht[Notes] = _tblHomes.ColumnNames.Notes;
                    ht[Insurance] = _tblHomes.ColumnNames.Insurance;
                    ht[Mortgage] = _tblHomes.ColumnNames.Mortgage;
                    ht[Warranty] = _tblHomes.ColumnNames.Warranty;
                }

                return (string)ht[propertyName];
            }

            /// <summary>
            /// Separate from the ColumnNames table. Each direction keeps its own static map and is
            /// built independently.
            /// </summary>
            static private Hashtable ht = null;
        }		
        #endregion
		
		#region StringPropertyNames
        /// <summary>
        /// Names of the s_ string-view properties. Only the thirteen scalar columns appear here.
        /// The four byte-array columns, Notes, Insurance, Mortgage and Warranty, have no s_
        /// property and so no entry.
        /// </summary>
        public class StringPropertyNames
        {
            public const string HomeID = "s_HomeID";
            public const string HomeDescription = "s_HomeDescription";
            public const string Active = "s_Active";
            public const string StreetAddress = "s_StreetAddress";
            public const string City = "s_City";
            public const string State = "s_State";
            public const string PostalCode = "s_PostalCode";
            public const string YearBuilt = "s_YearBuilt";
            public const string InteriorSqFt = "s_InteriorSqFt";
            public const string PropertySqFt = "s_PropertySqFt";
            public const string Bedrooms = "s_Bedrooms";
            public const string Bathrooms = "s_Bathrooms";
            public const string Garage = "s_Garage";
        }
		#endregion

		#region Properties

			/// <summary>
			/// Typed accessors read and write the current row through the base by column name.
			/// HomeID uses the int accessors. What reading it returns when the column holds DB null
			/// is up to the base Getint, so code that may meet an unset key can check s_HomeID or
			/// IsColumnNull first.
			/// </summary>
			public virtual int HomeID
			{
				get
				{
					// The column constant, not the property name, is what the base looks up in the
					// row.
					return base.Getint(ColumnNames.HomeID);
				}
				
				set
				{
					base.Setint(ColumnNames.HomeID, value);
				}
			}
			  
			/// <summary>
			/// String columns go through Getstring and Setstring with their column constant. Values
			/// are not checked here against the 100-character parameter length.
			/// </summary>
			public virtual string HomeDescription
			{
				get
				{
					return base.Getstring(ColumnNames.HomeDescription);
				}
				
				set
				{
					base.Setstring(ColumnNames.HomeDescription, value);
				}
			}
			  
			/// <summary>
			/// Active is held as text, so callers assign and compare strings rather than booleans.
			/// </summary>
			public virtual string Active
			{
				get
				{
					return base.Getstring(ColumnNames.Active);
				}
				
				set
				{
					base.Setstring(ColumnNames.Active, value);
				}
			}
			  
			public virtual string StreetAddress
			{
				get
				{
					return base.Getstring(ColumnNames.StreetAddress);
				}
				
				set
				{
					base.Setstring(ColumnNames.StreetAddress, value);
				}
			}
			  
			/// <summary>
			/// City, State and PostalCode follow the same pattern, each reaching its own lowercase
			/// column.
			/// </summary>
			public virtual string City
			{
				get
				{
					return base.Getstring(ColumnNames.City);
				}
				
				set
				{
					base.Setstring(ColumnNames.City, value);
				}
			}
			  
			public virtual string State
			{
				get
				{
					return base.Getstring(ColumnNames.State);
				}
				
				set
				{
					base.Setstring(ColumnNames.State, value);
				}
			}
			  
			public virtual string PostalCode
			{
				get
				{
					return base.Getstring(ColumnNames.PostalCode);
				}
				
				set
				{
					base.Setstring(ColumnNames.PostalCode, value);
				}
			}
			  
			/// <summary>
			/// Stored and returned as a string; this accessor does no numeric parsing or range
			/// check.
			/// </summary>
			public virtual string YearBuilt
			{
				get
				{
					return base.Getstring(ColumnNames.YearBuilt);
				}
				
				set
				{
					base.Setstring(ColumnNames.YearBuilt, value);
				}
			}
			  
			/// <summary>
			/// Areas and counts are strings here, so arithmetic on them needs a conversion by the
			/// caller.
			/// </summary>
			public virtual string InteriorSqFt
			{
				get
				{
					return base.Getstring(ColumnNames.InteriorSqFt);
				}
				
				set
				{
					base.Setstring(ColumnNames.InteriorSqFt, value);
				}
			}
			  
			public virtual string PropertySqFt
			{
				get
				{
					return base.Getstring(ColumnNames.PropertySqFt);
				}
				
				set
				{
					base.Setstring(ColumnNames.PropertySqFt, value);
				}
			}
			  
			public virtual string Bedrooms
			{
				get
				{
					return base.Getstring(ColumnNames.Bedrooms);
				}
				
				set
				{
					base.Setstring(ColumnNames.Bedrooms, value);
				}
			}
			  
			public virtual string Bathrooms
			{
				get
				{
					return base.Getstring(ColumnNames.Bathrooms);
				}
				
				set
				{
					base.Setstring(ColumnNames.Bathrooms, value);
				}
			}
			  
			public virtual string Garage
			{
				get
				{
					return base.Getstring(ColumnNames.Garage);
				}
				
				set
				{
					base.Setstring(ColumnNames.Garage, value);
				}
			}
			  
			/// <summary>
			/// Byte-array columns go through GetByteArray and SetByteArray. The array is passed to
			/// and from the base with no conversion, and these columns have no s_ string view.
			/// </summary>
			public virtual System.Byte[] Notes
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
			  
			public virtual System.Byte[] Insurance
			{
				get
				{
					return base.GetByteArray(ColumnNames.Insurance);
				}
				
				set
				{
					base.SetByteArray(ColumnNames.Insurance, value);
				}
			}
			  
			public virtual System.Byte[] Mortgage
			{
				get
				{
					return base.GetByteArray(ColumnNames.Mortgage);
				}
				
				set
				{
					base.SetByteArray(ColumnNames.Mortgage, value);
				}
			}
			  
			/// <summary>
			/// Last of the typed properties. All seventeen are virtual, so a derived class can
			/// intercept any column read or write.
			/// </summary>
			public virtual System.Byte[] Warranty
			{
				get
				{
					return base.GetByteArray(ColumnNames.Warranty);
				}
				
				set
				{
					base.SetByteArray(ColumnNames.Warranty, value);
				}
			}
				
			/// <summary>
			/// String view of HomeID for binding to text fields. Reading gives an empty string when
			/// the column is DB null, otherwise the base's string form of the int, so 42 reads as
			/// "42". Writing an empty string stores DB null. Any other text, including a null
			/// reference since it does not equal string.Empty, goes through SetintAsString, and the
			/// result is assigned through the virtual HomeID property.
			/// </summary>
			public virtual System.String s_HomeID
			{
				get
				{
					// The null check comes first, so the base conversion is never asked to format
					// a DB null.
					return IsColumnNull(ColumnNames.HomeID) ? string.Empty : base.GetintAsString(ColumnNames.HomeID);
				}
				
				set
				{
					// Only the exact empty string takes this branch. Whitespace such as " " goes
					// to the conversion path.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.HomeID);
					else
						this.HomeID = base.SetintAsString(ColumnNames.HomeID, value);
				}
			}
				
			/// <summary>
			/// The same pattern for a string column. DB null reads as an empty string, and writing
			/// an empty string stores DB null, so an empty description and a missing one look the
			/// same through this property.
			/// </summary>
			public virtual System.String s_HomeDescription
			{
				get
				{
					return IsColumnNull(ColumnNames.HomeDescription) ? string.Empty : base.GetstringAsString(ColumnNames.HomeDescription);
				}
				
				set
				{
					// Assigning through this.HomeDescription, not the base setter, means an
					// override of HomeDescription also sees values set through s_HomeDescription.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.HomeDescription);
					else
						this.HomeDescription = base.SetstringAsString(ColumnNames.HomeDescription, value);
				}
			}
				
			/// <summary>
			/// Because an empty Active string is stored as DB null, a blank value set here and an
			/// unset column can't be told apart afterwards.
			/// </summary>
			public virtual System.String s_Active
			{
				get
				{
					return IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetstringAsString(ColumnNames.Active);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Active);
					else
						this.Active = base.SetstringAsString(ColumnNames.Active, value);
				}
			}
				
			public virtual System.String s_StreetAddress
			{
				get
				{
					return IsColumnNull(ColumnNames.StreetAddress) ? string.Empty : base.GetstringAsString(ColumnNames.StreetAddress);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.StreetAddress);
					else
						this.StreetAddress = base.SetstringAsString(ColumnNames.StreetAddress, value);
				}
			}
				
			public virtual System.String s_City
			{
				get
				{
					return IsColumnNull(ColumnNames.City) ? string.Empty : base.GetstringAsString(ColumnNames.City);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.City);
					else
						this.City = base.SetstringAsString(ColumnNames.City, value);
				}
			}
				
			public virtual System.String s_State
			{
				get
				{
					return IsColumnNull(ColumnNames.State) ? string.Empty : base.GetstringAsString(ColumnNames.State);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.State);
					else
						this.State = base.SetstringAsString(ColumnNames.State, value);
				}
			}
				
			public virtual System.String s_PostalCode
			{
				get
				{
					return IsColumnNull(ColumnNames.PostalCode) ? string.Empty : base.GetstringAsString(ColumnNames.PostalCode);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.PostalCode);
					else
						this.PostalCode = base.SetstringAsString(ColumnNames.PostalCode, value);
				}
			}
				
			public virtual System.String s_YearBuilt
			{
				get
				{
					return IsColumnNull(ColumnNames.YearBuilt) ? string.Empty : base.GetstringAsString(ColumnNames.YearBuilt);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.YearBuilt);
					else
						this.YearBuilt = base.SetstringAsString(ColumnNames.YearBuilt, value);
				}
			}
				
			public virtual System.String s_InteriorSqFt
			{
				get
				{
					return IsColumnNull(ColumnNames.InteriorSqFt) ? string.Empty : base.GetstringAsString(ColumnNames.InteriorSqFt);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.InteriorSqFt);
					else
						this.InteriorSqFt = base.SetstringAsString(ColumnNames.InteriorSqFt, value);
				}
			}
				
			public virtual System.String s_PropertySqFt
			{
				get
				{
					return IsColumnNull(ColumnNames.PropertySqFt) ? string.Empty : base.GetstringAsString(ColumnNames.PropertySqFt);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.PropertySqFt);
					else
						this.PropertySqFt = base.SetstringAsString(ColumnNames.PropertySqFt, value);
				}
			}
				
			public virtual System.String s_Bedrooms
			{
				get
				{
					return IsColumnNull(ColumnNames.Bedrooms) ? string.Empty : base.GetstringAsString(ColumnNames.Bedrooms);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Bedrooms);
					else
						this.Bedrooms = base.SetstringAsString(ColumnNames.Bedrooms, value);
				}
			}
				
			public virtual System.String s_Bathrooms
			{
				get
				{
					return IsColumnNull(ColumnNames.Bathrooms) ? string.Empty : base.GetstringAsString(ColumnNames.Bathrooms);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Bathrooms);
					else
						this.Bathrooms = base.SetstringAsString(ColumnNames.Bathrooms, value);
				}
			}
				
			/// <summary>
			/// Last of the string views. Like the others, it sends non-empty text through the typed
			/// Garage setter, so an override of Garage also applies to values set here.
			/// </summary>
			public virtual System.String s_Garage
			{
				get
				{
					return IsColumnNull(ColumnNames.Garage) ? string.Empty : base.GetstringAsString(ColumnNames.Garage);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Garage);
					else
						this.Garage = base.SetstringAsString(ColumnNames.Garage, value);
				}
			}		

			#endregion
		
		#region Where Clause
        /// <summary>
        /// Returns one WhereClause per entity until FlushData clears it. The clause is built with
        /// this entity, so every parameter it creates lands on this entity's Query.
        /// </summary>
        public _tblHomes.WhereClause Where
        {
            get
            {
                // Created on first read, so an entity that never filters never allocates a clause.
                if(_whereClause == null)
                {
                    _whereClause = new _tblHomes.WhereClause(this);
                }
				
                return _whereClause;
            }
        }

		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData.
		/// </summary>
		private _tblHomes.WhereClause _whereClause = null;
		#endregion	
		
		#region Aggregate Clause
        /// <summary>
        /// Same lifetime as Where: one AggregateClause per entity, built on first read and dropped
        /// by FlushData.
        /// </summary>
        public _tblHomes.AggregateClause Aggregate
        {
            get
            {
                if(_aggregateClause == null)
                {
                    _aggregateClause = new _tblHomes.AggregateClause(this);
                }
				
                return _aggregateClause;
            }
        }

		/// <summary>
		/// Null until Aggregate is first read, and reset by FlushData.
		/// </summary>
		private _tblHomes.AggregateClause _aggregateClause = null;
		#endregion	

		#region WhereClause
        /// <summary>
        /// Gives column-named access to where parameters. The cached properties such as HomeID
        /// create at most one parameter per column and return it on later reads, so two reads of
        /// Where.HomeID edit one condition. TearOff instead makes a new parameter on every read,
        /// which adds a second condition on the same column, such as a lower and an upper bound.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Takes any BusinessEntity, not only this type, because it uses nothing but the
            /// entity's Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                _entity = entity;
            }

			/// <summary>
			/// The tear-off helper itself is cached, but its properties are not. This cache only
			/// keeps the helper from being rebuilt.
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
            /// Every property getter builds a WhereParameter from the column name and a new
            /// FbParameter, adds it to the owning entity's Query and returns it. Reading a property
            /// is therefore not free of side effects: merely evaluating TearOff.City, even in a
            /// debugger watch, adds a City condition.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(_tblHomes.WhereClause clause)
                {
                    _clause = clause;
                }
				
                public WhereParameter HomeID
                {
                    get
                    {
                        // Pairs the column spelling with a new FbParameter, so the condition's
                        // value has its own parameter object.
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.HomeID, _tblHomes.Parameters.HomeID);
                        // The helper reaches the entity through the clause's private _entity
                        // field, which a nested class is allowed to read. Registration happens
                        // before the caller sets any value on the returned parameter.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter HomeDescription
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.HomeDescription, _tblHomes.Parameters.HomeDescription);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Active
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Active, _tblHomes.Parameters.Active);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter StreetAddress
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.StreetAddress, _tblHomes.Parameters.StreetAddress);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter City
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.City, _tblHomes.Parameters.City);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter State
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.State, _tblHomes.Parameters.State);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter PostalCode
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.PostalCode, _tblHomes.Parameters.PostalCode);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter YearBuilt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.YearBuilt, _tblHomes.Parameters.YearBuilt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter InteriorSqFt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.InteriorSqFt, _tblHomes.Parameters.InteriorSqFt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter PropertySqFt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.PropertySqFt, _tblHomes.Parameters.PropertySqFt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Bedrooms
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Bedrooms, _tblHomes.Parameters.Bedrooms);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Bathrooms
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Bathrooms, _tblHomes.Parameters.Bathrooms);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Garage
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Garage, _tblHomes.Parameters.Garage);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// The byte-array columns get where parameters too, built from Binary parameters of
                /// size 0.
                /// </summary>
                public WhereParameter Notes
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Notes, _tblHomes.Parameters.Notes);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Insurance
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Insurance, _tblHomes.Parameters.Insurance);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Mortgage
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Mortgage, _tblHomes.Parameters.Mortgage);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Warranty
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_tblHomes.ColumnNames.Warranty, _tblHomes.Parameters.Warranty);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }


                /// <summary>
                /// The clause whose entity receives every parameter made by this helper.
                /// </summary>
                private _tblHomes.WhereClause _clause;
            }
			#endregion		

			/// <summary>
			/// The first read creates the parameter through TearOff, which also registers it on the
			/// Query. Later reads return the same object and add nothing.
			/// </summary>
			public WhereParameter HomeID
			{
				get
				{
					if(_HomeID_W == null)
					{
						// Going through TearOff keeps creation and registration in one place, so
						// the cached and uncached paths add parameters the same way.
						_HomeID_W = TearOff.HomeID;
					}

					return _HomeID_W;
				}
			}

			public WhereParameter HomeDescription
			{
				get
				{
					if(_HomeDescription_W == null)
					{
						_HomeDescription_W = TearOff.HomeDescription;
					}

					return _HomeDescription_W;
				}
			}

			public WhereParameter Active
			{
				get
				{
					if(_Active_W == null)
					{
						_Active_W = TearOff.Active;
					}

					return _Active_W;
				}
			}

			public WhereParameter StreetAddress
			{
				get
				{
					if(_StreetAddress_W == null)
					{
						_StreetAddress_W = TearOff.StreetAddress;
					}

					return _StreetAddress_W;
				}
			}

			public WhereParameter City
			{
				get
				{
					if(_City_W == null)
					{
						_City_W = TearOff.City;
					}

					return _City_W;
				}
			}

			public WhereParameter State
			{
				get
				{
					if(_State_W == null)
					{
						_State_W = TearOff.State;
					}

					return _State_W;
				}
			}

			public WhereParameter PostalCode
			{
				get
				{
					if(_PostalCode_W == null)
					{
						_PostalCode_W = TearOff.PostalCode;
					}

					return _PostalCode_W;
				}
			}

			public WhereParameter YearBuilt
			{
				get
				{
					if(_YearBuilt_W == null)
					{
						_YearBuilt_W = TearOff.YearBuilt;
					}

					return _YearBuilt_W;
				}
			}

			public WhereParameter InteriorSqFt
			{
				get
				{
					if(_InteriorSqFt_W == null)
					{
						_InteriorSqFt_W = TearOff.InteriorSqFt;
					}

					return _InteriorSqFt_W;
				}
			}

			public WhereParameter PropertySqFt
			{
				get
				{
					if(_PropertySqFt_W == null)
					{
						_PropertySqFt_W = TearOff.PropertySqFt;
					}

					return _PropertySqFt_W;
				}
			}

			public WhereParameter Bedrooms
			{
				get
				{
					if(_Bedrooms_W == null)
					{
						_Bedrooms_W = TearOff.Bedrooms;
					}

					return _Bedrooms_W;
				}
			}

			public WhereParameter Bathrooms
			{
				get
				{
					if(_Bathrooms_W == null)
					{
						_Bathrooms_W = TearOff.Bathrooms;
					}

					return _Bathrooms_W;
				}
			}

			public WhereParameter Garage
			{
				get
				{
					if(_Garage_W == null)
					{
						_Garage_W = TearOff.Garage;
					}

					return _Garage_W;
				}
			}

			/// <summary>
			/// Cached like the scalar columns, so a filter on Notes also holds one parameter until
			/// reset.
			/// </summary>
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

			public WhereParameter Insurance
			{
				get
				{
					if(_Insurance_W == null)
					{
						_Insurance_W = TearOff.Insurance;
					}

					return _Insurance_W;
				}
			}

			public WhereParameter Mortgage
			{
				get
				{
					if(_Mortgage_W == null)
					{
						_Mortgage_W = TearOff.Mortgage;
					}

					return _Mortgage_W;
				}
			}

			public WhereParameter Warranty
			{
				get
				{
					if(_Warranty_W == null)
					{
						_Warranty_W = TearOff.Warranty;
					}

					return _Warranty_W;
				}
			}

			/// <summary>
			/// One cache slot per column. All start null and return to null in WhereClauseReset.
			/// </summary>
			private WhereParameter _HomeID_W = null;
			private WhereParameter _HomeDescription_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _StreetAddress_W = null;
			private WhereParameter _City_W = null;
			private WhereParameter _State_W = null;
			private WhereParameter _PostalCode_W = null;
			private WhereParameter _YearBuilt_W = null;
			private WhereParameter _InteriorSqFt_W = null;
			private WhereParameter _PropertySqFt_W = null;
			private WhereParameter _Bedrooms_W = null;
			private WhereParameter _Bathrooms_W = null;
			private WhereParameter _Garage_W = null;
			private WhereParameter _Notes_W = null;
			private WhereParameter _Insurance_W = null;
			private WhereParameter _Mortgage_W = null;
			private WhereParameter _Warranty_W = null;

			/// <summary>
			/// Clears every cached slot and then flushes the Query's where parameters, so both
			/// agree that no condition exists. Without the flush, old conditions would stay on the
			/// Query while the next reads added new ones beside them. Without the slot resets,
			/// reads would return parameters no longer on the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_HomeID_W = null;
				_HomeDescription_W = null;
				_Active_W = null;
				_StreetAddress_W = null;
				_City_W = null;
				_State_W = null;
				_PostalCode_W = null;
				_YearBuilt_W = null;
				_InteriorSqFt_W = null;
				_PropertySqFt_W = null;
				_Bedrooms_W = null;
				_Bathrooms_W = null;
				_Garage_W = null;
				_Notes_W = null;
				_Insurance_W = null;
				_Mortgage_W = null;
				_Warranty_W = null;
				// Only where parameters are flushed. Aggregates registered through the
				// AggregateClause stay on the Query.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region AggregateClause
        /// <summary>
        /// Mirrors WhereClause for aggregate parameters. The cached per-column properties each add
        /// one AggregateParameter, TearOff adds a new one on every read, and AggregateClauseReset
        /// clears both the cache and the Query's aggregate list. The cache fields keep the _W
        /// suffix used in WhereClause.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Like the where clause, only the entity's Query is used, so any BusinessEntity is
            /// accepted.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                _entity = entity;
            }

			/// <summary>
			/// Caches the helper object only; each of its properties still adds a new aggregate on
			/// every read.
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
            /// Each getter registers a new AggregateParameter with the column name and a new
            /// FbParameter. Two reads of the same property therefore give two aggregates on that
            /// column.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(_tblHomes.AggregateClause clause)
                {
                    _clause = clause;
                }
				
                public AggregateParameter HomeID
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.HomeID, _tblHomes.Parameters.HomeID);
                        // Registration happens inside the getter, so the returned object is
                        // already part of the Query when the caller configures it.
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter HomeDescription
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.HomeDescription, _tblHomes.Parameters.HomeDescription);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Active
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Active, _tblHomes.Parameters.Active);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter StreetAddress
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.StreetAddress, _tblHomes.Parameters.StreetAddress);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter City
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.City, _tblHomes.Parameters.City);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter State
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.State, _tblHomes.Parameters.State);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter PostalCode
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.PostalCode, _tblHomes.Parameters.PostalCode);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter YearBuilt
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.YearBuilt, _tblHomes.Parameters.YearBuilt);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter InteriorSqFt
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.InteriorSqFt, _tblHomes.Parameters.InteriorSqFt);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter PropertySqFt
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.PropertySqFt, _tblHomes.Parameters.PropertySqFt);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Bedrooms
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Bedrooms, _tblHomes.Parameters.Bedrooms);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Bathrooms
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Bathrooms, _tblHomes.Parameters.Bathrooms);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Garage
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Garage, _tblHomes.Parameters.Garage);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Notes
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Notes, _tblHomes.Parameters.Notes);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Insurance
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Insurance, _tblHomes.Parameters.Insurance);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Mortgage
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Mortgage, _tblHomes.Parameters.Mortgage);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Warranty
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_tblHomes.ColumnNames.Warranty, _tblHomes.Parameters.Warranty);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }


                private _tblHomes.AggregateClause _clause;
            }
			#endregion		

			/// <summary>
			/// Cached like its where counterpart: only the first read adds an aggregate to the
			/// Query.
			/// </summary>
			public AggregateParameter HomeID
			{
				get
				{
					if(_HomeID_W == null)
					{
						_HomeID_W = TearOff.HomeID;
					}

					return _HomeID_W;
				}
			}

			public AggregateParameter HomeDescription
			{
				get
				{
					if(_HomeDescription_W == null)
					{
						_HomeDescription_W = TearOff.HomeDescription;
					}

					return _HomeDescription_W;
				}
			}

			public AggregateParameter Active
			{
				get
				{
					if(_Active_W == null)
					{
						_Active_W = TearOff.Active;
					}

					return _Active_W;
				}
			}

			public AggregateParameter StreetAddress
			{
				get
				{
					if(_StreetAddress_W == null)
					{
						_StreetAddress_W = TearOff.StreetAddress;
					}

					return _StreetAddress_W;
				}
			}

			public AggregateParameter City
			{
				get
				{
					if(_City_W == null)
					{
						_City_W = TearOff.City;
					}

					return _City_W;
				}
			}

			public AggregateParameter State
			{
				get
				{
					if(_State_W == null)
					{
						_State_W = TearOff.State;
					}

					return _State_W;
				}
			}

			public AggregateParameter PostalCode
			{
				get
				{
					if(_PostalCode_W == null)
					{
						_PostalCode_W = TearOff.PostalCode;
					}

					return _PostalCode_W;
				}
			}

			public AggregateParameter YearBuilt
			{
				get
				{
					if(_YearBuilt_W == null)
					{
						_YearBuilt_W = TearOff.YearBuilt;
					}

					return _YearBuilt_W;
				}
			}

			public AggregateParameter InteriorSqFt
			{
				get
				{
					if(_InteriorSqFt_W == null)
					{
						_InteriorSqFt_W = TearOff.InteriorSqFt;
					}

					return _InteriorSqFt_W;
				}
			}

			public AggregateParameter PropertySqFt
			{
				get
				{
					if(_PropertySqFt_W == null)
					{
						_PropertySqFt_W = TearOff.PropertySqFt;
					}

					return _PropertySqFt_W;
				}
			}

			public AggregateParameter Bedrooms
			{
				get
				{
					if(_Bedrooms_W == null)
					{
						_Bedrooms_W = TearOff.Bedrooms;
					}

					return _Bedrooms_W;
				}
			}

			public AggregateParameter Bathrooms
			{
				get
				{
					if(_Bathrooms_W == null)
					{
						_Bathrooms_W = TearOff.Bathrooms;
					}

					return _Bathrooms_W;
				}
			}

			public AggregateParameter Garage
			{
				get
				{
					if(_Garage_W == null)
					{
						_Garage_W = TearOff.Garage;
					}

					return _Garage_W;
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

			public AggregateParameter Insurance
			{
				get
				{
					if(_Insurance_W == null)
					{
						_Insurance_W = TearOff.Insurance;
					}

					return _Insurance_W;
				}
			}

			public AggregateParameter Mortgage
			{
				get
				{
					if(_Mortgage_W == null)
					{
						_Mortgage_W = TearOff.Mortgage;
					}

					return _Mortgage_W;
				}
			}

			public AggregateParameter Warranty
			{
				get
				{
					if(_Warranty_W == null)
					{
						_Warranty_W = TearOff.Warranty;
					}

					return _Warranty_W;
				}
			}

			/// <summary>
			/// Seventeen slots, one per column, all cleared together by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _HomeID_W = null;
			private AggregateParameter _HomeDescription_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _StreetAddress_W = null;
			private AggregateParameter _City_W = null;
			private AggregateParameter _State_W = null;
			private AggregateParameter _PostalCode_W = null;
			private AggregateParameter _YearBuilt_W = null;
			private AggregateParameter _InteriorSqFt_W = null;
			private AggregateParameter _PropertySqFt_W = null;
			private AggregateParameter _Bedrooms_W = null;
			private AggregateParameter _Bathrooms_W = null;
			private AggregateParameter _Garage_W = null;
			private AggregateParameter _Notes_W = null;
			private AggregateParameter _Insurance_W = null;
			private AggregateParameter _Mortgage_W = null;
			private AggregateParameter _Warranty_W = null;

			/// <summary>
			/// Resets every cache slot, then flushes aggregate parameters from the Query. Where
			/// parameters are left alone, so the two resets are independent and can be called in
			/// either order.
			/// </summary>
			public void AggregateClauseReset()
			{
				_HomeID_W = null;
				_HomeDescription_W = null;
				_Active_W = null;
				_StreetAddress_W = null;
				_City_W = null;
				_State_W = null;
				_PostalCode_W = null;
				_YearBuilt_W = null;
				_InteriorSqFt_W = null;
				_PropertySqFt_W = null;
				_Bedrooms_W = null;
				_Bathrooms_W = null;
				_Garage_W = null;
				_Notes_W = null;
				_Insurance_W = null;
				_Mortgage_W = null;
				_Warranty_W = null;
				// The flush follows the slot resets, so when the method returns, neither this
				// clause nor the Query holds an aggregate.
				this._entity.Query.FlushAggregateParameters();
			}

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion	
	
		/// <summary>
		/// Builds the insert command the base uses for added rows. The text names the procedure
		/// with seventeen positional placeholders. CreateParameters adds seventeen parameters in
		/// the same column order, so the nth placeholder takes the nth parameter.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLHOMES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			// CreateParameters fills this command's collection in place; its return value is not
			// needed here.
			CreateParameters(cmd);
			// Parameters.HomeID is built here only to read its name, @HomeID, which finds the
			// parameter already added. Marking it InputOutput lets a value the procedure returns
			// in that parameter be written back to the row's homeID column through its
			// SourceColumn binding.
			cmd.Parameters[Parameters.HomeID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd as IDbCommand;
		}
		
		/// <summary>
		/// Same seventeen parameters and the same key direction as the insert; only the procedure
		/// differs. Both commands depend on CreateParameters keeping one column order.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLHOMES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// As in the insert, the key parameter is found by its @HomeID name and made
			// InputOutput.
			cmd.Parameters[Parameters.HomeID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd as IDbCommand;
		}
		
		/// <summary>
		/// Delete needs only the key, so the procedure text has one placeholder and exactly one
		/// parameter is added.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand
			{
				CommandType = CommandType.StoredProcedure, CommandText = "EXECUTE PROCEDURE PD_TBLHOMES (?)" 
			};
			// Bound to homeID and the row's Current version, the same binding the insert and
			// update use for the key.
			var p = cmd.Parameters.Add(Parameters.HomeID);
			p.SourceColumn = ColumnNames.HomeID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd as IDbCommand;
		}

		/// <summary>
		/// Adds one parameter per column. Each is bound by SourceColumn to its column and reads the
		/// row's Current version, so values come from the row as it is being saved. The add order
		/// must match the procedure's placeholder list: moving a line reorders the arguments the
		/// procedure receives. The same command is also returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			// HomeID goes first in the argument list, ahead of every data column.
			var p = cmd.Parameters.Add(Parameters.HomeID);
			p.SourceColumn = ColumnNames.HomeID;
			p.SourceVersion = DataRowVersion.Current;
			// Text columns follow in the same order as ColumnNames lists them, from
			// HomeDescription through Garage.
			p = cmd.Parameters.Add(Parameters.HomeDescription);
			p.SourceColumn = ColumnNames.HomeDescription;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.StreetAddress);
			p.SourceColumn = ColumnNames.StreetAddress;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.City);
			p.SourceColumn = ColumnNames.City;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.State);
			p.SourceColumn = ColumnNames.State;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PostalCode);
			p.SourceColumn = ColumnNames.PostalCode;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.YearBuilt);
			p.SourceColumn = ColumnNames.YearBuilt;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.InteriorSqFt);
			p.SourceColumn = ColumnNames.InteriorSqFt;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PropertySqFt);
			p.SourceColumn = ColumnNames.PropertySqFt;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Bedrooms);
			p.SourceColumn = ColumnNames.Bedrooms;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Bathrooms);
			p.SourceColumn = ColumnNames.Bathrooms;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Garage);
			p.SourceColumn = ColumnNames.Garage;
			p.SourceVersion = DataRowVersion.Current;
			// Byte-array columns come last, after Garage, again in ColumnNames order, ending with
			// Warranty as the seventeenth argument.
			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = ColumnNames.Notes;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Insurance);
			p.SourceColumn = ColumnNames.Insurance;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Mortgage);
			p.SourceColumn = ColumnNames.Mortgage;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Warranty);
			p.SourceColumn = ColumnNames.Warranty;
			p.SourceVersion = DataRowVersion.Current;
			// The returned command is the same instance that was passed in, now holding all
			// seventeen parameters.
			return cmd;
		}
	}
}
