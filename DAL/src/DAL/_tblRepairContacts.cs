/*
 * Maps the tblRepairContacts table, with three integer columns, onto a dOOdads FirebirdSqlEntity
 * so its rows can be loaded, filtered, aggregated and saved through Firebird stored procedures.
 * The typed properties read and write the current row by column name. The s_ properties wrap them
 * so that an empty string stands for a database null. Where and Aggregate hand out clause objects
 * that register parameters on the entity's Query the first time each column is touched, and
 * FlushData drops both clauses. The insert, update and delete overrides build procedure calls
 * whose parameters are bound to row columns.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using FirebirdSql.Data.FirebirdClient;

using MyGeneration.dOOdads;

using System.Data.Common;

#endregion

namespace TelreRo.HomeManager.DAL
{
    /// <summary>
    /// Abstract, so a concrete entity must derive from it; every column access goes through the
    /// ColumnNames constants, so those constants must match the table's real column names.
    /// </summary>
    public abstract class _tblRepairContacts : FirebirdSqlEntity
	{
		/// <summary>
		/// Built lazily by Where and set back to null by FlushData, so the next Where call starts
		/// with empty per-column caches.
		/// </summary>
		private WhereClause _whereClause;
		private AggregateClause _aggregateClause;
			
		/// <summary>
		/// QuerySource and MappingName both name the table that the base entity reads from and maps
		/// rows to; Dialect is handed to the Firebird base as the number 3.
		/// </summary>
		public _tblRepairContacts()
		{
			this.QuerySource = "tblRepairContacts";
			this.MappingName = "tblRepairContacts";
			this.Dialect = 3; 
		}
	
		
		#region Parameters
		
		/// <summary>
		/// Each property builds a typed FbParameter whose name is the column name prefixed with @;
		/// the size argument is 0 because the columns are integers.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter RepairContactID
			{
				get
				{
					// A new FbParameter is returned on every get, so each command or dictionary
					// that asks for one gets its own instance and none is shared.
					return new FbParameter("@RepairContactID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Repair_ID
			{
				get
				{
					return new FbParameter("@Repair_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Contact_ID
			{
				get
				{
					return new FbParameter("@Contact_ID", FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column names as the table spells them; here they are identical to the property names, so
		/// both lookups map a name to itself.
		/// </summary>
		public class ColumnNames
		{ 
            // Columns
			public const string RepairContactID = "RepairContactID";
			public const string Repair_ID = "Repair_ID";
			public const string Contact_ID = "Contact_ID";

			/// <summary>
			/// Translates a column name to its property name; for example "Repair_ID" gives
			/// "Repair_ID", and a name not in the table, such as "Other", gives null because a
			/// Hashtable returns null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The map is built on first use and kept in the static field, so it is shared by
				// all instances for the rest of the process.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairContactID] = _tblRepairContacts.PropertyNames.RepairContactID;
					ht[Repair_ID] = _tblRepairContacts.PropertyNames.Repair_ID;
					ht[Contact_ID] = _tblRepairContacts.PropertyNames.Contact_ID;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
		    // Properties
			public const string RepairContactID = "RepairContactID";
			public const string Repair_ID = "Repair_ID";
			public const string Contact_ID = "Contact_ID";

			/// <summary>
			/// Inverse of ColumnNames.ToPropertyName; the Hashtable compares keys case-sensitively,
			/// so "repair_ID" is not found and the method returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht	= new Hashtable();
					
					ht[RepairContactID] = _tblRepairContacts.ColumnNames.RepairContactID;
					ht[Repair_ID] = _tblRepairContacts.ColumnNames.Repair_ID;
					ht[Contact_ID] = _tblRepairContacts.ColumnNames.Contact_ID;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix, for
		/// code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            // Properties
			public const string RepairContactID = "s_RepairContactID";
			public const string Repair_ID = "s_Repair_ID";
			public const string Contact_ID = "s_Contact_ID";

		}
		#endregion
		
		#region Properties
		
        /// <summary>
        /// Reads and writes the column on the current row through the base entity's typed int
        /// accessors, keyed by the column name constant.
        /// </summary>
        public virtual int RepairContactID
        {
            get
            {
                return base.Getint(ColumnNames.RepairContactID);
            }
            
            set
            {
                base.Setint(ColumnNames.RepairContactID, value);
            }
        }

        public virtual int Repair_ID
        {
            get
            {
                return base.Getint(ColumnNames.Repair_ID);
            }
            
            set
            {
                base.Setint(ColumnNames.Repair_ID, value);
            }
        }

        public virtual int Contact_ID
        {
            get
            {
                return base.Getint(ColumnNames.Contact_ID);
            }
            
            set
            {
                base.Setint(ColumnNames.Contact_ID, value);
            }
        }

		#endregion
		
		#region String Properties
		
		#region s_RepairContactID
		/// <summary>
		/// String view of the integer key, for binding to text input; a null column reads as an
		/// empty string rather than a number.
		/// </summary>
		public virtual string s_RepairContactID
		{
			get
			{
				return IsColumnNull(ColumnNames.RepairContactID) ? string.Empty : base.GetintAsString(ColumnNames.RepairContactID);
			}
			
			set
			{
				// Only an exact empty string clears the column; any other text is converted by
				// SetintAsString and written back through the typed RepairContactID setter.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.RepairContactID);
				else
					this.RepairContactID = base.SetintAsString(ColumnNames.RepairContactID, value);
			}
		}
		#endregion
		
		#region s_Repair_ID
		public virtual string s_Repair_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.Repair_ID) ? string.Empty : base.GetintAsString(ColumnNames.Repair_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Repair_ID);
				else
					this.Repair_ID = base.SetintAsString(ColumnNames.Repair_ID, value);
			}
		}
		#endregion
		
		#region s_Contact_ID
		public virtual string s_Contact_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.Contact_ID) ? string.Empty : base.GetintAsString(ColumnNames.Contact_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Contact_ID);
				else
					this.Contact_ID = base.SetintAsString(ColumnNames.Contact_ID, value);
			}
		}
		#endregion
		
		#endregion
	
		#region WhereParameter TearOff's
		
	    /// <summary>
	    /// Builds WHERE conditions for the entity's Query; each column property caches one
	    /// WhereParameter, so reading it again adjusts the same condition instead of adding
	    /// another.
	    /// </summary>
	    public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created once per clause and reused. The properties on it are the uncached path for
            /// adding conditions.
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

			#region TearOffWhereParameter Class
			/// <summary>
			/// Every property get here makes a new WhereParameter and adds it to the Query, so
			/// reading, for example, Repair_ID twice adds two conditions on that column, which
			/// allows two bounds on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter RepairContactID
				{
					get
					{
						// The condition pairs the column name with a fresh typed parameter, and it
						// is registered on the owning entity's Query before being returned.
						WhereParameter where = new WhereParameter(ColumnNames.RepairContactID, Parameters.RepairContactID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Repair_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Repair_ID, Parameters.Repair_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Contact_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Contact_ID, Parameters.Contact_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read goes through TearOff, which registers the parameter on the Query;
			/// later reads return the cached object without registering again.
			/// </summary>
			public WhereParameter RepairContactID
			{
				get
				{
					if(_RepairContactID_W == null)
					{
						_RepairContactID_W = TearOff.RepairContactID;
					}

					return _RepairContactID_W;
				}
			}
			
			public WhereParameter Repair_ID
			{
				get
				{
					if(_Repair_ID_W == null)
					{
						_Repair_ID_W = TearOff.Repair_ID;
					}

					return _Repair_ID_W;
				}
			}
			
			public WhereParameter Contact_ID
			{
				get
				{
					if(_Contact_ID_W == null)
					{
						_Contact_ID_W = TearOff.Contact_ID;
					}

					return _Contact_ID_W;
				}
			}
		
			/// <summary>
			/// Clears the three caches and flushes the Query's where parameters together; if the
			/// caches were kept after the flush, these properties would return parameters the Query
			/// no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_RepairContactID_W = null;
				_Repair_ID_W = null;
				_Contact_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _RepairContactID_W = null;
			private WhereParameter _Repair_ID_W = null;
			private WhereParameter _Contact_ID_W = null;

	        private BusinessEntity _entity;
	        private TearOffWhereParameter _tearOff;
        }

		/// <summary>
		/// Lazily creates one WhereClause bound to this entity and keeps it until FlushData clears
		/// it.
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
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause but for aggregate expressions: the cached properties register one
		/// AggregateParameter per column, while TearOff adds a new one on every read.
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

			#region TearOffAggregateParameter Class
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				

				public AggregateParameter RepairContactID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.RepairContactID, Parameters.RepairContactID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Repair_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Repair_ID, Parameters.Repair_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Contact_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Contact_ID, Parameters.Contact_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The fields use the same _W names as in WhereClause but hold AggregateParameter
			/// objects, cached until AggregateClauseReset.
			/// </summary>
			public AggregateParameter RepairContactID
			{
				get
				{
					if(_RepairContactID_W == null)
					{
						_RepairContactID_W = TearOff.RepairContactID;
					}

					return _RepairContactID_W;
				}
			}
			
			public AggregateParameter Repair_ID
			{
				get
				{
					if(_Repair_ID_W == null)
					{
						_Repair_ID_W = TearOff.Repair_ID;
					}

					return _Repair_ID_W;
				}
			}
			
			public AggregateParameter Contact_ID
			{
				get
				{
					if(_Contact_ID_W == null)
					{
						_Contact_ID_W = TearOff.Contact_ID;
					}

					return _Contact_ID_W;
				}
			}
		
			/// <summary>
			/// Nulling the caches together with FlushAggregateParameters keeps the cached objects
			/// in step with what the Query holds.
			/// </summary>
			public void AggregateClauseReset()
			{
				_RepairContactID_W = null;
				_Repair_ID_W = null;
				_Contact_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _RepairContactID_W = null;
			private AggregateParameter _Repair_ID_W = null;
			private AggregateParameter _Contact_ID_W = null;

	        private BusinessEntity _entity;
	        private TearOffAggregateParameter _tearOff;
        }

		/// <summary>
		/// Lazily created, and dropped by FlushData just like Where.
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

		#endregion
		
		#region IDbCommand Code
		/// <summary>
		/// The insert call passes all three columns by position. The placeholders are bound in the
		/// order that CreateParameters adds them: RepairContactID, Repair_ID, Contact_ID.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLREPAIRCONTACTS (?,?,?)";
            // After the parameters are added, the key parameter is found by its name
            // "@RepairContactID" and made InputOutput, so a value the procedure returns can flow
            // back into the row's RepairContactID column through its SourceColumn.
            CreateParameters(cmd);
			((FbParameter)cmd.Parameters[Parameters.RepairContactID.ParameterName]).Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		/// <summary>
		/// Same parameter set as insert, with the key also InputOutput, so the update procedure
		/// receives the key in first position.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLREPAIRCONTACTS (?,?,?)";
			 CreateParameters(cmd);
			 ((FbParameter)cmd.Parameters[Parameters.RepairContactID.ParameterName]).Direction = ParameterDirection.InputOutput;
			 return cmd;
		}
		
		/// <summary>
		/// Delete needs only the key, so one parameter fills the single placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLREPAIRCONTACTS (?)";
            FbParameter p;
                // The value comes from the row's current version of RepairContactID.
                p = (FbParameter)cmd.Parameters.Add(Parameters.RepairContactID);
                p.SourceColumn = ColumnNames.RepairContactID;
                p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}		
	
		/// <summary>
		/// Adds one parameter per column, each bound to its column and to the row's current values;
		/// the order of the Add calls is the order of the positional placeholders, so reordering
		/// them would pass values to the wrong procedure arguments.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
            DbParameter param;
            param = (FbParameter)cmd.Parameters.Add(Parameters.RepairContactID);
            param.SourceColumn = ColumnNames.RepairContactID;
            param.SourceVersion = System.Data.DataRowVersion.Current;
		
            param = (FbParameter)cmd.Parameters.Add(Parameters.Repair_ID);
            param.SourceColumn = ColumnNames.Repair_ID;
            param.SourceVersion = System.Data.DataRowVersion.Current;
		
            param = (FbParameter)cmd.Parameters.Add(Parameters.Contact_ID);
            param.SourceColumn = ColumnNames.Contact_ID;
            param.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		#endregion	

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing both clause objects before the base flush makes the next Where or Aggregate
		/// access build new clauses with empty caches.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}	
				
		#region LoadAll Methods
		/// <summary>
		/// Passes null parameters, so the list procedure is called with no arguments; the result is
		/// whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_TBLREPAIRCONTACTS", parameters);
		}
		#endregion
		
		#region Primary Key Methods
		
        public virtual bool LoadByPrimaryKey(int RepairContactID)
        {
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblRepairContacts.Parameters.RepairContactID, RepairContactID);

            return base.LoadFromSql("PK_TBLREPAIRCONTACTS", parameters);
        }

		#endregion
	}
}
