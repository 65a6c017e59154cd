/*
 * Maps the tblRepair table onto a dOOdads FirebirdSqlEntity. The nine columns appear as typed
 * properties, and the seven non-binary ones also appear as string properties; both read and write
 * through the base class's row accessors. Rows come in through LoadAll or LoadByPrimaryKey, which
 * hand a name and a ListDictionary of parameters to LoadFromSql. They go back out through the
 * insert, update and delete commands built at the end, whose parameters take their values from the
 * row's columns via SourceColumn. Where and Aggregate are built lazily for each entity, and they
 * add WhereParameter and AggregateParameter objects to the entity's Query as their column
 * properties are first read.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	
	
	/// <summary>
	/// Encapsulates the 'tblRepair' table
	/// </summary>

	public abstract class _tblRepair : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets the table name for both QuerySource and MappingName and selects Firebird SQL
		/// dialect 3, so every instance is tied to tblRepair before any load or save is made.
		/// </summary>
		public _tblRepair()
		{
			this.QuerySource = "tblRepair";
			this.MappingName = "tblRepair";
			this.Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Besides the base reset, drops the cached Where and Aggregate clause objects. The next
		/// read of Where or Aggregate then builds a new clause whose per-column caches are empty,
		/// so parameters cached before the flush are not handed out again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		//=================================================================
		//  	public Boolean LoadAll()
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public Boolean LoadAll()
		{
            // Passes a null parameter list, so nothing narrows the call; the Boolean comes
            // straight from LoadFromSql.
            ListDictionary parameters = null; 
            return base.LoadFromSql("PL_TBLREPAIR", parameters);
		}
		
		
	
		
		//=================================================================
		//  public virtual bool LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row via the primary key
		//=================================================================
 		public virtual bool LoadByPrimaryKey(int RepairID)
		{
			// The key of the single ListDictionary entry is a fresh @RepairID FbParameter and its
			// value is the id to look for; for example, LoadByPrimaryKey(7) sends one entry,
			// @RepairID = 7.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblRepair.Parameters.RepairID, RepairID);
	
			return base.LoadFromSql("PK_TBLREPAIR", parameters);
		}
 		
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every read. As a result, the commands and the
		/// where and aggregate parameters below never share an instance, and a value set on one
		/// does not reach another. The size argument is 0 for every column except Materials.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter RepairID
			{
				get
				{
					return new FbParameter("@RepairID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Asset_ID
			{
				get
				{
					return new FbParameter("@Asset_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Problem
			{
				get
				{
					// Problem and Solution are sent as Binary, matching their byte[] properties
					// further down.
					return new FbParameter("@Problem", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter Solution
			{
				get
				{
					return new FbParameter("@Solution", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter LaborCost
			{
				get
				{
					// Float here pairs with the System.Single type of the LaborCost and
					// MaterialCost properties.
					return new FbParameter("@LaborCost", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MaterialCost
			{
				get
				{
					return new FbParameter("@MaterialCost", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter Materials
			{
				get
				{
					// Materials is the only parameter with a declared size: 255, typed as Char.
					return new FbParameter("@Materials", FbDbType.Char, 255);
				}
			}
			
			public static FbParameter RepairDate
			{
				get
				{
					return new FbParameter("@RepairDate", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter ProblemDate
			{
				get
				{
					return new FbParameter("@ProblemDate", FbDbType.TimeStamp, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column names as stored in the table. Column and property names differ only for
		/// repairDate and problemDate, which start in lower case here, so the two sets of constants
		/// must not be swapped.
		/// </summary>
		public class ColumnNames
		{
			public const string RepairID = "RepairID";
			public const string Asset_ID = "Asset_ID";
			public const string Problem = "Problem";
			public const string Solution = "Solution";
			public const string LaborCost = "LaborCost";
			public const string MaterialCost = "MaterialCost";
			public const string Materials = "Materials";
			public const string RepairDate = "repairDate";
			public const string ProblemDate = "problemDate";
	
			/// <summary>
			/// Looks a column name up in a table built on first use. The lookup is exact and
			/// case-sensitive, so ToPropertyName("repairDate") gives "RepairDate" while
			/// ToPropertyName("RepairDate") finds no entry.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The static table is filled once and then reused by every later call, since ht
				// stays set for the life of the process.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairID] = _tblRepair.PropertyNames.RepairID;
					ht[Asset_ID] = _tblRepair.PropertyNames.Asset_ID;
					ht[Problem] = _tblRepair.PropertyNames.Problem;
					ht[Solution] = _tblRepair.PropertyNames.Solution;
					ht[LaborCost] = _tblRepair.PropertyNames.LaborCost;
					ht[MaterialCost] = _tblRepair.PropertyNames.MaterialCost;
					ht[Materials] = _tblRepair.PropertyNames.Materials;
					ht[RepairDate] = _tblRepair.PropertyNames.RepairDate;
					ht[ProblemDate] = _tblRepair.PropertyNames.ProblemDate;
				}
				
				// Hashtable returns null for a missing key, and the cast passes that null on to
				// the caller.
				return (string)ht[columnName];
			}
			
			static private Hashtable ht = null;
	 	}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names as the entity exposes them. ToColumnName is the reverse of
		/// ColumnNames.ToPropertyName, so ToColumnName("ProblemDate") gives "problemDate".
		/// </summary>
		public class PropertyNames
		{
			public const string RepairID = "RepairID";
			public const string Asset_ID = "Asset_ID";
			public const string Problem = "Problem";
			public const string Solution = "Solution";
			public const string LaborCost = "LaborCost";
			public const string MaterialCost = "MaterialCost";
			public const string Materials = "Materials";
			public const string RepairDate = "RepairDate";
			public const string ProblemDate = "ProblemDate";
	
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairID] = _tblRepair.ColumnNames.RepairID;
					ht[Asset_ID] = _tblRepair.ColumnNames.Asset_ID;
					ht[Problem] = _tblRepair.ColumnNames.Problem;
					ht[Solution] = _tblRepair.ColumnNames.Solution;
					ht[LaborCost] = _tblRepair.ColumnNames.LaborCost;
					ht[MaterialCost] = _tblRepair.ColumnNames.MaterialCost;
					ht[Materials] = _tblRepair.ColumnNames.Materials;
					ht[RepairDate] = _tblRepair.ColumnNames.RepairDate;
					ht[ProblemDate] = _tblRepair.ColumnNames.ProblemDate;
				}
				
				// A name with no entry, such as the column spelling "problemDate", yields null.
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties. Problem and Solution have none, since only the seven
		/// non-binary columns get a string form.
		/// </summary>
		public class StringPropertyNames
		{
			public const string RepairID = "s_RepairID";
			public const string Asset_ID = "s_Asset_ID";
			public const string LaborCost = "s_LaborCost";
			public const string MaterialCost = "s_MaterialCost";
			public const string Materials = "s_Materials";
			public const string RepairDate = "s_RepairDate";
			public const string ProblemDate = "s_ProblemDate";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Each typed property reads and writes its column through base accessors keyed by
		/// ColumnNames, so RepairDate goes to the column named repairDate.
		/// </summary>
		public virtual System.Int32 RepairID
		{
			get
			{
				return base.Getint(ColumnNames.RepairID);
			}
			
			set
			{
				base.Setint(ColumnNames.RepairID, value);
			}
		}
		
		public virtual System.Int32 Asset_ID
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
		
		/// <summary>
		/// Problem and Solution hold raw bytes and have no string counterpart further down.
		/// </summary>
		public virtual System.Byte[] Problem
		{
			get
			{
				return base.GetByteArray(ColumnNames.Problem);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.Problem, value);
			}
		}
		
		public virtual System.Byte[] Solution
		{
			get
			{
				return base.GetByteArray(ColumnNames.Solution);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.Solution, value);
			}
		}
		
		public virtual System.Single LaborCost
		{
			get
			{
				return base.Getfloat(ColumnNames.LaborCost);
			}
			
			set
			{
				base.Setfloat(ColumnNames.LaborCost, value);
			}
		}
		
		public virtual System.Single MaterialCost
		{
			get
			{
				return base.Getfloat(ColumnNames.MaterialCost);
			}
			
			set
			{
				base.Setfloat(ColumnNames.MaterialCost, value);
			}
		}
		
		public virtual System.String Materials
		{
			get
			{
				return base.Getstring(ColumnNames.Materials);
			}
			
			set
			{
				base.Setstring(ColumnNames.Materials, value);
			}
		}
		
		public virtual System.DateTime RepairDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.RepairDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.RepairDate, value);
			}
		}
		
		public virtual System.DateTime ProblemDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.ProblemDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.ProblemDate, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// The string properties let text-based callers work with the columns. A null column reads
		/// as an empty string, and assigning an empty string stores a null instead of parsing it.
		/// </summary>
		public virtual string s_RepairID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RepairID) ? string.Empty : base.GetintAsString(ColumnNames.RepairID);
			}
			
			set
			{
				// Only string.Empty takes the null branch. Any other value goes through
				// SetintAsString, and its result is then assigned through the typed RepairID
				// property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RepairID);
				else
					this.RepairID = base.SetintAsString(ColumnNames.RepairID, value);
			}
		}
		
		public virtual string s_Asset_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Asset_ID) ? string.Empty : base.GetintAsString(ColumnNames.Asset_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Asset_ID);
				else
					this.Asset_ID = base.SetintAsString(ColumnNames.Asset_ID, value);
			}
		}
		
		public virtual string s_LaborCost
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LaborCost) ? string.Empty : base.GetfloatAsString(ColumnNames.LaborCost);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LaborCost);
				else
					this.LaborCost = base.SetfloatAsString(ColumnNames.LaborCost, value);
			}
		}
		
		public virtual string s_MaterialCost
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MaterialCost) ? string.Empty : base.GetfloatAsString(ColumnNames.MaterialCost);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MaterialCost);
				else
					this.MaterialCost = base.SetfloatAsString(ColumnNames.MaterialCost, value);
			}
		}
		
		/// <summary>
		/// Materials is already text, but the same empty-to-null rule applies, so an empty string
		/// written through s_Materials is stored as a null column.
		/// </summary>
		public virtual string s_Materials
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Materials) ? string.Empty : base.GetstringAsString(ColumnNames.Materials);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Materials);
				else
					this.Materials = base.SetstringAsString(ColumnNames.Materials, value);
			}
		}
		
		/// <summary>
		/// Date text is turned into a DateTime by SetDateTimeAsString before RepairDate is
		/// assigned. Reading turns the stored value back into text, or gives an empty string for a
		/// null column.
		/// </summary>
		public virtual string s_RepairDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RepairDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.RepairDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RepairDate);
				else
					this.RepairDate = base.SetDateTimeAsString(ColumnNames.RepairDate, value);
			}
		}
		
		public virtual string s_ProblemDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ProblemDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ProblemDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ProblemDate);
				else
					this.ProblemDate = base.SetDateTimeAsString(ColumnNames.ProblemDate, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Collects per-column filter conditions for one entity. The conditions live in the
		/// entity's Query; the fields below only remember which WhereParameter each column property
		/// has already handed out.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off is created once per clause and shared by all the cached column
			/// properties below.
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
			/// Every property read creates a new WhereParameter and adds it to the entity's Query.
			/// Reading the same tear-off property twice therefore adds two conditions on that
			/// column, for example two bounds on RepairDate.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter RepairID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.RepairID, _tblRepair.Parameters.RepairID);
						// The parameter is added to the Query before it is returned, so the caller
						// sets its value on an object the Query already holds.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Asset_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.Asset_ID, _tblRepair.Parameters.Asset_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Problem
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.Problem, _tblRepair.Parameters.Problem);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Solution
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.Solution, _tblRepair.Parameters.Solution);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LaborCost
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.LaborCost, _tblRepair.Parameters.LaborCost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MaterialCost
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.MaterialCost, _tblRepair.Parameters.MaterialCost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Materials
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.Materials, _tblRepair.Parameters.Materials);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter RepairDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.RepairDate, _tblRepair.Parameters.RepairDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ProblemDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblRepair.ColumnNames.ProblemDate, _tblRepair.Parameters.ProblemDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
		
			/// <summary>
			/// The first read adds a condition via TearOff.RepairID, and later reads return that
			/// same object. Where.RepairID can therefore be read many times while only one RepairID
			/// condition is added.
			/// </summary>
			public WhereParameter RepairID
			{
				get
				{
					if(_RepairID_W == null)
					{
						_RepairID_W = TearOff.RepairID;
					}
					
					return _RepairID_W;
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

			public WhereParameter Problem
			{
				get
				{
					if(_Problem_W == null)
					{
						_Problem_W = TearOff.Problem;
					}
					
					return _Problem_W;
				}
			}

			public WhereParameter Solution
			{
				get
				{
					if(_Solution_W == null)
					{
						_Solution_W = TearOff.Solution;
					}
					
					return _Solution_W;
				}
			}

			public WhereParameter LaborCost
			{
				get
				{
					if(_LaborCost_W == null)
					{
						_LaborCost_W = TearOff.LaborCost;
					}
					
					return _LaborCost_W;
				}
			}

			public WhereParameter MaterialCost
			{
				get
				{
					if(_MaterialCost_W == null)
					{
						_MaterialCost_W = TearOff.MaterialCost;
					}
					
					return _MaterialCost_W;
				}
			}

			public WhereParameter Materials
			{
				get
				{
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
					
					return _Materials_W;
				}
			}

			public WhereParameter RepairDate
			{
				get
				{
					if(_RepairDate_W == null)
					{
						_RepairDate_W = TearOff.RepairDate;
					}
					
					return _RepairDate_W;
				}
			}

			public WhereParameter ProblemDate
			{
				get
				{
					if(_ProblemDate_W == null)
					{
						_ProblemDate_W = TearOff.ProblemDate;
					}
					
					return _ProblemDate_W;
				}
			}
	
    
			/// <summary>
			/// Clears both halves of the state: the cached parameters here and the parameters
			/// already added to the Query. Clearing only the fields would leave old conditions in
			/// the Query. Flushing only the Query would let the next Where.RepairID read return a
			/// cached parameter the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_RepairID_W = null;
				_Asset_ID_W = null;
				_Problem_W = null;
				_Solution_W = null;
				_LaborCost_W = null;
				_MaterialCost_W = null;
				_Materials_W = null;
				_RepairDate_W = null;
				_ProblemDate_W = null;
	
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _RepairID_W = null;
			private WhereParameter _Asset_ID_W = null;
			private WhereParameter _Problem_W = null;
			private WhereParameter _Solution_W = null;
			private WhereParameter _LaborCost_W = null;
			private WhereParameter _MaterialCost_W = null;
			private WhereParameter _Materials_W = null;
			private WhereParameter _RepairDate_W = null;
			private WhereParameter _ProblemDate_W = null;
			/// <summary>
			/// The entity whose Query receives every condition; it is set once by the constructor.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff = null;
		}


		// ===============================================================
		///<summary>
		/// Access the 'Where' clause property. This Where Clause is used when 
		/// you are calling Load, Update, Delete functions to limit the 
		/// amount of data that is returned or affected by the sql function.
		/// <code>
		/// object.Where.Column1.Value = "Bob";
		/// object.Where.Column2.Value = 5;
		/// 
		/// object.Filter = object.Where.Column1.Like & "'a%' OR " + 
		/// object.Where.Column2.GreaterThan;
		///
		/// // this makes the final filter look like this...
		/// // (Column1.Value Like 'Bob') Or (Column2.Value > 5)
		///
		/// string expression = object.Where.Column1.Like & "'a%' OR " +
		/// object.Where.Column2.GreaterThan;
		/// </code>
		///</summary>
		// ===============================================================
		public WhereClause Where
		{
			// Built on first read and kept until FlushData clears it, so every column condition
			// set through Where in between lands on one clause and one set of caches.
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Backing field for Where; FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates. Parameters go into the entity's Query through
		/// AddAggregateParameter, with the same split between cached column properties and the
		/// tear-off.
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
				/// As with the where tear-off, each read adds one more AggregateParameter to the
				/// Query; for example, reading LaborCost twice adds two aggregates over that
				/// column.
				/// </summary>
				public AggregateParameter RepairID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.RepairID, _tblRepair.Parameters.RepairID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Asset_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.Asset_ID, _tblRepair.Parameters.Asset_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Problem
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.Problem, _tblRepair.Parameters.Problem);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Solution
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.Solution, _tblRepair.Parameters.Solution);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LaborCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.LaborCost, _tblRepair.Parameters.LaborCost);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MaterialCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.MaterialCost, _tblRepair.Parameters.MaterialCost);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Materials
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.Materials, _tblRepair.Parameters.Materials);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter RepairDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.RepairDate, _tblRepair.Parameters.RepairDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ProblemDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblRepair.ColumnNames.ProblemDate, _tblRepair.Parameters.ProblemDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
		
			/// <summary>
			/// Cached per clause: the first read adds the aggregate and later reads reuse it. The
			/// fields keep the _W names used in the where clause but hold AggregateParameter
			/// objects.
			/// </summary>
			public AggregateParameter RepairID
			{
				get
				{
					if(_RepairID_W == null)
					{
						_RepairID_W = TearOff.RepairID;
					}
					
					return _RepairID_W;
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

			public AggregateParameter Problem
			{
				get
				{
					if(_Problem_W == null)
					{
						_Problem_W = TearOff.Problem;
					}
					
					return _Problem_W;
				}
			}

			public AggregateParameter Solution
			{
				get
				{
					if(_Solution_W == null)
					{
						_Solution_W = TearOff.Solution;
					}
					
					return _Solution_W;
				}
			}

			public AggregateParameter LaborCost
			{
				get
				{
					if(_LaborCost_W == null)
					{
						_LaborCost_W = TearOff.LaborCost;
					}
					
					return _LaborCost_W;
				}
			}

			public AggregateParameter MaterialCost
			{
				get
				{
					if(_MaterialCost_W == null)
					{
						_MaterialCost_W = TearOff.MaterialCost;
					}
					
					return _MaterialCost_W;
				}
			}

			public AggregateParameter Materials
			{
				get
				{
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
					
					return _Materials_W;
				}
			}

			public AggregateParameter RepairDate
			{
				get
				{
					if(_RepairDate_W == null)
					{
						_RepairDate_W = TearOff.RepairDate;
					}
					
					return _RepairDate_W;
				}
			}

			public AggregateParameter ProblemDate
			{
				get
				{
					if(_ProblemDate_W == null)
					{
						_ProblemDate_W = TearOff.ProblemDate;
					}
					
					return _ProblemDate_W;
				}
			}
	
    
			/// <summary>
			/// Clears the cached aggregates and calls FlushAggregateParameters on the Query. Both
			/// steps are needed for the same reason as in WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_RepairID_W = null;
				_Asset_ID_W = null;
				_Problem_W = null;
				_Solution_W = null;
				_LaborCost_W = null;
				_MaterialCost_W = null;
				_Materials_W = null;
				_RepairDate_W = null;
				_ProblemDate_W = null;
	
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _RepairID_W = null;
			private AggregateParameter _Asset_ID_W = null;
			private AggregateParameter _Problem_W = null;
			private AggregateParameter _Solution_W = null;
			private AggregateParameter _LaborCost_W = null;
			private AggregateParameter _MaterialCost_W = null;
			private AggregateParameter _Materials_W = null;
			private AggregateParameter _RepairDate_W = null;
			private AggregateParameter _ProblemDate_W = null;
			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff = null;
		}

		/// <summary>
		/// Created lazily on first read and cleared by FlushData, like Where.
		/// </summary>
		public AggregateClause Aggregate
		{
			get	
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
				
				return _aggregateClause as AggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		#endregion	
		
		#region Sql Commands

		/// <summary>
		/// Builds the insert command. Its parameters hold no values yet; they take them from each
		/// row's current column values through SourceColumn.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            // The nine ? placeholders match the nine parameters CreateParameters adds, taken in
            // the order those parameters are added: RepairID first, ProblemDate last.
            cmd.CommandText = "EXECUTE PROCEDURE PI_TBLREPAIR (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			
			// A fresh @RepairID FbParameter is built only to read its name and find the matching
			// entry. InputOutput lets a value returned for RepairID be mapped back to the row's
			// RepairID column via SourceColumn.
			cmd.Parameters[Parameters.RepairID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Uses the same nine parameters, in the same order, as the insert command. Only the
		/// command text differs, and RepairID is again InputOutput.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLREPAIR (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			
			cmd.Parameters[Parameters.RepairID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Deleting needs only the key, so just the RepairID parameter is added, matching the
		/// single ? in the text.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLREPAIR (?)";

			FbParameter p;
			p = cmd.Parameters.Add(_tblRepair.Parameters.RepairID);
			p.SourceColumn = ColumnNames.RepairID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column in a fixed order, each tied to its column by SourceColumn.
		/// Each one reads the Current row version, that is, the edited values and not those first
		/// loaded. Insert and update both depend on this order matching their placeholders, so a
		/// new column must be added here and to both command texts.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{		
			FbParameter p;
			p = cmd.Parameters.Add(_tblRepair.Parameters.RepairID);
			p.SourceColumn = ColumnNames.RepairID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.Asset_ID);
			p.SourceColumn = ColumnNames.Asset_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.Problem);
			p.SourceColumn = ColumnNames.Problem;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.Solution);
			p.SourceColumn = ColumnNames.Solution;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.LaborCost);
			p.SourceColumn = ColumnNames.LaborCost;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.MaterialCost);
			p.SourceColumn = ColumnNames.MaterialCost;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.Materials);
			p.SourceColumn = ColumnNames.Materials;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.RepairDate);
			p.SourceColumn = ColumnNames.RepairDate;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblRepair.Parameters.ProblemDate);
			p.SourceColumn = ColumnNames.ProblemDate;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion	
	}
}
