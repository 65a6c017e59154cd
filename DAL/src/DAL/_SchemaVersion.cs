/*
 * Maps the SCHEMAVERSION table, with its two smallint columns, onto a dOOdads entity for Firebird.
 * Reads run stored procedures through LoadFromSql. Inserts, updates and deletes use command
 * objects whose parameters are bound to row columns through SourceColumn. The typed properties
 * read and write the current row, and their s_ string twins treat an empty string as database
 * null. The Where and Aggregate clause objects are created lazily and add parameters to the
 * entity's Query when their properties are read. FlushData discards both, so the next query starts
 * from new clause objects.
 */
#region using directives

using System;
using System.Data;
using System.Collections;
using System.Data.Common;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass must be instantiated; that subclass inherits the table
	/// mapping and query helpers set up here.
	/// </summary>
	public abstract class _SchemaVersion : FirebirdSqlEntity
	{
		public _SchemaVersion()
		{
			// The query source and the mapping name both point at the same table, so reads and
			// writes address one object.
			this.QuerySource = "SCHEMAVERSION";
			this.MappingName = "SCHEMAVERSION";
            // Dialect 3 is the Firebird SQL dialect the entity's generated SQL is written for.
            this.Dialect = 3;
		}

		//=================================================================
        //  public Overrides void AddNew()
		//=================================================================
		public override void AddNew()
		{
			// Adds nothing to the base behaviour; it exists as an override point for subclasses.
			base.AddNew();
			
		}

        public override void FlushData()
        {
            // Dropping the cached clause objects makes the next Where or Aggregate access build a
            // new clause, so WhereParameter and AggregateParameter objects cached from an earlier
            // query are not reused.
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }

		//=================================================================
        //  public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// The list procedure takes no inputs, so a null parameter dictionary is passed.
			ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_SCHEMAVERSION", parameters);
		} 
		
		//=================================================================
        //  public bool LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row via the Primary Key
		//=================================================================
        public virtual bool LoadByPrimaryKey(System.Int16 SchemaVersionID)
		{
			ListDictionary parameters = new ListDictionary();
			
			// The key is a fresh FbParameter object and the dictionary value is the argument, so
			// each call binds its own parameter instance.
			parameters.Add(_SchemaVersion.Parameters.SchemaVersionID, SchemaVersionID);
			
			return base.LoadFromSql("PK_SCHEMAVERSION", parameters);
			
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new FbParameter on every read, so commands and queries never share
		/// one instance; size 0 leaves sizing to the SmallInt type.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SchemaVersionID
			{
				get
				{
					return new FbParameter("@SchemaVersionID", FbDbType.SmallInt, 0);
				}
			}
			
			public static FbParameter SchemaVersion
			{
				get
				{
					return new FbParameter("@SchemaVersion", FbDbType.SmallInt, 0);
				}
			}
			
		}
		
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
        {
            public const string SchemaVersionID = "SchemaVersionID";
            public const string SchemaVersion = "SchemaVersion";

            /// <summary>
            /// The lookup table is filled on the first call; a name not in it returns null, because
            /// the Hashtable indexer yields null for a missing key. For example, "SchemaVersion"
            /// maps to "SchemaVersion", since column and property names are identical here.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
                    ht[SchemaVersionID] = _SchemaVersion.PropertyNames.SchemaVersionID;
					ht[SchemaVersion] = _SchemaVersion.PropertyNames.SchemaVersion;
				}

                return (string)ht[columnName];
            }

			static private Hashtable ht = null; 
        }
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
        {
            public const string SchemaVersionID = "SchemaVersionID";
            public const string SchemaVersion = "SchemaVersion";

            /// <summary>
            /// Mirror of ToPropertyName with its own lazily filled table; an unknown property name
            /// returns null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
                    ht[SchemaVersionID] = _SchemaVersion.ColumnNames.SchemaVersionID;
					ht[SchemaVersion] = _SchemaVersion.ColumnNames.SchemaVersion;
				}

                return (string)ht[propertyName];
            }

			static private Hashtable ht = null; 
         }
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// These names refer to the s_ string properties, which are distinct from the typed ones.
		/// </summary>
		public class StringPropertyNames
        {
            public const string SchemaVersionID = "s_SchemaVersionID";
            public const string SchemaVersion = "s_SchemaVersion";

		}
		#endregion	
		
		#region Properties
		
		public virtual System.Int16 SchemaVersionID
		{
			get
			{
				// Reads the column of the current row as a short through the base entity.
				return base.Getshort(_SchemaVersion.ColumnNames.SchemaVersionID);
			}
			
			set
			{
				base.Setshort(_SchemaVersion.ColumnNames.SchemaVersionID, value);
			}
		}
		
		public virtual System.Int16 SchemaVersion
		{
			get
			{
				return base.Getshort(_SchemaVersion.ColumnNames.SchemaVersion);
			}
			
			set
			{
				base.Setshort(_SchemaVersion.ColumnNames.SchemaVersion, value);
			}
		}
		
		public virtual string s_SchemaVersionID
        {
            get
            {
                // A null column becomes an empty string rather than a formatted number, so callers
                // can bind the value straight to text fields.
                return IsColumnNull(_SchemaVersion.ColumnNames.SchemaVersionID) ? string.Empty : base.GetshortAsString(_SchemaVersion.ColumnNames.SchemaVersionID);
            }
			
			set
            {
                // Only the empty string clears the column; any other text, for example "12", is
                // converted by SetshortAsString and stored through the typed setter as 12.
                if (string.Empty == value)
                    SetColumnNull(_SchemaVersion.ColumnNames.SchemaVersionID);
                else
                    this.SchemaVersionID = base.SetshortAsString(_SchemaVersion.ColumnNames.SchemaVersionID, value);
            }
		}
		
		public virtual string s_SchemaVersion
        {
            get
            {
                // Same null-to-empty rule as s_SchemaVersionID, applied to the SchemaVersion
                // column.
                return IsColumnNull(_SchemaVersion.ColumnNames.SchemaVersion) ? string.Empty : base.GetshortAsString(_SchemaVersion.ColumnNames.SchemaVersion);
            }
			
			set
            {
                if (string.Empty == value)
                    SetColumnNull(_SchemaVersion.ColumnNames.SchemaVersion);
                else
                    this.SchemaVersion = base.SetshortAsString(_SchemaVersion.ColumnNames.SchemaVersion, value);
            }
		}
		
		#endregion		
		
		#region String Properties



		#endregion


		#region Where Clause
        /// <summary>
        /// Holds the entity whose Query receives the where parameters, plus one cached parameter
        /// per column.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// One tear-off object per clause, created on first use.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Every read creates and registers a new WhereParameter, so reading this twice
				/// adds two conditions on the column; use the cached properties on WhereClause for
				/// a single condition.
				/// </summary>
				public WhereParameter SchemaVersionID
				{
					get
					{
						WhereParameter where = new WhereParameter(_SchemaVersion.ColumnNames.SchemaVersionID, _SchemaVersion.Parameters.SchemaVersionID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SchemaVersion
				{
					get
					{
						WhereParameter where = new WhereParameter(_SchemaVersion.ColumnNames.SchemaVersion, _SchemaVersion.Parameters.SchemaVersion);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private _SchemaVersion.WhereClause _clause;
			}
			#endregion
		
			public WhereParameter SchemaVersionID
			{
				get
				{
					// The first read registers the condition with the Query; later reads return
					// that same object, so setting its value again changes that one condition
					// instead of adding another.
					if(_SchemaVersionID_W == null)
					{
						_SchemaVersionID_W = TearOff.SchemaVersionID;
					}
					return _SchemaVersionID_W;
				}
			}
			
			public WhereParameter SchemaVersion
			{
				get
				{
					if(_SchemaVersion_W == null)
					{
						_SchemaVersion_W = TearOff.SchemaVersion;
					}
					return _SchemaVersion_W;
				}
			}
			
			/// <summary>
			/// Clearing the caches together with the Query's where parameters lets the next
			/// property read register fresh conditions; clearing only one side would leave stale or
			/// duplicate filters.
			/// </summary>
			public void WhereClauseReset()
			{
				_SchemaVersionID_W = null;
				_SchemaVersion_W = null;
				this._entity.Query.FlushWhereParameters();
				
			}
			
			private BusinessEntity _entity;
            private _SchemaVersion.WhereClause.TearOffWhereParameter _tearOff;

			private WhereParameter _SchemaVersionID_W = null;
			private WhereParameter _SchemaVersion_W = null;
	
        }
		
		public _SchemaVersion.WhereClause Where
		{
			get
			{
				// Created once per entity until FlushData clears the field.
				if(_whereClause == null)
				{
					_whereClause = new _SchemaVersion.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private _SchemaVersion.WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
        /// <summary>
        /// Same structure as WhereClause, but the parameters go to the Query's aggregate list.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Each read adds another aggregate to the Query; the cached properties below avoid
				/// duplicates.
				/// </summary>
				public AggregateParameter SchemaVersionID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SchemaVersion.ColumnNames.SchemaVersionID, _SchemaVersion.Parameters.SchemaVersionID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter SchemaVersion
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SchemaVersion.ColumnNames.SchemaVersion, _SchemaVersion.Parameters.SchemaVersion);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				private _SchemaVersion.AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter SchemaVersionID
			{
				get
				{
					// The field names end in _W as in WhereClause, but these fields cache
					// AggregateParameter objects.
					if(_SchemaVersionID_W == null)
					{
						_SchemaVersionID_W = TearOff.SchemaVersionID;
					}
					return _SchemaVersionID_W;
				}
			}
			
			public AggregateParameter SchemaVersion
			{
				get
				{
					if(_SchemaVersion_W == null)
					{
						_SchemaVersion_W = TearOff.SchemaVersion;
					}
					return _SchemaVersion_W;
				}
			}
			
			/// <summary>
			/// Resets both the cached aggregates and the Query's aggregate list so that they stay
			/// consistent.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SchemaVersionID_W = null;
				_SchemaVersion_W = null;
				this._entity.Query.FlushAggregateParameters();
				
			}
			
			private BusinessEntity _entity;
            private _SchemaVersion.AggregateClause.TearOffAggregateParameter _tearOff;

			private AggregateParameter _SchemaVersionID_W = null;
			private AggregateParameter _SchemaVersion_W = null;
	
        }
		
		public _SchemaVersion.AggregateClause Aggregate
		{
			get
			{
				// Lazily created and cleared by FlushData, like the where clause.
				if(_aggregateClause == null)
				{
					_aggregateClause = new _SchemaVersion.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		
		private _SchemaVersion.AggregateClause _aggregateClause = null;
		#endregion

		protected override IDbCommand GetInsertCommand()
        {
            FbCommand cmd = new FbCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			// The two positional placeholders are filled in the order CreateParameters adds them:
			// the key first, then the version.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SCHEMAVERSION (?,?)";
            this.CreateParameters(cmd);
			
			((FbParameter)cmd.Parameters[_SchemaVersion.Parameters.SchemaVersionID.ParameterName]).Direction = ParameterDirection.InputOutput;
			
			return cmd;
        }
		
		protected override IDbCommand GetUpdateCommand()
        {
            FbCommand cmd = new FbCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same two parameters as insert, but the key stays input-only because it
			// identifies the row to change.
			cmd.CommandText = "EXECUTE PROCEDURE PU_SCHEMAVERSION (?,?)";
            this.CreateParameters(cmd);
            return cmd;
        }
		
		protected override IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key, so a single parameter is bound instead of calling
			// CreateParameters.
			cmd.CommandText = "EXECUTE PROCEDURE PD_SCHEMAVERSION (?)";
			
			FbParameter p;
            p = (FbParameter)cmd.Parameters.Add(_SchemaVersion.Parameters.SchemaVersionID);
            p.SourceColumn = _SchemaVersion.ColumnNames.SchemaVersionID;
            p.SourceVersion = DataRowVersion.Current;
			
            return cmd;
        }
       
		/// <summary>
		/// The order of the Add calls must match the procedures' placeholder order.
		/// DataRowVersion.Current sends each row's edited values, and the returned command is the
		/// same object that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
            p = (FbParameter)cmd.Parameters.Add(_SchemaVersion.Parameters.SchemaVersionID);
            p.SourceColumn = _SchemaVersion.ColumnNames.SchemaVersionID;
            p.SourceVersion = DataRowVersion.Current;
			
            p = (FbParameter)cmd.Parameters.Add(_SchemaVersion.Parameters.SchemaVersion);
            p.SourceColumn = _SchemaVersion.ColumnNames.SchemaVersion;
            p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}
}
