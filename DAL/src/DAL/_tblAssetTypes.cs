/*
 * Maps the tblAssetTypes table's three columns, AssetTypeID, Description and Active, onto a
 * dOOdads FirebirdSqlEntity. Loading runs named procedures through the base LoadFromSql. Typed and
 * s_ string properties read and write the current row by column name. The Where and Aggregate
 * clause objects register parameters on the entity's Query. The nested Parameters class supplies
 * every FbParameter used by loads, clauses and the overridden insert, update and delete command
 * builders, so names, types and sizes are defined in one place, and FlushData discards the cached
 * clause objects.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using TelreRo.HomeManager.DAL;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be created; the table-specific names, parameters and
	/// commands live here, while Getint, Setstring, LoadFromSql and the other base calls come from
	/// FirebirdSqlEntity.
	/// </summary>
	public abstract class _tblAssetTypes : FirebirdSqlEntity
	{
		
		/// <summary>
		/// QuerySource and MappingName are both set to the table name and Dialect is set to 3 in
		/// the constructor, so they are in place before any load or query runs on the instance.
		/// </summary>
		public _tblAssetTypes()
		{
			this.QuerySource = "tblAssetTypes";
			this.MappingName = "tblAssetTypes";
			Dialect = 3;
		}
		
		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		//
		//=================================================================
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base flush, so the next
		/// access to Where or Aggregate builds a new clause with empty per-column caches instead of
		/// handing back parameters cached for an earlier query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		//=================================================================
		// 	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// A null dictionary means no parameters are passed to PL_TBLASSETTYPES; the bool
			// returned is whatever base.LoadFromSql reports.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_TBLASSETTYPES", parameters);
		}
		
		// *********************************************************************************	
		// LoadByPrimaryKey	
		// *********************************************************************************
		public virtual bool LoadByPrimaryKey(int AssetTypeID)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a freshly built @AssetTypeID FbParameter and the value is the
			// id to match, e.g. LoadByPrimaryKey(4) runs PK_TBLASSETTYPES with @AssetTypeID set to
			// 4.
			parameters.Add(_tblAssetTypes.Parameters.AssetTypeID, AssetTypeID);
			return base.LoadFromSql("PK_TBLASSETTYPES", parameters);
		}
		
		#region Parameters
		/// <summary>
		/// Each property builds a new FbParameter on every get, so two commands or queries never
		/// share one parameter object; the name, FbDbType and size given here are reused by
		/// LoadByPrimaryKey, the clause tear-offs and all three command builders.
		/// </summary>
		protected class Parameters 
		{

			public static FbParameter AssetTypeID
			{
				get
				{
					// Size 0 is passed for the integer key; the two text columns below declare a
					// size.
					return new FbParameter("@AssetTypeID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// Char with size 20, the same type and size as Active.
			/// </summary>
			public static FbParameter Description
			{
				get
				{
					return new FbParameter("@Description", FbDbType.Char, 20);
				}
			}
			
			public static FbParameter Active
			{
				get
				{
					return new FbParameter("@Active", FbDbType.Char, 20);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column-name constants; every Get/Set call, clause parameter and SourceColumn in this
		/// class is keyed by these, so a renamed column is changed here.
		/// </summary>
		public class ColumnNames
		{ 
            public const string AssetTypeID = "AssetTypeID";
            public const string Description = "Description";
            public const string Active = "Active";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards; a name that is
			/// not one of the three columns finds no key and returns null. Column and property
			/// names are identical strings, so each known name maps to itself, e.g.
			/// ToPropertyName("Active") returns "Active".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetTypeID] = _tblAssetTypes.PropertyNames.AssetTypeID;
					ht[Description] = _tblAssetTypes.PropertyNames.Description;
					ht[Active] = _tblAssetTypes.PropertyNames.Active;
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		#region PropertyNames
		/// <summary>
		/// The reverse map of ColumnNames; ToColumnName is built lazily in the same way and returns
		/// null for an unknown property name.
		/// </summary>
		public class PropertyNames
		{ 
            public const string AssetTypeID = "AssetTypeID";
            public const string Description = "Description";
            public const string Active = "Active";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetTypeID] = _tblAssetTypes.ColumnNames.AssetTypeID;
					ht[Description] = _tblAssetTypes.ColumnNames.Description;
					ht[Active] = _tblAssetTypes.ColumnNames.Active;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties below, each being the typed property name with an s_
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string AssetTypeID = "s_AssetTypeID";
            public const string Description = "s_Description";
            public const string Active = "s_Active";
		}
		#endregion		

		#region Properties


        /// <summary>
        /// Reads and writes the current row's AssetTypeID column through base Getint and Setint,
        /// keyed by the ColumnNames constant rather than the property name.
        /// </summary>
        public virtual int AssetTypeID
        {
            get
            {
                return base.Getint(ColumnNames.AssetTypeID);
			}
			
            set
            {
				base.Setint(ColumnNames.AssetTypeID, value);			
			}
        }

        /// <summary>
        /// Same pattern as AssetTypeID, using the string accessors.
        /// </summary>
        public virtual System.String Description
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


		#region String Properties

		/// <summary>
		/// String view of AssetTypeID in which a database null and the empty string stand for each
		/// other: reading a null column gives "", and assigning "" sets the column null, so after
		/// s_AssetTypeID = "" a read returns "".
		/// </summary>
		public virtual System.String s_AssetTypeID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AssetTypeID) ? string.Empty : base.GetintAsString(ColumnNames.AssetTypeID);
			}
			
			set
			{
                // Only the exact empty string clears the column; a null value fails this
                // comparison and goes to SetintAsString, whose int result is then stored through
                // the AssetTypeID setter.
                if (System.String.Empty == value)
                    this.SetColumnNull(ColumnNames.AssetTypeID);
                else
					this.AssetTypeID = base.SetintAsString(ColumnNames.AssetTypeID, value);
			}
		}
		
		/// <summary>
		/// Same null/empty mapping as s_AssetTypeID, with the value passed through
		/// SetstringAsString before it reaches the Description setter.
		/// </summary>
		public virtual System.String s_Description
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
                if (System.String.Empty == value)
                    this.SetColumnNull(ColumnNames.Description);
                else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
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
                // As in the other string properties, assigning "" makes Active null rather than
                // storing an empty string.
                if (System.String.Empty == value)
                    this.SetColumnNull(ColumnNames.Active);
                else
					this.Active = base.SetstringAsString(ColumnNames.Active, value);
			}
		}
		

		#endregion
	

		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Holds at most one cached WhereParameter per column for the entity it was built with;
		/// every parameter it hands out is registered on that entity's Query object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first use; its properties, unlike the clause's own, add a
			/// new parameter on every access.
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
			/// Each property builds a WhereParameter from the column name and a fresh FbParameter
			/// and adds it to the entity's Query at once, so reading TearOff.AssetTypeID twice adds
			/// two separate conditions on AssetTypeID; this is the way to put more than one
			/// condition on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter AssetTypeID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetTypes.ColumnNames.AssetTypeID, _tblAssetTypes.Parameters.AssetTypeID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetTypes.ColumnNames.Description, _tblAssetTypes.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetTypes.ColumnNames.Active, _tblAssetTypes.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read creates and registers the parameter through TearOff and caches it;
			/// later reads return the cached object and add nothing more to the Query.
			/// </summary>
			public WhereParameter AssetTypeID
			{
				get 
				{ 
					if(_AssetTypeID_W == null)
					{
						_AssetTypeID_W = TearOff.AssetTypeID;
					}
					return _AssetTypeID_W;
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
			/// Per-column caches; null means no parameter for that column has been registered
			/// through this clause since it was created or last reset.
			/// </summary>
			private WhereParameter _AssetTypeID_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Active_W = null;

			/// <summary>
			/// Clears the caches and the Query's where parameters together; clearing only the Query
			/// would leave the caches returning parameters no longer in it, and clearing only the
			/// caches would leave old conditions in the Query.
			/// </summary>
			public void WhereClauseReset()
			{

				_AssetTypeID_W = null;
				_Description_W = null;
				_Active_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Created lazily and kept until FlushData sets the field back to null.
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
	
		#region AggregateParameter TearOff's
		
		/// <summary>
		/// Same structure as WhereClause, but it hands out AggregateParameter objects registered
		/// through AddAggregateParameter.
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
			/// Every access adds a new AggregateParameter to the entity's Query, so two reads of
			/// the same property give two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter AssetTypeID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetTypes.ColumnNames.AssetTypeID, _tblAssetTypes.Parameters.AssetTypeID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Description
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetTypes.ColumnNames.Description, _tblAssetTypes.Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetTypes.ColumnNames.Active, _tblAssetTypes.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached on first read just like the Where properties, so repeated reads register only
			/// one aggregate per column.
			/// </summary>
			public AggregateParameter AssetTypeID
			{
				get
				{
					if(_AssetTypeID_W == null)
					{
						_AssetTypeID_W = TearOff.AssetTypeID;
					}
					return _AssetTypeID_W;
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
			
			private AggregateParameter _AssetTypeID_W = null;
			private AggregateParameter _Description_W = null;
			private AggregateParameter _Active_W = null;

			/// <summary>
			/// Resets the caches and the Query's aggregate parameters together, for the same reason
			/// as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_AssetTypeID_W = null;
				_Description_W = null;
				_Active_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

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
	
		#region IDbCommand Generators
		/// <summary>
		/// Builds a stored-procedure FbCommand whose three positional placeholders are filled in
		/// the order CreateParameters adds them: AssetTypeID, Description, Active.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLASSETTYPES (?,?,?)";
			// After the parameters are added, the key is looked up by the name "@AssetTypeID" and
			// made InputOutput, so the value the procedure returns for it can flow back into the
			// row through its SourceColumn.
			CreateParameters(cmd);
			((FbParameter)cmd.Parameters[_tblAssetTypes.Parameters.AssetTypeID.ParameterName]).Direction = ParameterDirection.InputOutput;				
			return cmd;
		}
	
		/// <summary>
		/// Uses the same three parameters in the same order as the insert command, and again sets
		/// the key to InputOutput.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLASSETTYPES (?,?,?)";
			CreateParameters(cmd);
			((FbParameter)cmd.Parameters[_tblAssetTypes.Parameters.AssetTypeID.ParameterName]).Direction = ParameterDirection.InputOutput;	
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLASSETTYPES (?)";
			FbParameter p;
			p = (FbParameter)cmd.Parameters.Add(_tblAssetTypes.Parameters.AssetTypeID);
			p.SourceColumn = ColumnNames.AssetTypeID;
			p.SourceVersion = DataRowVersion.Current; 
			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to its DataRow column and
		/// reading the Current row version. The add order is the positional order the (?,?,?)
		/// placeholders depend on. The returned command is the same object that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
		
			param = (FbParameter)cmd.Parameters.Add(_tblAssetTypes.Parameters.AssetTypeID);
			param.SourceColumn = ColumnNames.AssetTypeID;
			param.SourceVersion = DataRowVersion.Current;
		
			param = (FbParameter)cmd.Parameters.Add(_tblAssetTypes.Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
		
			param = (FbParameter)cmd.Parameters.Add(_tblAssetTypes.Parameters.Active);
			param.SourceColumn = ColumnNames.Active;
			param.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
		#endregion
	}
}
