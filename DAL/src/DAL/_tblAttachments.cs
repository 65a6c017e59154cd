/*
 * Maps the tblAttachments table's three columns, AttachmentID, Asset_ID and FilePath, onto a
 * dOOdads FirebirdSqlEntity, with AttachmentID as the key used for loading by key and for delete.
 * Loads run named procedures through the base LoadFromSql. Typed and s_ string properties read and
 * write the current row by column name. Where and Aggregate clause objects register parameters on
 * the entity's Query. The nested Parameters class supplies every FbParameter used by loads,
 * clauses and the overridden insert, update and delete command builders, and FlushData discards
 * the cached clause objects so later queries start from empty caches.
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
	/// Abstract, so only a subclass can be created; this class adds the table-specific names,
	/// parameters and commands on top of FirebirdSqlEntity.
	/// </summary>
	public abstract class _tblAttachments : FirebirdSqlEntity
	{
		
		/// <summary>
		/// QuerySource and MappingName both take the table name and Dialect is set to 3 here,
		/// before any load or query can run.
		/// </summary>
		public _tblAttachments()
		{
			this.QuerySource = "tblAttachments";
			this.MappingName = "tblAttachments";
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
		/// Nulls the cached clause objects ahead of the base flush, so later Where or Aggregate
		/// access starts from fresh clauses with empty caches.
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
			// Passing a null dictionary sends no parameters to PL_TBLATTACHMENTS; the return value
			// comes straight from base.LoadFromSql.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_TBLATTACHMENTS", parameters);
		}
		
		// *********************************************************************************	
		// LoadByPrimaryKey	
		// *********************************************************************************
		public virtual bool LoadByPrimaryKey(int AttachmentID)
		{
			ListDictionary parameters = new ListDictionary();
			// Keyed by a freshly built @AttachmentID FbParameter, e.g. LoadByPrimaryKey(12) runs
			// PK_TBLATTACHMENTS with @AttachmentID set to 12.
			parameters.Add(_tblAttachments.Parameters.AttachmentID, AttachmentID);
			return base.LoadFromSql("PK_TBLATTACHMENTS", parameters);
		}
		
		#region Parameters
		/// <summary>
		/// Every get returns a newly constructed FbParameter, so commands and queries never share
		/// one parameter object while still using one definition of each name, type and size.
		/// </summary>
		protected class Parameters 
		{

			public static FbParameter AttachmentID
			{
				get
				{
					return new FbParameter("@AttachmentID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// Asset_ID is an integer like the key, also declared with size 0.
			/// </summary>
			public static FbParameter Asset_ID
			{
				get
				{
					return new FbParameter("@Asset_ID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// FilePath is Char with size 50.
			/// </summary>
			public static FbParameter FilePath
			{
				get
				{
					return new FbParameter("@FilePath", FbDbType.Char, 50);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column-name constants used for every Get/Set call, clause parameter and SourceColumn in
		/// this class.
		/// </summary>
		public class ColumnNames
		{ 
            public const string AttachmentID = "AttachmentID";
            public const string Asset_ID = "Asset_ID";
            public const string FilePath = "FilePath";

			/// <summary>
			/// Fills the table on the first call only; an unknown column name returns null, and
			/// since each column and property name is the same string, ToPropertyName("Asset_ID")
			/// returns "Asset_ID".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AttachmentID] = _tblAttachments.PropertyNames.AttachmentID;
					ht[Asset_ID] = _tblAttachments.PropertyNames.Asset_ID;
					ht[FilePath] = _tblAttachments.PropertyNames.FilePath;
				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		#region PropertyNames
		/// <summary>
		/// Reverse of ColumnNames; ToColumnName uses the same lazy table and also yields null for a
		/// name it does not hold.
		/// </summary>
		public class PropertyNames
		{ 
            public const string AttachmentID = "AttachmentID";
            public const string Asset_ID = "Asset_ID";
            public const string FilePath = "FilePath";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AttachmentID] = _tblAttachments.ColumnNames.AttachmentID;
					ht[Asset_ID] = _tblAttachments.ColumnNames.Asset_ID;
					ht[FilePath] = _tblAttachments.ColumnNames.FilePath;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ properties, each the typed name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string AttachmentID = "s_AttachmentID";
            public const string Asset_ID = "s_Asset_ID";
            public const string FilePath = "s_FilePath";
		}
		#endregion		

		#region Properties


        /// <summary>
        /// Stored in the current row under the AttachmentID column through base Getint and Setint.
        /// </summary>
        public virtual int AttachmentID
        {
            get
            {
                return base.Getint(ColumnNames.AttachmentID);
			}
			
            set
            {
				base.Setint(ColumnNames.AttachmentID, value);			
			}
        }

        /// <summary>
        /// Same integer accessors as AttachmentID, keyed by the Asset_ID column.
        /// </summary>
        public virtual int Asset_ID
        {
            get
            {
                return base.Getint(ColumnNames.Asset_ID);
			}
			
            set
            {
				base.Setint(ColumnNames.Asset_ID, value);			
			}
        }

        public virtual System.String FilePath
        {
            get
            {
                return base.Getstring(ColumnNames.FilePath);
			}
			
            set
            {
				base.Setstring(ColumnNames.FilePath, value);			
			}
        }


		#region String Properties

		/// <summary>
		/// A database null reads as "", and assigning "" sets the column null, so the two
		/// round-trip: after s_AttachmentID = "" a read returns "".
		/// </summary>
		public virtual System.String s_AttachmentID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AttachmentID) ? string.Empty : base.GetintAsString(ColumnNames.AttachmentID);
			}
			
			set
			{
                // Only the exact empty string takes the null branch; a null value goes to
                // SetintAsString, whose int result is then written through the AttachmentID
                // setter.
                if (System.String.Empty == value)
                    this.SetColumnNull(ColumnNames.AttachmentID);
                else
					this.AttachmentID = base.SetintAsString(ColumnNames.AttachmentID, value);
			}
		}
		
		/// <summary>
		/// Same mapping as s_AttachmentID, applied to Asset_ID.
		/// </summary>
		public virtual System.String s_Asset_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Asset_ID) ? string.Empty : base.GetintAsString(ColumnNames.Asset_ID);
			}
			
			set
			{
                if (System.String.Empty == value)
                    this.SetColumnNull(ColumnNames.Asset_ID);
                else
					this.Asset_ID = base.SetintAsString(ColumnNames.Asset_ID, value);
			}
		}
		
		public virtual System.String s_FilePath
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FilePath) ? string.Empty : base.GetstringAsString(ColumnNames.FilePath);
			}
			
			set
			{
                // Assigning "" makes FilePath null; any other value passes through
                // SetstringAsString and then the FilePath setter.
                if (System.String.Empty == value)
                    this.SetColumnNull(ColumnNames.FilePath);
                else
					this.FilePath = base.SetstringAsString(ColumnNames.FilePath, value);
			}
		}
		

		#endregion
	

		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Caches one WhereParameter per column for its entity and registers each on that entity's
		/// Query object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Made once per clause on first access and reused afterwards.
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
			/// Each read builds and registers a new WhereParameter, so reading TearOff.Asset_ID
			/// twice adds two conditions on Asset_ID, which is how a column gets more than one
			/// condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter AttachmentID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAttachments.ColumnNames.AttachmentID, _tblAttachments.Parameters.AttachmentID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Asset_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAttachments.ColumnNames.Asset_ID, _tblAttachments.Parameters.Asset_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FilePath
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAttachments.ColumnNames.FilePath, _tblAttachments.Parameters.FilePath);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter through TearOff and caches it; later reads
			/// return that same object without adding to the Query again.
			/// </summary>
			public WhereParameter AttachmentID
			{
				get 
				{ 
					if(_AttachmentID_W == null)
					{
						_AttachmentID_W = TearOff.AttachmentID;
					}
					return _AttachmentID_W;
				}
			}
			
			public WhereParameter Asset_ID
			{
				get 
				{ 
					if(_Asset_ID_W == null)
					{
						_Asset_ID_W = TearOff.Asset_ID;
					}
					return _Asset_ID_W;
				}
			}
			
			public WhereParameter FilePath
			{
				get 
				{ 
					if(_FilePath_W == null)
					{
						_FilePath_W = TearOff.FilePath;
					}
					return _FilePath_W;
				}
			}
			
			/// <summary>
			/// Null until the matching property is first read, and again after WhereClauseReset.
			/// </summary>
			private WhereParameter _AttachmentID_W = null;
			private WhereParameter _Asset_ID_W = null;
			private WhereParameter _FilePath_W = null;

			/// <summary>
			/// Clearing the caches together with the Query's where parameters keeps them in step;
			/// if only one side were cleared, cached parameters and Query conditions would no
			/// longer match.
			/// </summary>
			public void WhereClauseReset()
			{

				_AttachmentID_W = null;
				_Asset_ID_W = null;
				_FilePath_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Built on first access and kept until FlushData nulls the field.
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
		/// Mirrors WhereClause, handing out AggregateParameter objects registered through
		/// AddAggregateParameter.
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
			/// Each property read adds another AggregateParameter to the Query, so repeated reads
			/// stack aggregates on the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter AttachmentID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAttachments.ColumnNames.AttachmentID, _tblAttachments.Parameters.AttachmentID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Asset_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAttachments.ColumnNames.Asset_ID, _tblAttachments.Parameters.Asset_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FilePath
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAttachments.ColumnNames.FilePath, _tblAttachments.Parameters.FilePath);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached on first read, so repeated reads register only one aggregate for the column.
			/// </summary>
			public AggregateParameter AttachmentID
			{
				get
				{
					if(_AttachmentID_W == null)
					{
						_AttachmentID_W = TearOff.AttachmentID;
					}
					return _AttachmentID_W;
				}
			}

			public AggregateParameter Asset_ID
			{
				get
				{
					if(_Asset_ID_W == null)
					{
						_Asset_ID_W = TearOff.Asset_ID;
					}
					return _Asset_ID_W;
				}
			}

			public AggregateParameter FilePath
			{
				get
				{
					if(_FilePath_W == null)
					{
						_FilePath_W = TearOff.FilePath;
					}
					return _FilePath_W;
				}
			}
			
			private AggregateParameter _AttachmentID_W = null;
			private AggregateParameter _Asset_ID_W = null;
			private AggregateParameter _FilePath_W = null;

			/// <summary>
			/// Clears the caches and the Query's aggregate parameters together, matching
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_AttachmentID_W = null;
				_Asset_ID_W = null;
				_FilePath_W = null;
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
		/// The three positional placeholders are filled in the order CreateParameters adds the
		/// parameters: AttachmentID, Asset_ID, FilePath.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLATTACHMENTS (?,?,?)";
			// The key is then looked up by its name "@AttachmentID" and set to InputOutput, so a
			// value the procedure returns for it can be carried back to the row through
			// SourceColumn.
			CreateParameters(cmd);
			((FbParameter)cmd.Parameters[_tblAttachments.Parameters.AttachmentID.ParameterName]).Direction = ParameterDirection.InputOutput;				
			return cmd;
		}
	
		/// <summary>
		/// Same three parameters in the same order as the insert command, with the key again set to
		/// InputOutput.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLATTACHMENTS (?,?,?)";
			CreateParameters(cmd);
			((FbParameter)cmd.Parameters[_tblAttachments.Parameters.AttachmentID.ParameterName]).Direction = ParameterDirection.InputOutput;	
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLATTACHMENTS (?)";
			FbParameter p;
			p = (FbParameter)cmd.Parameters.Add(_tblAttachments.Parameters.AttachmentID);
			p.SourceColumn = ColumnNames.AttachmentID;
			p.SourceVersion = DataRowVersion.Current; 
			return cmd;
		}
	
		/// <summary>
		/// Adds the three column parameters, each bound by SourceColumn and reading the Current row
		/// version. The add order must match the positional (?,?,?) order of the procedure call.
		/// The command returned is the one passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
		
			param = (FbParameter)cmd.Parameters.Add(_tblAttachments.Parameters.AttachmentID);
			param.SourceColumn = ColumnNames.AttachmentID;
			param.SourceVersion = DataRowVersion.Current;
		
			param = (FbParameter)cmd.Parameters.Add(_tblAttachments.Parameters.Asset_ID);
			param.SourceColumn = ColumnNames.Asset_ID;
			param.SourceVersion = DataRowVersion.Current;
		
			param = (FbParameter)cmd.Parameters.Add(_tblAttachments.Parameters.FilePath);
			param.SourceColumn = ColumnNames.FilePath;
			param.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
		#endregion
	}
}
