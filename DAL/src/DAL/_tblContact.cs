/*
 * Maps the Firebird table tblContact onto a dOOdads entity. Typed and text-form properties read
 * and write the current row by column name. Loads hand a procedure name and a parameter dictionary
 * to LoadFromSql. The insert, update and delete commands call procedures whose parameters are
 * bound to source columns. Parameters supplies an FbParameter per column, and ColumnNames,
 * PropertyNames and StringPropertyNames give the names that tie columns, properties and the s_
 * properties together. Where and Aggregate are helpers built on first use that register parameters
 * with the entity's Query, and FlushData drops both so the next access builds fresh ones.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// <para>Encapsulates the 'FIREBIRD' table 'tblContact'.</para>
	/// </summary>
	public abstract class _tblContact : FirebirdSqlEntity		
	{
		/// <summary>
		/// Sets tblContact as both query source and mapping name, and Firebird SQL dialect 3. The
		/// class is abstract, so a concrete subclass always runs this constructor first.
		/// </summary>
		public _tblContact()
		{
			QuerySource = "tblContact";
			MappingName = "tblContact";
			Dialect = 3;
		}

		/// <summary>
		/// Adds nothing to the base behaviour. A subclass can override it again to give new rows
		/// starting values.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Nulls the cached Where and Aggregate helpers before the base flush. The next read of
		/// Where or Aggregate then constructs a new helper with empty caches rather than returning
		/// parameters cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}		
		
		//=================================================================
		//  	public Boolean LoadAll()
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
		    // PL_TBLCONTACT gets no parameter values. The null dictionary is passed straight
		    // through to LoadFromSql, and the returned bool comes from that call.
		    ListDictionary parameters = null;

			return base.LoadFromSql("PL_TBLCONTACT", parameters);
		}
		
		//=================================================================
		//  	public Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
        public virtual bool LoadByPrimaryKey(int ContactID)
        {
            // The dictionary key is a new FbParameter named @ContactID of integer type, and the
            // value is the id to find. For example, LoadByPrimaryKey(42) pairs @ContactID with 42
            // for PK_TBLCONTACT, and the result of LoadFromSql is returned unchanged.
            ListDictionary parameters = new ListDictionary();
            parameters.Add(Parameters.ContactID, ContactID);

		    return base.LoadFromSql("PK_TBLCONTACT", parameters);
        }
        
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new FbParameter on every read, so setting SourceColumn or a value
		/// on one instance never changes another. The names carry the @ prefix, the VarChar columns
		/// are sized 50, and ContactID is an integer with size 0.
		/// </summary>
		protected class Parameters 
		{
		
			public static FbParameter ContactID
			{
				get
				{
					return new FbParameter("@ContactID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter FirstName
			{
				get
				{
					return new FbParameter("@FirstName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter LastName
			{
				get
				{
					return new FbParameter("@LastName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter Email
			{
				get
				{
					return new FbParameter("@Email", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter Company
			{
				get
				{
					return new FbParameter("@Company", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter Address
			{
				get
				{
					return new FbParameter("@Address", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter BusinessPhone
			{
				get
				{
					return new FbParameter("@BusinessPhone", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter BusinessFax
			{
				get
				{
					return new FbParameter("@BusinessFax", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter MobilePhone
			{
				get
				{
					return new FbParameter("@MobilePhone", FbDbType.VarChar, 50);
				}
			}
			
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The typed accessors read and write the current row through the base Getint/Getstring and
		/// Setint/Setstring helpers, keyed by the ColumnNames constants. The s_ properties below
		/// also finish their writes through these setters.
		/// </summary>
		public virtual int ContactID
		{
			get
			{
				return base.Getint(ColumnNames.ContactID);
			}
			set
			{
				base.Setint(ColumnNames.ContactID, value);
			}
		}
		
		public virtual string FirstName
		{
			get
			{
				return base.Getstring(ColumnNames.FirstName);
			}
			set
			{
				base.Setstring(ColumnNames.FirstName, value);
			}
		}
		
		public virtual string LastName
		{
			get
			{
				return base.Getstring(ColumnNames.LastName);
			}
			set
			{
				base.Setstring(ColumnNames.LastName, value);
			}
		}
		
		public virtual string Email
		{
			get
			{
				return base.Getstring(ColumnNames.Email);
			}
			set
			{
				base.Setstring(ColumnNames.Email, value);
			}
		}
		
		public virtual string Company
		{
			get
			{
				return base.Getstring(ColumnNames.Company);
			}
			set
			{
				base.Setstring(ColumnNames.Company, value);
			}
		}
		
		public virtual string Address
		{
			get
			{
				return base.Getstring(ColumnNames.Address);
			}
			set
			{
				base.Setstring(ColumnNames.Address, value);
			}
		}
		
		public virtual string BusinessPhone
		{
			get
			{
				return base.Getstring(ColumnNames.BusinessPhone);
			}
			set
			{
				base.Setstring(ColumnNames.BusinessPhone, value);
			}
		}
		
		public virtual string BusinessFax
		{
			get
			{
				return base.Getstring(ColumnNames.BusinessFax);
			}
			set
			{
				base.Setstring(ColumnNames.BusinessFax, value);
			}
		}
		
		public virtual string MobilePhone
		{
			get
			{
				return base.Getstring(ColumnNames.MobilePhone);
			}
			set
			{
				base.Setstring(ColumnNames.MobilePhone, value);
			}
		}
		
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.ContactID
		/// </summary>
		virtual public string s_ContactID
		{
			get
			{
				// A null column reads as an empty string, so text consumers never see null here.
				// Otherwise the base returns the int formatted as text.
				return IsColumnNull(ColumnNames.ContactID) ? string.Empty : base.GetintAsString(ColumnNames.ContactID);
			}
			set
			{
				// Only an exact empty string clears the column; null is not equal to string.Empty
				// and falls to the else branch. Otherwise SetintAsString yields an int from the
				// text, for example "42" gives 42. That int is stored through the virtual
				// ContactID setter, so an override of ContactID also sees writes made here.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ContactID);
				else
					this.ContactID = base.SetintAsString(ColumnNames.ContactID, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.FirstName
		/// </summary>
		virtual public string s_FirstName
		{
			get
			{
				return IsColumnNull(ColumnNames.FirstName) ? string.Empty : base.GetstringAsString(ColumnNames.FirstName);
			}
			set
			{
				// Writing "" stores a database null, not a zero-length string. Because a null
				// column also reads back as "", s_FirstName shows no difference between a blank
				// name and a missing one.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.FirstName);
				else
					this.FirstName = base.SetstringAsString(ColumnNames.FirstName, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.LastName
		/// </summary>
		virtual public string s_LastName
		{
			get
			{
				return IsColumnNull(ColumnNames.LastName) ? string.Empty : base.GetstringAsString(ColumnNames.LastName);
			}
			set
			{
				// Same rule as s_FirstName: "" becomes null, and any other text is converted by
				// SetstringAsString and written through the virtual LastName setter.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.LastName);
				else
					this.LastName = base.SetstringAsString(ColumnNames.LastName, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.Email
		/// </summary>
		virtual public string s_Email
		{
			get
			{
				return IsColumnNull(ColumnNames.Email) ? string.Empty : base.GetstringAsString(ColumnNames.Email);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Email);
				else
					this.Email = base.SetstringAsString(ColumnNames.Email, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.Company
		/// </summary>
		virtual public string s_Company
		{
			get
			{
				return IsColumnNull(ColumnNames.Company) ? string.Empty : base.GetstringAsString(ColumnNames.Company);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Company);
				else
					this.Company = base.SetstringAsString(ColumnNames.Company, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.Address
		/// </summary>
		virtual public string s_Address
		{
			get
			{
				return IsColumnNull(ColumnNames.Address) ? string.Empty : base.GetstringAsString(ColumnNames.Address);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Address);
				else
					this.Address = base.SetstringAsString(ColumnNames.Address, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.BusinessPhone
		/// </summary>
		virtual public string s_BusinessPhone
		{
			get
			{
				return IsColumnNull(ColumnNames.BusinessPhone) ? string.Empty : base.GetstringAsString(ColumnNames.BusinessPhone);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.BusinessPhone);
				else
					this.BusinessPhone = base.SetstringAsString(ColumnNames.BusinessPhone, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.BusinessFax
		/// </summary>
		virtual public string s_BusinessFax
		{
			get
			{
				return IsColumnNull(ColumnNames.BusinessFax) ? string.Empty : base.GetstringAsString(ColumnNames.BusinessFax);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.BusinessFax);
				else
					this.BusinessFax = base.SetstringAsString(ColumnNames.BusinessFax, value);
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		///	Maps to tblContact.MobilePhone
		/// </summary>
		virtual public string s_MobilePhone
		{
			get
			{
				return IsColumnNull(ColumnNames.MobilePhone) ? string.Empty : base.GetstringAsString(ColumnNames.MobilePhone);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MobilePhone);
				else
					this.MobilePhone = base.SetstringAsString(ColumnNames.MobilePhone, value);
			}
		}
		

		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the owning entity's Query. The column properties on this
		/// class cache one WhereParameter each, while TearOff hands out a new one per read. Both
		/// routes register the parameter with Query at the moment it is created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off is created on first use and kept for the life of this WhereClause. It
			/// holds a back reference, so its getters can reach _entity.Query.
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
			/// Each getter creates a WhereParameter and adds it to the query at once. Reading the
			/// same property twice therefore adds two conditions on that column, for example two
			/// Email conditions in one query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter ContactID
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.ContactID, Parameters.ContactID);
						// Registration happens inside the getter, so merely reading the property
						// changes the query even if the returned parameter is never used.
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter FirstName
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.FirstName, Parameters.FirstName);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter LastName
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.LastName, Parameters.LastName);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Email
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Email, Parameters.Email);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Company
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Company, Parameters.Company);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Address
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.Address, Parameters.Address);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter BusinessPhone
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.BusinessPhone, Parameters.BusinessPhone);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter BusinessFax
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.BusinessFax, Parameters.BusinessFax);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter MobilePhone
				{
					get
					{
						WhereParameter param = new WhereParameter(ColumnNames.MobilePhone, Parameters.MobilePhone);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
	
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes a parameter from TearOff, which registers it, and caches it.
			/// Later reads return the same object, so using Where.ContactID twice still adds one
			/// condition; TearOff.ContactID gives a second, separate condition on the column.
			/// </summary>
			public WhereParameter ContactID
			{
				get 
				{ 
					if(_ContactID_W == null)
					{
						_ContactID_W = TearOff.ContactID;
					}
					
					return _ContactID_W; 
				}
			}
			
			public WhereParameter FirstName
			{
				get 
				{ 
					if(_FirstName_W == null)
					{
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W; 
				}
			}
			
			public WhereParameter LastName
			{
				get 
				{ 
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W; 
				}
			}
			
			public WhereParameter Email
			{
				get 
				{ 
					if(_Email_W == null)
					{
						_Email_W = TearOff.Email;
					}
					
					return _Email_W; 
				}
			}
			
			public WhereParameter Company
			{
				get 
				{ 
					if(_Company_W == null)
					{
						_Company_W = TearOff.Company;
					}
					
					return _Company_W; 
				}
			}
			
			public WhereParameter Address
			{
				get 
				{ 
					if(_Address_W == null)
					{
						_Address_W = TearOff.Address;
					}
					
					return _Address_W; 
				}
			}
			
			public WhereParameter BusinessPhone
			{
				get 
				{ 
					if(_BusinessPhone_W == null)
					{
						_BusinessPhone_W = TearOff.BusinessPhone;
					}
					
					return _BusinessPhone_W; 
				}
			}
			
			public WhereParameter BusinessFax
			{
				get 
				{ 
					if(_BusinessFax_W == null)
					{
						_BusinessFax_W = TearOff.BusinessFax;
					}
					
					return _BusinessFax_W; 
				}
			}
			
			public WhereParameter MobilePhone
			{
				get 
				{ 
					if(_MobilePhone_W == null)
					{
						_MobilePhone_W = TearOff.MobilePhone;
					}
					
					return _MobilePhone_W; 
				}
			}
			
		
			/// <summary>
			/// Both steps are needed. Clearing the caches alone would leave the old parameters in
			/// the query. Flushing alone would let the getters keep returning the flushed
			/// parameters instead of registering new ones, because a non-null slot skips
			/// registration.
			/// </summary>
			public void WhereClauseReset()
			{
				_ContactID_W = null;
				_FirstName_W = null;
				_LastName_W = null;
				_Email_W = null;
				_Company_W = null;
				_Address_W = null;
				_BusinessPhone_W = null;
				_BusinessFax_W = null;
				_MobilePhone_W = null;
				this._entity.Query.FlushWhereParameters();
			}	
			
			/// <summary>
			/// There is one cache slot per column. A slot is null until its property is first read,
			/// and again after WhereClauseReset.
			/// </summary>
			private WhereParameter _ContactID_W = null;
			private WhereParameter _FirstName_W = null;
			private WhereParameter _LastName_W = null;
			private WhereParameter _Email_W = null;
			private WhereParameter _Company_W = null;
			private WhereParameter _Address_W = null;
			private WhereParameter _BusinessPhone_W = null;
			private WhereParameter _BusinessFax_W = null;
			private WhereParameter _MobilePhone_W = null;

			/// <summary>
			/// Typed as BusinessEntity, because the clause only needs the entity's Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Built on first read and cached per entity. FlushData setting it back to null is the only
		/// other assignment, so a new clause appears only after a flush.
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

		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters, with the same split between cached column
		/// properties and TearOff. Parameters go to AddAggregateParameter, and the reset calls
		/// FlushAggregateParameters.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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
			/// Like the where tear-off, every read creates and registers a new AggregateParameter.
			/// Two reads of one property give two aggregate entries on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter ContactID
				{
					get
					{
						// Uses the same column name and Parameters entry as the where tear-off, so
						// a filter and an aggregate on one column share name, type and size.
						AggregateParameter param = new AggregateParameter(ColumnNames.ContactID, Parameters.ContactID);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter FirstName
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.FirstName, Parameters.FirstName);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter LastName
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LastName, Parameters.LastName);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Email
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Email, Parameters.Email);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Company
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Company, Parameters.Company);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Address
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Address, Parameters.Address);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter BusinessPhone
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BusinessPhone, Parameters.BusinessPhone);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter BusinessFax
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BusinessFax, Parameters.BusinessFax);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter MobilePhone
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.MobilePhone, Parameters.MobilePhone);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
	
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached after the first read, so repeated reads return the one registered aggregate.
			/// The _W field names match those of the where clause, but these slots hold
			/// AggregateParameter objects.
			/// </summary>
			public AggregateParameter ContactID
			{
				get 
				{
					if(_ContactID_W == null)
					{
						_ContactID_W = TearOff.ContactID;
					}
					
					return _ContactID_W; 
				}
			}
			
			public AggregateParameter FirstName
			{
				get 
				{
					if(_FirstName_W == null)
					{
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W; 
				}
			}
			
			public AggregateParameter LastName
			{
				get 
				{
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W; 
				}
			}
			
			public AggregateParameter Email
			{
				get 
				{
					if(_Email_W == null)
					{
						_Email_W = TearOff.Email;
					}
					
					return _Email_W; 
				}
			}
			
			public AggregateParameter Company
			{
				get 
				{
					if(_Company_W == null)
					{
						_Company_W = TearOff.Company;
					}
					
					return _Company_W; 
				}
			}
			
			public AggregateParameter Address
			{
				get 
				{
					if(_Address_W == null)
					{
						_Address_W = TearOff.Address;
					}
					
					return _Address_W; 
				}
			}
			
			public AggregateParameter BusinessPhone
			{
				get 
				{
					if(_BusinessPhone_W == null)
					{
						_BusinessPhone_W = TearOff.BusinessPhone;
					}
					
					return _BusinessPhone_W; 
				}
			}
			
			public AggregateParameter BusinessFax
			{
				get 
				{
					if(_BusinessFax_W == null)
					{
						_BusinessFax_W = TearOff.BusinessFax;
					}
					
					return _BusinessFax_W; 
				}
			}
			
			public AggregateParameter MobilePhone
			{
				get 
				{
					if(_MobilePhone_W == null)
					{
						_MobilePhone_W = TearOff.MobilePhone;
					}
					
					return _MobilePhone_W; 
				}
			}
			
		
			/// <summary>
			/// Clears every slot before flushing the query's aggregate parameters. The next read of
			/// a column property then registers a fresh parameter instead of returning a flushed
			/// one.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ContactID_W = null;
				_FirstName_W = null;
				_LastName_W = null;
				_Email_W = null;
				_Company_W = null;
				_Address_W = null;
				_BusinessPhone_W = null;
				_BusinessFax_W = null;
				_MobilePhone_W = null;
				this._entity.Query.FlushAggregateParameters();
			}	
			
			private AggregateParameter _ContactID_W = null;
			private AggregateParameter _FirstName_W = null;
			private AggregateParameter _LastName_W = null;
			private AggregateParameter _Email_W = null;
			private AggregateParameter _Company_W = null;
			private AggregateParameter _Address_W = null;
			private AggregateParameter _BusinessPhone_W = null;
			private AggregateParameter _BusinessFax_W = null;
			private AggregateParameter _MobilePhone_W = null;

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Built on first read like Where and dropped by FlushData. The clause keeps a reference to
		/// this entity to reach its Query.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}

				return this._aggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		#endregion
		
		#region Columns Enum

		/// <summary>
		/// Column names as stored in tblContact. They key the row accessors, the where and
		/// aggregate parameters, and the SourceColumn bindings of the save commands.
		/// </summary>
		public class ColumnNames
		{
			public const string ContactID = "ContactID";
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";
			public const string Email = "Email";
			public const string Company = "Company";
			public const string Address = "Address";
			public const string BusinessPhone = "BusinessPhone";
			public const string BusinessFax = "BusinessFax";
			public const string MobilePhone = "MobilePhone";

			/// <summary>
			/// Fills the static lookup table on the first call. A name not in the Hashtable makes
			/// the indexer return null, and so the method returns null. For these nine columns the
			/// property name equals the column name, for example "Email" maps to "Email".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are column names and values are the matching PropertyNames constants.
					ht[ContactID] = PropertyNames.ContactID;
					ht[FirstName] = PropertyNames.FirstName;
					ht[LastName] = PropertyNames.LastName;
					ht[Email] = PropertyNames.Email;
					ht[Company] = PropertyNames.Company;
					ht[Address] = PropertyNames.Address;
					ht[BusinessPhone] = PropertyNames.BusinessPhone;
					ht[BusinessFax] = PropertyNames.BusinessFax;
					ht[MobilePhone] = PropertyNames.MobilePhone;
				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves all instances once filled. It is separate from the table
			/// of the same name in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string ContactID = "ContactID";
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";
			public const string Email = "Email";
			public const string Company = "Company";
			public const string Address = "Address";
			public const string BusinessPhone = "BusinessPhone";
			public const string BusinessFax = "BusinessFax";
			public const string MobilePhone = "MobilePhone";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with the same table built on first call and
			/// the same null result for unknown names. Hashtable compares string keys with case, so
			/// "email" returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();

					ht[ContactID] = ColumnNames.ContactID;
					ht[FirstName] = ColumnNames.FirstName;
					ht[LastName] = ColumnNames.LastName;
					ht[Email] = ColumnNames.Email;
					ht[Company] = ColumnNames.Company;
					ht[Address] = ColumnNames.Address;
					ht[BusinessPhone] = ColumnNames.BusinessPhone;
					ht[BusinessFax] = ColumnNames.BusinessFax;
					ht[MobilePhone] = ColumnNames.MobilePhone;
				}

				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties. Unlike PropertyNames and ColumnNames, this class has no
		/// lookup method to or from column names.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ContactID = "s_ContactID";
			public const string FirstName = "s_FirstName";
			public const string LastName = "s_LastName";
			public const string Email = "s_Email";
			public const string Company = "s_Company";
			public const string Address = "s_Address";
			public const string BusinessPhone = "s_BusinessPhone";
			public const string BusinessFax = "s_BusinessFax";
			public const string MobilePhone = "s_MobilePhone";
		}	
		#endregion

		#region Protected Members

		/// <summary>
		/// The ? placeholders are positional: the first parameter added fills the first ?. The
		/// order in CreateParameters therefore decides which column reaches which procedure
		/// argument, and its nine parameters match the nine placeholders.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLCONTACT (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			
			return cmd;	
		}
		
		/// <summary>
		/// Uses the same nine parameters in the same order as insert, ContactID included. The
		/// update procedure thus receives the key alongside the new values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLCONTACT (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
				
			return cmd;	
		}
		
		/// <summary>
		/// Only ContactID is bound, matching the single placeholder. Its value is taken from the
		/// row's Current version of the ContactID column.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = "EXECUTE PROCEDURE PD_TBLCONTACT (?)"
            };
            FbParameter p;
            p = (FbParameter)cmd.Parameters.Add(Parameters.ContactID);
			p.SourceColumn = ColumnNames.ContactID;
			p.SourceVersion = DataRowVersion.Current;
			
			
			return cmd;	
		}
		
		/// <summary>
		/// Adds one parameter per column, ContactID first and MobilePhone last. Each is bound by
		/// SourceColumn and reads the Current row version, so the adapter fills values from the row
		/// being saved. It returns the same command it was given, and both callers ignore the
		/// result.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
			// Each Parameters getter returns a new FbParameter. This lets the insert and update
			// commands be built from the same calls without sharing a parameter instance.
			param = (FbParameter)cmd.Parameters.Add(Parameters.ContactID);
			param.SourceColumn = ColumnNames.ContactID;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.FirstName);
			param.SourceColumn = ColumnNames.FirstName;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.LastName);
			param.SourceColumn = ColumnNames.LastName;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.Email);
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.Company);
			param.SourceColumn = ColumnNames.Company;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.Address);
			param.SourceColumn = ColumnNames.Address;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.BusinessPhone);
			param.SourceColumn = ColumnNames.BusinessPhone;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.BusinessFax);
			param.SourceColumn = ColumnNames.BusinessFax;
			param.SourceVersion = DataRowVersion.Current;
			param = (FbParameter)cmd.Parameters.Add(Parameters.MobilePhone);
			param.SourceColumn = ColumnNames.MobilePhone;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion
	}
}
