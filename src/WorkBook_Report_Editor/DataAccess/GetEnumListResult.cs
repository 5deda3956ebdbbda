/*
 * Holds one row of a LINQ to SQL result with four mapped columns: a nullable integer, two
 * NVarChar(255) texts and a VarChar(128) image name. LINQ to SQL fills each row by writing the
 * private fields named in each ColumnAttribute Storage setting, bypassing the setters, and callers
 * read the public properties.
 */
#pragma warning disable 1591

namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class GetEnumListResult
	{
		
		/// <summary>
		/// Null when the EnumVal column holds SQL NULL.
		/// </summary>
		private System.Nullable<int> _EnumVal;
		
		private string _EnumName;
		
		private string _EnumDesc;
		
		private string _ImageName;

        public GetEnumListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // No change notification follows, so this check only skips a redundant write.
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumName", DbType = "NVarChar(255)")]
        public string EnumName
        {
            get
            {
                return this._EnumName;
            }
            set
            {
                // String != compares text by value, so equal text in another instance is not
                // reassigned.
                if ((this._EnumName != value))
                {
                    this._EnumName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDesc", DbType = "NVarChar(255)")]
        public string EnumDesc
        {
            get
            {
                return this._EnumDesc;
            }
            set
            {
                if ((this._EnumDesc != value))
                {
                    this._EnumDesc = value;
                }
            }
        }

        /// <summary>
        /// Non-Unicode, unlike the two NVarChar columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImageName", DbType = "VarChar(128)")]
        public string ImageName
        {
            get
            {
                return this._ImageName;
            }
            set
            {
                if ((this._ImageName != value))
                {
                    this._ImageName = value;
                }
            }
        }
	}
}
#pragma warning restore 1591
