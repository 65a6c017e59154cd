/*
 * Maps the EXPORTTEMPLATEFIELDSVIEW source onto a FirebirdSqlEntity so that its rows can be read
 * through typed properties and filtered or aggregated by column. Typed properties read and write
 * row values by column-name constant. The s_ string properties convert values to and from text and
 * treat an empty string as a database null. Filters and aggregates are built through the Where and
 * Aggregate clause objects, whose per-column properties create parameters from the Parameters
 * factory and register them on the entity's Query; LoadAll then calls Load on that same Query
 * object. The entity keeps one lazily created clause of each kind until FlushData drops them, and
 * its insert, update and delete command builders return null.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.Common.DAL;

namespace TelreRo.Common.DAL
{
	/// <summary>
	/// Abstract, so it is used through a concrete subclass; every nested clause and tear-off below
	/// reaches the database only through the Query object of the entity instance it was created
	/// with.
	/// </summary>
	public abstract class _EXPORTTEMPLATEFIELDSVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets both the query source and the mapping name to the same view name, so reads and
		/// column mapping refer to the same object.
		/// </summary>
		public _EXPORTTEMPLATEFIELDSVIEW()
		{
			QuerySource = "EXPORTTEMPLATEFIELDSVIEW";
			MappingName = "EXPORTTEMPLATEFIELDSVIEW";
		}

		/// <summary>
		/// Passes through the boolean result of Query.Load unchanged, with no conditions of its
		/// own; any where or aggregate parameters already registered on Query are on the object
		/// that performs the load.
		/// </summary>
		public bool LoadAll() 
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Drops both clause objects before the base flush, so the next Where or Aggregate access
		/// builds a fresh clause with empty parameter caches.
		/// </summary>
		public override void FlushData()
		{
			// Without this, a clause kept from before the flush would go on returning its cached
			// parameter objects to later callers.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Factory for typed Firebird parameters, one per view column; each getter builds a new
		/// FbParameter on every call, so parameters are never shared between conditions.
		/// </summary>
		protected class Parameters 		
		{
			/// <summary>
			/// Integer columns use size 0, while the varchar columns carry their lengths: 50 for
			/// the template name and record type, 1024 for the filter and sort text, 255 for the
			/// two column names.
			/// </summary>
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

			/// <summary>
			/// The row filter and sort expression are the longest text columns, at 1024 characters
			/// each.
			/// </summary>
			public static FbParameter ROWFILTER
			{
				get
                {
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

			public static FbParameter EXPORTTEMPLATEFIELDID
			{
				get
                {
                    return new FbParameter("@EXPORTTEMPLATEFIELDID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter DATABASECOLUMNNAME
			{
				get
                {
                    return new FbParameter("@DATABASECOLUMNNAME", FbDbType.VarChar, 255);
				}
			}

			public static FbParameter EXPORTCOLUMNNAME
			{
				get
                {
                    return new FbParameter("@EXPORTCOLUMNNAME", FbDbType.VarChar, 255);
				}
			}

			public static FbParameter COLUMNNUMBER
			{
				get
                {
                    return new FbParameter("@COLUMNNUMBER", FbDbType.Integer, 0);
				}
			}

		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Database column names of the view; the typed, string and clause properties all use these
		/// constants as their column keys.
		/// </summary>
		public class ColumnNames
		{ 
            public const string EXPORTTEMPLATEID = "EXPORTTEMPLATEID";
            public const string TEMPLATENAME = "TEMPLATENAME";
            public const string RECORDTYPE = "RECORDTYPE";
            public const string ROWFILTER = "ROWFILTER";
            public const string SORTEXPRESSION = "SORTEXPRESSION";
            public const string EXPORTTEMPLATEFIELDID = "EXPORTTEMPLATEFIELDID";
            public const string DATABASECOLUMNNAME = "DATABASECOLUMNNAME";
            public const string EXPORTCOLUMNNAME = "EXPORTCOLUMNNAME";
            public const string COLUMNNUMBER = "COLUMNNUMBER";

			/// <summary>
			/// Maps a column name to its property name through a table built on first use; every
			/// column and property name here is the same text, so a known name maps to itself.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					// The table is built once and reused for every later call.
					ht = new Hashtable();
					
					ht[EXPORTTEMPLATEID] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.EXPORTTEMPLATEID;
					ht[TEMPLATENAME] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.TEMPLATENAME;
					ht[RECORDTYPE] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.RECORDTYPE;
					ht[ROWFILTER] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.ROWFILTER;
					ht[SORTEXPRESSION] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.SORTEXPRESSION;
					ht[EXPORTTEMPLATEFIELDID] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.EXPORTTEMPLATEFIELDID;
					ht[DATABASECOLUMNNAME] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.DATABASECOLUMNNAME;
					ht[EXPORTCOLUMNNAME] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.EXPORTCOLUMNNAME;
					ht[COLUMNNUMBER] = _EXPORTTEMPLATEFIELDSVIEW.PropertyNames.COLUMNNUMBER;

				}
				// The Hashtable indexer gives null for a key it lacks, so an unknown name returns
				// null; string keys compare case-sensitively, so "COLUMNNUMBER" maps to
				// "COLUMNNUMBER" while "columnnumber" returns null.
				return (string)ht[columnName];
			}

			/// <summary>
			/// This table belongs to ColumnNames alone; PropertyNames keeps its own table for the
			/// opposite direction.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames

		/// <summary>
		/// Property names of the typed properties, used with ToColumnName to find the column a
		/// property maps to.
		/// </summary>
		public class PropertyNames
		{ 
            public const string EXPORTTEMPLATEID = "EXPORTTEMPLATEID";
            public const string TEMPLATENAME = "TEMPLATENAME";
            public const string RECORDTYPE = "RECORDTYPE";
            public const string ROWFILTER = "ROWFILTER";
            public const string SORTEXPRESSION = "SORTEXPRESSION";
            public const string EXPORTTEMPLATEFIELDID = "EXPORTTEMPLATEFIELDID";
            public const string DATABASECOLUMNNAME = "DATABASECOLUMNNAME";
            public const string EXPORTCOLUMNNAME = "EXPORTCOLUMNNAME";
            public const string COLUMNNUMBER = "COLUMNNUMBER";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built the same lazy way; for example,
			/// ToColumnName("TEMPLATENAME") returns "TEMPLATENAME", and an unknown or differently
			/// cased name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPORTTEMPLATEID] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.EXPORTTEMPLATEID;
					ht[TEMPLATENAME] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.TEMPLATENAME;
					ht[RECORDTYPE] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.RECORDTYPE;
					ht[ROWFILTER] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.ROWFILTER;
					ht[SORTEXPRESSION] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.SORTEXPRESSION;
					ht[EXPORTTEMPLATEFIELDID] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.EXPORTTEMPLATEFIELDID;
					ht[DATABASECOLUMNNAME] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.DATABASECOLUMNNAME;
					ht[EXPORTCOLUMNNAME] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.EXPORTCOLUMNNAME;
					ht[COLUMNNUMBER] = _EXPORTTEMPLATEFIELDSVIEW.ColumnNames.COLUMNNUMBER;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ text properties, each the column name with an "s_" prefix, for example
		/// "s_COLUMNNUMBER" for COLUMNNUMBER.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string EXPORTTEMPLATEID = "s_EXPORTTEMPLATEID";
            public const string TEMPLATENAME = "s_TEMPLATENAME";
            public const string RECORDTYPE = "s_RECORDTYPE";
            public const string ROWFILTER = "s_ROWFILTER";
            public const string SORTEXPRESSION = "s_SORTEXPRESSION";
            public const string EXPORTTEMPLATEFIELDID = "s_EXPORTTEMPLATEFIELDID";
            public const string DATABASECOLUMNNAME = "s_DATABASECOLUMNNAME";
            public const string EXPORTCOLUMNNAME = "s_EXPORTCOLUMNNAME";
            public const string COLUMNNUMBER = "s_COLUMNNUMBER";

		}
		#endregion
		
		#region Properties

        /// <summary>
        /// Typed accessors read and write the current row's value by column-name constant through
        /// the base Getint and Setint or Getstring and Setstring helpers.
        /// </summary>
        public virtual int  EXPORTTEMPLATEID
		{
			// Reads through the base by the column constant rather than by property name, which is
			// why ColumnNames has to hold the view's real column names.
			get { return base.Getint(ColumnNames.EXPORTTEMPLATEID); }
			set { base.Setint(ColumnNames.EXPORTTEMPLATEID, value); }
		}

        /// <summary>
        /// Text columns follow the same pattern with the string helpers; lengths are not checked
        /// here against the sizes declared in Parameters.
        /// </summary>
        public virtual string  TEMPLATENAME
		{
			get { return base.Getstring(ColumnNames.TEMPLATENAME); }
			set { base.Setstring(ColumnNames.TEMPLATENAME, value); }
		}

        public virtual string  RECORDTYPE
		{
			get { return base.Getstring(ColumnNames.RECORDTYPE); }
			set { base.Setstring(ColumnNames.RECORDTYPE, value); }
		}

        public virtual string  ROWFILTER
		{
			get { return base.Getstring(ColumnNames.ROWFILTER); }
			set { base.Setstring(ColumnNames.ROWFILTER, value); }
		}

        public virtual string  SORTEXPRESSION
		{
			get { return base.Getstring(ColumnNames.SORTEXPRESSION); }
			set { base.Setstring(ColumnNames.SORTEXPRESSION, value); }
		}

        public virtual int  EXPORTTEMPLATEFIELDID
		{
			get { return base.Getint(ColumnNames.EXPORTTEMPLATEFIELDID); }
			set { base.Setint(ColumnNames.EXPORTTEMPLATEFIELDID, value); }
		}

        public virtual string  DATABASECOLUMNNAME
		{
			get { return base.Getstring(ColumnNames.DATABASECOLUMNNAME); }
			set { base.Setstring(ColumnNames.DATABASECOLUMNNAME, value); }
		}

        public virtual string  EXPORTCOLUMNNAME
		{
			get { return base.Getstring(ColumnNames.EXPORTCOLUMNNAME); }
			set { base.Setstring(ColumnNames.EXPORTCOLUMNNAME, value); }
		}

        public virtual int  COLUMNNUMBER
		{
			get { return base.Getint(ColumnNames.COLUMNNUMBER); }
			set { base.Setint(ColumnNames.COLUMNNUMBER, value); }
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Text form of each column: a null column reads as an empty string, and an empty string
		/// written back marks the column null.
		/// </summary>
		public virtual string s_EXPORTTEMPLATEID
		{
			get
			{
                // IsColumnNull is checked first, so the int-to-text conversion runs only on a
                // non-null value.
                return this.IsColumnNull(ColumnNames.EXPORTTEMPLATEID) ? String.Empty : base.GetintAsString(ColumnNames.EXPORTTEMPLATEID);
			}
			set
			{
                // Only the empty string takes the null branch; a null reference is not equal to
                // String.Empty, so it goes to SetintAsString instead, and any other text is
                // converted there and stored through the typed setter.
                if (String.Empty == value) this.SetColumnNull(ColumnNames.EXPORTTEMPLATEID);
				else this.EXPORTTEMPLATEID = base.SetintAsString(ColumnNames.EXPORTTEMPLATEID, value);
			}
		}

		/// <summary>
		/// Same null-to-empty rule for text columns, so an empty template name and a null one read
		/// the same through s_TEMPLATENAME.
		/// </summary>
		public virtual string s_TEMPLATENAME
		{
			get
			{
                return this.IsColumnNull(ColumnNames.TEMPLATENAME) ? String.Empty : base.GetstringAsString(ColumnNames.TEMPLATENAME);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.TEMPLATENAME);
				else this.TEMPLATENAME = base.SetstringAsString(ColumnNames.TEMPLATENAME, value);
			}
		}

		public virtual string s_RECORDTYPE
		{
			get
			{
                return this.IsColumnNull(ColumnNames.RECORDTYPE) ? String.Empty : base.GetstringAsString(ColumnNames.RECORDTYPE);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.RECORDTYPE);
				else this.RECORDTYPE = base.SetstringAsString(ColumnNames.RECORDTYPE, value);
			}
		}

		public virtual string s_ROWFILTER
		{
			get
			{
                return this.IsColumnNull(ColumnNames.ROWFILTER) ? String.Empty : base.GetstringAsString(ColumnNames.ROWFILTER);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.ROWFILTER);
				else this.ROWFILTER = base.SetstringAsString(ColumnNames.ROWFILTER, value);
			}
		}

		public virtual string s_SORTEXPRESSION
		{
			get
			{
                return this.IsColumnNull(ColumnNames.SORTEXPRESSION) ? String.Empty : base.GetstringAsString(ColumnNames.SORTEXPRESSION);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.SORTEXPRESSION);
				else this.SORTEXPRESSION = base.SetstringAsString(ColumnNames.SORTEXPRESSION, value);
			}
		}

		public virtual string s_EXPORTTEMPLATEFIELDID
		{
			get
			{
                return this.IsColumnNull(ColumnNames.EXPORTTEMPLATEFIELDID) ? String.Empty : base.GetintAsString(ColumnNames.EXPORTTEMPLATEFIELDID);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.EXPORTTEMPLATEFIELDID);
				else this.EXPORTTEMPLATEFIELDID = base.SetintAsString(ColumnNames.EXPORTTEMPLATEFIELDID, value);
			}
		}

		public virtual string s_DATABASECOLUMNNAME
		{
			get
			{
                return this.IsColumnNull(ColumnNames.DATABASECOLUMNNAME) ? String.Empty : base.GetstringAsString(ColumnNames.DATABASECOLUMNNAME);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.DATABASECOLUMNNAME);
				else this.DATABASECOLUMNNAME = base.SetstringAsString(ColumnNames.DATABASECOLUMNNAME, value);
			}
		}

		public virtual string s_EXPORTCOLUMNNAME
		{
			get
			{
                return this.IsColumnNull(ColumnNames.EXPORTCOLUMNNAME) ? String.Empty : base.GetstringAsString(ColumnNames.EXPORTCOLUMNNAME);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.EXPORTCOLUMNNAME);
				else this.EXPORTCOLUMNNAME = base.SetstringAsString(ColumnNames.EXPORTCOLUMNNAME, value);
			}
		}

		/// <summary>
		/// For example, assigning "" to s_COLUMNNUMBER nulls the column, and reading it back
		/// returns "" instead of a number.
		/// </summary>
		public virtual string s_COLUMNNUMBER
		{
			get
			{
                return this.IsColumnNull(ColumnNames.COLUMNNUMBER) ? String.Empty : base.GetintAsString(ColumnNames.COLUMNNUMBER);
			}
			set
			{
                if (String.Empty == value) this.SetColumnNull(ColumnNames.COLUMNNUMBER);
				else this.COLUMNNUMBER = base.SetintAsString(ColumnNames.COLUMNNUMBER, value);
			}
		}

		#endregion

        #region WhereParameter TearOff's
		/// <summary>
		/// Builds filter conditions on the owning entity's Query; each per-column property hands
		/// out one cached WhereParameter, and TearOff hands out a new one on every access.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so that every parameter created through this clause is registered
			/// on that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

            /// <summary>
            /// The tear-off object is created once per clause and reused; it keeps no parameter
            /// caches of its own.
            /// </summary>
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

            #region TearOff's
            /// <summary>
            /// Each property getter creates a new WhereParameter and adds it to Query, so reading
            /// the same property twice adds two conditions on that column.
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
                        // Pairs the column name with a fresh typed FbParameter from the Parameters
                        // factory.
                        WhereParameter where = new WhereParameter(ColumnNames.EXPORTTEMPLATEID, Parameters.EXPORTTEMPLATEID);
                        // Registration happens inside the getter, so merely reading this property
                        // adds the condition to the query.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter TEMPLATENAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.TEMPLATENAME, Parameters.TEMPLATENAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter RECORDTYPE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.RECORDTYPE, Parameters.RECORDTYPE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter ROWFILTER
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.ROWFILTER, Parameters.ROWFILTER);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter SORTEXPRESSION
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.SORTEXPRESSION, Parameters.SORTEXPRESSION);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter EXPORTTEMPLATEFIELDID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.EXPORTTEMPLATEFIELDID, Parameters.EXPORTTEMPLATEFIELDID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter DATABASECOLUMNNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.DATABASECOLUMNNAME, Parameters.DATABASECOLUMNNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter EXPORTCOLUMNNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.EXPORTCOLUMNNAME, Parameters.EXPORTCOLUMNNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter COLUMNNUMBER
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.COLUMNNUMBER, Parameters.COLUMNNUMBER);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

				/// <summary>
				/// Back-reference to the owning clause, used only to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached per column: the first read creates and registers a parameter through TearOff,
			/// and later reads return that same object; for example, reading Where.EXPORTTEMPLATEID
			/// twice registers one condition, while reading Where.TearOff.EXPORTTEMPLATEID twice
			/// registers two.
			/// </summary>
			public WhereParameter EXPORTTEMPLATEID
			{
				get
				{
					if(_EXPORTTEMPLATEID_W == null)
	        		{
						_EXPORTTEMPLATEID_W = TearOff.EXPORTTEMPLATEID;
					}
					return _EXPORTTEMPLATEID_W;
				}
			}

			public WhereParameter TEMPLATENAME
			{
				get
				{
					if(_TEMPLATENAME_W == null)
	        		{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}
					return _TEMPLATENAME_W;
				}
			}

			public WhereParameter RECORDTYPE
			{
				get
				{
					if(_RECORDTYPE_W == null)
	        		{
						_RECORDTYPE_W = TearOff.RECORDTYPE;
					}
					return _RECORDTYPE_W;
				}
			}

			public WhereParameter ROWFILTER
			{
				get
				{
					if(_ROWFILTER_W == null)
	        		{
						_ROWFILTER_W = TearOff.ROWFILTER;
					}
					return _ROWFILTER_W;
				}
			}

			public WhereParameter SORTEXPRESSION
			{
				get
				{
					if(_SORTEXPRESSION_W == null)
	        		{
						_SORTEXPRESSION_W = TearOff.SORTEXPRESSION;
					}
					return _SORTEXPRESSION_W;
				}
			}

			public WhereParameter EXPORTTEMPLATEFIELDID
			{
				get
				{
					if(_EXPORTTEMPLATEFIELDID_W == null)
	        		{
						_EXPORTTEMPLATEFIELDID_W = TearOff.EXPORTTEMPLATEFIELDID;
					}
					return _EXPORTTEMPLATEFIELDID_W;
				}
			}

			public WhereParameter DATABASECOLUMNNAME
			{
				get
				{
					if(_DATABASECOLUMNNAME_W == null)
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
					if(_EXPORTCOLUMNNAME_W == null)
	        		{
						_EXPORTCOLUMNNAME_W = TearOff.EXPORTCOLUMNNAME;
					}
					return _EXPORTCOLUMNNAME_W;
				}
			}

			/// <summary>
			/// Last of the nine cached column conditions; each has its own field, so caching one
			/// column never affects another.
			/// </summary>
			public WhereParameter COLUMNNUMBER
			{
				get
				{
					if(_COLUMNNUMBER_W == null)
	        		{
						_COLUMNNUMBER_W = TearOff.COLUMNNUMBER;
					}
					return _COLUMNNUMBER_W;
				}
			}

			/// <summary>
			/// Clears every cached condition and removes all where parameters from the entity's
			/// Query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				// Caches are cleared along with the flush; a cache kept after the flush would hand
				// out a parameter that is no longer registered on Query, so conditions set on it
				// afterward would not reach the query.
				this._EXPORTTEMPLATEID_W = null;
				this._TEMPLATENAME_W = null;
				this._RECORDTYPE_W = null;
				this._ROWFILTER_W = null;
				this._SORTEXPRESSION_W = null;
				this._EXPORTTEMPLATEFIELDID_W = null;
				this._DATABASECOLUMNNAME_W = null;
				this._EXPORTCOLUMNNAME_W = null;
				this._COLUMNNUMBER_W = null;
					
				// Flushes every where parameter on Query, including those added through TearOff,
				// which this clause never cached.
				this._entity.Query.FlushWhereParameters();
			
			}

			/// <summary>
			/// One cache slot per column, null until the matching property is first read and again
			/// after WhereClauseReset.
			/// </summary>
			private WhereParameter _EXPORTTEMPLATEID_W = null;
			private WhereParameter _TEMPLATENAME_W = null;
			private WhereParameter _RECORDTYPE_W = null;
			private WhereParameter _ROWFILTER_W = null;
			private WhereParameter _SORTEXPRESSION_W = null;
			private WhereParameter _EXPORTTEMPLATEFIELDID_W = null;
			private WhereParameter _DATABASECOLUMNNAME_W = null;
			private WhereParameter _EXPORTCOLUMNNAME_W = null;
			private WhereParameter _COLUMNNUMBER_W = null;

			/// <summary>
			/// Typed as BusinessEntity, so the clause relies only on its Query member.
			/// </summary>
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

		/// <summary>
		/// Shared by every caller of Where on this entity, so cached conditions are visible to all
		/// of them.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
        
        #region Aggregate Clause
		/// <summary>
		/// Same design as WhereClause, but for aggregate parameters: cached per-column properties,
		/// plus a TearOff that creates and registers a new parameter on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The first read registers an aggregate parameter through TearOff; later reads return
			/// the same object without adding another.
			/// </summary>
			public AggregateParameter EXPORTTEMPLATEID
			{
				get
				{
					if(_EXPORTTEMPLATEID_W == null)
					{
						_EXPORTTEMPLATEID_W = TearOff.EXPORTTEMPLATEID;
					}
				
					return _EXPORTTEMPLATEID_W;
				}
			}

			public AggregateParameter TEMPLATENAME
			{
				get
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}
				
					return _TEMPLATENAME_W;
				}
			}

			public AggregateParameter RECORDTYPE
			{
				get
				{
					if(_RECORDTYPE_W == null)
					{
						_RECORDTYPE_W = TearOff.RECORDTYPE;
					}
				
					return _RECORDTYPE_W;
				}
			}

			public AggregateParameter ROWFILTER
			{
				get
				{
					if(_ROWFILTER_W == null)
					{
						_ROWFILTER_W = TearOff.ROWFILTER;
					}
				
					return _ROWFILTER_W;
				}
			}

			public AggregateParameter SORTEXPRESSION
			{
				get
				{
					if(_SORTEXPRESSION_W == null)
					{
						_SORTEXPRESSION_W = TearOff.SORTEXPRESSION;
					}
				
					return _SORTEXPRESSION_W;
				}
			}

			public AggregateParameter EXPORTTEMPLATEFIELDID
			{
				get
				{
					if(_EXPORTTEMPLATEFIELDID_W == null)
					{
						_EXPORTTEMPLATEFIELDID_W = TearOff.EXPORTTEMPLATEFIELDID;
					}
				
					return _EXPORTTEMPLATEFIELDID_W;
				}
			}

			public AggregateParameter DATABASECOLUMNNAME
			{
				get
				{
					if(_DATABASECOLUMNNAME_W == null)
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
					if(_EXPORTCOLUMNNAME_W == null)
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
					if(_COLUMNNUMBER_W == null)
					{
						_COLUMNNUMBER_W = TearOff.COLUMNNUMBER;
					}
				
					return _COLUMNNUMBER_W;
				}
			}

			/// <summary>
			/// Clears every cached aggregate and removes all aggregate parameters from Query, in
			/// the same way as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{

				this._EXPORTTEMPLATEID_W = null;
				this._TEMPLATENAME_W = null;
				this._RECORDTYPE_W = null;
				this._ROWFILTER_W = null;
				this._SORTEXPRESSION_W = null;
				this._EXPORTTEMPLATEFIELDID_W = null;
				this._DATABASECOLUMNNAME_W = null;
				this._EXPORTCOLUMNNAME_W = null;
				this._COLUMNNUMBER_W = null;

				// Runs after the caches are cleared, so the next property read creates a parameter
				// that is registered again.
				this._entity.Query.FlushAggregateParameters();
			}	
			
			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter builds a new AggregateParameter from the column name and a fresh typed
			/// FbParameter, then adds it to Query.
			/// </summary>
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
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.EXPORTTEMPLATEID, Parameters.EXPORTTEMPLATEID);
                        // Registration is a side effect of the getter, so two reads produce two
                        // aggregate entries on the same column.
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter TEMPLATENAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.TEMPLATENAME, Parameters.TEMPLATENAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter RECORDTYPE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.RECORDTYPE, Parameters.RECORDTYPE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter ROWFILTER
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.ROWFILTER, Parameters.ROWFILTER);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter SORTEXPRESSION
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.SORTEXPRESSION, Parameters.SORTEXPRESSION);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter EXPORTTEMPLATEFIELDID
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.EXPORTTEMPLATEFIELDID, Parameters.EXPORTTEMPLATEFIELDID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter DATABASECOLUMNNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.DATABASECOLUMNNAME, Parameters.DATABASECOLUMNNAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter EXPORTCOLUMNNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.EXPORTCOLUMNNAME, Parameters.EXPORTCOLUMNNAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter COLUMNNUMBER
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.COLUMNNUMBER, Parameters.COLUMNNUMBER);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// One cache slot per column, null until the matching property is first read and again
			/// after AggregateClauseReset.
			/// </summary>
			private AggregateParameter _EXPORTTEMPLATEID_W = null;
			private AggregateParameter _TEMPLATENAME_W = null;
			private AggregateParameter _RECORDTYPE_W = null;
			private AggregateParameter _ROWFILTER_W = null;
			private AggregateParameter _SORTEXPRESSION_W = null;
			private AggregateParameter _EXPORTTEMPLATEFIELDID_W = null;
			private AggregateParameter _DATABASECOLUMNNAME_W = null;
			private AggregateParameter _EXPORTCOLUMNNAME_W = null;
			private AggregateParameter _COLUMNNUMBER_W = null;

			/// <summary>
			/// The tear-off is created once per clause; its _clause back-reference is how its
			/// getters reach the entity's Query.
			/// </summary>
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

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and kept until FlushData sets it back to null.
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

		/// <summary>
		/// Held on the entity so that repeated Aggregate reads share one clause and its caches.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion

		#region Dynamic Query Support

		/// <summary>
		/// Returns null, so this class supplies no insert command for the view.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, so this class supplies no update command.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, so this class supplies no delete command; reads go through LoadAll and the
		/// Query object.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		#endregion

    }
}
