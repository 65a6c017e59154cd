/*
 * Maps the Firebird table tblStatus onto a dOOdads entity with four columns: statusID,
 * statusDescription, order and Active. Rows are read through the stored procedures PL_TBLSTATUS
 * and PK_TBLSTATUS, and written through PI_, PU_ and PD_TBLSTATUS commands built in the Sql
 * Generation region. Callers filter and aggregate through the Where and Aggregate builders, which
 * add parameters to the entity's Query before a load. The builders are cached on the entity until
 * FlushData clears them. The nested name classes convert between property names, column names and
 * s_ string-property names.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a derived concrete entity. Every column accessor goes through the
	/// base getters and setters by column-name string, so a renamed column must be changed here, in
	/// CreateParameters and in ColumnNames together.
	/// </summary>
	public abstract class _tblStatus : FirebirdSqlEntity
	{
		public _tblStatus()
		{
			this.QuerySource = "tblStatus";
			this.MappingName = "tblStatus";
            Dialect = 3;
        }
		
		#region Stored Procedure Methods
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate builders before the base flush, so the next access
		/// to Where or Aggregate creates a fresh builder instead of reusing cached parameters from
		/// the flushed state.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		#endregion
		
		#region Skipped + Internal
		
		/// <summary>
		/// Passes null rather than an empty ListDictionary, so PL_TBLSTATUS is called with no input
		/// parameters.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			
			return base.LoadFromSql("PL_TBLSTATUS", parameters);
		}
		
		#endregion
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int StatusID)
		{
			ListDictionary parameters = new ListDictionary();
			
			parameters.Add(_tblStatus.Parameters.StatusID, StatusID);
			

			return base.LoadFromSql("PK_TBLSTATUS", parameters);
		}
		#endregion
		
		#region Properties
		
		public virtual int StatusID
		{
			get
			{
				return base.Getint("statusID");
			}
			set 
			{
				base.Setint("statusID", value);
			}
		}
		
		public virtual string StatusDescription
		{
			get
			{
				return base.Getstring("statusDescription");
			}
			set 
			{
				base.Setstring("statusDescription", value);
			}
		}
		
		public virtual int Order
		{
			get
			{
				return base.Getint("order");
			}
			set 
			{
				base.Setint("order", value);
			}
		}
		
		public virtual string Active
		{
			get
			{
				return base.Getstring("Active");
			}
			set 
			{
				base.Setstring("Active", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// The string form treats a null column and an empty string as the same value. Reading a
		/// null statusID gives "", and assigning "" stores a null. Any other text goes through
		/// SetintAsString and then through the typed StatusID setter, so s_StatusID = "7" ends with
		/// StatusID holding 7.
		/// </summary>
		public virtual string s_StatusID
		{
			get
			{
				return this.IsColumnNull("statusID") ? string.Empty : base.GetintAsString("statusID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("statusID");
				else
					this.StatusID = base.SetintAsString("statusID", value);
			}
		}
		
		public virtual string s_StatusDescription
		{
			get
			{
				return this.IsColumnNull("statusDescription") ? string.Empty : base.GetstringAsString("statusDescription");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("statusDescription");
				else
					this.StatusDescription = base.SetstringAsString("statusDescription", value);
			}
		}
		
		/// <summary>
		/// Same empty-string and null mapping as s_StatusID. s_Order = "" nulls the order column,
		/// and s_Order = "3" sets Order to 3.
		/// </summary>
		public virtual string s_Order
		{
			get
			{
				return this.IsColumnNull("order") ? string.Empty : base.GetintAsString("order");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("order");
				else
					this.Order = base.SetintAsString("order", value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return this.IsColumnNull("Active") ? string.Empty : base.GetstringAsString("Active");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetstringAsString("Active", value);
			}
		}
		
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Holds the entity it filters, so every parameter it hands out is registered on that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause on first access and reused afterwards.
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
			/// Unlike the cached properties on WhereClause, each getter here creates a new
			/// WhereParameter and adds it to the query on every access. Reading StatusID twice
			/// therefore registers two separate conditions on statusID.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter StatusID
				{
					get
					{
						WhereParameter parm = new WhereParameter("statusID", _tblStatus.Parameters.StatusID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter StatusDescription
				{
					get
					{
						WhereParameter parm = new WhereParameter("statusDescription", _tblStatus.Parameters.StatusDescription);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Order
				{
					get
					{
						WhereParameter parm = new WhereParameter("order", _tblStatus.Parameters.Order);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Active
				{
					get
					{
						WhereParameter parm = new WhereParameter("Active", _tblStatus.Parameters.Active);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion	

			/// <summary>
			/// Caches the first tear-off parameter, so repeated reads of Where.StatusID return and
			/// configure the same condition rather than adding another.
			/// </summary>
			public WhereParameter StatusID
			{
				get
				{
					if(_StatusID_W == null)
					{
						_StatusID_W = TearOff.StatusID;
					}

					return _StatusID_W;
				}
			}

			public WhereParameter StatusDescription
			{
				get
				{
					if(_StatusDescription_W == null)
					{
						_StatusDescription_W = TearOff.StatusDescription;
					}

					return _StatusDescription_W;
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
			/// Clears all four cached conditions and flushes the query's where parameters as well.
			/// Afterwards the next read of a property registers a new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_StatusID_W = null;
				_StatusDescription_W = null;
				_Order_W = null;
				_Active_W = null;
				_entity.Query.FlushWhereParameters();
			}

			private WhereParameter _StatusID_W = null;
			private WhereParameter _StatusDescription_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _Active_W = null;

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily created and then reused until FlushData sets the backing field back to null.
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
		/// Follows the same pattern as WhereClause, but produces AggregateParameter objects and
		/// registers them through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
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
			/// Each getter adds a new AggregateParameter to the query on every access, while the
			/// cached properties below add at most one per column between resets.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				public AggregateParameter StatusID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("statusID", _tblStatus.Parameters.StatusID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter StatusDescription
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("statusDescription", _tblStatus.Parameters.StatusDescription);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Order
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("order", _tblStatus.Parameters.Order);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Active", _tblStatus.Parameters.Active);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion	
		
			public AggregateParameter StatusID
			{
				get
				{
					if(_StatusID_W == null)
					{
						_StatusID_W = TearOff.StatusID;
					}

					return _StatusID_W;
				}
			}

			public AggregateParameter StatusDescription
			{
				get
				{
					if(_StatusDescription_W == null)
					{
						_StatusDescription_W = TearOff.StatusDescription;
					}

					return _StatusDescription_W;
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
			/// Nulls the cached aggregate parameters and flushes them from the query, so later
			/// reads start a new set of aggregates.
			/// </summary>
			public void AggregateClauseReset()
			{
				_StatusID_W = null;
				_StatusDescription_W = null;
				_Order_W = null;
				_Active_W = null;
	
				_entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _StatusID_W = null;
			private AggregateParameter _StatusDescription_W = null;
			private AggregateParameter _Order_W = null;
			private AggregateParameter _Active_W = null;
		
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

		#region Parameters
	
		/// <summary>
		/// Every getter returns a newly constructed FbParameter, so one instance can be added to a
		/// single command without being shared. Sizes are 0 for the Integer columns, 50 for
		/// statusDescription and 20 for Active.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter StatusID
			{
				get
				{
					return new FbParameter("@StatusID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter StatusDescription
			{
				get
				{
					return new FbParameter("@StatusDescription", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Order
			{
				get
				{
					return new FbParameter("@Order", FbDbType.Integer, 0);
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
		
		#region Sql Generation

		/// <summary>
		/// The four positional placeholders are filled in the order CreateParameters adds them:
		/// statusID, statusDescription, order, Active. StatusID is then marked InputOutput, which
		/// lets a value the procedure writes back flow into the row's statusID column.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLSTATUS (?,?,?,?)";
			this.CreateParameters(cmd);
			((FbParameter)cmd.Parameters[Parameters.StatusID.ParameterName]).Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Uses the same parameter layout and InputOutput statusID as the insert command, and calls
		/// PU_TBLSTATUS instead.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLSTATUS (?,?,?,?)";
			this.CreateParameters(cmd);
			((FbParameter)cmd.Parameters[Parameters.StatusID.ParameterName]).Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Passes only statusID, taken from the row's Current version, as the single positional
		/// argument of PD_TBLSTATUS.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLSTATUS (?)";
			FbParameter p;
			p = (FbParameter)cmd.Parameters.Add(Parameters.StatusID);
			p.SourceColumn = "statusID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// The order of the Add calls is the order of the ? placeholders, so reordering these
		/// blocks changes which column feeds which procedure argument. Each parameter reads the
		/// Current row version of its SourceColumn.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = (FbParameter)cmd.Parameters.Add(Parameters.StatusID);
			p.SourceColumn = "statusID";
			p.SourceVersion = DataRowVersion.Current;
						
			p = (FbParameter)cmd.Parameters.Add(Parameters.StatusDescription);
			p.SourceColumn = "statusDescription";
			p.SourceVersion = DataRowVersion.Current;
						
			p = (FbParameter)cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = "order";
			p.SourceVersion = DataRowVersion.Current;
						
			p = (FbParameter)cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion
		
		#region Properties Collection
		public class PropertyNames
		{
			public const string StatusID = "StatusID";
			public const string StatusDescription = "StatusDescription";
			public const string Order = "Order";
			public const string Active = "Active";
			
			static private HybridDictionary propNames;
		
			/// <summary>
			/// Builds the property-to-column map on first call. Lookups are case-sensitive and
			/// return null for unknown names, so "Order" gives "order" while "order" gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(PropertyNames.propNames == null)
				{
					PropertyNames.propNames = new HybridDictionary();
					PropertyNames.propNames[StatusID] = _tblStatus.ColumnNames.StatusID;
					PropertyNames.propNames[StatusDescription] = _tblStatus.ColumnNames.StatusDescription;
					PropertyNames.propNames[Order] = _tblStatus.ColumnNames.Order;
					PropertyNames.propNames[Active] = _tblStatus.ColumnNames.Active;
				}
				
				return (string)propNames[propertyName];
			}
		}
		#endregion
	
		#region ColumnNames
		public class ColumnNames
		{  
			public const string StatusID = "statusID";
			public const string StatusDescription = "statusDescription";
			public const string Order = "order";
			public const string Active = "Active";
		
			static private Hashtable ht;
		
			/// <summary>
			/// The reverse map of ToPropertyName, built lazily in a Hashtable. "statusID" returns
			/// "StatusID", and any name not among the four columns returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ColumnNames.ht == null)
				{
					ColumnNames.ht = new Hashtable();
					ColumnNames.ht[StatusID] = _tblStatus.PropertyNames.StatusID;
					ColumnNames.ht[StatusDescription] = _tblStatus.PropertyNames.StatusDescription;
					ColumnNames.ht[Order] = _tblStatus.PropertyNames.Order;
					ColumnNames.ht[Active] = _tblStatus.PropertyNames.Active;
				}
				
				return (string)ht[columnName];
			}
		}
		#endregion	
	
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, which mirror PropertyNames with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string StatusID = "s_StatusID";
			public const string StatusDescription = "s_StatusDescription";
			public const string Order = "s_Order";
			public const string Active = "s_Active";
		}
		#endregion
		
	}
}
