#pragma warning disable 1591

namespace WorkBook_Report_Editor.DataAccess
{
	public class RepBookListResult
	{
		
		private int _RepId;
		
		private System.Nullable<int> _RepGrpId;
		
		private string _GrpTitle;
		
		private string _RepCap;
		
		private System.Nullable<int> _RepBookId;
		
		public RepBookListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this._RepId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId", DbType="Int")]
		public System.Nullable<int> RepGrpId
		{
			get
			{
				return this._RepGrpId;
			}
			set
			{
				if ((this._RepGrpId != value))
				{
					this._RepGrpId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpTitle", DbType="NVarChar(500)")]
		public string GrpTitle
		{
			get
			{
				return this._GrpTitle;
			}
			set
			{
				if ((this._GrpTitle != value))
				{
					this._GrpTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCap", DbType="NVarChar(514)")]
		public string RepCap
		{
			get
			{
				return this._RepCap;
			}
			set
			{
				if ((this._RepCap != value))
				{
					this._RepCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepBookId", DbType="Int")]
		public System.Nullable<int> RepBookId
		{
			get
			{
				return this._RepBookId;
			}
			set
			{
				if ((this._RepBookId != value))
				{
					this._RepBookId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
