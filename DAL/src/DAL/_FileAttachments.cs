/*
 * Maps the FileAttachments table of a Firebird database onto a dOOdads entity. Typed properties
 * read and write columns of the current row through the base class getters and setters, and string
 * twins turn an empty string into a database NULL. Rows are loaded through stored procedures.
 * Inserts, updates and deletes are issued as stored-procedure commands whose parameters bind to
 * row columns by SourceColumn. Where and Aggregate hand out lazily built clause objects whose
 * per-column parameters are registered with the entity's Query, and FlushData discards those
 * clause objects.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass. Every column name used below is the
	/// literal string also listed in ColumnNames and PropertyNames, and those strings must stay in
	/// step with the table.
	/// </summary>
	public abstract class _FileAttachments : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Lazily created by the Where and Aggregate getters and set back to null by FlushData, so
		/// the next access builds a fresh clause.
		/// </summary>
		private _FileAttachments.WhereClause _whereClause;
		private _FileAttachments.AggregateClause _aggregateClause;

        /// <summary>
        /// QuerySource and MappingName both point at the FileAttachments table; Dialect is set to 3
        /// before any query is issued.
        /// </summary>
        public _FileAttachments()
        {
        	this.QuerySource = "FileAttachments";
        	this.MappingName = "FileAttachments";
            this.Dialect = 3;
        }

        public override void AddNew()
        {
        	base.AddNew();
        }

        /// <summary>
        /// The cached clause objects are dropped before the base flush runs, so no WhereParameter
        /// or AggregateParameter from an earlier query is handed out again after the flush.
        /// </summary>
        public override void FlushData()
        {
        	_whereClause = null;
        	_aggregateClause = null;
			base.FlushData();
        }

        /// <summary>
        /// No parameters are sent, so PL_FILEATTACHMENTS decides which rows come back; the boolean
        /// is whatever LoadFromSql returns.
        /// </summary>
        public bool LoadAll()
        {
            System.Collections.Specialized.ListDictionary parameters = null;
            return base.LoadFromSql("PL_FILEATTACHMENTS", parameters);
        }

        public virtual bool LoadByPrimaryKey(System.Int32 FileAttachmentID)
        {
            System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
            parameters.Add(_FileAttachments.Parameters.FileAttachmentID, FileAttachmentID);
            return base.LoadFromSql("PK_FILEATTACHMENTS", parameters);
        }

        #region Standard Properties

		public virtual System.Int32 FileAttachmentID
		{
			get
			{
				return base.Getint("FileAttachmentID");
			}

			set
			{
				base.Setint("FileAttachmentID", value);
			}
		}

		public virtual System.String RecordType
		{
			get
			{
				return base.Getstring("RecordType");
			}

			set
			{
				base.Setstring("RecordType", value);
			}
		}

		public virtual System.Int32 Record_ID
		{
			get
			{
				return base.Getint("Record_ID");
			}

			set
			{
				base.Setint("Record_ID", value);
			}
		}

		/// <summary>
		/// Binary column with no s_ string twin; StringPropertyNames has no entry for it either.
		/// </summary>
		public virtual System.Byte[] FileData
		{
			get
			{
				return base.GetByteArray("FileData");
			}

			set
			{
				base.SetByteArray("FileData", value);
			}
		}

		public virtual System.String FileName
		{
			get
			{
				return base.Getstring("FileName");
			}

			set
			{
				base.Setstring("FileName", value);
			}
		}

		/// <summary>
		/// Exposed as a 16-bit integer, matching the SmallInt parameter type, rather than as a
		/// bool.
		/// </summary>
		public virtual System.Int16 IsPicture
		{
			get
			{
				return base.Getshort("IsPicture");
			}

			set
			{
				base.Setshort("IsPicture", value);
			}
		}

        /// <summary>
        /// The getter yields an empty string for a NULL column instead of failing on the integer
        /// read. The setter sends only the exact empty string to NULL; "42" is converted by
        /// SetintAsString and assigned through FileAttachmentID, and a null reference takes the
        /// conversion path as well.
        /// </summary>
        public virtual System.String s_FileAttachmentID
		{
			get
			{
				return IsColumnNull("FileAttachmentID") ? string.Empty : base.GetintAsString("FileAttachmentID");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("FileAttachmentID");
				else
					this.FileAttachmentID = base.SetintAsString("FileAttachmentID", value);
			}
		}
		
        /// <summary>
        /// Same empty-string-to-NULL rule as s_FileAttachmentID, applied to the RecordType text
        /// column.
        /// </summary>
        public virtual System.String s_RecordType
		{
			get
			{
				return IsColumnNull("RecordType") ? string.Empty : base.GetstringAsString("RecordType");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("RecordType");
				else
					this.RecordType = base.SetstringAsString("RecordType", value);
			}
		}
		
        /// <summary>
        /// Setting "7" stores 7 in Record_ID through SetintAsString, while setting "" marks the
        /// column NULL.
        /// </summary>
        public virtual System.String s_Record_ID
		{
			get
			{
				return IsColumnNull("Record_ID") ? string.Empty : base.GetintAsString("Record_ID");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("Record_ID");
				else
					this.Record_ID = base.SetintAsString("Record_ID", value);
			}
		}
		
        /// <summary>
        /// Clearing the file name with "" stores NULL, not an empty string, in the FileName column.
        /// </summary>
        public virtual System.String s_FileName
		{
			get
			{
				return IsColumnNull("FileName") ? string.Empty : base.GetstringAsString("FileName");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("FileName");
				else
					this.FileName = base.SetstringAsString("FileName", value);
			}
		}
		
        /// <summary>
        /// Uses the short conversions, so a value like "1" becomes 1 in the SmallInt column.
        /// </summary>
        public virtual System.String s_IsPicture
		{
			get
			{
				return IsColumnNull("IsPicture") ? string.Empty : base.GetshortAsString("IsPicture");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("IsPicture");
				else
					this.IsPicture = base.SetshortAsString("IsPicture", value);
			}
		}
		

        #endregion
        
        #region Where Clause
        /// <summary>
        /// Built on first access and reused until FlushData clears it, so conditions added through
        /// it collect on one clause.
        /// </summary>
        public _FileAttachments.WhereClause Where
        {
            get
            {
                if(_whereClause == null)
                {
                    _whereClause = new _FileAttachments.WhereClause(this);
                }
                
                return _whereClause;
            }
        }

		/// <summary>
		/// Built on first access and reused in the same way as Where, and cleared by the same
		/// FlushData call.
		/// </summary>
		public _FileAttachments.AggregateClause Aggregate
        {
			get
			{
				if(_aggregateClause == null)
				{
				    _aggregateClause = new _FileAttachments.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
        }

		/// <summary>
		/// The six question marks line up in order with the six parameters that CreateParameters
		/// adds. Only FileAttachmentID is switched to InputOutput, so PI_FILEATTACHMENTS can hand a
		/// key value back through that parameter.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
		    FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_FILEATTACHMENTS (?,?,?,?,?,?)";
			CreateParameters(cmd);
			cmd.Parameters[Parameters.FileAttachmentID.ParameterName].Direction = ParameterDirection.InputOutput;
            return cmd;
		}
		
		/// <summary>
		/// Sends the same six parameters in the same order as the insert command, all left with
		/// their default direction, including the key that identifies the row.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		    FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_FILEATTACHMENTS (?,?,?,?,?,?)";
		    CreateParameters(cmd);
            return cmd;
		}
		
		/// <summary>
		/// Only the key is bound, and it is read from the row's Current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
		    FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_FILEATTACHMENTS (?)";
            FbParameter p;
            p = cmd.Parameters.Add(Parameters.FileAttachmentID);
   			p.SourceColumn = "FileAttachmentID";
			p.SourceVersion = DataRowVersion.Current;

            return cmd;
		}
		
		/// <summary>
		/// Parameter order here must match the placeholder order of PI_ and PU_FILEATTACHMENTS.
		/// Moving a line would send a value into the wrong procedure argument. Each parameter reads
		/// its value from the named column of the Current row version.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
            FbParameter p;
            p = cmd.Parameters.Add(Parameters.FileAttachmentID);
   			p.SourceColumn = "FileAttachmentID";
			p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.RecordType);
   			p.SourceColumn = "RecordType";
			p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Record_ID);
   			p.SourceColumn = "Record_ID";
			p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.FileData);
   			p.SourceColumn = "FileData";
			p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.FileName);
   			p.SourceColumn = "FileName";
			p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.IsPicture);
   			p.SourceColumn = "IsPicture";
			p.SourceVersion = DataRowVersion.Current;

		    return cmd;
		}
	
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter builds a new FbParameter on every access, so every command and every where
		/// or aggregate entry gets its own instance. The sizes are 20 for RecordType and 1024 for
		/// FileName, and 0 for the fixed-size and binary types.
		/// </summary>
		protected class Parameters
		{
		    public static FbParameter FileAttachmentID
		    {
                get
                {
                    return new FbParameter("@FileAttachmentID", FbDbType.Integer, 0);
                }
            }
		    public static FbParameter RecordType
		    {
                get
                {
                    return new FbParameter("@RecordType", FbDbType.VarChar, 20);
                }
            }
		    public static FbParameter Record_ID
		    {
                get
                {
                    return new FbParameter("@Record_ID", FbDbType.Integer, 0);
                }
            }
		    public static FbParameter FileData
		    {
                get
                {
                    return new FbParameter("@FileData", FbDbType.Binary, 0);
                }
            }
		    public static FbParameter FileName
		    {
                get
                {
                    return new FbParameter("@FileName", FbDbType.VarChar, 1024);
                }
            }
		    public static FbParameter IsPicture
		    {
                get
                {
                    return new FbParameter("@IsPicture", FbDbType.SmallInt, 0);
                }
            }
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Holds the database column names. Each one is identical to its property name, so
		/// ToPropertyName maps a name to the same text.
		/// </summary>
		public class ColumnNames
		{ 
            public const string FileAttachmentID = "FileAttachmentID";
            public const string RecordType = "RecordType";
            public const string Record_ID = "Record_ID";
            public const string FileData = "FileData";
            public const string FileName = "FileName";
            public const string IsPicture = "IsPicture";

			/// <summary>
			/// The table is filled on the first call. A name not among the six constants gives
			/// null, because a Hashtable lookup of a missing key returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FileAttachmentID] = _FileAttachments.PropertyNames.FileAttachmentID;
					ht[RecordType] = _FileAttachments.PropertyNames.RecordType;
					ht[Record_ID] = _FileAttachments.PropertyNames.Record_ID;
					ht[FileData] = _FileAttachments.PropertyNames.FileData;
					ht[FileName] = _FileAttachments.PropertyNames.FileName;
					ht[IsPicture] = _FileAttachments.PropertyNames.IsPicture;

				}
				
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by all callers and filled only once per application
			/// domain.
			/// </summary>
			private static Hashtable ht = null;
		}
		#endregion		
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string FileAttachmentID = "FileAttachmentID";
            public const string RecordType = "RecordType";
            public const string Record_ID = "Record_ID";
            public const string FileData = "FileData";
            public const string FileName = "FileName";
            public const string IsPicture = "IsPicture";

			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName: the lookup table is filled on first use, and
			/// an unknown property name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FileAttachmentID] = _FileAttachments.ColumnNames.FileAttachmentID;
					ht[RecordType] = _FileAttachments.ColumnNames.RecordType;
					ht[Record_ID] = _FileAttachments.ColumnNames.Record_ID;
					ht[FileData] = _FileAttachments.ColumnNames.FileData;
					ht[FileName] = _FileAttachments.ColumnNames.FileName;
					ht[IsPicture] = _FileAttachments.ColumnNames.IsPicture;

				}
				
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties. FileData has none because it has no string form.
		/// </summary>
		public class StringPropertyNames
		{
            public const string FileAttachmentID = "s_FileAttachmentID";
            public const string RecordType = "s_RecordType";
            public const string Record_ID = "s_Record_ID";
            public const string FileName = "s_FileName";
            public const string IsPicture = "s_IsPicture";

		}
		#endregion		

		/// <summary>
		/// Each column property hands back one cached WhereParameter, which is registered with the
		/// entity's Query on first access. WhereClauseReset drops the cache and flushes the Query's
		/// where list.
		/// </summary>
		public class WhereClause
		{
			#region WhereParameter TearOff's

		    private WhereParameter _FileAttachmentID_W;
		    private WhereParameter _RecordType_W;
		    private WhereParameter _Record_ID_W;
		    private WhereParameter _FileData_W;
		    private WhereParameter _FileName_W;
		    private WhereParameter _IsPicture_W;

            /// <summary>
            /// The entity whose Query receives every parameter created through this clause.
            /// </summary>
            private BusinessEntity _entity;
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

			private TearOffWhereParameter _tearOff;
            
			/// <summary>
			/// Unlike the cached properties of WhereClause, every read here creates and registers a
			/// new WhereParameter. Reading FileName twice therefore adds two FileName conditions,
			/// which is how a second condition on the same column is made.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter FileAttachmentID
				{
					get
					{
						// The column name comes first and a fresh typed FbParameter second; the
						// WhereParameter is registered with Query before it is returned.
						WhereParameter where = new WhereParameter("FileAttachmentID", _FileAttachments.Parameters.FileAttachmentID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RecordType
				{
					get
					{
						WhereParameter where = new WhereParameter("RecordType", _FileAttachments.Parameters.RecordType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Record_ID
				{
					get
					{
						WhereParameter where = new WhereParameter("Record_ID", _FileAttachments.Parameters.Record_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FileData
				{
					get
					{
						WhereParameter where = new WhereParameter("FileData", _FileAttachments.Parameters.FileData);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FileName
				{
					get
					{
						WhereParameter where = new WhereParameter("FileName", _FileAttachments.Parameters.FileName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter IsPicture
				{
					get
					{
						WhereParameter where = new WhereParameter("IsPicture", _FileAttachments.Parameters.IsPicture);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
		        private WhereClause _clause;
			}

			#endregion

		
		    #region WhereParameter TearOff's
		    /// <summary>
		    /// The first read goes through TearOff and so registers a condition; later reads return
		    /// that same object and add nothing. Setting the value twice on Where.FileAttachmentID
		    /// changes one condition rather than adding another.
		    /// </summary>
		    public WhereParameter FileAttachmentID
		    { 
		        get
		        {
		            if(_FileAttachmentID_W == null)
		            {
		                _FileAttachmentID_W = TearOff.FileAttachmentID;
		            }
		            
		            return _FileAttachmentID_W;
		        }
		    }

		    public WhereParameter RecordType
		    { 
		        get
		        {
		            if(_RecordType_W == null)
		            {
		                _RecordType_W = TearOff.RecordType;
		            }
		            
		            return _RecordType_W;
		        }
		    }

		    public WhereParameter Record_ID
		    { 
		        get
		        {
		            if(_Record_ID_W == null)
		            {
		                _Record_ID_W = TearOff.Record_ID;
		            }
		            
		            return _Record_ID_W;
		        }
		    }

		    public WhereParameter FileData
		    { 
		        get
		        {
		            if(_FileData_W == null)
		            {
		                _FileData_W = TearOff.FileData;
		            }
		            
		            return _FileData_W;
		        }
		    }

		    public WhereParameter FileName
		    { 
		        get
		        {
		            if(_FileName_W == null)
		            {
		                _FileName_W = TearOff.FileName;
		            }
		            
		            return _FileName_W;
		        }
		    }

		    public WhereParameter IsPicture
		    { 
		        get
		        {
		            if(_IsPicture_W == null)
		            {
		                _IsPicture_W = TearOff.IsPicture;
		            }
		            
		            return _IsPicture_W;
		        }
		    }
		    #endregion
		    	
		    /// <summary>
		    /// Clears both sides. Nulling only the cached fields would leave the old conditions in
		    /// Query, and flushing only Query would leave cached objects that are no longer
		    /// registered.
		    /// </summary>
		    public void WhereClauseReset()
		    {
			    _FileAttachmentID_W = null;
			    _RecordType_W = null;
			    _Record_ID_W = null;
			    _FileData_W = null;
			    _FileName_W = null;
			    _IsPicture_W = null;

			    this._entity.Query.FlushWhereParameters();
		    }
		}

		/// <summary>
		/// Same pattern as WhereClause, but it produces AggregateParameter objects and registers
		/// them with AddAggregateParameter. AggregateClauseReset flushes the aggregate list of the
		/// Query.
		/// </summary>
		public class AggregateClause
		{
			#region AggregateParameter TearOff's

		    /// <summary>
		    /// Cache for the aggregate parameter of each column; the fields keep the _W suffix even
		    /// here.
		    /// </summary>
		    private AggregateParameter _FileAttachmentID_W;
		    private AggregateParameter _RecordType_W;
		    private AggregateParameter _Record_ID_W;
		    private AggregateParameter _FileData_W;
		    private AggregateParameter _FileName_W;
		    private AggregateParameter _IsPicture_W;

            private BusinessEntity _entity;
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

			private TearOffAggregateParameter _tearOff;
            
			/// <summary>
			/// Every property read creates and registers a new AggregateParameter, so a second
			/// aggregate on the same column is added by reading the property again.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				
				public AggregateParameter FileAttachmentID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FileAttachmentID", _FileAttachments.Parameters.FileAttachmentID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter RecordType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("RecordType", _FileAttachments.Parameters.RecordType);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Record_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Record_ID", _FileAttachments.Parameters.Record_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FileData
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FileData", _FileAttachments.Parameters.FileData);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FileName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FileName", _FileAttachments.Parameters.FileName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter IsPicture
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("IsPicture", _FileAttachments.Parameters.IsPicture);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
		        private AggregateClause _clause;
			}

			#endregion

		
		    #region AggregateParameter TearOff's
		    /// <summary>
		    /// The first read registers one aggregate for the column; later reads reuse it without
		    /// adding another.
		    /// </summary>
		    public AggregateParameter FileAttachmentID
		    { 
		        get
		        {
		            if(_FileAttachmentID_W == null)
		            {
		                _FileAttachmentID_W = TearOff.FileAttachmentID;
		            }
		            
		            return _FileAttachmentID_W;
		        }
		    }

		    public AggregateParameter RecordType
		    { 
		        get
		        {
		            if(_RecordType_W == null)
		            {
		                _RecordType_W = TearOff.RecordType;
		            }
		            
		            return _RecordType_W;
		        }
		    }

		    public AggregateParameter Record_ID
		    { 
		        get
		        {
		            if(_Record_ID_W == null)
		            {
		                _Record_ID_W = TearOff.Record_ID;
		            }
		            
		            return _Record_ID_W;
		        }
		    }

		    public AggregateParameter FileData
		    { 
		        get
		        {
		            if(_FileData_W == null)
		            {
		                _FileData_W = TearOff.FileData;
		            }
		            
		            return _FileData_W;
		        }
		    }

		    public AggregateParameter FileName
		    { 
		        get
		        {
		            if(_FileName_W == null)
		            {
		                _FileName_W = TearOff.FileName;
		            }
		            
		            return _FileName_W;
		        }
		    }

		    public AggregateParameter IsPicture
		    { 
		        get
		        {
		            if(_IsPicture_W == null)
		            {
		                _IsPicture_W = TearOff.IsPicture;
		            }
		            
		            return _IsPicture_W;
		        }
		    }
		    #endregion
		    	
		    /// <summary>
		    /// Nulls every cached aggregate and then flushes the Query's aggregate list, so the
		    /// next property read registers anew.
		    /// </summary>
		    public void AggregateClauseReset()
		    {
			    _FileAttachmentID_W = null;
			    _RecordType_W = null;
			    _Record_ID_W = null;
			    _FileData_W = null;
			    _FileName_W = null;
			    _IsPicture_W = null;

			    this._entity.Query.FlushAggregateParameters();
		    }
		}
    }
}
