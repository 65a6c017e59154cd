/*
 * Maps the tblAppraisals table onto a dOOdads entity for Firebird. Typed and string properties
 * read and write the current row by column name, loads call named stored procedures, and insert,
 * update and delete commands bind their parameters to row columns. The nested Parameters,
 * ColumnNames and PropertyNames classes supply the parameter names, column names and name mappings
 * that the other members share. Where and Aggregate are created lazily for each entity and
 * register conditions on the base Query as their properties are read. FlushData drops both, so
 * later access starts from new clause objects.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;

using MyGeneration.dOOdads;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so it is only used through a derived class. The constructor sets both the query
	/// source and the mapping name to the same table name.
	/// </summary>
	public abstract class _tblAppraisals : FirebirdSqlEntity
	{
		public _tblAppraisals()
		{
			this.QuerySource = "tblAppraisals";
			this.MappingName = "tblAppraisals";
			base.Dialect = 3;
		}

        /// <summary>
        /// Only forwards to base.AddNew and adds nothing of its own.
        /// </summary>
        public override void AddNew()
		{
			base.AddNew();
			
		}

        /// <summary>
        /// Clearing the cached clause objects before base.FlushData means the next Where or
        /// Aggregate access builds a fresh clause with an empty per-column cache. Without it,
        /// parameters cached before the flush would be handed back again.
        /// </summary>
        public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// The null parameter list runs PL_TBLAPPRAISALS with no arguments. The bool result comes
		/// straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("PL_TBLAPPRAISALS", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int AppraisalID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblAppraisals.Parameters.AppraisalID, AppraisalID);

			return base.LoadFromSql("PK_TBLAPPRAISALS", parameters);
		}

        #region Parameters

		/// <summary>
		/// Each getter returns a new FbParameter on every access. Every command and query therefore
		/// gets its own instance, and setting Direction on one never affects another.
		/// </summary>
		protected class Parameters 
		{		
			public static FbParameter AppraisalID
			{
				get
				{
					return new FbParameter("@AppraisalID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter AppraisalDate
			{
				get
				{
					return new FbParameter("@AppraisalDate", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter AppraisalAmount
			{
				get
				{
					return new FbParameter("@AppraisalAmount", FbDbType.Float, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column names here start lower-case while property names start upper-case, so the two
		/// lookups below are not identity maps: appraisalID becomes AppraisalID, and the reverse
		/// lookup turns it back.
		/// </summary>
		public class ColumnNames
		{
			
			public const string AppraisalID = "appraisalID";
			public const string AppraisalDate = "appraisalDate";
			public const string AppraisalAmount = "appraisalAmount";

			/// <summary>
			/// Builds the table only on demand; both ToPropertyName and later calls read the same
			/// static instance.
			/// </summary>
			private static void AddColumnsToHash()
			{
				ht = new Hashtable();
				ht[AppraisalID] = "AppraisalID";
				ht[AppraisalDate] = "AppraisalDate";
				ht[AppraisalAmount] = "AppraisalAmount";
			}
			
			/// <summary>
			/// Fills the table on first use, then looks the name up. Hashtable keys are
			/// case-sensitive and missing keys give null, so passing the property spelling
			/// AppraisalID here returns null, while appraisalID returns AppraisalID.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if (ht == null)
				{
					AddColumnsToHash();
				}
				return (string)ht[columnName];
			}
	
			private static Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
	
		public class PropertyNames
		{
			
			public const string AppraisalID = "AppraisalID";
			public const string AppraisalDate = "AppraisalDate";
			public const string AppraisalAmount = "AppraisalAmount";

			private static void AddColumnsToHash()
			{
				ht = new Hashtable();
				ht[AppraisalID] = _tblAppraisals.ColumnNames.AppraisalID;
				ht[AppraisalDate] = _tblAppraisals.ColumnNames.AppraisalDate;
				ht[AppraisalAmount] = _tblAppraisals.ColumnNames.AppraisalAmount;
			}
			
			/// <summary>
			/// The inverse of ToPropertyName. For example, AppraisalDate gives appraisalDate, and
			/// any name outside the three gives null.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if (ht == null)
				{
					AddColumnsToHash();
				}
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
	
		/// <summary>
		/// Names of the s_ properties below, one for each column.
		/// </summary>
		public class StringPropertyNames
		{
			
			public const string AppraisalID = "s_AppraisalID";
			public const string AppraisalDate = "s_AppraisalDate";
			public const string AppraisalAmount = "s_AppraisalAmount";
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The typed accessors read and write the current row through the base by ColumnNames
		/// value, so each constant has to match the real column name.
		/// </summary>
		public virtual int AppraisalID
		{
			get
			{
				return base.Getint(ColumnNames.AppraisalID);
			}
			
			set
			{
				base.Setint(ColumnNames.AppraisalID, value);
			}
		}
		
		public virtual DateTime AppraisalDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.AppraisalDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.AppraisalDate, value);
			}
		}
		
		public virtual float AppraisalAmount
		{
			get
			{
				return base.Getfloat(ColumnNames.AppraisalAmount);
			}
			
			set
			{
				base.Setfloat(ColumnNames.AppraisalAmount, value);
			}
		}
		
		
		#region String Properties
		
		/// <summary>
		/// String form of the key. A null column reads as an empty string, and writing an empty
		/// string sets the column to null instead of parsing it. Any other text goes through
		/// SetintAsString, and the int it returns is written through the typed AppraisalID setter.
		/// </summary>
		public virtual string s_AppraisalID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AppraisalID) ? string.Empty : base.GetintAsString(ColumnNames.AppraisalID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AppraisalID);
				else
					this.AppraisalID = base.SetintAsString(ColumnNames.AppraisalID, value);
			}
		}
		
		/// <summary>
		/// Follows the same empty/null rule as s_AppraisalID, using the base DateTime string
		/// helpers for conversion.
		/// </summary>
		public virtual string s_AppraisalDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AppraisalDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.AppraisalDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AppraisalDate);
				else
					this.AppraisalDate = base.SetDateTimeAsString(ColumnNames.AppraisalDate, value);
			}
		}
		
		/// <summary>
		/// Follows the same empty/null rule, with the float converted by the base float string
		/// helpers.
		/// </summary>
		public virtual string s_AppraisalAmount
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AppraisalAmount) ? string.Empty : base.GetfloatAsString(ColumnNames.AppraisalAmount);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AppraisalAmount);
				else
					this.AppraisalAmount = base.SetfloatAsString(ColumnNames.AppraisalAmount, value);
			}
		}
		#endregion

		#endregion

		#region Where Clause
        /// <summary>
        /// Collects filter conditions on the owning entity's Query. The plain properties hand out
        /// one cached WhereParameter per column, while TearOff creates a new one on each read.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				/// <summary>
				/// Each read builds a new WhereParameter, registers it on the Query at once and
				/// returns it. Reading this twice therefore adds two separate conditions on
				/// appraisalID.
				/// </summary>
				public WhereParameter AppraisalID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAppraisals.ColumnNames.AppraisalID, _tblAppraisals.Parameters.AppraisalID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AppraisalDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAppraisals.ColumnNames.AppraisalDate, _tblAppraisals.Parameters.AppraisalDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AppraisalAmount
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAppraisals.ColumnNames.AppraisalAmount, _tblAppraisals.Parameters.AppraisalAmount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers one condition through TearOff, and later reads return that
			/// same object. Repeated reads add nothing more to the Query until WhereClauseReset.
			/// </summary>
			public WhereParameter AppraisalID
			{
				get
				{
					if(_AppraisalID_W == null)
					{
						_AppraisalID_W = TearOff.AppraisalID;
					}

					return _AppraisalID_W;
				}
			}
					
			public WhereParameter AppraisalDate
			{
				get
				{
					if(_AppraisalDate_W == null)
					{
						_AppraisalDate_W = TearOff.AppraisalDate;
					}

					return _AppraisalDate_W;
				}
			}
					
			public WhereParameter AppraisalAmount
			{
				get
				{
					if(_AppraisalAmount_W == null)
					{
						_AppraisalAmount_W = TearOff.AppraisalAmount;
					}

					return _AppraisalAmount_W;
				}
			}
			
			/// <summary>
			/// Clears the cache and the Query's where parameters together. Clearing only the cache
			/// would leave old conditions on the Query. Clearing only the Query would leave cached
			/// parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_AppraisalID_W = null;
				_AppraisalDate_W = null;
				_AppraisalAmount_W = null;
				this._entity.Query.FlushWhereParameters();
			}
   
            private WhereParameter _AppraisalID_W = null;
			private WhereParameter _AppraisalDate_W = null;
			private WhereParameter _AppraisalAmount_W = null;
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and kept until FlushData sets it back to null.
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
        /// Mirrors WhereClause for aggregates: cached per-column AggregateParameters registered on
        /// the Query, plus TearOff for additional ones.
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
				/// Each read registers a new aggregate on the Query, unlike the cached AppraisalID
				/// property below.
				/// </summary>
				public AggregateParameter AppraisalID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAppraisals.ColumnNames.AppraisalID, _tblAppraisals.Parameters.AppraisalID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter AppraisalDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAppraisals.ColumnNames.AppraisalDate, _tblAppraisals.Parameters.AppraisalDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter AppraisalAmount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAppraisals.ColumnNames.AppraisalAmount, _tblAppraisals.Parameters.AppraisalAmount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
			
			public AggregateParameter AppraisalID
			{
				get
				{
					if(_AppraisalID_W == null)
					{
						_AppraisalID_W = TearOff.AppraisalID;
					}

					return _AppraisalID_W;
				}
			}
					
			public AggregateParameter AppraisalDate
			{
				get
				{
					if(_AppraisalDate_W == null)
					{
						_AppraisalDate_W = TearOff.AppraisalDate;
					}

					return _AppraisalDate_W;
				}
			}
					
			public AggregateParameter AppraisalAmount
			{
				get
				{
					if(_AppraisalAmount_W == null)
					{
						_AppraisalAmount_W = TearOff.AppraisalAmount;
					}

					return _AppraisalAmount_W;
				}
			}
			
			/// <summary>
			/// Drops the cached aggregates and flushes them from the Query, so the next property
			/// read registers a new one.
			/// </summary>
			public void AggregateClauseReset()
			{
				_AppraisalID_W = null;
				_AppraisalDate_W = null;
				_AppraisalAmount_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
   
            private AggregateParameter _AppraisalID_W = null;
			private AggregateParameter _AppraisalDate_W = null;
			private AggregateParameter _AppraisalAmount_W = null;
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
		#endregion

		/// <summary>
		/// The three placeholders match the three parameters CreateParameters adds, in the order
		/// ID, date, amount. AppraisalID is switched to InputOutput so a value the procedure sets
		/// for it can be read from the parameter after execution.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLAPPRAISALS (?,?,?)";
			this.CreateParameters(cmd);
			// The lookup uses the ParameterName of a fresh FbParameter, which finds the
			// @AppraisalID entry that CreateParameters added.
			cmd.Parameters[_tblAppraisals.Parameters.AppraisalID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		 
		/// <summary>
		/// Uses the same parameter list and order as insert, and AppraisalID is again InputOutput.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLAPPRAISALS (?,?,?)";
			this.CreateParameters(cmd);
			cmd.Parameters[_tblAppraisals.Parameters.AppraisalID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Only the key is sent, taken from the row's Current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLAPPRAISALS (?)";
			DbParameter p;
			p = cmd.Parameters.Add(_tblAppraisals.Parameters.AppraisalID);
			p.SourceColumn = ColumnNames.AppraisalID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to that column's Current row
		/// version. The order here decides which placeholder each value fills. The returned command
		/// is the same object that was passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			DbParameter p;

			p = cmd.Parameters.Add(_tblAppraisals.Parameters.AppraisalID);
			p.SourceColumn = ColumnNames.AppraisalID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblAppraisals.Parameters.AppraisalDate);
			p.SourceColumn = ColumnNames.AppraisalDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblAppraisals.Parameters.AppraisalAmount);
			p.SourceColumn = ColumnNames.AppraisalAmount;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
	}
}
