/*
 * Maps the Firebird SystemLog table to a dOOdads entity with typed and string-typed properties
 * over the current row's columns. Reads go through the PL_SYSTEMLOG and PK_SYSTEMLOG stored
 * procedures. Inserts, updates and deletes are built as PI_, PU_ and PD_SYSTEMLOG procedure
 * commands whose parameters are bound to DataTable columns. The Where and Aggregate properties
 * lazily create clause objects that register parameters on the entity's Query. FlushData discards
 * both cached clauses so the next access starts over.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

#endregion

namespace TelreRo.Common.DAL
{
	public abstract class _SystemLog : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on first access to Where and reset to null by FlushData.
		/// </summary>
		private TelreRo.Common.DAL._SystemLog.WhereClause _whereClause = null;
		private TelreRo.Common.DAL._SystemLog.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// QuerySource and MappingName both point at the SystemLog table; the entity works in
		/// Firebird SQL dialect 3.
		/// </summary>
		public _SystemLog()
		{
			QuerySource = "SystemLog";
			MappingName = "SystemLog";
			this.Dialect = 3;
		}
	
		/// <summary>
		/// Dropping the cached clauses means later Where or Aggregate access builds new ones
		/// instead of holding parameter objects from the flushed state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Runs the PL_SYSTEMLOG procedure with no parameters and returns the base loader's success
		/// flag.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SYSTEMLOG", parameters);
		}

		/// <summary>
		/// Loads the row whose key equals SystemLogID through PK_SYSTEMLOG.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 SystemLogID)
		{
			ListDictionary parameters = new ListDictionary();
			// The dictionary is keyed by the parameter object, and its value is the key to look
			// up.
			parameters.Add(_SystemLog.Parameters.SystemLogID, SystemLogID);

			return base.LoadFromSql("PK_SYSTEMLOG", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each property builds a new FbParameter on every access, so commands and dictionaries
		/// never share one parameter instance. The size argument is the declared length for VarChar
		/// columns and 0 for fixed-size types.
		/// </summary>
		protected class Parameters 
		{		
			public static FbParameter SystemLogID
			{
				get
				{
					return new FbParameter("@SystemLogID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter LogType
			{
				get
				{
					return new FbParameter("@LogType", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter LogValue
			{
				get
				{
					return new FbParameter("@LogValue", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter AppUser
			{
				get
				{
					return new FbParameter("@AppUser", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter MachineName
			{
				get
				{
					return new FbParameter("@MachineName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter MachineUser
			{
				get
				{
					return new FbParameter("@MachineUser", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter CreatedDateTime
			{
				get
				{
					return new FbParameter("@CreatedDateTime", FbDbType.TimeStamp, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column names and property names are identical here, so ToPropertyName maps each name to
		/// itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SystemLogID = "SystemLogID";
			public const string LogType = "LogType";
			public const string LogValue = "LogValue";
			public const string AppUser = "AppUser";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
			public const string CreatedDateTime = "CreatedDateTime";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and reused afterwards; a name not in the
				// table gives null from the Hashtable indexer.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemLogID] = _SystemLog.PropertyNames.SystemLogID;
					ht[LogType] = _SystemLog.PropertyNames.LogType;
					ht[LogValue] = _SystemLog.PropertyNames.LogValue;
					ht[AppUser] = _SystemLog.PropertyNames.AppUser;
					ht[MachineName] = _SystemLog.PropertyNames.MachineName;
					ht[MachineUser] = _SystemLog.PropertyNames.MachineUser;
					ht[CreatedDateTime] = _SystemLog.PropertyNames.CreatedDateTime;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every entity instance.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Mirrors ColumnNames; ToColumnName also maps each name to itself and returns null for an
		/// unknown name.
		/// </summary>
		public class PropertyNames
		{ 
			public const string SystemLogID = "SystemLogID";
			public const string LogType = "LogType";
			public const string LogValue = "LogValue";
			public const string AppUser = "AppUser";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
			public const string CreatedDateTime = "CreatedDateTime";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemLogID] = _SystemLog.ColumnNames.SystemLogID;
					ht[LogType] = _SystemLog.ColumnNames.LogType;
					ht[LogValue] = _SystemLog.ColumnNames.LogValue;
					ht[AppUser] = _SystemLog.ColumnNames.AppUser;
					ht[MachineName] = _SystemLog.ColumnNames.MachineName;
					ht[MachineUser] = _SystemLog.ColumnNames.MachineUser;
					ht[CreatedDateTime] = _SystemLog.ColumnNames.CreatedDateTime;

				}
				return (string)ht[propertyName];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ properties, which expose each column as text.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SystemLogID = "s_SystemLogID";
			public const string LogType = "s_LogType";
			public const string LogValue = "s_LogValue";
			public const string AppUser = "s_AppUser";
			public const string MachineName = "s_MachineName";
			public const string MachineUser = "s_MachineUser";
			public const string CreatedDateTime = "s_CreatedDateTime";
		}
		#endregion

		#region Properties
	
		/// <summary>
		/// Reads and writes the current row's column through the base accessors; Query, Where and
		/// Aggregate do not affect these values.
		/// </summary>
		public virtual System.Int32 SystemLogID
		{
			get
			{
				return base.Getint(ColumnNames.SystemLogID);
			}
			
			set
			{
				base.Setint(ColumnNames.SystemLogID, value);
			}
		}
		
		public virtual System.String LogType
		{
			get
			{
				return base.Getstring(ColumnNames.LogType);
			}
			
			set
			{
				base.Setstring(ColumnNames.LogType, value);
			}
		}
		
		public virtual System.String LogValue
		{
			get
			{
				return base.Getstring(ColumnNames.LogValue);
			}
			
			set
			{
				base.Setstring(ColumnNames.LogValue, value);
			}
		}
		
		public virtual System.String AppUser
		{
			get
			{
				return base.Getstring(ColumnNames.AppUser);
			}
			
			set
			{
				base.Setstring(ColumnNames.AppUser, value);
			}
		}
		
		public virtual System.String MachineName
		{
			get
			{
				return base.Getstring(ColumnNames.MachineName);
			}
			
			set
			{
				base.Setstring(ColumnNames.MachineName, value);
			}
		}
		
		public virtual System.String MachineUser
		{
			get
			{
				return base.Getstring(ColumnNames.MachineUser);
			}
			
			set
			{
				base.Setstring(ColumnNames.MachineUser, value);
			}
		}
		
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				return base.GetDateTime(ColumnNames.CreatedDateTime);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.CreatedDateTime, value);
			}
		}
		
		#endregion		
		
		#region String Properties
		
		/// <summary>
		/// The getter returns an empty string for a null column rather than converting. The setter
		/// treats an empty string as a request to store null; otherwise it parses the text and
		/// assigns the typed property. For example, "42" stores 42 and "" stores DBNull.
		/// </summary>
		public virtual string s_SystemLogID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SystemLogID) ? string.Empty : base.GetintAsString(ColumnNames.SystemLogID);
			}
			
			set
			{
				// Only the empty string takes the null branch; a null reference goes to the parse
				// path.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SystemLogID);
				else
					this.SystemLogID = base.SetintAsString(ColumnNames.SystemLogID, value);
			}
		}
		
		public virtual string s_LogType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LogType) ? string.Empty : base.GetstringAsString(ColumnNames.LogType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LogType);
				else
					this.LogType = base.SetstringAsString(ColumnNames.LogType, value);
			}
		}
		
		public virtual string s_LogValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LogValue) ? string.Empty : base.GetstringAsString(ColumnNames.LogValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LogValue);
				else
					this.LogValue = base.SetstringAsString(ColumnNames.LogValue, value);
			}
		}
		
		public virtual string s_AppUser
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AppUser) ? string.Empty : base.GetstringAsString(ColumnNames.AppUser);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AppUser);
				else
					this.AppUser = base.SetstringAsString(ColumnNames.AppUser, value);
			}
		}
		
		public virtual string s_MachineName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MachineName) ? string.Empty : base.GetstringAsString(ColumnNames.MachineName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MachineName);
				else
					this.MachineName = base.SetstringAsString(ColumnNames.MachineName, value);
			}
		}
		
		public virtual string s_MachineUser
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MachineUser) ? string.Empty : base.GetstringAsString(ColumnNames.MachineUser);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MachineUser);
				else
					this.MachineUser = base.SetstringAsString(ColumnNames.MachineUser, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null rule as the other s_ properties; non-empty text is parsed as a
		/// DateTime by the base helper.
		/// </summary>
		public virtual string s_CreatedDateTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CreatedDateTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDateTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CreatedDateTime);
				else
					this.CreatedDateTime = base.SetDateTimeAsString(ColumnNames.CreatedDateTime, value);
			}
		}
		

		#endregion

		#region WhereClause

		/// <summary>
		/// Lazily created and cached until FlushData clears it.
		/// </summary>
		public TelreRo.Common.DAL._SystemLog.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new TelreRo.Common.DAL._SystemLog.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Wraps the owning entity so that each condition it hands out is registered on that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Every property read on TearOff adds a new condition, while the clause's own
			/// properties cache the first one.
			/// </summary>
			public TelreRo.Common.DAL._SystemLog.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TelreRo.Common.DAL._SystemLog.WhereClause.TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region _SystemLogID_W
			/// <summary>
			/// The first access adds one condition through TearOff and caches it, and later
			/// accesses return that same object. Setting Value twice therefore changes one
			/// condition rather than adding two. A second condition on this column needs
			/// TearOff.SystemLogID.
			/// </summary>
			public WhereParameter SystemLogID
			{
				get 
				{
					if(_SystemLogID_W == null)
					{
						_SystemLogID_W = TearOff.SystemLogID;
					}
					return _SystemLogID_W;
				}
			}
			#endregion

			#region _LogType_W
			public WhereParameter LogType
			{
				get 
				{
					if(_LogType_W == null)
					{
						_LogType_W = TearOff.LogType;
					}
					return _LogType_W;
				}
			}
			#endregion

			#region _LogValue_W
			public WhereParameter LogValue
			{
				get 
				{
					if(_LogValue_W == null)
					{
						_LogValue_W = TearOff.LogValue;
					}
					return _LogValue_W;
				}
			}
			#endregion

			#region _AppUser_W
			public WhereParameter AppUser
			{
				get 
				{
					if(_AppUser_W == null)
					{
						_AppUser_W = TearOff.AppUser;
					}
					return _AppUser_W;
				}
			}
			#endregion

			#region _MachineName_W
			public WhereParameter MachineName
			{
				get 
				{
					if(_MachineName_W == null)
					{
						_MachineName_W = TearOff.MachineName;
					}
					return _MachineName_W;
				}
			}
			#endregion

			#region _MachineUser_W
			public WhereParameter MachineUser
			{
				get 
				{
					if(_MachineUser_W == null)
					{
						_MachineUser_W = TearOff.MachineUser;
					}
					return _MachineUser_W;
				}
			}
			#endregion

			#region _CreatedDateTime_W
			public WhereParameter CreatedDateTime
			{
				get 
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}
					return _CreatedDateTime_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clears the cached conditions and empties the Query's where list, so the next
			/// property access registers fresh conditions.
			/// </summary>
			public void WhereClauseReset()
			{
				_SystemLogID_W = null;
				_LogType_W = null;
				_LogValue_W = null;
				_AppUser_W = null;
				_MachineName_W = null;
				_MachineUser_W = null;
				_CreatedDateTime_W = null;
				this._entity.Query.FlushWhereParameters();
			}	
			
			#region TearOff's
			/// <summary>
			/// Builds uncached conditions; each read creates and registers another parameter.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(TelreRo.Common.DAL._SystemLog.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SystemLogID
				{
					get
					{
						// Pairs the column name with a new FbParameter and adds it to the Query in
						// access order. That order is the order the conditions are combined in.
						WhereParameter where = new WhereParameter(ColumnNames.SystemLogID, Parameters.SystemLogID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
				public WhereParameter LogType
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LogType, Parameters.LogType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
				public WhereParameter LogValue
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LogValue, Parameters.LogValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
				public WhereParameter AppUser
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.AppUser, Parameters.AppUser);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
				public WhereParameter MachineName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MachineName, Parameters.MachineName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
				public WhereParameter MachineUser
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MachineUser, Parameters.MachineUser);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
				public WhereParameter CreatedDateTime
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CreatedDateTime, Parameters.CreatedDateTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;		
					}
				}
		
			
				/// <summary>
				/// Gives the tear-off access to the clause's entity and its Query.
				/// </summary>
				private TelreRo.Common.DAL._SystemLog.WhereClause _clause;
			}
			#endregion
		
			#region members
			/// <summary>
			/// Cached conditions, one per column; each is null until first accessed and nulled
			/// again by WhereClauseReset.
			/// </summary>
			private WhereParameter _SystemLogID_W = null;
			private WhereParameter _LogType_W = null;
			private WhereParameter _LogValue_W = null;
			private WhereParameter _AppUser_W = null;
			private WhereParameter _MachineName_W = null;
			private WhereParameter _MachineUser_W = null;
			private WhereParameter _CreatedDateTime_W = null;
			private TelreRo.Common.DAL._SystemLog.WhereClause.TearOffWhereParameter _tearOff;
			#endregion
				
			/// <summary>
			/// Typed as BusinessEntity, so only the base Query is used from here.
			/// </summary>
			private BusinessEntity _entity;

		}
		#endregion
			
		#region AggregateClause

		/// <summary>
		/// Same lazy caching as Where, using the aggregate list of the Query.
		/// </summary>
		public TelreRo.Common.DAL._SystemLog.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new TelreRo.Common.DAL._SystemLog.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Works like WhereClause but registers AggregateParameter objects via
		/// AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			public TelreRo.Common.DAL._SystemLog.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TelreRo.Common.DAL._SystemLog.AggregateClause.TearOffAggregateParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region _SystemLogID_W
			/// <summary>
			/// The first access registers one aggregate and caches it; TearOff.SystemLogID adds
			/// another.
			/// </summary>
			public AggregateParameter SystemLogID
			{
				get 
				{
					if(_SystemLogID_W == null)
					{
						_SystemLogID_W = TearOff.SystemLogID;
					}
					return _SystemLogID_W;
				}
			}
			#endregion

			#region _LogType_W
			public AggregateParameter LogType
			{
				get 
				{
					if(_LogType_W == null)
					{
						_LogType_W = TearOff.LogType;
					}
					return _LogType_W;
				}
			}
			#endregion

			#region _LogValue_W
			public AggregateParameter LogValue
			{
				get 
				{
					if(_LogValue_W == null)
					{
						_LogValue_W = TearOff.LogValue;
					}
					return _LogValue_W;
				}
			}
			#endregion

			#region _AppUser_W
			public AggregateParameter AppUser
			{
				get 
				{
					if(_AppUser_W == null)
					{
						_AppUser_W = TearOff.AppUser;
					}
					return _AppUser_W;
				}
			}
			#endregion

			#region _MachineName_W
			public AggregateParameter MachineName
			{
				get 
				{
					if(_MachineName_W == null)
					{
						_MachineName_W = TearOff.MachineName;
					}
					return _MachineName_W;
				}
			}
			#endregion

			#region _MachineUser_W
			public AggregateParameter MachineUser
			{
				get 
				{
					if(_MachineUser_W == null)
					{
						_MachineUser_W = TearOff.MachineUser;
					}
					return _MachineUser_W;
				}
			}
			#endregion

			#region _CreatedDateTime_W
			public AggregateParameter CreatedDateTime
			{
				get 
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}
					return _CreatedDateTime_W;
				}
			}
			#endregion
	
			/// <summary>
			/// Clears the cached aggregates and the Query's aggregate list together, so the two
			/// never disagree.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SystemLogID_W = null;
				_LogType_W = null;
				_LogValue_W = null;
				_AppUser_W = null;
				_MachineName_W = null;
				_MachineUser_W = null;
				_CreatedDateTime_W = null;
				this._entity.Query.FlushAggregateParameters();
			}	
			
			#region TearOff's
			/// <summary>
			/// Each property read creates and registers a new aggregate on the entity's Query.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(TelreRo.Common.DAL._SystemLog.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter SystemLogID
				{
					get
					{
						// The aggregate carries the same FbParameter type and size as the matching
						// where condition.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SystemLogID, Parameters.SystemLogID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
				public AggregateParameter LogType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LogType, Parameters.LogType);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
				public AggregateParameter LogValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LogValue, Parameters.LogValue);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
				public AggregateParameter AppUser
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AppUser, Parameters.AppUser);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
				public AggregateParameter MachineName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MachineName, Parameters.MachineName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
				public AggregateParameter MachineUser
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MachineUser, Parameters.MachineUser);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
				public AggregateParameter CreatedDateTime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CreatedDateTime, Parameters.CreatedDateTime);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;		
					}
				}
		
			
				private TelreRo.Common.DAL._SystemLog.AggregateClause _clause;
			}
			#endregion
		
			#region members
			/// <summary>
			/// Null until first access and cleared again by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _SystemLogID_W = null;
			private AggregateParameter _LogType_W = null;
			private AggregateParameter _LogValue_W = null;
			private AggregateParameter _AppUser_W = null;
			private AggregateParameter _MachineName_W = null;
			private AggregateParameter _MachineUser_W = null;
			private AggregateParameter _CreatedDateTime_W = null;
			private TelreRo.Common.DAL._SystemLog.AggregateClause.TearOffAggregateParameter _tearOff;
			#endregion
				
			private BusinessEntity _entity;
	
		}
		#endregion
		
		/// <summary>
		/// The seven ? markers are filled by position. CreateParameters adds the parameters in the
		/// order SystemLogID, LogType, LogValue, AppUser, MachineName, MachineUser,
		/// CreatedDateTime, so that order has to match the procedure's inputs.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMLOG (?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);

			return cmd;
		}
		
		/// <summary>
		/// Uses the same seven positional parameters as the insert, including SystemLogID, which
		/// the procedure receives alongside the changed values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMLOG (?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);
					
			return cmd;
		}	
		
		/// <summary>
		/// Only the key is passed, as the single ? marker.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMLOG (?)";
		
			FbParameter parameter;
			
			parameter = cmd.Parameters.Add(_SystemLog.Parameters.SystemLogID);
			// SourceColumn lets the data adapter copy the key from each row it processes; the
			// Current version supplies the row's present value.
			parameter.SourceColumn = "SystemLogID";
			parameter.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds all seven parameters, each bound to its DataTable column using the Current row
		/// version. It returns the same command it was given, and its callers ignore the return
		/// value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter parameter;
	
			parameter = cmd.Parameters.Add(_SystemLog.Parameters.SystemLogID);
			parameter.SourceColumn = "SystemLogID";
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(_SystemLog.Parameters.LogType);
			parameter.SourceColumn = "LogType";
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(_SystemLog.Parameters.LogValue);
			parameter.SourceColumn = "LogValue";
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(_SystemLog.Parameters.AppUser);
			parameter.SourceColumn = "AppUser";
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(_SystemLog.Parameters.MachineName);
			parameter.SourceColumn = "MachineName";
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(_SystemLog.Parameters.MachineUser);
			parameter.SourceColumn = "MachineUser";
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(_SystemLog.Parameters.CreatedDateTime);
			parameter.SourceColumn = "CreatedDateTime";
			parameter.SourceVersion = DataRowVersion.Current;

		
			return cmd;
		}
		
		
		
	}
}
