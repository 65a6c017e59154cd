/*
 * Maps the tblAssetPictures table onto a dOOdads Firebird entity that holds a picture key, an
 * asset id, a path and raw image bytes. Properties read and write the current row by column name,
 * loads call named stored procedures, and insert, update and delete commands bind their parameters
 * to row columns. Parameters, ColumnNames and PropertyNames supply the names that the other
 * members share. The lazily created Where and Aggregate clauses register conditions on the base
 * Query as their properties are read, until FlushData discards them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;

using MyGeneration.dOOdads;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so it is only used through a derived class. The constructor sets the query source
	/// and mapping name to the same table name.
	/// </summary>
	public abstract class _tblAssetPictures : FirebirdSqlEntity
	{
		public _tblAssetPictures()
		{
			this.QuerySource = "tblAssetPictures";
			this.MappingName = "tblAssetPictures";
			base.Dialect = 3;
		}

        /// <summary>
        /// Only forwards to base.AddNew.
        /// </summary>
        public override void AddNew()
		{
			base.AddNew();
			
		}

        /// <summary>
        /// Nulls both cached clauses before base.FlushData, so the next Where or Aggregate access
        /// starts with an empty per-column cache instead of returning parameters from before the
        /// flush.
        /// </summary>
        public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Runs PL_TBLASSETPICTURES with a null parameter list and returns LoadFromSql's bool
		/// unchanged.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("PL_TBLASSETPICTURES", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int PictureID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblAssetPictures.Parameters.PictureID, PictureID);

			return base.LoadFromSql("PK_TBLASSETPICTURES", parameters);
		}

        #region Parameters

		/// <summary>
		/// Every getter builds a new FbParameter, so commands never share an instance. PicturePath
		/// is the only parameter given a non-zero size.
		/// </summary>
		protected class Parameters 
		{		
			public static FbParameter PictureID
			{
				get
				{
					return new FbParameter("@PictureID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Asset_ID
			{
				get
				{
					return new FbParameter("@Asset_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PicturePath
			{
				get
				{
					return new FbParameter("@PicturePath", FbDbType.Char, 255);
				}
			}
			
			public static FbParameter PictureFile
			{
				get
				{
					// The image bytes are sent as a Binary parameter, paired with the byte[]
					// PictureFile property.
					return new FbParameter("@PictureFile", FbDbType.Binary, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column and property names are identical here, so ToPropertyName returns its input for
		/// the four known names and null for anything else.
		/// </summary>
		public class ColumnNames
		{
			
			public const string PictureID = "PictureID";
			public const string Asset_ID = "Asset_ID";
			public const string PicturePath = "PicturePath";
			public const string PictureFile = "PictureFile";

			private static void AddColumnsToHash()
			{
				ht = new Hashtable();
				ht[PictureID] = PictureID;
				ht[Asset_ID] = Asset_ID;
				ht[PicturePath] = PicturePath;
				ht[PictureFile] = PictureFile;
			}
			
			/// <summary>
			/// Fills the table on first call. For example, PicturePath returns PicturePath, while a
			/// lower-case picturepath returns null because Hashtable keys are case-sensitive.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if (ht == null)
				{
					AddColumnsToHash();
				}
				return (string)ht[columnName];
			}
	
			private static Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
	
		public class PropertyNames
		{
			
			public const string PictureID = "PictureID";
			public const string Asset_ID = "Asset_ID";
			public const string PicturePath = "PicturePath";
			public const string PictureFile = "PictureFile";

			private static void AddColumnsToHash()
			{
				ht = new Hashtable();
				ht[PictureID] = _tblAssetPictures.ColumnNames.PictureID;
				ht[Asset_ID] = _tblAssetPictures.ColumnNames.Asset_ID;
				ht[PicturePath] = _tblAssetPictures.ColumnNames.PicturePath;
				ht[PictureFile] = _tblAssetPictures.ColumnNames.PictureFile;
			}
			
			/// <summary>
			/// Uses the same identity mapping in the other direction. For example, Asset_ID gives
			/// Asset_ID, and names outside the four give null.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if (ht == null)
				{
					AddColumnsToHash();
				}
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
	
		/// <summary>
		/// Has no entry for PictureFile, just as there is no s_PictureFile property; the byte
		/// column has no string form in this class.
		/// </summary>
		public class StringPropertyNames
		{
			
			public const string PictureID = "s_PictureID";
			public const string Asset_ID = "s_Asset_ID";
			public const string PicturePath = "s_PicturePath";
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The typed accessors go through the base by ColumnNames value, so those constants have to
		/// equal the real column names.
		/// </summary>
		public virtual int PictureID
		{
			get
			{
				return base.Getint(ColumnNames.PictureID);
			}
			
			set
			{
				base.Setint(ColumnNames.PictureID, value);
			}
		}
		
		public virtual int Asset_ID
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
		
		public virtual string PicturePath
		{
			get
			{
				return base.Getstring(ColumnNames.PicturePath);
			}
			
			set
			{
				base.Setstring(ColumnNames.PicturePath, value);
			}
		}
		
		/// <summary>
		/// Reads and writes the whole byte array through the base helpers. Because there is no s_
		/// twin, nulling this column goes through SetColumnNull directly.
		/// </summary>
		public virtual byte[] PictureFile
		{
			get
			{
				return base.GetByteArray(ColumnNames.PictureFile);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.PictureFile, value);
			}
		}
		
		
		#region String Properties
		
		/// <summary>
		/// A null column reads as an empty string, and assigning an empty string sets the column to
		/// null. Other text is converted by SetintAsString and stored through the typed PictureID
		/// setter.
		/// </summary>
		public virtual string s_PictureID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PictureID) ? string.Empty : base.GetintAsString(ColumnNames.PictureID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PictureID);
				else
					this.PictureID = base.SetintAsString(ColumnNames.PictureID, value);
			}
		}
		
		/// <summary>
		/// Follows the same empty/null rule as s_PictureID, for the integer Asset_ID column.
		/// </summary>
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
		
		/// <summary>
		/// The empty-string rule applies to text as well. Assigning an empty string stores null
		/// rather than an empty value, and a null column reads back as an empty string, so the two
		/// cannot be told apart through this property.
		/// </summary>
		public virtual string s_PicturePath
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PicturePath) ? string.Empty : base.GetstringAsString(ColumnNames.PicturePath);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PicturePath);
				else
					this.PicturePath = base.SetstringAsString(ColumnNames.PicturePath, value);
			}
		}
		#endregion

		#endregion

		#region Where Clause
        /// <summary>
        /// Collects filter conditions on the owning entity's Query. The plain properties cache one
        /// WhereParameter per column, while TearOff creates a new one on each read.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The TearOff object is created once per clause and reused.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				/// <summary>
				/// Each read creates and registers a new condition, so two reads add two conditions
				/// on PictureID.
				/// </summary>
				public WhereParameter PictureID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetPictures.ColumnNames.PictureID, _tblAssetPictures.Parameters.PictureID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Asset_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetPictures.ColumnNames.Asset_ID, _tblAssetPictures.Parameters.Asset_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PicturePath
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetPictures.ColumnNames.PicturePath, _tblAssetPictures.Parameters.PicturePath);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// A condition on the binary picture column is built and registered the same way as
				/// the others.
				/// </summary>
				public WhereParameter PictureFile
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAssetPictures.ColumnNames.PictureFile, _tblAssetPictures.Parameters.PictureFile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers one condition through TearOff, and later reads return that
			/// same object without adding to the Query.
			/// </summary>
			public WhereParameter PictureID
			{
				get
				{
					if(_PictureID_W == null)
					{
						_PictureID_W = TearOff.PictureID;
					}

					return _PictureID_W;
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
					
			public WhereParameter PicturePath
			{
				get
				{
					if(_PicturePath_W == null)
					{
						_PicturePath_W = TearOff.PicturePath;
					}

					return _PicturePath_W;
				}
			}
					
			public WhereParameter PictureFile
			{
				get
				{
					if(_PictureFile_W == null)
					{
						_PictureFile_W = TearOff.PictureFile;
					}

					return _PictureFile_W;
				}
			}
			
			/// <summary>
			/// Clears the four cached conditions and the Query's where parameters together, so the
			/// cache and the Query stay in step.
			/// </summary>
			public void WhereClauseReset()
			{
				_PictureID_W = null;
				_Asset_ID_W = null;
				_PicturePath_W = null;
				_PictureFile_W = null;
				this._entity.Query.FlushWhereParameters();
			}
   
            private WhereParameter _PictureID_W = null;
			private WhereParameter _Asset_ID_W = null;
			private WhereParameter _PicturePath_W = null;
			private WhereParameter _PictureFile_W = null;
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and kept until FlushData nulls it.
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
		#endregion

		#region Aggregate Clause
        /// <summary>
        /// Mirrors WhereClause for aggregates: cached per-column AggregateParameters on the Query,
        /// plus TearOff for additional ones.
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
				/// Each read registers a new aggregate on the Query, unlike the cached PictureID
				/// property below.
				/// </summary>
				public AggregateParameter PictureID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetPictures.ColumnNames.PictureID, _tblAssetPictures.Parameters.PictureID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Asset_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetPictures.ColumnNames.Asset_ID, _tblAssetPictures.Parameters.Asset_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PicturePath
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetPictures.ColumnNames.PicturePath, _tblAssetPictures.Parameters.PicturePath);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PictureFile
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAssetPictures.ColumnNames.PictureFile, _tblAssetPictures.Parameters.PictureFile);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read registers an aggregate through TearOff, and later reads return the
			/// cached one.
			/// </summary>
			public AggregateParameter PictureID
			{
				get
				{
					if(_PictureID_W == null)
					{
						_PictureID_W = TearOff.PictureID;
					}

					return _PictureID_W;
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
					
			public AggregateParameter PicturePath
			{
				get
				{
					if(_PicturePath_W == null)
					{
						_PicturePath_W = TearOff.PicturePath;
					}

					return _PicturePath_W;
				}
			}
					
			public AggregateParameter PictureFile
			{
				get
				{
					if(_PictureFile_W == null)
					{
						_PictureFile_W = TearOff.PictureFile;
					}

					return _PictureFile_W;
				}
			}
			
			/// <summary>
			/// Drops the cached aggregates and flushes them from the Query, so the next read
			/// registers new ones.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PictureID_W = null;
				_Asset_ID_W = null;
				_PicturePath_W = null;
				_PictureFile_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
   
            private AggregateParameter _PictureID_W = null;
			private AggregateParameter _Asset_ID_W = null;
			private AggregateParameter _PicturePath_W = null;
			private AggregateParameter _PictureFile_W = null;
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
	        
		}

        /// <summary>
        /// Created on first access and kept until FlushData nulls it.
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
		#endregion

		/// <summary>
		/// The four placeholders match the four parameters CreateParameters adds, in the order ID,
		/// asset id, path, bytes. PictureID is switched to InputOutput so a value the procedure
		/// sets for it can be read from the parameter afterwards.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLASSETPICTURES (?,?,?,?)";
			this.CreateParameters(cmd);
			cmd.Parameters[_tblAssetPictures.Parameters.PictureID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		 
		/// <summary>
		/// Uses the same four parameters in the same order as insert, but none is switched to
		/// InputOutput, so PictureID is sent as input only.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLASSETPICTURES (?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is sent, taken from the Current version of the row being deleted.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLASSETPICTURES (?)";
			DbParameter p;
			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PictureID);
			p.SourceColumn = ColumnNames.PictureID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to that column's Current row
		/// version. The order here fixes which placeholder each value fills, including the picture
		/// bytes last. The same command object is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			DbParameter p;

			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PictureID);
			p.SourceColumn = ColumnNames.PictureID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.Asset_ID);
			p.SourceColumn = ColumnNames.Asset_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PicturePath);
			p.SourceColumn = ColumnNames.PicturePath;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PictureFile);
			p.SourceColumn = ColumnNames.PictureFile;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
	}
}
