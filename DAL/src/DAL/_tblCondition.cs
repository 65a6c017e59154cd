/*
 * Maps rows of the tblCondition table onto a Firebird-backed dOOdads entity, with typed and text
 * accessors for its four columns: conditionID, conditionDescription, order and Active. Rows are
 * loaded through the stored procedures named in LoadAll and LoadByPrimaryKey. Inserts, updates and
 * deletes use procedure commands whose parameters are bound to row columns, so values flow from
 * the entity's current row into each call. Where and Aggregate hand out lazily built clause
 * objects that register parameters on the entity's Query, and FlushData discards both. The
 * Parameters, ColumnNames and PropertyNames nested classes supply the names and parameter shapes
 * that every other member keys on.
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
	/// Abstract, so it is used through a subclass; every column accessor and command below
	/// addresses the row by the constants in ColumnNames, not by the property names.
	/// </summary>
	public abstract class _tblCondition : FirebirdSqlEntity
	{		
		public _tblCondition()
		{
			// QuerySource and MappingName both name the table and are set here, so they are in
			// place before any load or command is built on the instance.
			this.QuerySource = "tblCondition";
			this.MappingName = "tblCondition";
            this.Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Dropping the cached clause objects before the base flush discards their stored parameter
		/// references. The next read of Where or Aggregate then builds a new clause instead of
		/// returning parameters from before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;						
			base.FlushData();
		}

        /// <summary>
        /// Fills the entity from the PL_TBLCONDITION procedure and returns whatever the base loader
        /// reports.
        /// </summary>
        public bool LoadAll()
        {
            // No parameters are built; the null list is handed to LoadFromSql unchanged.
            System.Collections.Specialized.ListDictionary parameters = null;

            
            return base.LoadFromSql("PL_TBLCONDITION", parameters); 
        }		
		
		/// <summary>
		/// Virtual so a subclass can change how one row is fetched; the requested key is the only
		/// entry passed to PK_TBLCONDITION.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 ConditionID)
		{
			ListDictionary parameters = new ListDictionary();
			// The entry's key is a fresh integer FbParameter named @ConditionID and its value is
			// the requested ID. For example, ConditionID 7 gives the single entry @ConditionID ->
			// 7.
			parameters.Add(_tblCondition.Parameters.ConditionID, ConditionID);
            

            return base.LoadFromSql("PK_TBLCONDITION", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every read, so every command or parameter list
		/// gets its own instance rather than sharing one.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ConditionID
			{
				get	{ return new FbParameter("@ConditionID", FbDbType.Integer, 0); }
			}
			
			public static FbParameter ConditionDescription
			{
				// The description is fixed-length Char with size 50, and Active below is Char with
				// size 20. Integer parameters pass size 0.
				get	{ return new FbParameter("@ConditionDescription", FbDbType.Char, 50); }
			}
			
			public static FbParameter Order
			{
				get	{ return new FbParameter("@Order", FbDbType.Integer, 0); }
			}
			
			public static FbParameter Active
			{
				get	{ return new FbParameter("@Active", FbDbType.Char, 20); }
			}
			
		}
		
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{
            public const string ConditionID = "conditionID";
            public const string ConditionDescription = "conditionDescription";
            public const string Order = "order";
            /// <summary>
            /// Unlike the other three, this column name starts with a capital letter and is
            /// identical to its property name.
            /// </summary>
            public const string Active = "Active";

            /// <summary>
            /// The lookup table is filled on the first call and reused afterwards; its keys are
            /// exactly the column strings above.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(_ht == null)
                {
                    _ht = new Hashtable();
                    _ht[ConditionID] = _tblCondition.PropertyNames.ConditionID;
                    _ht[ConditionDescription] = _tblCondition.PropertyNames.ConditionDescription;
                    _ht[Order] = _tblCondition.PropertyNames.Order;
                    _ht[Active] = _tblCondition.PropertyNames.Active;

                }
                // Hashtable keys compare case-sensitively and a missing key reads as null. So
                // ToPropertyName("conditionID") returns "ConditionID", while
                // ToPropertyName("ConditionID") returns null.
                return (string)_ht[columnName];
            }

            static private Hashtable _ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{
            public const string ConditionID = "ConditionID";
            public const string ConditionDescription = "ConditionDescription";
            public const string Order = "Order";
            public const string Active = "Active";

            /// <summary>
            /// Mirrors ColumnNames.ToPropertyName with its own lazily filled table.
            /// ToColumnName("Order") gives "order", and any string that is not one of the four
            /// property names gives null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(_ht == null)
                {
                    _ht = new Hashtable();
                    _ht[ConditionID] = _tblCondition.ColumnNames.ConditionID;
                    _ht[ConditionDescription] = _tblCondition.ColumnNames.ConditionDescription;
                    _ht[Order] = _tblCondition.ColumnNames.Order;
                    _ht[Active] = _tblCondition.ColumnNames.Active;

                }
                return (string)_ht[propertyName];
            }

            static private Hashtable _ht = null;
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ properties below, which read and write each column as text.
		/// </summary>
		public class StringPropertyNames
		{
            public const string ConditionID = "s_ConditionID";
            public const string ConditionDescription = "s_ConditionDescription";
            public const string Order = "s_Order";
            public const string Active = "s_Active";

		}
		#endregion		
		
		#region Properties
			
		/// <summary>
		/// Typed accessors read and write the current row through the base entity, keyed by the
		/// column name rather than the property name.
		/// </summary>
		public virtual System.Int32 ConditionID
		{
			get
			{
				return base.Getint(ColumnNames.ConditionID);
			}
			
			set
			{
				base.Setint(ColumnNames.ConditionID, value);
			}
		}
		
		public virtual System.String ConditionDescription
		{
			get
			{
				return base.Getstring(ColumnNames.ConditionDescription);
			}
			
			set
			{
				base.Setstring(ColumnNames.ConditionDescription, value);
			}
		}
		
		public virtual System.Int32 Order
		{
			get
			{
				return base.Getint(ColumnNames.Order);
			}
			
			set
			{
				base.Setint(ColumnNames.Order, value);
			}
		}
		
		public virtual System.String Active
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
		
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Text view of conditionID: a null column reads as an empty string, and writing an empty
		/// string stores a null instead of converting it.
		/// </summary>
		public virtual System.String s_ConditionID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConditionID) ? string.Empty : base.GetintAsString(ColumnNames.ConditionID);
			}
			
			set
			{
				// Only string.Empty takes the null branch. A null value fails this comparison and
				// goes through SetintAsString like any other text. The converted result is stored
				// through the virtual ConditionID setter, so an override of that property also
				// sees it.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConditionID);
				else
					this.ConditionID = base.SetintAsString(ColumnNames.ConditionID, value);
			}
		}
		
		public virtual System.String s_ConditionDescription
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConditionDescription) ? string.Empty : base.GetstringAsString(ColumnNames.ConditionDescription);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConditionDescription);
				else
					this.ConditionDescription = base.SetstringAsString(ColumnNames.ConditionDescription, value);
			}
		}
		
		/// <summary>
		/// Follows the same pattern for the order column. Writing "" sets the column to null, while
		/// "3" is converted by SetintAsString and assigned through Order.
		/// </summary>
		public virtual System.String s_Order
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Order) ? string.Empty : base.GetintAsString(ColumnNames.Order);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = base.SetintAsString(ColumnNames.Order, value);
			}
		}
		
		public virtual System.String s_Active
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetstringAsString(ColumnNames.Active);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Active);
				else
					this.Active = base.SetstringAsString(ColumnNames.Active, value);
			}
		}
		

		#endregion

		#region Where Clause
        /// <summary>
        /// Builds filter conditions for this entity's Query. The per-column properties hand out one
        /// cached parameter each, while TearOff creates a new one on every read.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created once per WhereClause and kept, so every tear-off parameter is registered on
            /// the same entity.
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
            /// Every property read here constructs a WhereParameter and registers it with the
            /// entity's Query at once. Reading one property twice therefore adds two conditions on
            /// the same column, such as a lower and an upper bound on order.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                

                public WhereParameter ConditionID
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblCondition.ColumnNames.ConditionID, _tblCondition.Parameters.ConditionID);
                        // Registration happens inside the getter, so merely reading the property
                        // changes the query, even if the returned parameter is never configured.
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter ConditionDescription
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblCondition.ColumnNames.ConditionDescription, _tblCondition.Parameters.ConditionDescription);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter Order
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblCondition.ColumnNames.Order, _tblCondition.Parameters.Order);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
                public WhereParameter Active
                {
                    get
                    {
                        WhereParameter parm = new WhereParameter(_tblCondition.ColumnNames.Active, _tblCondition.Parameters.Active);
                        this._clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                
    
                private WhereClause _clause;
            }
            #endregion
        
            /// <summary>
            /// The first read goes through TearOff and registers one parameter, and later reads
            /// return that same object. So Where.ConditionID used in two places still adds only one
            /// condition.
            /// </summary>
            public WhereParameter ConditionID
            {
                get 
                { 
                    if(_ConditionID_W == null)
                    {
                        _ConditionID_W = TearOff.ConditionID;
                    }
                    
                    return _ConditionID_W; 
                }
            }

            public WhereParameter ConditionDescription
            {
                get 
                { 
                    if(_ConditionDescription_W == null)
                    {
                        _ConditionDescription_W = TearOff.ConditionDescription;
                    }
                    
                    return _ConditionDescription_W; 
                }
            }

            public WhereParameter Order
            {
                get 
                { 
                    if(_Order_W == null)
                    {
                        _Order_W = TearOff.Order;
                    }
                    
                    return _Order_W; 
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

            /// <summary>
            /// Both steps are needed. Clearing only the fields would leave the old parameters in
            /// the Query. Flushing only the Query would leave the fields holding unregistered
            /// parameters, and because they are non-null, the next read would not call TearOff to
            /// register a new one.
            /// </summary>
            public void WhereClauseReset()
            {
                
    
                _ConditionID_W = null;
    
                _ConditionDescription_W = null;
    
                _Order_W = null;
    
                _Active_W = null;
                this._entity.Query.FlushWhereParameters();
            }
    
            private WhereParameter _ConditionID_W = null;
            private WhereParameter _ConditionDescription_W = null;
            private WhereParameter _Order_W = null;
            private WhereParameter _Active_W = null;
            /// <summary>
            /// The owning entity, whose Query receives every parameter created through this clause.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;
        }

        /// <summary>
        /// Created on first read and kept until FlushData clears it, so successive calls configure
        /// the same clause.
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
        /// Counterpart of WhereClause for aggregates: it has the same cached-versus-tear-off split,
        /// but parameters go to the Query's aggregate list.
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
                
        
                public AggregateParameter ConditionID
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblCondition.ColumnNames.ConditionID, _tblCondition.Parameters.ConditionID);
                        // As with the where tear-offs, reading the property is what adds the
                        // aggregate, so each read adds another one for this column.
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
                public AggregateParameter ConditionDescription
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblCondition.ColumnNames.ConditionDescription, _tblCondition.Parameters.ConditionDescription);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
                public AggregateParameter Order
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblCondition.ColumnNames.Order, _tblCondition.Parameters.Order);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
                public AggregateParameter Active
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_tblCondition.ColumnNames.Active, _tblCondition.Parameters.Active);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                
    
                private AggregateClause _clause;
            }
            #endregion
        
            /// <summary>
            /// Cached in a field whose name ends in _W, like the where fields. The first read
            /// registers one aggregate and later reads reuse it.
            /// </summary>
            public AggregateParameter ConditionID
            {
                get 
                {
                    if(_ConditionID_W == null)
                    {
                        _ConditionID_W = TearOff.ConditionID;
                    }
                    
                    return _ConditionID_W; 
                }
            }

            public AggregateParameter ConditionDescription
            {
                get 
                {
                    if(_ConditionDescription_W == null)
                    {
                        _ConditionDescription_W = TearOff.ConditionDescription;
                    }
                    
                    return _ConditionDescription_W; 
                }
            }

            public AggregateParameter Order
            {
                get 
                {
                    if(_Order_W == null)
                    {
                        _Order_W = TearOff.Order;
                    }
                    
                    return _Order_W; 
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
    
            /// <summary>
            /// Clears the cached fields and the Query's aggregate list together, for the same
            /// reason as WhereClauseReset; where parameters are left untouched.
            /// </summary>
            public void AggregateClauseReset()
            {
                

                _ConditionID_W = null;
    
                _ConditionDescription_W = null;
    
                _Order_W = null;
    
                _Active_W = null;
                this._entity.Query.FlushAggregateParameters();
            }
            
            private AggregateParameter _ConditionID_W = null;
            private AggregateParameter _ConditionDescription_W = null;
            private AggregateParameter _Order_W = null;
            private AggregateParameter _Active_W = null;
            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
        }

        /// <summary>
        /// Created lazily like Where and dropped by FlushData in the same way.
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
		/// Builds the insert command. It is given no connection here, and its values come from the
		/// row through the SourceColumn bindings set in CreateParameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // The four ? placeholders are positional. They line up with the parameters in the
            // order CreateParameters adds them: conditionID, conditionDescription, order, Active.
            // Adding or reordering a parameter means changing this text to match.
            cmd.CommandText = "EXECUTE PROCEDURE PI_TBLCONDITION (?,?,?,?)";
            // Once the parameters exist, conditionID is found by the name @ConditionID and made
            // InputOutput. A value the procedure returns for it can then be carried back into the
            // row's conditionID column.
            CreateParameters(cmd);
            ((FbParameter)cmd.Parameters[_tblCondition.Parameters.ConditionID.ParameterName]).Direction = ParameterDirection.InputOutput;
            return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Uses the same parameter list and order as the insert, so PU_TBLCONDITION receives
            // the same four positional values, and conditionID is again InputOutput.
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLCONDITION (?,?,?,?)";
            CreateParameters(cmd);
            ((FbParameter)cmd.Parameters[_tblCondition.Parameters.ConditionID.ParameterName]).Direction = ParameterDirection.InputOutput;
            return cmd;
		}
		
	    /// <summary>
	    /// Unlike insert and update, this command binds only the key; CreateParameters is not used,
	    /// so the single ? receives conditionID alone.
	    /// </summary>
	    protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLCONDITION (?)";
		
            FbParameter parm;
            
            parm = cmd.Parameters.Add(Parameters.ConditionID);
            parm.SourceColumn = ColumnNames.ConditionID;
            // The key is read from the row's current values, as every other parameter in this file
            // is.
            parm.SourceVersion = DataRowVersion.Current;
            
            return cmd;
		}
	
		/// <summary>
		/// Adds the four column parameters to cmd in the fixed order that the procedure texts rely
		/// on. Each one is bound by SourceColumn to its column and reads the row's current value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{	
            FbParameter param;
            
            param = cmd.Parameters.Add(Parameters.ConditionID);
            param.SourceColumn = ColumnNames.ConditionID;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.ConditionDescription);
            param.SourceColumn = ColumnNames.ConditionDescription;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Order);
            param.SourceColumn = ColumnNames.Order;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Active);
            param.SourceColumn = ColumnNames.Active;
            param.SourceVersion = DataRowVersion.Current;
            
            // Returns the same command it was given; both callers ignore the result and keep their
            // own reference.
            return cmd;
		}
	}
}
