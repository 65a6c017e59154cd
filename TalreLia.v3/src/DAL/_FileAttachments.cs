/*
 * Maps the FileAttachments table to a dOOdads entity on Firebird, where each row holds an integer
 * key, a record type, a record id, the file bytes and a file name. Rows are loaded through named
 * stored procedures, then read and written through typed properties or their string forms. The
 * Where and Aggregate clauses add parameters to the entity's shared Query object, which builds
 * filtered or aggregate queries. On save, the base entity asks for insert, update and delete
 * commands, which bind each positional parameter to a row column through SourceColumn.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.Common.DAL
{
	/// <summary>
	/// The class is abstract, so a subclass supplies the concrete entity. The constructor points
	/// both the query source and the mapping at the FileAttachments table.
	/// </summary>
	public abstract class _FileAttachments : FirebirdSqlEntity
	{
		public _FileAttachments()
		{
			QuerySource = "FileAttachments";
			MappingName = "FileAttachments";
			this.Dialect = 3;
		}

		#region AddNew Method 

		public override void AddNew()
		{
			base.AddNew();
		}
		
		#endregion
		
		#region LoadAll Methods
		
		/// <summary>
		/// Runs the PL_FILEATTACHMENTS procedure with a null parameter list, since it takes no
		/// arguments. The result is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return this.LoadFromSql("PL_FILEATTACHMENTS", parameters);
		} 
		
		#endregion

		#region LoadByPrimaryKey Methods
		
		/// <summary>
		/// Builds a one-entry parameter list, keyed by a fresh FileAttachmentID FbParameter, and
		/// runs PK_FILEATTACHMENTS with it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int FileAttachmentID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_FileAttachments.Parameters.FileAttachmentID, FileAttachmentID);

			return this.LoadFromSql("PK_FILEATTACHMENTS", parameters);
		}

		#endregion

		#region Properties


		public virtual int FileAttachmentID
		{
			get { return base.Getint("FileAttachmentID"); }
			set { base.Setint("FileAttachmentID", value); }
		}
		
		public virtual string RecordType
		{
			get { return base.Getstring("RecordType"); }
			set { base.Setstring("RecordType", value); }
		}
		
		public virtual int Record_ID
		{
			get { return base.Getint("Record_ID"); }
			set { base.Setint("Record_ID", value); }
		}
		
		/// <summary>
		/// No s_ string form is defined for this byte array column, so StringPropertyNames also has
		/// no entry for it.
		/// </summary>
		public virtual byte[] FileData
		{
			get { return base.GetByteArray("FileData"); }
			set { base.SetByteArray("FileData", value); }
		}
		
		public virtual string FileName
		{
			get { return base.Getstring("FileName"); }
			set { base.Setstring("FileName", value); }
		}
		

		#endregion
		
		#region String Properties


		/// <summary>
		/// The string form maps a null column to the empty string, and maps back the same way. For
		/// example, setting "" marks the column null, while setting "42" goes through
		/// SetintAsString and stores 42 in FileAttachmentID.
		/// </summary>
		public virtual string s_FileAttachmentID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FileAttachmentID) ? string.Empty : base.GetintAsString(ColumnNames.FileAttachmentID);
			}
			set
			{	
				// Only the exact empty string takes the null path; a null value is passed on to
				// SetintAsString.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FileAttachmentID);
				else
					this.FileAttachmentID = base.SetintAsString(ColumnNames.FileAttachmentID, value);
			}
		}
		
		/// <summary>
		/// Follows the same rule as s_FileAttachmentID: null reads as "" and "" writes null. Any
		/// other text is stored through SetstringAsString.
		/// </summary>
		public virtual string s_RecordType
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RecordType) ? string.Empty : base.GetstringAsString(ColumnNames.RecordType);
			}
			set
			{	
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordType);
				else
					this.RecordType = base.SetstringAsString(ColumnNames.RecordType, value);
			}
		}
		
		/// <summary>
		/// An empty string clears Record_ID to null. Other text is converted by SetintAsString
		/// before it is assigned to the int property.
		/// </summary>
		public virtual string s_Record_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Record_ID) ? string.Empty : base.GetintAsString(ColumnNames.Record_ID);
			}
			set
			{	
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Record_ID);
				else
					this.Record_ID = base.SetintAsString(ColumnNames.Record_ID, value);
			}
		}
		
		/// <summary>
		/// Reading a null FileName gives "", and writing "" stores null, so a real empty name
		/// cannot be kept through this property.
		/// </summary>
		public virtual string s_FileName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FileName) ? string.Empty : base.GetstringAsString(ColumnNames.FileName);
			}
			set
			{	
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FileName);
				else
					this.FileName = base.SetstringAsString(ColumnNames.FileName, value);
			}
		}
		

		#endregion

        #region Where Clause
        /// <summary>
        /// Builds WHERE conditions by adding WhereParameter objects to the owning entity's Query.
        /// The per-column properties give one cached parameter per column, and TearOff gives a new
        /// one on each access.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
	
            /// <summary>
            /// Created lazily, one per clause. Its properties register a new parameter on every
            /// read, so the same column can appear in more than one condition.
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
			/// Each getter builds a WhereParameter from the column name and a fresh FbParameter. It
			/// adds that parameter to the query before returning it, so merely reading the property
			/// changes the query.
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
						WhereParameter parm = new WhereParameter(ColumnNames.FileAttachmentID , _FileAttachments.Parameters.FileAttachmentID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter RecordType
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.RecordType , _FileAttachments.Parameters.RecordType);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Record_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Record_ID , _FileAttachments.Parameters.Record_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FileData
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.FileData , _FileAttachments.Parameters.FileData);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FileName
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.FileName , _FileAttachments.Parameters.FileName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The first read takes a parameter from TearOff, which adds it to the query, and
			/// caches it. Later reads return that same object, so the condition is added once.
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
			
			/// <summary>
			/// Caches for the per-column properties. They stay set until WhereClauseReset clears
			/// them.
			/// </summary>
			private WhereParameter _FileAttachmentID_W = null;
			private WhereParameter _RecordType_W = null;
			private WhereParameter _Record_ID_W = null;
			private WhereParameter _FileData_W = null;
			private WhereParameter _FileName_W = null;

	        /// <summary>
	        /// Clears the caches and also flushes the query's where parameters. If only the caches
	        /// were cleared, the old conditions would stay in the query while new reads added more.
	        /// </summary>
	        public void WhereClauseReset()
	        {
				_FileAttachmentID_W = null;
				_RecordType_W = null;
				_Record_ID_W = null;
				_FileData_W = null;
				_FileName_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
	
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and kept until FlushData clears it.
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
        /// Works like WhereClause, but for aggregate columns, using AddAggregateParameter on the
        /// same Query.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

            /// <summary>
            /// Created lazily. Each property read adds a new AggregateParameter, so one column can
            /// be aggregated more than once.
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

            #region AggregateParameter TearOff's 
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
                        AggregateParameter parm = new AggregateParameter(ColumnNames.FileAttachmentID, _FileAttachments.Parameters.FileAttachmentID);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                public AggregateParameter RecordType
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.RecordType, _FileAttachments.Parameters.RecordType);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                public AggregateParameter Record_ID
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.Record_ID, _FileAttachments.Parameters.Record_ID);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                public AggregateParameter FileData
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.FileData, _FileAttachments.Parameters.FileData);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                public AggregateParameter FileName
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.FileName, _FileAttachments.Parameters.FileName);
                        this._clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                private AggregateClause _clause;
            }
            #endregion

            /// <summary>
            /// Caches the first TearOff parameter, so repeated reads add the FileAttachmentID
            /// aggregate only once.
            /// </summary>
            public AggregateParameter FileAttachmentID
            {
                get
                {
                    if (_FileAttachmentID_W == null)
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
                    if (_RecordType_W == null)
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
                    if (_Record_ID_W == null)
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
                    if (_FileData_W == null)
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
                    if (_FileName_W == null)
                    {
                        _FileName_W = TearOff.FileName;
                    }
                    return _FileName_W;
                }
            }

            /// <summary>
            /// Caches for the per-column aggregate properties, cleared by AggregateClauseReset.
            /// </summary>
            private AggregateParameter _FileAttachmentID_W = null;
            private AggregateParameter _RecordType_W = null;
            private AggregateParameter _Record_ID_W = null;
            private AggregateParameter _FileData_W = null;
            private AggregateParameter _FileName_W = null;

            /// <summary>
            /// Drops the cached parameters and flushes the query's aggregate parameters, so the
            /// next reads start a fresh aggregate list.
            /// </summary>
            public void AggregateClauseReset()
            {
                _FileAttachmentID_W = null;
                _RecordType_W = null;
                _Record_ID_W = null;
                _FileData_W = null;
                _FileName_W = null;
                this._entity.Query.FlushAggregateParameters();
            }

            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
        }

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

        private AggregateClause _aggregateClause = null;
        #endregion

        /// <summary>
        /// Drops both clause objects before the base flush, so the next Where or Aggregate access
        /// builds a new clause with empty caches.
        /// </summary>
        public override void FlushData()
        {
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }

		#region SqlParameters Method	
		
		/// <summary>
		/// The five question marks are positional, so they take the parameters in the order
		/// CreateParameters adds them: FileAttachmentID, RecordType, Record_ID, FileData, FileName.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_COMPANYLOGO (?,?,?,?,?)" ;
			CreateParameters(cmd);
			// InputOutput lets the key value from the procedure flow back into the row's
			// FileAttachmentID column through its SourceColumn binding.
			cmd.Parameters[_FileAttachments.Parameters.FileAttachmentID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Uses the same five positional parameters, in the same order, as the insert. All of them
		/// are input only.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_COMPANYLOGO (?,?,?,?,?)" ;
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is sent, bound to the row's current FileAttachmentID value.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_FILEATTACHMENTS (?)";
			FbParameter param;
		
			param = cmd.Parameters.Add(Parameters.FileAttachmentID);
			param.SourceColumn = ColumnNames.FileAttachmentID;
			param.SourceVersion = DataRowVersion.Current; 
		
    		return cmd;   	
		}
		
		/// <summary>
		/// Adds one parameter per column in a fixed order that must match the placeholders in the
		/// insert and update text. Each parameter reads the row's Current version of its
		/// SourceColumn. The command is returned only for chaining; the caller already holds it.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;

			param = cmd.Parameters.Add(Parameters.FileAttachmentID);
			param.SourceColumn = ColumnNames.FileAttachmentID;
			param.SourceVersion = DataRowVersion.Current; 
			
			param = cmd.Parameters.Add(Parameters.RecordType);
			param.SourceColumn = ColumnNames.RecordType;
			param.SourceVersion = DataRowVersion.Current; 
			
			param = cmd.Parameters.Add(Parameters.Record_ID);
			param.SourceColumn = ColumnNames.Record_ID;
			param.SourceVersion = DataRowVersion.Current; 
			
			param = cmd.Parameters.Add(Parameters.FileData);
			param.SourceColumn = ColumnNames.FileData;
			param.SourceVersion = DataRowVersion.Current; 
			
			param = cmd.Parameters.Add(Parameters.FileName);
			param.SourceColumn = ColumnNames.FileName;
			param.SourceVersion = DataRowVersion.Current; 
			

			return cmd;
		}
		
		#endregion	
		
		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every access, so commands and where or aggregate
		/// parameters never share an instance. Sizes are 0 for the integer and binary columns, 20
		/// for RecordType and 1024 for FileName.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter FileAttachmentID
			{
				get { return new FbParameter("@FileAttachmentID", FbDbType.Integer, 0); }
			}

			public static FbParameter RecordType
			{
				get { return new FbParameter("@RecordType", FbDbType.VarChar, 20); }
			}

			public static FbParameter Record_ID
			{
				get { return new FbParameter("@Record_ID", FbDbType.Integer, 0); }
			}

			public static FbParameter FileData
			{
				get { return new FbParameter("@FileData", FbDbType.Binary, 0); }
			}

			public static FbParameter FileName
			{
				get { return new FbParameter("@FileName", FbDbType.VarChar, 1024); }
			}

		}		
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Column names here equal the property names, so both lookup tables map each of the five
		/// names to itself.
		/// </summary>
		public class ColumnNames
		{ 
            public const string FileAttachmentID = "FileAttachmentID";
            public const string RecordType = "RecordType";
            public const string Record_ID = "Record_ID";
            public const string FileData = "FileData";
            public const string FileName = "FileName";

			/// <summary>
			/// Fills the lookup table on first call. A name that is not one of the five returns
			/// null, because the Hashtable indexer gives null for a missing key.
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
				}

				return (string)ht[columnName];
			}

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

			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName, building its own table on first use. An unknown
			/// property name returns null.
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
				}

				return (string)ht[propertyName];
				
			}

			private static Hashtable ht = null; 
		}		
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties. There are four, because FileData has no string form.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string FileAttachmentID = "s_FileAttachmentID";
            public const string RecordType = "s_RecordType";
            public const string Record_ID = "s_Record_ID";
            public const string FileName = "s_FileName";
		}		
		#endregion			
	}
}
