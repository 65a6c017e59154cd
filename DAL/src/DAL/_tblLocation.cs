/*
 * Maps the tblLocation table onto a dOOdads Firebird entity with four columns: LocationID,
 * Description, Active and HomeID. Rows are read through the PL_TBLLOCATION and PK_TBLLOCATION
 * stored procedures. They are written back through the PI, PU and PD procedures, whose parameters
 * are bound to row columns by SourceColumn. Typed properties and their s_ string twins read and
 * write the current row through the base class. The Where and Aggregate clause objects are created
 * lazily and feed parameters into the entity's shared Query, and FlushData discards them so later
 * access builds fresh ones.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;

using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	public abstract class _tblLocation : FirebirdSqlEntity
	{
		private WhereClause _whereClause;
		private AggregateClause _aggregateClause;


		public _tblLocation()
		{
			this.QuerySource = "tblLocation";
			this.MappingName = "tblLocation";
		 	// Dialect 3 is passed to the Firebird base so the generated SQL follows dialect 3
		 	// rules.
		 	base.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}


		/// <summary>
		/// Nulling both clause objects makes the next Where or Aggregate access build new ones, so
		/// WhereParameter or AggregateParameter objects cached before the flush are not handed out
		/// again.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}


		public bool LoadAll()
		{
			// No parameters are needed because the procedure returns every row on its own.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_TBLLOCATION", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int LocationID)
		{
		    System.Collections.Specialized.ListDictionary parms = new System.Collections.Specialized.ListDictionary();
			// The key is an FbParameter named @LocationID, taken from Parameters, with the given
			// id as its value.
			parms.Add(_tblLocation.Parameters.LocationID, LocationID);
			return base.LoadFromSql("PK_TBLLOCATION", parms);
		}
		
		public virtual int LocationID
		{
			get
			{
				return base.Getint(ColumnNames.LocationID);
			}
			
			set
			{
				base.Setint(ColumnNames.LocationID, value);
			}
		}
		
		public virtual string Description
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
		
		public virtual string Active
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
		
		public virtual int HomeID
		{
			get
			{
				return base.Getint(ColumnNames.HomeID);
			}
			
			set
			{
				base.Setint(ColumnNames.HomeID, value);
			}
		}
		
		
		#region String Properties

		public virtual string s_LocationID
		{
			get
			{
				// A null column reads as an empty string rather than throwing, so callers can bind
				// it straight into text fields.
				return IsColumnNull(ColumnNames.LocationID) ? string.Empty : base.GetintAsString(ColumnNames.LocationID);
			}
			
			set
			{
				// An empty string clears the column to null. Any other text is converted by
				// SetintAsString and stored through LocationID, so "12" ends up as the int 12.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LocationID);
				else
					this.LocationID = base.SetintAsString(ColumnNames.LocationID, value);
			}
		}
		
		public virtual string s_Description
		{
			get
			{
				return IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
			}
			
			set
			{
				// An empty string makes the column null, not an empty value, so a blank
				// Description cannot be stored through this property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetstringAsString(ColumnNames.Active);
			}
			
			set
			{
				// As with s_Description, assigning "" stores null in Active rather than an empty
				// string.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Active);
				else
					this.Active = base.SetstringAsString(ColumnNames.Active, value);
			}
		}
		
		public virtual string s_HomeID
		{
			get
			{
				return IsColumnNull(ColumnNames.HomeID) ? string.Empty : base.GetintAsString(ColumnNames.HomeID);
			}
			
			set
			{
				// For example, s_HomeID = "7" stores the int 7 through HomeID, while s_HomeID = ""
				// leaves the column null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.HomeID);
				else
					this.HomeID = base.SetintAsString(ColumnNames.HomeID, value);
			}
		}
		
		#endregion
				
		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions on the owning entity's Query. Each column property hands out one
		/// WhereParameter per clause, kept until WhereClauseReset.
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
			/// Unlike the cached properties on WhereClause, every getter here creates a new
			/// WhereParameter and adds it to the Query. Reading TearOff.LocationID twice therefore
			/// adds two conditions on LocationID.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter LocationID
				{
					get
					{
						WhereParameter temp = new WhereParameter(_tblLocation.ColumnNames.LocationID, _tblLocation.Parameters.LocationID);					
						// The parameter is registered with the query before it is returned, so the
						// caller only sets its value and operator on the returned object.
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Description
				{
					get
					{
						WhereParameter temp = new WhereParameter(_tblLocation.ColumnNames.Description, _tblLocation.Parameters.Description);					
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Active
				{
					get
					{
						WhereParameter temp = new WhereParameter(_tblLocation.ColumnNames.Active, _tblLocation.Parameters.Active);					
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter HomeID
				{
					get
					{
						WhereParameter temp = new WhereParameter(_tblLocation.ColumnNames.HomeID, _tblLocation.Parameters.HomeID);					
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter LocationID
			{
				get
				{
					// The first read goes through TearOff and caches the result. Later reads
					// return the same object, so repeated Where.LocationID access adds only one
					// condition.
					if(_LocationID_W == null)
					{
						_LocationID_W = TearOff.LocationID;
					}

					return _LocationID_W;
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

			public WhereParameter HomeID
			{
				get
				{
					if(_HomeID_W == null)
					{
						_HomeID_W = TearOff.HomeID;
					}

					return _HomeID_W;
				}
			}

			private WhereParameter _LocationID_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _HomeID_W = null;

			/// <summary>
			/// Both the caches and the query's where list are cleared. Clearing only the query
			/// would leave cached parameters that are no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
				_LocationID_W = null;
				_Description_W = null;
				_Active_W = null;
				_HomeID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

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
		/// Mirrors WhereClause for aggregate expressions. Each cached column property adds one
		/// AggregateParameter to the Query on first use.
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
				
				public AggregateParameter LocationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblLocation.ColumnNames.LocationID, _tblLocation.Parameters.LocationID);					
						// Registering the aggregate on creation means merely reading the property
						// adds it to the query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Description
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblLocation.ColumnNames.Description, _tblLocation.Parameters.Description);					
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblLocation.ColumnNames.Active, _tblLocation.Parameters.Active);					
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter HomeID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblLocation.ColumnNames.HomeID, _tblLocation.Parameters.HomeID);					
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter LocationID
			{
				get
				{
					// The field names end in _W as in WhereClause, but they hold the
					// AggregateParameter cached for this column.
					if(_LocationID_W == null)
					{
						_LocationID_W = TearOff.LocationID;
					}

					return _LocationID_W;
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

			public AggregateParameter HomeID
			{
				get
				{
					if(_HomeID_W == null)
					{
						_HomeID_W = TearOff.HomeID;
					}

					return _HomeID_W;
				}
			}

			private AggregateParameter _LocationID_W = null;
			private AggregateParameter _Description_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _HomeID_W = null;

			/// <summary>
			/// Clears the cached aggregate parameters and the query's aggregate list together, so
			/// both stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				_LocationID_W = null;
				_Description_W = null;
				_Active_W = null;
				_HomeID_W = null;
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
		#endregion
		
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The four placeholders are filled in the order CreateParameters adds them:
			// LocationID, Description, Active, HomeID.
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLLOCATION (?,?,?,?)";
	
			CreateParameters(cmd);
			
			// The indexer only needs the name @LocationID, which a fresh Parameters instance
			// supplies. InputOutput lets a value the procedure returns for LocationID be read back
			// for the row.
			cmd.Parameters[Parameters.LocationID.ParameterName].Direction = ParameterDirection.InputOutput;
		
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same four parameters in the same order as the insert command, with
			// LocationID also InputOutput.
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLLOCATION (?,?,?,?)";

			CreateParameters(cmd);
			
			cmd.Parameters[Parameters.LocationID.ParameterName].Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, so the single placeholder is bound to the row's current
			// LocationID.
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLLOCATION (?)";
			DbParameter p;
			p = cmd.Parameters.Add(Parameters.LocationID);
			p.SourceColumn = ColumnNames.LocationID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its column with the Current row version, so the values sent are
		/// the row's edited ones. The order of the Add calls must match the placeholder order in
		/// the insert and update procedures.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{				
			DbParameter param;

			param = cmd.Parameters.Add(Parameters.LocationID);
			param.SourceColumn = ColumnNames.LocationID;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Active);
			param.SourceColumn = ColumnNames.Active;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.HomeID);
			param.SourceColumn = ColumnNames.HomeID;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		/// <summary>
		/// Each getter returns a new FbParameter on every call, so each command gets its own
		/// parameter objects.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter LocationID
			{
				get
				{
					return new FbParameter("@LocationID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Description
			{
				get
				{
					// Description is sent as Char with size 50 and Active as Char with size 20.
					// The integer parameters pass size 0.
					return new FbParameter("@Description", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Active
			{
				get
				{
					return new FbParameter("@Active", FbDbType.Char, 20);
				}
			}
			
			public static FbParameter HomeID
			{
				get
				{
					return new FbParameter("@HomeID", FbDbType.Integer, 0);
				}
			}
			
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
            public const string LocationID = "LocationID";
            public const string Description = "Description";
            public const string Active = "Active";
            /// <summary>
            /// The column name is lower-case homeID, while the property name is HomeID. The two
            /// lookup tables below translate between these forms.
            /// </summary>
            public const string HomeID = "homeID";

			/// <summary>
			/// The table is filled on first call. Lookup is case-sensitive, so passing "HomeID"
			/// here returns null, and any name that is not in the table also returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LocationID] = _tblLocation.PropertyNames.LocationID;
					ht[Description] = _tblLocation.PropertyNames.Description;
					ht[Active] = _tblLocation.PropertyNames.Active;
					ht[HomeID] = _tblLocation.PropertyNames.HomeID;

				}

				return (string)ht[columnName];
			}

			private static Hashtable ht = null;
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string LocationID = "LocationID";
            public const string Description = "Description";
            public const string Active = "Active";
            public const string HomeID = "HomeID";

			/// <summary>
			/// This is the inverse of ColumnNames.ToPropertyName, so "HomeID" maps to "homeID". An
			/// unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LocationID] = _tblLocation.ColumnNames.LocationID;
					ht[Description] = _tblLocation.ColumnNames.Description;
					ht[Active] = _tblLocation.ColumnNames.Active;
					ht[HomeID] = _tblLocation.ColumnNames.HomeID;

				}

				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Lists the names of the s_ string properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string LocationID = "s_LocationID";
            public const string Description = "s_Description";
            public const string Active = "s_Active";
            public const string HomeID = "s_HomeID";
		}
		#endregion

	}
}
