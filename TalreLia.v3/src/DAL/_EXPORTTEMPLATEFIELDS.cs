/*
 * Maps rows of the EXPORTTEMPLATEFIELDS table onto an abstract dOOdads entity with five columns:
 * an integer key, an integer template reference, two names of up to 255 characters and an integer
 * column number. Rows are loaded through named stored procedures, and the base class is handed
 * insert, update and delete commands whose parameters are bound to the row's current column
 * values. Typed properties read and write the base row, while the s_ string properties convert
 * text and map an empty string to a database null. Where and Aggregate clause objects are created
 * lazily per entity and add their parameters to the entity's Query as soon as they are read;
 * FlushData discards the cached clauses.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.Common.DAL
{
	/// <summary>
	/// Being abstract, the class is used through a derived type, and every column accessor is
	/// virtual so that type can override it.
	/// </summary>
	public abstract class _EXPORTTEMPLATEFIELDS : FirebirdSqlEntity
	{
		public _EXPORTTEMPLATEFIELDS()
		{
			// Queries and mapping both target the same table name, and Dialect 3 selects
			// Firebird's SQL dialect 3.
			this.QuerySource = "EXPORTTEMPLATEFIELDS";
			this.MappingName = "EXPORTTEMPLATEFIELDS";
			this.Dialect = 3;
		}

		/// <summary>
		/// Only delegates to the base class; it is kept as an override point for derived types.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Nulling the cached clauses makes the next Where or Aggregate access build a new
			// clause object, rather than return one whose cached parameter fields date from before
			// the flush.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// The PL_ procedure is called with a null parameter dictionary because it takes no
			// inputs, and the base call's bool result is returned unchanged.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_EXPORTTEMPLATEFIELDS", parameters);
		}

		public virtual bool LoadByPrimaryKey(int EXPORTTEMPLATEFIELDID)
		{
			// The key is added under a freshly built FbParameter from Parameters, so this
			// dictionary holds its own parameter instance.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.EXPORTTEMPLATEFIELDID, EXPORTTEMPLATEFIELDID);
			return base.LoadFromSql("PK_EXPORTTEMPLATEFIELDS", parameters);
		}


		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every access, so commands and where or aggregate
		/// parameters never share an instance. Integer columns get size 0, and the two name columns
		/// get VarChar size 255.
		/// </summary>
		protected class Parameters
		{
			public static FirebirdSql.Data.FirebirdClient.FbParameter EXPORTTEMPLATEFIELDID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXPORTTEMPLATEFIELDID", FbDbType.Integer, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter EXPORTEMPLATE_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXPORTEMPLATE_ID", FbDbType.Integer, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter DATABASECOLUMNNAME
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DATABASECOLUMNNAME", FbDbType.VarChar, 255);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter EXPORTCOLUMNNAME
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXPORTCOLUMNNAME", FbDbType.VarChar, 255);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter COLUMNNUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@COLUMNNUMBER", FbDbType.Integer, 0);
				}
			}
		}
		#endregion

		#region Where Methods
		/// <summary>
		/// Created on first access and reused for this entity until FlushData nulls it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		/// <summary>
		/// Same lazy, per-entity caching as Where, reset by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}

				return _aggregateClause;
			}
		}

		#endregion

		/// <summary>
		/// Backing caches for Where and Aggregate; null means the next access creates a new clause.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		#region Properties

		/// <summary>
		/// Typed accessors read and write the base row through Getint/Setint, keyed by the
		/// ColumnNames constant for the column.
		/// </summary>
		public virtual int EXPORTTEMPLATEFIELDID
		{
			get
			{
				return base.Getint(ColumnNames.EXPORTTEMPLATEFIELDID);
			}
			set
			{
				base.Setint(ColumnNames.EXPORTTEMPLATEFIELDID, value);
			}
		}

		public virtual int EXPORTEMPLATE_ID
		{
			get
			{
				return base.Getint(ColumnNames.EXPORTEMPLATE_ID);
			}
			set
			{
				base.Setint(ColumnNames.EXPORTEMPLATE_ID, value);
			}
		}

		public virtual string DATABASECOLUMNNAME
		{
			get
			{
				return base.Getstring(ColumnNames.DATABASECOLUMNNAME);
			}
			set
			{
				base.Setstring(ColumnNames.DATABASECOLUMNNAME, value);
			}
		}

		public virtual string EXPORTCOLUMNNAME
		{
			get
			{
				return base.Getstring(ColumnNames.EXPORTCOLUMNNAME);
			}
			set
			{
				base.Setstring(ColumnNames.EXPORTCOLUMNNAME, value);
			}
		}

		public virtual int COLUMNNUMBER
		{
			get
			{
				return base.Getint(ColumnNames.COLUMNNUMBER);
			}
			set
			{
				base.Setint(ColumnNames.COLUMNNUMBER, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Getter returns an empty string for a database null, otherwise the base text form of the
		/// value. Setter treats an empty string as a request to store null; any other text goes
		/// through the base conversion and is then assigned through the typed property. For
		/// example, setting "" on s_COLUMNNUMBER nulls the column, while "7" stores 7. A null value
		/// does not equal string.Empty, so it takes the conversion branch.
		/// </summary>
		public virtual string s_EXPORTTEMPLATEFIELDID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPORTTEMPLATEFIELDID) ? string.Empty : base.GetintAsString(ColumnNames.EXPORTTEMPLATEFIELDID);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPORTTEMPLATEFIELDID);
				else
					this.EXPORTTEMPLATEFIELDID = base.SetintAsString(ColumnNames.EXPORTTEMPLATEFIELDID, value);
			}
		}

		/// <summary>
		/// Same empty-to-null rule as s_EXPORTTEMPLATEFIELDID, applied to the template reference
		/// column.
		/// </summary>
		public virtual string s_EXPORTEMPLATE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPORTEMPLATE_ID) ? string.Empty : base.GetintAsString(ColumnNames.EXPORTEMPLATE_ID);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPORTEMPLATE_ID);
				else
					this.EXPORTEMPLATE_ID = base.SetintAsString(ColumnNames.EXPORTEMPLATE_ID, value);
			}
		}

		/// <summary>
		/// String column variant: the empty string is never stored as text here, because it always
		/// becomes a database null.
		/// </summary>
		public virtual string s_DATABASECOLUMNNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DATABASECOLUMNNAME) ? string.Empty : base.GetstringAsString(ColumnNames.DATABASECOLUMNNAME);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.DATABASECOLUMNNAME);
				else
					this.DATABASECOLUMNNAME = base.SetstringAsString(ColumnNames.DATABASECOLUMNNAME, value);
			}
		}

		/// <summary>
		/// Same rule as s_DATABASECOLUMNNAME: empty text nulls the column, and other text is stored
		/// through EXPORTCOLUMNNAME.
		/// </summary>
		public virtual string s_EXPORTCOLUMNNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPORTCOLUMNNAME) ? string.Empty : base.GetstringAsString(ColumnNames.EXPORTCOLUMNNAME);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPORTCOLUMNNAME);
				else
					this.EXPORTCOLUMNNAME = base.SetstringAsString(ColumnNames.EXPORTCOLUMNNAME, value);
			}
		}

		/// <summary>
		/// Integer variant: text is converted by SetintAsString before being assigned to
		/// COLUMNNUMBER.
		/// </summary>
		public virtual string s_COLUMNNUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COLUMNNUMBER) ? string.Empty : base.GetintAsString(ColumnNames.COLUMNNUMBER);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.COLUMNNUMBER);
				else
					this.COLUMNNUMBER = base.SetintAsString(ColumnNames.COLUMNNUMBER, value);
			}
		}

		#endregion

		#region Class Property Declarations
		/// <summary>
		/// Each constant here has the same text as its PropertyNames counterpart, so ToPropertyName
		/// maps every known column to an identical string. An unknown name returns null, because
		/// the Hashtable indexer yields null for a missing key.
		/// </summary>
		public class ColumnNames
		{

			public const string EXPORTTEMPLATEFIELDID = "EXPORTTEMPLATEFIELDID";
			public const string EXPORTEMPLATE_ID = "EXPORTEMPLATE_ID";
			public const string DATABASECOLUMNNAME = "DATABASECOLUMNNAME";
			public const string EXPORTCOLUMNNAME = "EXPORTCOLUMNNAME";
			public const string COLUMNNUMBER = "COLUMNNUMBER";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and then shared, as a static, by all
				// instances.
				if (ht == null)
				{
					ht = new Hashtable();

					ht[EXPORTTEMPLATEFIELDID] = _EXPORTTEMPLATEFIELDS.PropertyNames.EXPORTTEMPLATEFIELDID;
					ht[EXPORTEMPLATE_ID] = _EXPORTTEMPLATEFIELDS.PropertyNames.EXPORTEMPLATE_ID;
					ht[DATABASECOLUMNNAME] = _EXPORTTEMPLATEFIELDS.PropertyNames.DATABASECOLUMNNAME;
					ht[EXPORTCOLUMNNAME] = _EXPORTTEMPLATEFIELDS.PropertyNames.EXPORTCOLUMNNAME;
					ht[COLUMNNUMBER] = _EXPORTTEMPLATEFIELDS.PropertyNames.COLUMNNUMBER;

				}
				return (string)ht[columnName];
			}

			private static Hashtable ht = null;
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string EXPORTTEMPLATEFIELDID = "EXPORTTEMPLATEFIELDID";
			public const string EXPORTEMPLATE_ID = "EXPORTEMPLATE_ID";
			public const string DATABASECOLUMNNAME = "DATABASECOLUMNNAME";
			public const string EXPORTCOLUMNNAME = "EXPORTCOLUMNNAME";
			public const string COLUMNNUMBER = "COLUMNNUMBER";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built lazily in the same way and returning
			/// null for an unknown property name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{

				if (ht == null)
				{
					ht = new Hashtable();

					ht[EXPORTTEMPLATEFIELDID] = _EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTTEMPLATEFIELDID;
					ht[EXPORTEMPLATE_ID] = _EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTEMPLATE_ID;
					ht[DATABASECOLUMNNAME] = _EXPORTTEMPLATEFIELDS.ColumnNames.DATABASECOLUMNNAME;
					ht[EXPORTCOLUMNNAME] = _EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTCOLUMNNAME;
					ht[COLUMNNUMBER] = _EXPORTTEMPLATEFIELDS.ColumnNames.COLUMNNUMBER;

				}
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, formed by prefixing s_ to the property name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string EXPORTTEMPLATEFIELDID = "s_EXPORTTEMPLATEFIELDID";
			public const string EXPORTEMPLATE_ID = "s_EXPORTEMPLATE_ID";
			public const string DATABASECOLUMNNAME = "s_DATABASECOLUMNNAME";
			public const string EXPORTCOLUMNNAME = "s_EXPORTCOLUMNNAME";
			public const string COLUMNNUMBER = "s_COLUMNNUMBER";
		}
		#endregion

		#region WhereClause
		/// <summary>
		/// Offers two ways to add conditions. The named properties cache one WhereParameter per
		/// column, while TearOff makes a new one on each read, so the same column can be filtered
		/// twice, for example COLUMNNUMBER at least 1 and at most 5.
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
					if (_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every getter here creates a WhereParameter from the column constant and a fresh
			/// FbParameter, then adds it to the entity's Query at once, so merely reading a
			/// property adds a condition.
			/// </summary>
			public class TearOffWhereParameter
			{

				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}

				public WhereParameter EXPORTTEMPLATEFIELDID
				{
					get
					{
						// Pairs the column name with a new parameter instance, so two tear-offs on
						// the same column do not share parameter state.
						WhereParameter where = new WhereParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTTEMPLATEFIELDID, _EXPORTTEMPLATEFIELDS.Parameters.EXPORTTEMPLATEFIELDID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter EXPORTEMPLATE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTEMPLATE_ID, _EXPORTTEMPLATEFIELDS.Parameters.EXPORTEMPLATE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DATABASECOLUMNNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.DATABASECOLUMNNAME, _EXPORTTEMPLATEFIELDS.Parameters.DATABASECOLUMNNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter EXPORTCOLUMNNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTCOLUMNNAME, _EXPORTTEMPLATEFIELDS.Parameters.EXPORTCOLUMNNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter COLUMNNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.COLUMNNUMBER, _EXPORTTEMPLATEFIELDS.Parameters.COLUMNNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers a condition through TearOff, and later reads return that
			/// same object without adding another.
			/// </summary>
			public WhereParameter EXPORTTEMPLATEFIELDID
			{
				get
				{
					if (_EXPORTTEMPLATEFIELDID_W == null)
					{
						_EXPORTTEMPLATEFIELDID_W = TearOff.EXPORTTEMPLATEFIELDID;
					}
					return _EXPORTTEMPLATEFIELDID_W;
				}
			}

			public WhereParameter EXPORTEMPLATE_ID
			{
				get
				{
					if (_EXPORTEMPLATE_ID_W == null)
					{
						_EXPORTEMPLATE_ID_W = TearOff.EXPORTEMPLATE_ID;
					}
					return _EXPORTEMPLATE_ID_W;
				}
			}

			public WhereParameter DATABASECOLUMNNAME
			{
				get
				{
					if (_DATABASECOLUMNNAME_W == null)
					{
						_DATABASECOLUMNNAME_W = TearOff.DATABASECOLUMNNAME;
					}
					return _DATABASECOLUMNNAME_W;
				}
			}

			public WhereParameter EXPORTCOLUMNNAME
			{
				get
				{
					if (_EXPORTCOLUMNNAME_W == null)
					{
						_EXPORTCOLUMNNAME_W = TearOff.EXPORTCOLUMNNAME;
					}
					return _EXPORTCOLUMNNAME_W;
				}
			}

			public WhereParameter COLUMNNUMBER
			{
				get
				{
					if (_COLUMNNUMBER_W == null)
					{
						_COLUMNNUMBER_W = TearOff.COLUMNNUMBER;
					}
					return _COLUMNNUMBER_W;
				}
			}

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old conditions in
			/// Query, and flushing only the Query would leave cached objects that later reads
			/// return without registering them again.
			/// </summary>
			public void WhereClauseReset()
			{

				_EXPORTTEMPLATEFIELDID_W = null;
				_EXPORTEMPLATE_ID_W = null;
				_DATABASECOLUMNNAME_W = null;
				_EXPORTCOLUMNNAME_W = null;
				_COLUMNNUMBER_W = null;
				this._entity.Query.FlushWhereParameters();

			}

			private WhereParameter _EXPORTTEMPLATEFIELDID_W = null;
			private WhereParameter _EXPORTEMPLATE_ID_W = null;
			private WhereParameter _DATABASECOLUMNNAME_W = null;
			private WhereParameter _EXPORTCOLUMNNAME_W = null;
			private WhereParameter _COLUMNNUMBER_W = null;

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;

		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: cached named properties register once, and
		/// TearOff registers a new parameter on each read.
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
					if (_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}
					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter adds a new AggregateParameter to the entity's Query as a side effect of
			/// being read.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}

				public AggregateParameter EXPORTTEMPLATEFIELDID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTTEMPLATEFIELDID, _EXPORTTEMPLATEFIELDS.Parameters.EXPORTTEMPLATEFIELDID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;

					}
				}

				public AggregateParameter EXPORTEMPLATE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTEMPLATE_ID, _EXPORTTEMPLATEFIELDS.Parameters.EXPORTEMPLATE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;

					}
				}

				public AggregateParameter DATABASECOLUMNNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.DATABASECOLUMNNAME, _EXPORTTEMPLATEFIELDS.Parameters.DATABASECOLUMNNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;

					}
				}

				public AggregateParameter EXPORTCOLUMNNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.EXPORTCOLUMNNAME, _EXPORTTEMPLATEFIELDS.Parameters.EXPORTCOLUMNNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;

					}
				}

				public AggregateParameter COLUMNNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_EXPORTTEMPLATEFIELDS.ColumnNames.COLUMNNUMBER, _EXPORTTEMPLATEFIELDS.Parameters.COLUMNNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;

					}
				}
				AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers through TearOff, and later reads return the cached object.
			/// </summary>
			public AggregateParameter EXPORTTEMPLATEFIELDID
			{
				get
				{
					if (_EXPORTTEMPLATEFIELDID_W == null)
					{
						_EXPORTTEMPLATEFIELDID_W = TearOff.EXPORTTEMPLATEFIELDID;
					}
					return _EXPORTTEMPLATEFIELDID_W;
				}
			}

			public AggregateParameter EXPORTEMPLATE_ID
			{
				get
				{
					if (_EXPORTEMPLATE_ID_W == null)
					{
						_EXPORTEMPLATE_ID_W = TearOff.EXPORTEMPLATE_ID;
					}
					return _EXPORTEMPLATE_ID_W;
				}
			}

			public AggregateParameter DATABASECOLUMNNAME
			{
				get
				{
					if (_DATABASECOLUMNNAME_W == null)
					{
						_DATABASECOLUMNNAME_W = TearOff.DATABASECOLUMNNAME;
					}
					return _DATABASECOLUMNNAME_W;
				}
			}

			public AggregateParameter EXPORTCOLUMNNAME
			{
				get
				{
					if (_EXPORTCOLUMNNAME_W == null)
					{
						_EXPORTCOLUMNNAME_W = TearOff.EXPORTCOLUMNNAME;
					}
					return _EXPORTCOLUMNNAME_W;
				}
			}

			public AggregateParameter COLUMNNUMBER
			{
				get
				{
					if (_COLUMNNUMBER_W == null)
					{
						_COLUMNNUMBER_W = TearOff.COLUMNNUMBER;
					}
					return _COLUMNNUMBER_W;
				}
			}

			/// <summary>
			/// Clears the cached aggregate parameters and flushes them from Query, for the same
			/// paired reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{

				_EXPORTTEMPLATEFIELDID_W = null;
				_EXPORTEMPLATE_ID_W = null;
				_DATABASECOLUMNNAME_W = null;
				_EXPORTCOLUMNNAME_W = null;
				_COLUMNNUMBER_W = null;
				this._entity.Query.FlushAggregateParameters();

			}

			private AggregateParameter _EXPORTTEMPLATEFIELDID_W = null;
			private AggregateParameter _EXPORTEMPLATE_ID_W = null;
			private AggregateParameter _DATABASECOLUMNNAME_W = null;
			private AggregateParameter _EXPORTCOLUMNNAME_W = null;
			private AggregateParameter _COLUMNNUMBER_W = null;

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;

		}
		#endregion

		/// <summary>
		/// The five positional placeholders are filled in the order that CreateParameters adds
		/// them. The key is made InputOutput so a value set by the insert procedure can flow back
		/// to the row's key column.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_EXPORTTEMPLATEFIELDS (?,?,?,?,?)";
			this.CreateParameters(cmd);
			// Looks up the key parameter by its name, "@EXPORTTEMPLATEFIELDID", taken from a
			// freshly built parameter whose name matches the one CreateParameters added.
			cmd.Parameters[_EXPORTTEMPLATEFIELDS.Parameters.EXPORTTEMPLATEFIELDID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		/// <summary>
		/// Uses the same five parameters in the same order as insert, but all as plain inputs, so
		/// the key only identifies the row.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_EXPORTTEMPLATEFIELDS (?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Delete needs only the key, bound to the row's current key value.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_EXPORTTEMPLATEFIELDS (?)";
			DbParameter p;
			p = (DbParameter)cmd.Parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.EXPORTTEMPLATEFIELDID);
			p.SourceColumn = "EXPORTTEMPLATEFIELDID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Order matters because the procedures use positional placeholders: key, template id,
		/// database column name, export column name, column number. Each parameter takes its value
		/// from the matching column of the row's current version. The returned command is the same
		/// object passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			DbParameter param;

			param = (DbParameter)cmd.Parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.EXPORTTEMPLATEFIELDID);
			param.SourceColumn = ColumnNames.EXPORTTEMPLATEFIELDID;
			param.SourceVersion = DataRowVersion.Current;

			param = (DbParameter)cmd.Parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.EXPORTEMPLATE_ID);
			param.SourceColumn = ColumnNames.EXPORTEMPLATE_ID;
			param.SourceVersion = DataRowVersion.Current;

			param = (DbParameter)cmd.Parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.DATABASECOLUMNNAME);
			param.SourceColumn = ColumnNames.DATABASECOLUMNNAME;
			param.SourceVersion = DataRowVersion.Current;

			param = (DbParameter)cmd.Parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.EXPORTCOLUMNNAME);
			param.SourceColumn = ColumnNames.EXPORTCOLUMNNAME;
			param.SourceVersion = DataRowVersion.Current;

			param = (DbParameter)cmd.Parameters.Add(_EXPORTTEMPLATEFIELDS.Parameters.COLUMNNUMBER);
			param.SourceColumn = ColumnNames.COLUMNNUMBER;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	}
}
