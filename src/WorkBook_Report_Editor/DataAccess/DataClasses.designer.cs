#pragma warning disable 1591

namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	public partial class DataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<RepLayout> RepLayouts
		{
			get
			{
				return this.GetTable<RepLayout>();
			}
		}
		
		public System.Data.Linq.Table<RepLayoutControlText> RepLayoutControlTexts
		{
			get
			{
				return this.GetTable<RepLayoutControlText>();
			}
		}
		
		public System.Data.Linq.Table<Rep> Reps
		{
			get
			{
				return this.GetTable<Rep>();
			}
		}
		
		public System.Data.Linq.Table<RepParmData> RepParmDatas
		{
			get
			{
				return this.GetTable<RepParmData>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnumList")]
		public ISingleResult<GetEnumListResult> GetEnumList([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> enumId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> LCID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumId, LCID);
			return ((ISingleResult<GetEnumListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepBookList")]
		public ISingleResult<RepBookListResult> RepBookList([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> reportBookListId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, reportBookListId);
			return ((ISingleResult<RepBookListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsMasterDatabase", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")]
		public System.Nullable<bool> IsMasterDatabase()
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageLayerDevXpressReport")]
		public int LanguageLayerDevXpressReport()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
