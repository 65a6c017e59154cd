/*
 * Wraps the tblConfig table, with three columns (configID, configName, configValue), as a
 * Firebird-backed dOOdads entity. The entity is loaded through the PL_TBLCONFIG and PK_TBLCONFIG
 * procedures and saved through PI_, PU_ and PD_ procedure commands whose parameters are bound to
 * row columns. Typed properties and their s_ text counterparts all read and write the current row
 * by column name. Where and Aggregate lazily build clause objects that add parameters to the
 * entity's Query, and FlushData drops both clauses. The name-mapping classes convert between the
 * lower-camel column names and the property names.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract; a subclass supplies the concrete entity, and all row access below is keyed by
	/// ColumnNames constants.
	/// </summary>
	public abstract class _tblConfig : FirebirdSqlEntity
	{		
		public _tblConfig()
		{
			// The table name is used for both the query source and the mapping, and both are fixed
			// from construction onward.
			this.QuerySource = "tblConfig";
			this.MappingName = "tblConfig";
            this.Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing the two clause fields first means cached parameters from before the flush are
		/// never handed out again; new clauses are built on their next read.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;						
			base.FlushData();
		}

        /// <summary>
        /// Loads every row the PL_TBLCONFIG procedure returns; the null parameter list is passed
        /// through unchanged.
        /// </summary>
        public bool LoadAll()
        {
            System.Collections.Specialized.ListDictionary parameters = null;

            
            return base.LoadFromSql("PL_TBLCONFIG", parameters); 
        }		
		
		/// <summary>
		/// The key goes to PK_TBLCONFIG as the single entry in the list, and the base loader's
		/// result is returned.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 ConfigID)
		{
			ListDictionary parameters = new ListDictionary();
			// A fresh @ConfigID integer parameter is the key and the requested ID is the value.
			// Loading ConfigID 2 passes exactly @ConfigID -> 2.
			parameters.Add(_tblConfig.Parameters.ConfigID, ConfigID);
            

            return base.LoadFromSql("PK_TBLCONFIG", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Every read returns a new FbParameter, so no two commands or lists share one instance.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ConfigID
			{
				get	{ return new FbParameter("@ConfigID", FbDbType.Integer, 0); }
			}
			
			public static FbParameter ConfigName
			{
				// Name and value are both fixed-length Char of size 50, while the integer ID uses
				// size 0.
				get	{ return new FbParameter("@ConfigName", FbDbType.Char, 50); }
			}
			
			public static FbParameter ConfigValue
			{
				get	{ return new FbParameter("@ConfigValue", FbDbType.Char, 50); }
			}
			
		}
		
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{
            public const string ConfigID = "configID";
            public const string ConfigName = "configName";
            public const string ConfigValue = "configValue";

            /// <summary>
            /// Fills its table on the first call and reuses it afterwards.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(_ht == null)
                {
                    _ht = new Hashtable();
                    _ht[ConfigID] = _tblConfig.PropertyNames.ConfigID;
                    _ht[ConfigName] = _tblConfig.PropertyNames.ConfigName;
                    _ht[ConfigValue] = _tblConfig.PropertyNames.ConfigValue;

                }
                // The lookup is exact and case-sensitive, so "configValue" maps to "ConfigValue",
                // while "ConfigValue" or any unknown string yields null.
                return (string)_ht[columnName];
            }

            static private Hashtable _ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{
            public const string ConfigID = "ConfigID";
            public const string ConfigName = "ConfigName";
            public const string ConfigValue = "ConfigValue";

            /// <summary>
            /// Reverse of ToPropertyName, with a separate table filled the same way on first use.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(_ht == null)
                {
                    _ht = new Hashtable();
                    _ht[ConfigID] = _tblConfig.ColumnNames.ConfigID;
                    _ht[ConfigName] = _tblConfig.ColumnNames.ConfigName;
                    _ht[ConfigValue] = _tblConfig.ColumnNames.ConfigValue;

                }
                // For example, "ConfigName" maps to "configName", and a column-style string such
                // as "configName" is not a key here, so it yields null.
                return (string)_ht[propertyName];
            }

            static private Hashtable _ht = null;
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties, one per column.
		/// </summary>
		public class StringPropertyNames
		{
            public const string ConfigID = "s_ConfigID";
            public const string ConfigName = "s_ConfigName";
            public const string ConfigValue = "s_ConfigValue";

		}
		#endregion		
		
		#region Properties
			
		/// <summary>
		/// Reads and writes the integer ID through the base entity's typed accessors, keyed by the
		/// configID column.
		/// </summary>
		public virtual System.Int32 ConfigID
		{
			get
			{
				return base.Getint(ColumnNames.ConfigID);
			}
			
			set
			{
				base.Setint(ColumnNames.ConfigID, value);
			}
		}
		
		public virtual System.String ConfigName
		{
			get
			{
				return base.Getstring(ColumnNames.ConfigName);
			}
			
			set
			{
				base.Setstring(ColumnNames.ConfigName, value);
			}
		}
		
		public virtual System.String ConfigValue
		{
			get
			{
				return base.Getstring(ColumnNames.ConfigValue);
			}
			
			set
			{
				base.Setstring(ColumnNames.ConfigValue, value);
			}
		}
		
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// A null column reads back as string.Empty, so text callers cannot tell a null ID from one
		/// that was cleared by writing "".
		/// </summary>
		public virtual System.String s_ConfigID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConfigID) ? string.Empty : base.GetintAsString(ColumnNames.ConfigID);
			}
			
			set
			{
				// Only string.Empty stores null; null input fails this comparison and is handed to
				// SetintAsString like other text. The converted value goes through the virtual
				// ConfigID setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfigID);
				else
					this.ConfigID = base.SetintAsString(ColumnNames.ConfigID, value);
			}
		}
		
		public virtual System.String s_ConfigName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConfigName) ? string.Empty : base.GetstringAsString(ColumnNames.ConfigName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfigName);
				else
					this.ConfigName = base.SetstringAsString(ColumnNames.ConfigName, value);
			}
		}
		
		/// <summary>
		/// Same text rules as s_ConfigName: "" clears the column to null, and any other string is
		/// stored through ConfigValue.
		/// </summary>
		public virtual System.String s_ConfigValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConfigValue) ? string.Empty : base.GetstringAsString(ColumnNames.ConfigValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfigValue);
				else
					this.ConfigValue = base.SetstringAsString(ColumnNames.ConfigValue, value);
			}
		}
		

		#endregion

		#region Where Clause
        /// <summary>
        /// Collects filter parameters for the Query. Named properties cache one parameter per
        /// column, while TearOff adds a new one on each read.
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
                    if(_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }
    
                    return _tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Each getter both creates a WhereParameter and registers it, so two reads of
            /// ConfigName add two separate conditions on configName.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                

                public WhereParameter ConfigID
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblConfig.ColumnNames.ConfigID, _tblConfig.Parameters.ConfigID);
                        // Because registration happens here, merely reading the property changes
                        // the query.
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter ConfigName
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblConfig.ColumnNames.ConfigName, _tblConfig.Parameters.ConfigName);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter ConfigValue
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblConfig.ColumnNames.ConfigValue, _tblConfig.Parameters.ConfigValue);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
    
                private WhereClause _clause;
            }
            #endregion
        
            /// <summary>
            /// Lazily fetched through TearOff once and then reused, so repeated use of
            /// Where.ConfigID configures one condition, not several.
            /// </summary>
            public WhereParameter ConfigID
            {
                get 
                { 
                    if(_ConfigID_W == null)
                    {
                        _ConfigID_W = TearOff.ConfigID;
                    }
                    
                    return _ConfigID_W; 
                }
            }

            public WhereParameter ConfigName
            {
                get 
                { 
                    if(_ConfigName_W == null)
                    {
                        _ConfigName_W = TearOff.ConfigName;
                    }
                    
                    return _ConfigName_W; 
                }
            }

            public WhereParameter ConfigValue
            {
                get 
                { 
                    if(_ConfigValue_W == null)
                    {
                        _ConfigValue_W = TearOff.ConfigValue;
                    }
                    
                    return _ConfigValue_W; 
                }
            }

            /// <summary>
            /// Clears the cached fields and the Query's where list together. If only the Query were
            /// flushed, the non-null fields would keep returning parameters that are no longer
            /// registered, and no new ones would be added.
            /// </summary>
            public void WhereClauseReset()
            {
                
    
                _ConfigID_W = null;
    
                _ConfigName_W = null;
    
                _ConfigValue_W = null;
                this._entity.Query.FlushWhereParameters();
            }
    
            private WhereParameter _ConfigID_W = null;
            private WhereParameter _ConfigName_W = null;
            private WhereParameter _ConfigValue_W = null;
            /// <summary>
            /// The entity whose Query collects every parameter this clause creates.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;
        }

        /// <summary>
        /// Built on first read and reused until FlushData resets the field.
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
        /// Same structure as WhereClause, but parameters go to the Query's aggregate list instead
        /// of its where list.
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
                
        
                public AggregateParameter ConfigID
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblConfig.ColumnNames.ConfigID, _tblConfig.Parameters.ConfigID);
                        // Each read adds another aggregate on configID to the Query.
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
                public AggregateParameter ConfigName
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblConfig.ColumnNames.ConfigName, _tblConfig.Parameters.ConfigName);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
                public AggregateParameter ConfigValue
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblConfig.ColumnNames.ConfigValue, _tblConfig.Parameters.ConfigValue);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
    
                private AggregateClause _clause;
            }
            #endregion
        
            /// <summary>
            /// The first read registers one aggregate through TearOff, and later reads return that
            /// cached object.
            /// </summary>
            public AggregateParameter ConfigID
            {
                get 
                {
                    if(_ConfigID_W == null)
                    {
                        _ConfigID_W = TearOff.ConfigID;
                    }
                    
                    return _ConfigID_W; 
                }
            }

            public AggregateParameter ConfigName
            {
                get 
                {
                    if(_ConfigName_W == null)
                    {
                        _ConfigName_W = TearOff.ConfigName;
                    }
                    
                    return _ConfigName_W; 
                }
            }

            public AggregateParameter ConfigValue
            {
                get 
                {
                    if(_ConfigValue_W == null)
                    {
                        _ConfigValue_W = TearOff.ConfigValue;
                    }
                    
                    return _ConfigValue_W; 
                }
            }
    
            /// <summary>
            /// Resets the cached fields and flushes only the aggregate list, leaving where
            /// parameters in place.
            /// </summary>
            public void AggregateClauseReset()
            {
                

                _ConfigID_W = null;
    
                _ConfigName_W = null;
    
                _ConfigValue_W = null;
                this._entity.Query.FlushAggregateParameters();
            }
            
            private AggregateParameter _ConfigID_W = null;
            private AggregateParameter _ConfigName_W = null;
            private AggregateParameter _ConfigValue_W = null;
            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
        }

        /// <summary>
        /// Lazily created and kept until FlushData drops it, like Where.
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
        
        private AggregateClause _aggregateClause = null;
		
		#endregion	
	
		/// <summary>
		/// The command is returned without a connection; row values reach it through the
		/// SourceColumn bindings.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // The three positional ? markers match the order in which CreateParameters adds its
            // parameters: configID, configName, configValue.
            cmd.CommandText = "EXECUTE PROCEDURE PI_TBLCONFIG (?,?,?)";
            // After the parameters are added, @ConfigID is made InputOutput so a value the
            // procedure returns can flow back into the row's configID column.
            CreateParameters(cmd);
            ((FbParameter)cmd.Parameters[_tblConfig.Parameters.ConfigID.ParameterName]).Direction = ParameterDirection.InputOutput;
            return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Same three parameters and the same InputOutput key as the insert, in the same
            // positional order.
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLCONFIG (?,?,?)";
            CreateParameters(cmd);
            ((FbParameter)cmd.Parameters[_tblConfig.Parameters.ConfigID.ParameterName]).Direction = ParameterDirection.InputOutput;
            return cmd;
		}
		
	    /// <summary>
	    /// Binds only the key, so the single ? receives configID from the row's current values.
	    /// </summary>
	    protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLCONFIG (?)";
		
            FbParameter parm;
            
            parm = cmd.Parameters.Add(Parameters.ConfigID);
            parm.SourceColumn = ColumnNames.ConfigID;
            parm.SourceVersion = DataRowVersion.Current;
            
            return cmd;
		}
	
		/// <summary>
		/// Adds the three column parameters in the fixed order that the insert and update texts
		/// depend on; reordering these lines would send values to the wrong procedure arguments.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{	
            FbParameter param;
            
            param = cmd.Parameters.Add(Parameters.ConfigID);
            param.SourceColumn = ColumnNames.ConfigID;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.ConfigName);
            param.SourceColumn = ColumnNames.ConfigName;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.ConfigValue);
            param.SourceColumn = ColumnNames.ConfigValue;
            param.SourceVersion = DataRowVersion.Current;
            
            // Returns the same command it was given; both callers ignore the return value.
            return cmd;
		}
	}
}
