/*
 * Maps the tblServerProperties table onto a dOOdads FirebirdSqlEntity. The table has an integer
 * key and two character columns, name and value, of size 50. Typed properties read and write the
 * current row, and the s_ wrappers treat an empty string as a database null. Where and Aggregate
 * hand out lazily built clause objects that add parameters to the entity's Query, and FlushData
 * drops them. The insert, update and delete overrides build Firebird procedure calls whose
 * parameters are bound by position to row columns, while LoadAll and LoadByPrimaryKey load rows by
 * procedure name.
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
    /// Abstract, so a concrete entity derives from it; the column name constants start with a
    /// lower-case letter while the property names do not, so the two must not be mixed up.
    /// </summary>
    public abstract class _tblServerProperties : FirebirdSqlEntity
	{
		/// <summary>
		/// Cached by Where and cleared by FlushData.
		/// </summary>
		private WhereClause _whereClause;
		private AggregateClause _aggregateClause;
			
		/// <summary>
		/// Both QuerySource and MappingName name the table; Dialect is set to 3 for the Firebird
		/// base.
		/// </summary>
		public _tblServerProperties()
		{
			this.QuerySource = "tblServerProperties";
			this.MappingName = "tblServerProperties";
			this.Dialect = 3; 
		}
	
		
		#region Parameters
		
		protected class Parameters 
		{
			
			/// <summary>
			/// A new parameter is built on each get, so every command and dictionary gets a
			/// separate instance.
			/// </summary>
			public static FbParameter ServerPropertyID
			{
				get
				{
					return new FbParameter("@ServerPropertyID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// Char parameters sized 50, matching the width declared for the name and value columns
			/// here.
			/// </summary>
			public static FbParameter SpName
			{
				get
				{
					return new FbParameter("@SpName", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter SpValue
			{
				get
				{
					return new FbParameter("@SpValue", FbDbType.Char, 50);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// These are the spellings used to index row columns, and they differ from the property
		/// names only in the case of the first letter.
		/// </summary>
		public class ColumnNames
		{ 
            // Columns
			public const string ServerPropertyID = "serverPropertyID";
			public const string SpName = "spName";
			public const string SpValue = "spValue";

			/// <summary>
			/// Lookup is case-sensitive: "serverPropertyID" returns "ServerPropertyID", but
			/// "ServerPropertyID" is not a key and returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The map is built once on first call and kept in a static field shared by all
				// instances.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ServerPropertyID] = _tblServerProperties.PropertyNames.ServerPropertyID;
					ht[SpName] = _tblServerProperties.PropertyNames.SpName;
					ht[SpValue] = _tblServerProperties.PropertyNames.SpValue;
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
			public const string ServerPropertyID = "ServerPropertyID";
			public const string SpName = "SpName";
			public const string SpValue = "SpValue";

			/// <summary>
			/// Inverse map; for example ToColumnName("SpName") returns "spName", and an unknown
			/// name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht	= new Hashtable();
					
					ht[ServerPropertyID] = _tblServerProperties.ColumnNames.ServerPropertyID;
					ht[SpName] = _tblServerProperties.ColumnNames.SpName;
					ht[SpValue] = _tblServerProperties.ColumnNames.SpValue;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string wrapper properties, formed by adding an s_ prefix to each
		/// property name.
		/// </summary>
		public class StringPropertyNames
		{ 
            // Properties
			public const string ServerPropertyID = "s_ServerPropertyID";
			public const string SpName = "s_SpName";
			public const string SpValue = "s_SpValue";

		}
		#endregion
		
		#region Properties
		
        /// <summary>
        /// Typed accessors keyed by the lower-case column constant, reading and writing the current
        /// row.
        /// </summary>
        public virtual int ServerPropertyID
        {
            get
            {
                return base.Getint(ColumnNames.ServerPropertyID);
            }
            
            set
            {
                base.Setint(ColumnNames.ServerPropertyID, value);
            }
        }

        /// <summary>
        /// SpName and SpValue use the base string accessors; SpValue below follows the same
        /// pattern.
        /// </summary>
        public virtual string SpName
        {
            get
            {
                return base.Getstring(ColumnNames.SpName);
            }
            
            set
            {
                base.Setstring(ColumnNames.SpName, value);
            }
        }

        public virtual string SpValue
        {
            get
            {
                return base.Getstring(ColumnNames.SpValue);
            }
            
            set
            {
                base.Setstring(ColumnNames.SpValue, value);
            }
        }

		#endregion
		
		#region String Properties
		
		#region s_ServerPropertyID
		/// <summary>
		/// A null key reads as an empty string; an exact empty string written here sets the column
		/// to null instead of parsing it.
		/// </summary>
		public virtual string s_ServerPropertyID
		{
			get
			{
				return IsColumnNull(ColumnNames.ServerPropertyID) ? string.Empty : base.GetintAsString(ColumnNames.ServerPropertyID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ServerPropertyID);
				else
					this.ServerPropertyID = base.SetintAsString(ColumnNames.ServerPropertyID, value);
			}
		}
		#endregion
		
		#region s_SpName
		/// <summary>
		/// For the string columns, an empty string cannot be stored through this wrapper, because
		/// the setter turns it into a null column.
		/// </summary>
		public virtual string s_SpName
		{
			get
			{
				return IsColumnNull(ColumnNames.SpName) ? string.Empty : base.GetstringAsString(ColumnNames.SpName);
			}
			
			set
			{
				// Other text is passed through SetstringAsString and then assigned through the
				// typed SpName setter.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SpName);
				else
					this.SpName = base.SetstringAsString(ColumnNames.SpName, value);
			}
		}
		#endregion
		
		#region s_SpValue
		public virtual string s_SpValue
		{
			get
			{
				return IsColumnNull(ColumnNames.SpValue) ? string.Empty : base.GetstringAsString(ColumnNames.SpValue);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SpValue);
				else
					this.SpValue = base.SetstringAsString(ColumnNames.SpValue, value);
			}
		}
		#endregion
		
		#endregion
	
		#region WhereParameter TearOff's
		
	    /// <summary>
	    /// Each cached column property adds its condition to the Query only once; WhereClauseReset
	    /// is needed before the same columns can be registered again.
	    /// </summary>
	    public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// One tear-off per clause, created on first use.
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
			/// Every get adds a new condition, so two reads of SpName give two independent
			/// conditions on the spName column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter ServerPropertyID
				{
					get
					{
						// The condition uses the lower-case column name, together with a fresh
						// typed parameter.
						WhereParameter where = new WhereParameter(ColumnNames.ServerPropertyID, Parameters.ServerPropertyID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SpName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SpName, Parameters.SpName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SpValue
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SpValue, Parameters.SpValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers through TearOff, and later reads return the same object.
			/// </summary>
			public WhereParameter ServerPropertyID
			{
				get
				{
					if(_ServerPropertyID_W == null)
					{
						_ServerPropertyID_W = TearOff.ServerPropertyID;
					}

					return _ServerPropertyID_W;
				}
			}
			
			public WhereParameter SpName
			{
				get
				{
					if(_SpName_W == null)
					{
						_SpName_W = TearOff.SpName;
					}

					return _SpName_W;
				}
			}
			
			public WhereParameter SpValue
			{
				get
				{
					if(_SpValue_W == null)
					{
						_SpValue_W = TearOff.SpValue;
					}

					return _SpValue_W;
				}
			}
		
			/// <summary>
			/// Clears the caches and the Query's where parameters together, so that the caches
			/// never point to conditions that were already flushed.
			/// </summary>
			public void WhereClauseReset()
			{
				_ServerPropertyID_W = null;
				_SpName_W = null;
				_SpValue_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _ServerPropertyID_W = null;
			private WhereParameter _SpName_W = null;
			private WhereParameter _SpValue_W = null;

	        private BusinessEntity _entity;
	        private TearOffWhereParameter _tearOff;
        }

		/// <summary>
		/// Lazily built, and kept until FlushData clears it.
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
		/// Aggregate counterpart of WhereClause: the cached properties add one AggregateParameter
		/// per column, and TearOff adds a new one on every read.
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
				

				public AggregateParameter ServerPropertyID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ServerPropertyID, Parameters.ServerPropertyID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SpName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SpName, Parameters.SpName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SpValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SpValue, Parameters.SpValue);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The _W fields here hold aggregate parameters despite the name and are cleared by
			/// AggregateClauseReset.
			/// </summary>
			public AggregateParameter ServerPropertyID
			{
				get
				{
					if(_ServerPropertyID_W == null)
					{
						_ServerPropertyID_W = TearOff.ServerPropertyID;
					}

					return _ServerPropertyID_W;
				}
			}
			
			public AggregateParameter SpName
			{
				get
				{
					if(_SpName_W == null)
					{
						_SpName_W = TearOff.SpName;
					}

					return _SpName_W;
				}
			}
			
			public AggregateParameter SpValue
			{
				get
				{
					if(_SpValue_W == null)
					{
						_SpValue_W = TearOff.SpValue;
					}

					return _SpValue_W;
				}
			}
		
			/// <summary>
			/// Clears the caches and the Query's aggregate parameters together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ServerPropertyID_W = null;
				_SpName_W = null;
				_SpValue_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _ServerPropertyID_W = null;
			private AggregateParameter _SpName_W = null;
			private AggregateParameter _SpValue_W = null;

	        private BusinessEntity _entity;
	        private TearOffAggregateParameter _tearOff;
        }

		/// <summary>
		/// Lazily created, and cleared by FlushData.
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
		/// The three placeholders are filled in CreateParameters order: ServerPropertyID, SpName,
		/// SpValue.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLSERVERPROPERTIES (?,?,?)";
            // The key parameter is then found by the name "@ServerPropertyID" and made
            // InputOutput, so a value returned by the procedure can be written back to the row's
            // serverPropertyID column.
            CreateParameters(cmd);
			((FbParameter)cmd.Parameters[Parameters.ServerPropertyID.ParameterName]).Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		/// <summary>
		/// Update sends the same three values, with the key first and also InputOutput.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLSERVERPROPERTIES (?,?,?)";
			 CreateParameters(cmd);
			 ((FbParameter)cmd.Parameters[Parameters.ServerPropertyID.ParameterName]).Direction = ParameterDirection.InputOutput;
			 return cmd;
		}
		
		/// <summary>
		/// Delete sends only the key, taken from the row's current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLSERVERPROPERTIES (?)";
            FbParameter p;
                p = (FbParameter)cmd.Parameters.Add(Parameters.ServerPropertyID);
                p.SourceColumn = ColumnNames.ServerPropertyID;
                p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}		
	
		/// <summary>
		/// Each parameter is bound to its column and to the row's current version; the order of the
		/// Add calls must match the argument order of the procedures.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
            DbParameter param;
            param = (FbParameter)cmd.Parameters.Add(Parameters.ServerPropertyID);
            param.SourceColumn = ColumnNames.ServerPropertyID;
            param.SourceVersion = System.Data.DataRowVersion.Current;
		
            param = (FbParameter)cmd.Parameters.Add(Parameters.SpName);
            param.SourceColumn = ColumnNames.SpName;
            param.SourceVersion = System.Data.DataRowVersion.Current;
		
            param = (FbParameter)cmd.Parameters.Add(Parameters.SpValue);
            param.SourceColumn = ColumnNames.SpValue;
            param.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		#endregion	

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Dropping both clauses before the base flush makes later Where or Aggregate calls start
		/// with empty caches.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}	
				
		#region LoadAll Methods
		/// <summary>
		/// The list procedure is called with a null parameter dictionary, so it gets no arguments.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_TBLSERVERPROPERTIES", parameters);
		}
		#endregion
		
		#region Primary Key Methods
		
        public virtual bool LoadByPrimaryKey(int ServerPropertyID)
        {
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblServerProperties.Parameters.ServerPropertyID, ServerPropertyID);

            return base.LoadFromSql("PK_TBLSERVERPROPERTIES", parameters);
        }

		#endregion
	}
}
