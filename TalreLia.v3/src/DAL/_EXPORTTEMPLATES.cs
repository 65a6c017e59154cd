/*
 * Maps the EXPORTTEMPLATES table onto a Firebird dOOdads entity with five columns. Typed and
 * string properties read and write the current row through the base Get/Set helpers, and
 * ColumnNames and PropertyNames translate between the two name sets. Where and Aggregate build
 * WhereParameter and AggregateParameter objects and register them on the entity's Query. Loading
 * runs the PL_ and PK_ stored procedures, while saves use FbCommand objects that call the PI_, PU_
 * and PD_ procedures with parameters bound to row columns. Each access to a Parameters member
 * yields a new FbParameter, so every command and query parameter gets its own instance.
 */
#region Using Directives

using System.Data;
using System.Data.Common;
using System.Web;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace TelreRo.Common.DAL
{
	/// <summary>
	/// Abstract, so callers use a derived class; all column access goes through the
	/// FirebirdSqlEntity base using the column-name constants declared below.
	/// </summary>
	abstract public class _EXPORTTEMPLATES : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Points both the query source and the mapping at the EXPORTTEMPLATES table, so loads and
		/// saves address the same table name.
		/// </summary>
		public _EXPORTTEMPLATES()
		{
			this.QuerySource = "EXPORTTEMPLATES";
			this.MappingName = "EXPORTTEMPLATES";
			this.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base flush, so the next
		/// access to Where or Aggregate builds fresh clauses. Their cached parameters are not
		/// carried over to the flushed data.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Factory for the FbParameter definitions; each getter constructs a new object, so a
		/// command can add and modify one without touching any other command's copy.
		/// </summary>
		protected class Parameters 
		{ 
			public static FbParameter EXPORTTEMPLATEID
			{ 
				get 
				{ 
					return new FbParameter("@EXPORTTEMPLATEID", FbDbType.Integer, 0); 
				} 
			} 

			public static FbParameter TEMPLATENAME
			{ 
				get 
				{ 
					return new FbParameter("@TEMPLATENAME", FbDbType.VarChar, 50); 
				} 
			} 

			public static FbParameter RECORDTYPE
			{ 
				get 
				{ 
					return new FbParameter("@RECORDTYPE", FbDbType.VarChar, 50); 
				} 
			} 

			public static FbParameter ROWFILTER
			{ 
				get 
				{ 
					// ROWFILTER and SORTEXPRESSION are declared as VarChar 1024, while
					// TEMPLATENAME and RECORDTYPE are VarChar 50.
					return new FbParameter("@ROWFILTER", FbDbType.VarChar, 1024); 
				} 
			} 

			public static FbParameter SORTEXPRESSION
			{ 
				get 
				{ 
					return new FbParameter("@SORTEXPRESSION", FbDbType.VarChar, 1024); 
				} 
			} 

		}
		#endregion	
	
		#region ColumnNames
	
		/// <summary>
		/// Database column names. They are identical to the PropertyNames strings, so both lookup
		/// tables map each name to itself.
		/// </summary>
		public class ColumnNames
		{ 
            public const string EXPORTTEMPLATEID = "EXPORTTEMPLATEID";
            public const string TEMPLATENAME = "TEMPLATENAME";
            public const string RECORDTYPE = "RECORDTYPE";
            public const string ROWFILTER = "ROWFILTER";
            public const string SORTEXPRESSION = "SORTEXPRESSION";

			/// <summary>
			/// Builds its Hashtable on the first call and reuses it after that. The lookup is
			/// case-sensitive: ToPropertyName("ROWFILTER") returns "ROWFILTER", while "rowfilter"
			/// or any unknown name returns null, and a null argument makes the Hashtable indexer
			/// throw.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPORTTEMPLATEID] = _EXPORTTEMPLATES.PropertyNames.EXPORTTEMPLATEID;
					ht[TEMPLATENAME] = _EXPORTTEMPLATES.PropertyNames.TEMPLATENAME;
					ht[RECORDTYPE] = _EXPORTTEMPLATES.PropertyNames.RECORDTYPE;
					ht[ROWFILTER] = _EXPORTTEMPLATES.PropertyNames.ROWFILTER;
					ht[SORTEXPRESSION] = _EXPORTTEMPLATES.PropertyNames.SORTEXPRESSION;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Stays null until the first ToPropertyName call fills it, and is shared by all
			/// instances.
			/// </summary>
			static private Hashtable ht = null; 			 
		}
		#endregion

		#region PropertyNames	
	
		public class PropertyNames
		{ 
            public const string EXPORTTEMPLATEID = "EXPORTTEMPLATEID";
            public const string TEMPLATENAME = "TEMPLATENAME";
            public const string RECORDTYPE = "RECORDTYPE";
            public const string ROWFILTER = "ROWFILTER";
            public const string SORTEXPRESSION = "SORTEXPRESSION";

			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName, with its own lazily filled table; unknown
			/// names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPORTTEMPLATEID] = _EXPORTTEMPLATES.ColumnNames.EXPORTTEMPLATEID;
					ht[TEMPLATENAME] = _EXPORTTEMPLATES.ColumnNames.TEMPLATENAME;
					ht[RECORDTYPE] = _EXPORTTEMPLATES.ColumnNames.RECORDTYPE;
					ht[ROWFILTER] = _EXPORTTEMPLATES.ColumnNames.ROWFILTER;
					ht[SORTEXPRESSION] = _EXPORTTEMPLATES.ColumnNames.SORTEXPRESSION;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 			 
		}
		#endregion		

		#region StringPropertyNames	
	
		/// <summary>
		/// Names of the s_ string accessors. Each equals the matching column name with an s_
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string EXPORTTEMPLATEID = "s_EXPORTTEMPLATEID";
            public const string TEMPLATENAME = "s_TEMPLATENAME";
            public const string RECORDTYPE = "s_RECORDTYPE";
            public const string ROWFILTER = "s_ROWFILTER";
            public const string SORTEXPRESSION = "s_SORTEXPRESSION";
		}
		#endregion		
		
		#region Properties


        /// <summary>
        /// The typed accessors read and write the current row's column through the base helpers,
        /// keyed by the ColumnNames constant.
        /// </summary>
        public virtual int EXPORTTEMPLATEID
        {
            get
            {
                return base.Getint(ColumnNames.EXPORTTEMPLATEID);
            }
            set
            {
                 base.Setint(ColumnNames.EXPORTTEMPLATEID, value);
            }
        }

        public virtual string TEMPLATENAME
        {
            get
            {
                return base.Getstring(ColumnNames.TEMPLATENAME);
            }
            set
            {
                 base.Setstring(ColumnNames.TEMPLATENAME, value);
            }
        }

        public virtual string RECORDTYPE
        {
            get
            {
                return base.Getstring(ColumnNames.RECORDTYPE);
            }
            set
            {
                 base.Setstring(ColumnNames.RECORDTYPE, value);
            }
        }

        public virtual string ROWFILTER
        {
            get
            {
                return base.Getstring(ColumnNames.ROWFILTER);
            }
            set
            {
                 base.Setstring(ColumnNames.ROWFILTER, value);
            }
        }

        public virtual string SORTEXPRESSION
        {
            get
            {
                return base.Getstring(ColumnNames.SORTEXPRESSION);
            }
            set
            {
                 base.Setstring(ColumnNames.SORTEXPRESSION, value);
            }
        }


        /// <summary>
        /// String view of the id column: a null column reads as an empty string.
        /// </summary>
        virtual public string s_EXPORTTEMPLATEID
        {
            get
            {
                return IsColumnNull(ColumnNames.EXPORTTEMPLATEID) ? string.Empty : base.GetintAsString(ColumnNames.EXPORTTEMPLATEID);
            }
            set
            {
                // Only the exact empty string clears the column to null; a null value takes the
                // else branch. The value returned by the base conversion helper is then written
                // back through the typed property.
                if(string.Empty == value)
                    SetColumnNull(ColumnNames.EXPORTTEMPLATEID);
                else
                    this.EXPORTTEMPLATEID = base.SetintAsString(ColumnNames.EXPORTTEMPLATEID, value);
            }
        }

        virtual public string s_TEMPLATENAME
        {
            get
            {
                return IsColumnNull(ColumnNames.TEMPLATENAME) ? string.Empty : base.GetstringAsString(ColumnNames.TEMPLATENAME);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(ColumnNames.TEMPLATENAME);
                else
                    this.TEMPLATENAME = base.SetstringAsString(ColumnNames.TEMPLATENAME, value);
            }
        }

        virtual public string s_RECORDTYPE
        {
            get
            {
                return IsColumnNull(ColumnNames.RECORDTYPE) ? string.Empty : base.GetstringAsString(ColumnNames.RECORDTYPE);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(ColumnNames.RECORDTYPE);
                else
                    this.RECORDTYPE = base.SetstringAsString(ColumnNames.RECORDTYPE, value);
            }
        }

        virtual public string s_ROWFILTER
        {
            get
            {
                return IsColumnNull(ColumnNames.ROWFILTER) ? string.Empty : base.GetstringAsString(ColumnNames.ROWFILTER);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(ColumnNames.ROWFILTER);
                else
                    this.ROWFILTER = base.SetstringAsString(ColumnNames.ROWFILTER, value);
            }
        }

        virtual public string s_SORTEXPRESSION
        {
            get
            {
                return IsColumnNull(ColumnNames.SORTEXPRESSION) ? string.Empty : base.GetstringAsString(ColumnNames.SORTEXPRESSION);
            }
            set
            {
                if(string.Empty == value)
                    SetColumnNull(ColumnNames.SORTEXPRESSION);
                else
                    this.SORTEXPRESSION = base.SetstringAsString(ColumnNames.SORTEXPRESSION, value);
            }
        }
		

		#endregion
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Holds one cached WhereParameter per column for the entity passed in. The entity's Query
		/// collects every parameter that the tear-off creates.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and reused; the tear-off holds no cache of its own.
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
			/// Each getter creates a new WhereParameter and adds it to the entity's Query on every
			/// access. Reading TearOff.TEMPLATENAME twice therefore registers two separate
			/// conditions on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
		
				public WhereParameter EXPORTTEMPLATEID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.EXPORTTEMPLATEID, _EXPORTTEMPLATES.Parameters.EXPORTTEMPLATEID);
						// Registration happens inside the getter, so merely reading this property
						// adds a condition to the query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TEMPLATENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.TEMPLATENAME, _EXPORTTEMPLATES.Parameters.TEMPLATENAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter RECORDTYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.RECORDTYPE, _EXPORTTEMPLATES.Parameters.RECORDTYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ROWFILTER
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.ROWFILTER, _EXPORTTEMPLATES.Parameters.ROWFILTER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SORTEXPRESSION
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.SORTEXPRESSION, _EXPORTTEMPLATES.Parameters.SORTEXPRESSION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				private _EXPORTTEMPLATES.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Calls the tear-off only the first time, so repeated reads of Where.EXPORTTEMPLATEID
			/// return and configure the same single parameter until WhereClauseReset runs.
			/// </summary>
			public WhereParameter EXPORTTEMPLATEID
			{ 
				get 
				{ 
					if(this._EXPORTTEMPLATEID_W == null)
        			{
	        			this._EXPORTTEMPLATEID_W = TearOff.EXPORTTEMPLATEID;
					}
                    return this._EXPORTTEMPLATEID_W;
				} 
			} 

			public WhereParameter TEMPLATENAME
			{ 
				get 
				{ 
					if(this._TEMPLATENAME_W == null)
        			{
	        			this._TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}
                    return this._TEMPLATENAME_W;
				} 
			} 

			public WhereParameter RECORDTYPE
			{ 
				get 
				{ 
					if(this._RECORDTYPE_W == null)
        			{
	        			this._RECORDTYPE_W = TearOff.RECORDTYPE;
					}
                    return this._RECORDTYPE_W;
				} 
			} 

			public WhereParameter ROWFILTER
			{ 
				get 
				{ 
					if(this._ROWFILTER_W == null)
        			{
	        			this._ROWFILTER_W = TearOff.ROWFILTER;
					}
                    return this._ROWFILTER_W;
				} 
			} 

			public WhereParameter SORTEXPRESSION
			{ 
				get 
				{ 
					if(this._SORTEXPRESSION_W == null)
        			{
	        			this._SORTEXPRESSION_W = TearOff.SORTEXPRESSION;
					}
                    return this._SORTEXPRESSION_W;
				} 
			} 

			/// <summary>
			/// Clears the five cached parameters and then flushes the Query's where list. Doing
			/// both keeps the next property read in step with the query: it creates and registers a
			/// new parameter rather than returning one the query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				this._EXPORTTEMPLATEID_W = null;
				this._TEMPLATENAME_W = null;
				this._RECORDTYPE_W = null;
				this._ROWFILTER_W = null;
				this._SORTEXPRESSION_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _EXPORTTEMPLATEID_W = null;
			private WhereParameter _TEMPLATENAME_W = null;
			private WhereParameter _RECORDTYPE_W = null;
			private WhereParameter _ROWFILTER_W = null;
			private WhereParameter _SORTEXPRESSION_W = null;

			private BusinessEntity _entity;
			private _EXPORTTEMPLATES.WhereClause.TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily created and tied to this entity; FlushData nulls it so that a new clause is built
		/// on the next access.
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

		private _EXPORTTEMPLATES.WhereClause _whereClause = null;
		#endregion

		#region AggregateParameter TearOff's
		
		/// <summary>
		/// Same pattern as WhereClause, but it builds AggregateParameter objects and registers them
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

			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
		
				public AggregateParameter EXPORTTEMPLATEID
				{
					get
					{
						// A new parameter is created and added to the Query on every read of a
						// tear-off property.
						AggregateParameter parm = new AggregateParameter(ColumnNames.EXPORTTEMPLATEID, _EXPORTTEMPLATES.Parameters.EXPORTTEMPLATEID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter TEMPLATENAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TEMPLATENAME, _EXPORTTEMPLATES.Parameters.TEMPLATENAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter RECORDTYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.RECORDTYPE, _EXPORTTEMPLATES.Parameters.RECORDTYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ROWFILTER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ROWFILTER, _EXPORTTEMPLATES.Parameters.ROWFILTER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter SORTEXPRESSION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.SORTEXPRESSION, _EXPORTTEMPLATES.Parameters.SORTEXPRESSION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				private _EXPORTTEMPLATES.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The cache fields reuse the _W naming of the where clause but hold AggregateParameter
			/// objects; only the first read reaches the tear-off.
			/// </summary>
			public AggregateParameter EXPORTTEMPLATEID
			{ 
				get 
				{ 
					if(this._EXPORTTEMPLATEID_W == null)
        			{
	        			this._EXPORTTEMPLATEID_W = TearOff.EXPORTTEMPLATEID;
					}
                    return this._EXPORTTEMPLATEID_W;
				} 
			} 

			public AggregateParameter TEMPLATENAME
			{ 
				get 
				{ 
					if(this._TEMPLATENAME_W == null)
        			{
	        			this._TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}
                    return this._TEMPLATENAME_W;
				} 
			} 

			public AggregateParameter RECORDTYPE
			{ 
				get 
				{ 
					if(this._RECORDTYPE_W == null)
        			{
	        			this._RECORDTYPE_W = TearOff.RECORDTYPE;
					}
                    return this._RECORDTYPE_W;
				} 
			} 

			public AggregateParameter ROWFILTER
			{ 
				get 
				{ 
					if(this._ROWFILTER_W == null)
        			{
	        			this._ROWFILTER_W = TearOff.ROWFILTER;
					}
                    return this._ROWFILTER_W;
				} 
			} 

			public AggregateParameter SORTEXPRESSION
			{ 
				get 
				{ 
					if(this._SORTEXPRESSION_W == null)
        			{
	        			this._SORTEXPRESSION_W = TearOff.SORTEXPRESSION;
					}
                    return this._SORTEXPRESSION_W;
				} 
			} 

			/// <summary>
			/// Resets the cached aggregate parameters and flushes the Query's aggregate list
			/// together, so later reads register new parameters.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._EXPORTTEMPLATEID_W = null;
				this._TEMPLATENAME_W = null;
				this._RECORDTYPE_W = null;
				this._ROWFILTER_W = null;
				this._SORTEXPRESSION_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _EXPORTTEMPLATEID_W = null;
			private AggregateParameter _TEMPLATENAME_W = null;
			private AggregateParameter _RECORDTYPE_W = null;
			private AggregateParameter _ROWFILTER_W = null;
			private AggregateParameter _SORTEXPRESSION_W = null;
			
			private BusinessEntity _entity;
			private _EXPORTTEMPLATES.AggregateClause.TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Lazily created, and cleared by FlushData along with the where clause.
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

		private _EXPORTTEMPLATES.AggregateClause _aggregateClause = null;
		#endregion

		/// <summary>
		/// The insert procedure takes five positional placeholders, and CreateParameters adds
		/// exactly five parameters in matching order: id, name, record type, row filter and sort
		/// expression. Reordering either side would feed values to the wrong procedure arguments.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
        {
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_EXPORTTEMPLATES (?,?,?,?,?)";

            CreateParameters(cmd);

			// Process the Identity, Parameter
			FbParameter p = (FbParameter)cmd.Parameters[_EXPORTTEMPLATES.Parameters.EXPORTTEMPLATEID.ParameterName];
			// The id parameter is found by its "@EXPORTTEMPLATEID" name and made InputOutput;
			// since its SourceColumn is the id column, a value the procedure returns for it can be
			// written back into the inserted row.
			p.Direction = ParameterDirection.InputOutput;
			
            
			return cmd;
  		}
 
		/// <summary>
		/// Uses the same five parameters in the same order as insert, but the id stays input-only,
		/// so the row's id is sent without being updated from the procedure.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
        {
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_EXPORTTEMPLATES (?,?,?,?,?)";
	
            CreateParameters(cmd);

			
			return cmd;
   		}

		/// <summary>
		/// Only the id is bound, which matches the single placeholder in the delete procedure call.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_EXPORTTEMPLATES (?)";

            FbParameter p;
            // The id value is taken from the row column through SourceColumn, in its Current
            // version.
            p = (FbParameter)cmd.Parameters.Add(_EXPORTTEMPLATES.Parameters.EXPORTTEMPLATEID);
            p.SourceColumn = ColumnNames.EXPORTTEMPLATEID;
            p.SourceVersion = DataRowVersion.Current;


            return cmd;
  		}
		
		/// <summary>
		/// Adds the five column parameters in the order the insert and update placeholders expect.
		/// Each is bound to its column's Current row version, and the command passed in is
		/// returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
            FbParameter p;
            p = (FbParameter)cmd.Parameters.Add(_EXPORTTEMPLATES.Parameters.EXPORTTEMPLATEID);
            p.SourceColumn = ColumnNames.EXPORTTEMPLATEID;
            p.SourceVersion = DataRowVersion.Current;

            p = (FbParameter)cmd.Parameters.Add(_EXPORTTEMPLATES.Parameters.TEMPLATENAME);
            p.SourceColumn = ColumnNames.TEMPLATENAME;
            p.SourceVersion = DataRowVersion.Current;

            p = (FbParameter)cmd.Parameters.Add(_EXPORTTEMPLATES.Parameters.RECORDTYPE);
            p.SourceColumn = ColumnNames.RECORDTYPE;
            p.SourceVersion = DataRowVersion.Current;

            p = (FbParameter)cmd.Parameters.Add(_EXPORTTEMPLATES.Parameters.ROWFILTER);
            p.SourceColumn = ColumnNames.ROWFILTER;
            p.SourceVersion = DataRowVersion.Current;

            p = (FbParameter)cmd.Parameters.Add(_EXPORTTEMPLATES.Parameters.SORTEXPRESSION);
            p.SourceColumn = ColumnNames.SORTEXPRESSION;
            p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		public bool LoadAll()
        {
  			ListDictionary parms = null;
			// A null parameter dictionary means the list procedure is called without arguments;
			// the result is whatever LoadFromSql reports.
			return base.LoadFromSql("PL_EXPORTTEMPLATES", parms);
       	}
			
		public virtual bool LoadByPrimaryKey(int EXPORTTEMPLATEID)
        {
  			ListDictionary parms = new ListDictionary();
			// The dictionary is keyed by a new FbParameter object, and its value is the requested
			// id passed to the PK_ procedure.
			parms.Add(_EXPORTTEMPLATES.Parameters.EXPORTTEMPLATEID, EXPORTTEMPLATEID);
  
			return base.LoadFromSql("PK_EXPORTTEMPLATES", parms);
  		}
				
	}
}
