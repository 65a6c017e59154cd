/*
 * Maps the REPORTS table of a Firebird database onto a dOOdads business entity whose typed and
 * string-form properties read and write the current row by column name. Rows are loaded through
 * stored procedures, either all rows or one row by key. Inserts, updates and deletes are
 * stored-procedure commands whose parameters are bound to row columns in a fixed order. Query
 * filters and aggregates are built through the lazily created Where and Aggregate objects, which
 * push parameters into the entity's Query; FlushData discards both so later access starts fresh.
 */
using System;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.Common.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass is needed to instantiate it; the nested Parameters,
	/// ColumnNames and PropertyNames classes are shared by the properties, the query builders and
	/// the command builders below.
	/// </summary>
	public abstract class _REPORTS : FirebirdSqlEntity
	{
		public _REPORTS()
		{
			// QuerySource and MappingName both name the REPORTS table, and the base class uses
			// them for dynamic queries and column mapping.
			this.QuerySource = "REPORTS";
			this.MappingName = "REPORTS";
			base.Dialect = (int)3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Dropping the cached clause builders makes the next Where or Aggregate access create
			// a new builder instead of reusing one tied to the flushed state.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// A null parameter list is passed because the all-rows procedure takes no arguments.
			ListDictionary parameters = null;
			
			// Runs the stored procedure PL_REPORTS and returns whatever success flag the base load
			// reports.
			return base.LoadFromSql("PL_REPORTS", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int REPORTID)
		{
			// The key is bound under the name "@REPORTID" from Parameters, so PK_REPORTS must
			// expect a parameter of that name.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_REPORTS.Parameters.REPORTID, REPORTID);
	
			return base.LoadFromSql("PK_REPORTS", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new FbParameter on every access, so no two commands or
		/// where/aggregate entries share an instance. The third argument is the size: 0 for the
		/// integer and smallint columns, 100 for REPORTNAME and 1024 for HEADER and FOOTER.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter REPORTID
			{
				get { return new FbParameter("@REPORTID", FbDbType.Integer, 0); }
			}
			
			public static FbParameter REPORTNAME
			{
				get { return new FbParameter("@REPORTNAME", FbDbType.VarChar, 100); }
			}
			
			public static FbParameter HEADER
			{
				get { return new FbParameter("@HEADER", FbDbType.VarChar, 1024); }
			}
			
			public static FbParameter FOOTER
			{
				get { return new FbParameter("@FOOTER", FbDbType.VarChar, 1024); }
			}
			
			public static FbParameter SHOWLOGO
			{
				get { return new FbParameter("@SHOWLOGO", FbDbType.SmallInt, 0); }
			}
			
			public static FbParameter PAGEBREAK
			{
				get { return new FbParameter("@PAGEBREAK", FbDbType.SmallInt, 0); }
			}
		}

		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string REPORTID = "REPORTID";
			public const string REPORTNAME = "REPORTNAME";
			public const string HEADER = "HEADER";
			public const string FOOTER = "FOOTER";
			public const string SHOWLOGO = "SHOWLOGO";
			public const string PAGEBREAK = "PAGEBREAK";
			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. Column and
			/// property names are identical here, so ToPropertyName("HEADER") returns "HEADER". An
			/// unknown name such as "X" gives null, because the Hashtable indexer yields null for a
			/// missing key and casting null to string keeps it null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[REPORTID] = _REPORTS.PropertyNames.REPORTID;
					ht[REPORTNAME] = _REPORTS.PropertyNames.REPORTNAME;
					ht[HEADER] = _REPORTS.PropertyNames.HEADER;
					ht[FOOTER] = _REPORTS.PropertyNames.FOOTER;
					ht[SHOWLOGO] = _REPORTS.PropertyNames.SHOWLOGO;
					ht[PAGEBREAK] = _REPORTS.PropertyNames.PAGEBREAK;
				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every caller once it has been built.
			/// </summary>
			static private Hashtable ht = null; 	
		}
		
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string REPORTID = "REPORTID";
			public const string REPORTNAME = "REPORTNAME";
			public const string HEADER = "HEADER";
			public const string FOOTER = "FOOTER";
			public const string SHOWLOGO = "SHOWLOGO";
			public const string PAGEBREAK = "PAGEBREAK";
			/// <summary>
			/// Mirrors ToPropertyName in the other direction, with the same lazy build and the same
			/// null result for unknown names.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[REPORTID] = _REPORTS.ColumnNames.REPORTID;
					ht[REPORTNAME] = _REPORTS.ColumnNames.REPORTNAME;
					ht[HEADER] = _REPORTS.ColumnNames.HEADER;
					ht[FOOTER] = _REPORTS.ColumnNames.FOOTER;
					ht[SHOWLOGO] = _REPORTS.ColumnNames.SHOWLOGO;
					ht[PAGEBREAK] = _REPORTS.ColumnNames.PAGEBREAK;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 				
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_-prefixed string-form properties below, for code that binds to them by
		/// name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string REPORTID = "s_REPORTID";
			public const string REPORTNAME = "s_REPORTNAME";
			public const string HEADER = "s_HEADER";
			public const string FOOTER = "s_FOOTER";
			public const string PAGEBREAK = "s_PAGEBREAK";
		}
		#endregion

		#region Properties

		/// <summary>
		/// The typed properties read and write the current row's column through the base accessors,
		/// keyed by the ColumnNames constants.
		/// </summary>
		public virtual int REPORTID
		{
			get { return base.Getint(ColumnNames.REPORTID); }
			set	{ base.Setint(ColumnNames.REPORTID, value); }
		}
		
		public virtual string REPORTNAME
		{
			get { return base.Getstring(ColumnNames.REPORTNAME); }
			set	{ base.Setstring(ColumnNames.REPORTNAME, value); }
		}
		
		public virtual string HEADER
		{
			get { return base.Getstring(ColumnNames.HEADER); }
			set	{ base.Setstring(ColumnNames.HEADER, value); }
		}
		
		public virtual string FOOTER
		{
			get { return base.Getstring(ColumnNames.FOOTER); }
			set	{ base.Setstring(ColumnNames.FOOTER, value); }
		}
		
		public virtual short SHOWLOGO
		{
			get { return base.Getshort(ColumnNames.SHOWLOGO); }
			set	{ base.Setshort(ColumnNames.SHOWLOGO, value); }
		}
		
		public virtual short PAGEBREAK
		{
			get { return base.Getshort(ColumnNames.PAGEBREAK); }
			set	{ base.Setshort(ColumnNames.PAGEBREAK, value); }
		}

		#endregion
		
		#region String Properties
			
		/// <summary>
		/// The string-form properties map a null column to string.Empty and back. For example,
		/// setting s_REPORTID to "" marks the column null, while "42" is passed to SetintAsString
		/// and the result is stored through REPORTID.
		/// </summary>
		public virtual string s_REPORTID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.REPORTID) ? string.Empty : base.GetintAsString(ColumnNames.REPORTID);
			}
			
			set
			{
				// A null value does not equal string.Empty, so it skips the null branch and is
				// handed to the parse call instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.REPORTID);
				else
					this.REPORTID = base.SetintAsString(ColumnNames.REPORTID, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null convention as s_REPORTID, but the value passes through
		/// SetstringAsString before it is assigned to REPORTNAME.
		/// </summary>
		public virtual string s_REPORTNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.REPORTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.REPORTNAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.REPORTNAME);
				else
					this.REPORTNAME = base.SetstringAsString(ColumnNames.REPORTNAME, value);
			}
		}
		
		public virtual string s_HEADER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.HEADER) ? string.Empty : base.GetstringAsString(ColumnNames.HEADER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.HEADER);
				else
					this.HEADER = base.SetstringAsString(ColumnNames.HEADER, value);
			}
		}
		
		public virtual string s_FOOTER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FOOTER) ? string.Empty : base.GetstringAsString(ColumnNames.FOOTER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FOOTER);
				else
					this.FOOTER = base.SetstringAsString(ColumnNames.FOOTER, value);
			}
		}
		
		/// <summary>
		/// Same convention for the smallint column, converted through GetshortAsString and
		/// SetshortAsString.
		/// </summary>
		public virtual string s_PAGEBREAK
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PAGEBREAK) ? string.Empty : base.GetshortAsString(ColumnNames.PAGEBREAK);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PAGEBREAK);
				else
					this.PAGEBREAK = base.SetshortAsString(ColumnNames.PAGEBREAK, value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the owning entity's Query. Every condition created here is
		/// added to that Query as soon as it is created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused for the lifetime of this clause object.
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
			/// Each getter here creates a new WhereParameter and adds it to the Query every time it
			/// is read. Reading TearOff.REPORTNAME twice therefore adds two separate conditions on
			/// that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter REPORTID
				{
					get
					{
						// The column name says which field to filter on, and the fresh FbParameter
						// supplies the name, type and size used to bind the comparison value.
						WhereParameter where = new WhereParameter(_REPORTS.ColumnNames.REPORTID, _REPORTS.Parameters.REPORTID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter REPORTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_REPORTS.ColumnNames.REPORTNAME, _REPORTS.Parameters.REPORTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter HEADER
				{
					get
					{
						WhereParameter where = new WhereParameter(_REPORTS.ColumnNames.HEADER, _REPORTS.Parameters.HEADER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FOOTER
				{
					get
					{
						WhereParameter where = new WhereParameter(_REPORTS.ColumnNames.FOOTER, _REPORTS.Parameters.FOOTER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SHOWLOGO
				{
					get
					{
						WhereParameter where = new WhereParameter(_REPORTS.ColumnNames.SHOWLOGO, _REPORTS.Parameters.SHOWLOGO);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PAGEBREAK
				{
					get
					{
						WhereParameter where = new WhereParameter(_REPORTS.ColumnNames.PAGEBREAK, _REPORTS.Parameters.PAGEBREAK);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			#region WherePropertyName's
			
			/// <summary>
			/// The named properties cache the first tear-off they obtain. Repeated reads of
			/// Where.REPORTID return the same parameter and add only one condition until
			/// WhereClauseReset runs.
			/// </summary>
			public WhereParameter REPORTID
			{
				get
				{
					if(_REPORTID_W == null)
					{
						_REPORTID_W = TearOff.REPORTID;
					}

					return _REPORTID_W;
				}
			}
			
			public WhereParameter REPORTNAME
			{
				get
				{
					if(_REPORTNAME_W == null)
					{
						_REPORTNAME_W = TearOff.REPORTNAME;
					}

					return _REPORTNAME_W;
				}
			}
			
			public WhereParameter HEADER
			{
				get
				{
					if(_HEADER_W == null)
					{
						_HEADER_W = TearOff.HEADER;
					}

					return _HEADER_W;
				}
			}
			
			public WhereParameter FOOTER
			{
				get
				{
					if(_FOOTER_W == null)
					{
						_FOOTER_W = TearOff.FOOTER;
					}

					return _FOOTER_W;
				}
			}
			
			/// <summary>
			/// The SHOWLOGO condition is cached in the _LOGOIMAGE_W field, which WhereClauseReset
			/// also clears.
			/// </summary>
			public WhereParameter SHOWLOGO
			{
				get
				{
					if(_LOGOIMAGE_W == null)
					{
						_LOGOIMAGE_W = TearOff.SHOWLOGO;
					}

					return _LOGOIMAGE_W;
				}
			}
			
			public WhereParameter PAGEBREAK
			{
				get
				{
					if(_PAGEBREAK_W == null)
					{
						_PAGEBREAK_W = TearOff.PAGEBREAK;
					}

					return _PAGEBREAK_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clears every cached condition and flushes the Query's where parameters, so the next
			/// read of a named property adds a new condition instead of returning a stale one. The
			/// tear-off object itself is kept.
			/// </summary>
			public void WhereClauseReset()
			{
				this._REPORTID_W = null;
				this._REPORTNAME_W = null;
				this._HEADER_W = null;
				this._FOOTER_W = null;
				this._LOGOIMAGE_W = null;
				this._PAGEBREAK_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _REPORTID_W = null;
			private WhereParameter _REPORTNAME_W = null;
			private WhereParameter _HEADER_W = null;
			private WhereParameter _FOOTER_W = null;
			private WhereParameter _LOGOIMAGE_W = null;
			private WhereParameter _PAGEBREAK_W = null;
			private TearOffWhereParameter _tearOff = null;


			/// <summary>
			/// The entity whose Query receives the conditions; it is set once by the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		/// <summary>
		/// Created on first access and cached in _whereClause until FlushData sets that field back
		/// to null.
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

		#region Aggregate Clause
		/// <summary>
		/// Builds aggregate entries on the owning entity's Query, using the same tear-off and
		/// caching pattern as WhereClause but calling AddAggregateParameter.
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
			/// Like the where tear-off, each read creates a new AggregateParameter and adds it, so
			/// repeated reads add duplicates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter REPORTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_REPORTS.ColumnNames.REPORTID, _REPORTS.Parameters.REPORTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter REPORTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_REPORTS.ColumnNames.REPORTNAME, _REPORTS.Parameters.REPORTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter HEADER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_REPORTS.ColumnNames.HEADER, _REPORTS.Parameters.HEADER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FOOTER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_REPORTS.ColumnNames.FOOTER, _REPORTS.Parameters.FOOTER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SHOWLOGO
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_REPORTS.ColumnNames.SHOWLOGO, _REPORTS.Parameters.SHOWLOGO);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PAGEBREAK
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_REPORTS.ColumnNames.PAGEBREAK, _REPORTS.Parameters.PAGEBREAK);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregatePropertyName's
			
			/// <summary>
			/// Caches the first aggregate for REPORTID. The _W suffix is reused from the where
			/// clause, but these fields hold aggregate parameters.
			/// </summary>
			public AggregateParameter REPORTID
			{
				get
				{
					if(_REPORTID_W == null)
					{
						_REPORTID_W = TearOff.REPORTID;
					}

					return _REPORTID_W;
				}
			}
			
			public AggregateParameter REPORTNAME
			{
				get
				{
					if(_REPORTNAME_W == null)
					{
						_REPORTNAME_W = TearOff.REPORTNAME;
					}

					return _REPORTNAME_W;
				}
			}
			
			public AggregateParameter HEADER
			{
				get
				{
					if(_HEADER_W == null)
					{
						_HEADER_W = TearOff.HEADER;
					}

					return _HEADER_W;
				}
			}
			
			public AggregateParameter FOOTER
			{
				get
				{
					if(_FOOTER_W == null)
					{
						_FOOTER_W = TearOff.FOOTER;
					}

					return _FOOTER_W;
				}
			}
			
			/// <summary>
			/// The SHOWLOGO aggregate is cached in _LOGOIMAGE_W, which AggregateClauseReset also
			/// clears.
			/// </summary>
			public AggregateParameter SHOWLOGO
			{
				get
				{
					if(_LOGOIMAGE_W == null)
					{
						_LOGOIMAGE_W = TearOff.SHOWLOGO;
					}

					return _LOGOIMAGE_W;
				}
			}
			
			public AggregateParameter PAGEBREAK
			{
				get
				{
					if(_PAGEBREAK_W == null)
					{
						_PAGEBREAK_W = TearOff.PAGEBREAK;
					}

					return _PAGEBREAK_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clears the cached aggregates and flushes the Query's aggregate parameters, so later
			/// reads start a new aggregate list.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._REPORTID_W = null;
				this._REPORTNAME_W = null;
				this._HEADER_W = null;
				this._FOOTER_W = null;
				this._LOGOIMAGE_W = null;
				this._PAGEBREAK_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _REPORTID_W = null;
			private AggregateParameter _REPORTNAME_W = null;
			private AggregateParameter _HEADER_W = null;
			private AggregateParameter _FOOTER_W = null;
			private AggregateParameter _LOGOIMAGE_W = null;
			private AggregateParameter _PAGEBREAK_W = null;
			private TearOffAggregateParameter _tearOff = null;

			private BusinessEntity _entity;
		}
		#endregion	
		
		/// <summary>
		/// Created lazily like Where and discarded by FlushData in the same way.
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
		
		#region Update Methods

		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The six positional placeholders are filled in the order CreateParameters adds its
			// parameters, so that order must match the argument order of PI_REPORTS.
			cmd.CommandText = "EXECUTE PROCEDURE PI_REPORTS (?,?,?,?,?,?)";
			this.CreateParameters(cmd);
			((FbParameter)cmd.Parameters[_REPORTS.Parameters.REPORTID.ParameterName]).Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Binds the same six parameters in the same order as the insert, but leaves REPORTID
			// as input only, so the key identifies the row and is not written back.
			cmd.CommandText = "EXECUTE PROCEDURE PU_REPORTS (?,?,?,?,?,?)";
			this.CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is bound, so PD_REPORTS receives a single argument taken from the row's
			// REPORTID column.
			cmd.CommandText = "EXECUTE PROCEDURE PD_REPORTS (?)";
			DbParameter parameter = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.REPORTID);
			parameter.SourceColumn = ColumnNames.REPORTID;
			// Current makes the command read the row's current value rather than its original one.
			parameter.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		/// <summary>
		/// Adds the six column-bound parameters in the fixed order REPORTID, REPORTNAME, HEADER,
		/// FOOTER, SHOWLOGO, PAGEBREAK. Each gets its SourceColumn set so the adapter fills it from
		/// that column of the row being saved. It returns the same command it was given, and the
		/// callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			{
				DbParameter param = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.REPORTID);
				param.SourceColumn = ColumnNames.REPORTID;
				// Current version means each parameter takes the row's current values, including
				// edits made since the row was loaded.
				param.SourceVersion = DataRowVersion.Current;
			}
			
			{
				DbParameter param = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.REPORTNAME);
				param.SourceColumn = ColumnNames.REPORTNAME;
				param.SourceVersion = DataRowVersion.Current;
			}
			
			{
				DbParameter param = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.HEADER);
				param.SourceColumn = ColumnNames.HEADER;
				param.SourceVersion = DataRowVersion.Current;
			}
			
			{
				DbParameter param = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.FOOTER);
				param.SourceColumn = ColumnNames.FOOTER;
				param.SourceVersion = DataRowVersion.Current;
			}
			
			{
				DbParameter param = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.SHOWLOGO);
				param.SourceColumn = ColumnNames.SHOWLOGO;
				param.SourceVersion = DataRowVersion.Current;
			}
			
			{
				DbParameter param = (DbParameter)cmd.Parameters.Add(_REPORTS.Parameters.PAGEBREAK);
				param.SourceColumn = ColumnNames.PAGEBREAK;
				param.SourceVersion = DataRowVersion.Current;
			}
			
			// The command now holds six parameters, matching the six placeholders in the insert
			// and update texts.
			return cmd;
		}
		
		#endregion

		}
}
