/*
 * Maps rows of the dbo.Rep table to a LINQ to SQL entity in which each property wraps one private
 * field and one column. Unlike the identity-keyed classes, the key RepId is not generated by the
 * database, so whatever value the object holds is what an insert writes. Every setter skips equal
 * values, then calls its Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with its own name and calls its Changed hook. When LINQ to SQL fills objects
 * from a query, it writes the Storage fields directly, so hooks and events do not fire during
 * loading.
 */
namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Rep")]
	public partial class Rep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all Rep objects, so raising PropertyChanging allocates nothing. The empty
		/// name means listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepId;
		
		private string _RepName;
		
		private string _RepCaption;
		
		private string _RepDescr;
		
		/// <summary>
		/// The Nullable&lt;int&gt; fields map to Int columns that accept NULL. A null here is
		/// written as NULL, not as 0, and the two stay distinct when read back.
		/// </summary>
		private System.Nullable<int> _AcReportId;
		
		private string _RepStoredProcedure;
		
		private string _LocalOutputTable;
		
		/// <summary>
		/// The bool fields with Bit NOT NULL columns start as false. A new Rep that never sets them
		/// therefore inserts 0 into each of those columns.
		/// </summary>
		private bool _IsActive;
		
		private bool _IsPublic;
		
		private bool _IsRestricted;
		
		private System.Nullable<int> _RepBookId;
		
		private System.Nullable<int> _RepGrpId;
		
		private bool _FolderJob;
		
		private bool _FolderRes;
		
		private bool _FolderVip;
		
		private bool _IsCompDependent;
		
		private string _StatusNote;
		
		private string _RepSPextra1;
		
		private string _RepSPextra2;
		
		private string _RepSPextra1Table;
		
		private string _RepSPextra2Table;
		
		private bool _TextColomsAs255;
		
		private System.Nullable<int> _FileDestinationId;
		
		private bool _IgnoreOpenError;
		
		private System.Nullable<int> _AcFromDependentRef;
		
		private System.Nullable<int> _CompTitleRefId;
		
		private System.Nullable<int> _BuildNo;
		
		private System.Nullable<int> _ReportEngine;
		
		private System.Nullable<int> _DataSourceNumber;
		
		private System.Nullable<int> _DevStatus;
		
		private string _DevComment;
		
		private System.Nullable<int> _Priority;
		
		private System.Nullable<int> _DataCateroy;
		
		private bool _IsXMLOutput;

		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial method declarations. When no other part of the class implements one,
		/// the compiler removes both the declaration and every call to it. An implemented Changing
		/// hook receives the incoming value while the field still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnRepIdChanging(int value);
		partial void OnRepIdChanged();
		partial void OnRepNameChanging(string value);
		partial void OnRepNameChanged();
		partial void OnRepCaptionChanging(string value);
		partial void OnRepCaptionChanged();
		partial void OnRepDescrChanging(string value);
		partial void OnRepDescrChanged();
		partial void OnAcReportIdChanging(System.Nullable<int> value);
		partial void OnAcReportIdChanged();
		partial void OnRepStoredProcedureChanging(string value);
		partial void OnRepStoredProcedureChanged();
		partial void OnLocalOutputTableChanging(string value);
		partial void OnLocalOutputTableChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnIsPublicChanging(bool value);
		partial void OnIsPublicChanged();
		partial void OnIsRestrictedChanging(bool value);
		partial void OnIsRestrictedChanged();
		partial void OnRepBookIdChanging(System.Nullable<int> value);
		partial void OnRepBookIdChanged();
		partial void OnRepGrpIdChanging(System.Nullable<int> value);
		partial void OnRepGrpIdChanged();
		partial void OnFolderJobChanging(bool value);
		partial void OnFolderJobChanged();
		partial void OnFolderResChanging(bool value);
		partial void OnFolderResChanged();
		partial void OnFolderVipChanging(bool value);
		partial void OnFolderVipChanged();
		partial void OnIsCompDependentChanging(bool value);
		partial void OnIsCompDependentChanged();
		partial void OnStatusNoteChanging(string value);
		partial void OnStatusNoteChanged();
		partial void OnRepSPextra1Changing(string value);
		partial void OnRepSPextra1Changed();
		partial void OnRepSPextra2Changing(string value);
		partial void OnRepSPextra2Changed();
		partial void OnRepSPextra1TableChanging(string value);
		partial void OnRepSPextra1TableChanged();
		partial void OnRepSPextra2TableChanging(string value);
		partial void OnRepSPextra2TableChanged();
		partial void OnTextColomsAs255Changing(bool value);
		partial void OnTextColomsAs255Changed();
		partial void OnFileDestinationIdChanging(System.Nullable<int> value);
		partial void OnFileDestinationIdChanged();
		partial void OnIgnoreOpenErrorChanging(bool value);
		partial void OnIgnoreOpenErrorChanged();
		partial void OnAcFromDependentRefChanging(System.Nullable<int> value);
		partial void OnAcFromDependentRefChanged();
		partial void OnCompTitleRefIdChanging(System.Nullable<int> value);
		partial void OnCompTitleRefIdChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		partial void OnReportEngineChanging(System.Nullable<int> value);
		partial void OnReportEngineChanged();
		partial void OnDataSourceNumberChanging(System.Nullable<int> value);
		partial void OnDataSourceNumberChanged();
		partial void OnDevStatusChanging(System.Nullable<int> value);
		partial void OnDevStatusChanged();
		partial void OnDevCommentChanging(string value);
		partial void OnDevCommentChanged();
		partial void OnPriorityChanging(System.Nullable<int> value);
		partial void OnPriorityChanged();
		partial void OnDataCateroyChanging(System.Nullable<int> value);
		partial void OnDataCateroyChanged();
		partial void OnIsXMLOutputChanging(bool value);
		partial void OnIsXMLOutputChanged();
		#endregion

		/// <summary>
		/// Only the OnCreated hook runs. Every field keeps its default (0, null or false) until it
		/// is assigned or loaded.
		/// </summary>
		public Rep()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This primary key has no IsDbGenerated flag, so the caller must assign a unique RepId
		/// before inserting. LINQ to SQL does not allow the key of a tracked object to be changed,
		/// so set it only on new objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				// The int comparison means that assigning the current id, for example 12 to a Rep
				// already holding 12, calls no hooks and raises no events.
				if ((this._RepId != value))
				{
					this.OnRepIdChanging(value);
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
					this.OnRepIdChanged();
				}
			}
		}
		
		/// <summary>
		/// RepName is the only string column in this class declared NOT NULL. CanBeNull=false marks
		/// it as not accepting null, and VarChar(255) bounds its length, which nothing in this
		/// setter checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string RepName
		{
			get
			{
				return this._RepName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance, such as "Sales", raises no events and calls no hooks.
				if ((this._RepName != value))
				{
					this.OnRepNameChanging(value);
					this.SendPropertyChanging();
					this._RepName = value;
					this.SendPropertyChanged("RepName");
					this.OnRepNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike RepName, CanBeNull is left at its default here, so null is accepted and written
		/// as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCaption", DbType="VarChar(255)")]
		public string RepCaption
		{
			get
			{
				return this._RepCaption;
			}
			set
			{
				if ((this._RepCaption != value))
				{
					this.OnRepCaptionChanging(value);
					this.SendPropertyChanging();
					this._RepCaption = value;
					this.SendPropertyChanged("RepCaption");
					this.OnRepCaptionChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency comparison
		/// that LINQ to SQL adds to UPDATE statements. A concurrent edit to the description alone
		/// is therefore not detected, while the other columns keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepDescr", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string RepDescr
		{
			get
			{
				return this._RepDescr;
			}
			set
			{
				if ((this._RepDescr != value))
				{
					this.OnRepDescrChanging(value);
					this.SendPropertyChanging();
					this._RepDescr = value;
					this.SendPropertyChanged("RepDescr");
					this.OnRepDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcReportId", DbType="Int")]
		public System.Nullable<int> AcReportId
		{
			get
			{
				return this._AcReportId;
			}
			set
			{
				// This is the lifted != on Nullable<int>. Null against null counts as equal, so
				// nothing fires, but null against 0 differs, so setting 0 on an empty value raises
				// both events and calls both hooks.
				if ((this._AcReportId != value))
				{
					this.OnAcReportIdChanging(value);
					this.SendPropertyChanging();
					this._AcReportId = value;
					this.SendPropertyChanged("AcReportId");
					this.OnAcReportIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The value is held only as text. Nothing here checks that it fits in 255 characters or
		/// refers to anything in the database; any failure surfaces only when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepStoredProcedure", DbType="VarChar(255)")]
		public string RepStoredProcedure
		{
			get
			{
				return this._RepStoredProcedure;
			}
			set
			{
				if ((this._RepStoredProcedure != value))
				{
					this.OnRepStoredProcedureChanging(value);
					this.SendPropertyChanging();
					this._RepStoredProcedure = value;
					this.SendPropertyChanged("RepStoredProcedure");
					this.OnRepStoredProcedureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalOutputTable", DbType="VarChar(255)")]
		public string LocalOutputTable
		{
			get
			{
				return this._LocalOutputTable;
			}
			set
			{
				// A change from null to an empty string counts as a difference under string !=, so
				// clearing the field that way still marks it as changed.
				if ((this._LocalOutputTable != value))
				{
					this.OnLocalOutputTableChanging(value);
					this.SendPropertyChanging();
					this._LocalOutputTable = value;
					this.SendPropertyChanged("LocalOutputTable");
					this.OnLocalOutputTableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				// For a bool, only a real flip from true to false or back passes this check.
				// Setting IsActive to its current value is a no-op.
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
		public bool IsPublic
		{
			get
			{
				return this._IsPublic;
			}
			set
			{
				if ((this._IsPublic != value))
				{
					this.OnIsPublicChanging(value);
					this.SendPropertyChanging();
					this._IsPublic = value;
					this.SendPropertyChanged("IsPublic");
					this.OnIsPublicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRestricted", DbType="Bit NOT NULL")]
		public bool IsRestricted
		{
			get
			{
				return this._IsRestricted;
			}
			set
			{
				if ((this._IsRestricted != value))
				{
					this.OnIsRestrictedChanging(value);
					this.SendPropertyChanging();
					this._IsRestricted = value;
					this.SendPropertyChanged("IsRestricted");
					this.OnIsRestrictedChanged();
				}
			}
		}
		
		/// <summary>
		/// Null and 0 are different values here and in the column. Code that treats "no book" as 0
		/// will not match rows that store NULL.
		/// </summary>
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
					this.OnRepBookIdChanging(value);
					this.SendPropertyChanging();
					this._RepBookId = value;
					this.SendPropertyChanged("RepBookId");
					this.OnRepBookIdChanged();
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
					this.OnRepGrpIdChanging(value);
					this.SendPropertyChanging();
					this._RepGrpId = value;
					this.SendPropertyChanged("RepGrpId");
					this.OnRepGrpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is one of several Bit NOT NULL flags. A plain bool cannot hold null, so the column
		/// always receives true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderJob", DbType="Bit NOT NULL")]
		public bool FolderJob
		{
			get
			{
				return this._FolderJob;
			}
			set
			{
				if ((this._FolderJob != value))
				{
					this.OnFolderJobChanging(value);
					this.SendPropertyChanging();
					this._FolderJob = value;
					this.SendPropertyChanged("FolderJob");
					this.OnFolderJobChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRes", DbType="Bit NOT NULL")]
		public bool FolderRes
		{
			get
			{
				return this._FolderRes;
			}
			set
			{
				if ((this._FolderRes != value))
				{
					this.OnFolderResChanging(value);
					this.SendPropertyChanging();
					this._FolderRes = value;
					this.SendPropertyChanged("FolderRes");
					this.OnFolderResChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderVip", DbType="Bit NOT NULL")]
		public bool FolderVip
		{
			get
			{
				return this._FolderVip;
			}
			set
			{
				if ((this._FolderVip != value))
				{
					this.OnFolderVipChanging(value);
					this.SendPropertyChanging();
					this._FolderVip = value;
					this.SendPropertyChanged("FolderVip");
					this.OnFolderVipChanged();
				}
			}
		}
		
		/// <summary>
		/// Same flag pattern as the folder flags. It defaults to false on new objects and is
		/// written as 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompDependent", DbType="Bit NOT NULL")]
		public bool IsCompDependent
		{
			get
			{
				return this._IsCompDependent;
			}
			set
			{
				if ((this._IsCompDependent != value))
				{
					this.OnIsCompDependentChanging(value);
					this.SendPropertyChanging();
					this._IsCompDependent = value;
					this.SendPropertyChanged("IsCompDependent");
					this.OnIsCompDependentChanged();
				}
			}
		}
		
		/// <summary>
		/// This column is VarChar(255) and nullable. The 255 limit is not enforced in code, so
		/// longer text reaches the database unchanged on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusNote", DbType="VarChar(255)")]
		public string StatusNote
		{
			get
			{
				return this._StatusNote;
			}
			set
			{
				if ((this._StatusNote != value))
				{
					this.OnStatusNoteChanging(value);
					this.SendPropertyChanging();
					this._StatusNote = value;
					this.SendPropertyChanged("StatusNote");
					this.OnStatusNoteChanged();
				}
			}
		}
		
		/// <summary>
		/// This and the three columns that follow it are independent nullable VarChar(255) strings.
		/// Setting one never touches the others, so any pairing between them is left to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra1", DbType="VarChar(255)")]
		public string RepSPextra1
		{
			get
			{
				return this._RepSPextra1;
			}
			set
			{
				if ((this._RepSPextra1 != value))
				{
					this.OnRepSPextra1Changing(value);
					this.SendPropertyChanging();
					this._RepSPextra1 = value;
					this.SendPropertyChanged("RepSPextra1");
					this.OnRepSPextra1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra2", DbType="VarChar(255)")]
		public string RepSPextra2
		{
			get
			{
				return this._RepSPextra2;
			}
			set
			{
				if ((this._RepSPextra2 != value))
				{
					this.OnRepSPextra2Changing(value);
					this.SendPropertyChanging();
					this._RepSPextra2 = value;
					this.SendPropertyChanged("RepSPextra2");
					this.OnRepSPextra2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra1Table", DbType="VarChar(255)")]
		public string RepSPextra1Table
		{
			get
			{
				return this._RepSPextra1Table;
			}
			set
			{
				if ((this._RepSPextra1Table != value))
				{
					this.OnRepSPextra1TableChanging(value);
					this.SendPropertyChanging();
					this._RepSPextra1Table = value;
					this.SendPropertyChanged("RepSPextra1Table");
					this.OnRepSPextra1TableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSPextra2Table", DbType="VarChar(255)")]
		public string RepSPextra2Table
		{
			get
			{
				return this._RepSPextra2Table;
			}
			set
			{
				if ((this._RepSPextra2Table != value))
				{
					this.OnRepSPextra2TableChanging(value);
					this.SendPropertyChanging();
					this._RepSPextra2Table = value;
					this.SendPropertyChanged("RepSPextra2Table");
					this.OnRepSPextra2TableChanged();
				}
			}
		}
		
		/// <summary>
		/// The name is used here exactly as it appears in the column. Because the Storage attribute
		/// points at _TextColomsAs255, renaming the field without updating Storage breaks loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextColomsAs255", DbType="Bit NOT NULL")]
		public bool TextColomsAs255
		{
			get
			{
				return this._TextColomsAs255;
			}
			set
			{
				if ((this._TextColomsAs255 != value))
				{
					this.OnTextColomsAs255Changing(value);
					this.SendPropertyChanging();
					this._TextColomsAs255 = value;
					this.SendPropertyChanged("TextColomsAs255");
					this.OnTextColomsAs255Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileDestinationId", DbType="Int")]
		public System.Nullable<int> FileDestinationId
		{
			get
			{
				return this._FileDestinationId;
			}
			set
			{
				// Moving from 5 to null passes the lifted != check. The hooks then receive null as
				// the incoming value.
				if ((this._FileDestinationId != value))
				{
					this.OnFileDestinationIdChanging(value);
					this.SendPropertyChanging();
					this._FileDestinationId = value;
					this.SendPropertyChanged("FileDestinationId");
					this.OnFileDestinationIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreOpenError", DbType="Bit NOT NULL")]
		public bool IgnoreOpenError
		{
			get
			{
				return this._IgnoreOpenError;
			}
			set
			{
				if ((this._IgnoreOpenError != value))
				{
					this.OnIgnoreOpenErrorChanging(value);
					this.SendPropertyChanging();
					this._IgnoreOpenError = value;
					this.SendPropertyChanged("IgnoreOpenError");
					this.OnIgnoreOpenErrorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcFromDependentRef", DbType="Int")]
		public System.Nullable<int> AcFromDependentRef
		{
			get
			{
				return this._AcFromDependentRef;
			}
			set
			{
				if ((this._AcFromDependentRef != value))
				{
					this.OnAcFromDependentRefChanging(value);
					this.SendPropertyChanging();
					this._AcFromDependentRef = value;
					this.SendPropertyChanged("AcFromDependentRef");
					this.OnAcFromDependentRefChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompTitleRefId", DbType="Int")]
		public System.Nullable<int> CompTitleRefId
		{
			get
			{
				return this._CompTitleRefId;
			}
			set
			{
				if ((this._CompTitleRefId != value))
				{
					this.OnCompTitleRefIdChanging(value);
					this.SendPropertyChanging();
					this._CompTitleRefId = value;
					this.SendPropertyChanged("CompTitleRefId");
					this.OnCompTitleRefIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This has the same nullable Int mapping as BuildNo on RepLayoutControlText, but the two
		/// are separate columns. Nothing in either class keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.OnBuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.OnBuildNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportEngine", DbType="Int")]
		public System.Nullable<int> ReportEngine
		{
			get
			{
				return this._ReportEngine;
			}
			set
			{
				if ((this._ReportEngine != value))
				{
					this.OnReportEngineChanging(value);
					this.SendPropertyChanging();
					this._ReportEngine = value;
					this.SendPropertyChanged("ReportEngine");
					this.OnReportEngineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSourceNumber", DbType="Int")]
		public System.Nullable<int> DataSourceNumber
		{
			get
			{
				return this._DataSourceNumber;
			}
			set
			{
				if ((this._DataSourceNumber != value))
				{
					this.OnDataSourceNumberChanging(value);
					this.SendPropertyChanging();
					this._DataSourceNumber = value;
					this.SendPropertyChanged("DataSourceNumber");
					this.OnDataSourceNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevStatus", DbType="Int")]
		public System.Nullable<int> DevStatus
		{
			get
			{
				return this._DevStatus;
			}
			set
			{
				if ((this._DevStatus != value))
				{
					this.OnDevStatusChanging(value);
					this.SendPropertyChanging();
					this._DevStatus = value;
					this.SendPropertyChanged("DevStatus");
					this.OnDevStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the VarChar columns above, this one is NVarChar, so the column holds Unicode
		/// text. Its 500-character limit is not checked before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevComment", DbType="NVarChar(500)")]
		public string DevComment
		{
			get
			{
				return this._DevComment;
			}
			set
			{
				if ((this._DevComment != value))
				{
					this.OnDevCommentChanging(value);
					this.SendPropertyChanging();
					this._DevComment = value;
					this.SendPropertyChanged("DevComment");
					this.OnDevCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.OnPriorityChanging(value);
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
					this.OnPriorityChanged();
				}
			}
		}
		
		/// <summary>
		/// The name is used as it stands; the PropertyChanged literal in this setter spells it the
		/// same way, and bindings must match that spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCateroy", DbType="Int")]
		public System.Nullable<int> DataCateroy
		{
			get
			{
				return this._DataCateroy;
			}
			set
			{
				if ((this._DataCateroy != value))
				{
					this.OnDataCateroyChanging(value);
					this.SendPropertyChanging();
					this._DataCateroy = value;
					this.SendPropertyChanged("DataCateroy");
					this.OnDataCateroyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsXMLOutput", DbType="bit")]
		public bool IsXMLOutput
		{
			get
			{
				return this._IsXMLOutput;
			}
			set
			{
				if ((this._IsXMLOutput != value))
				{
					this.OnIsXMLOutputChanging(value);
					// Changing is raised before the write and Changed after it. Swapping them
					// would make a tracking DataContext see the new value as the original and miss
					// the update.
					this.SendPropertyChanging();
					this._IsXMLOutput = value;
					this.SendPropertyChanged("IsXMLOutput");
					this.OnIsXMLOutputChanged();
				}
			}
		}
		
		/// <summary>
		/// A DataContext or a UI binding subscribes to these events. Objects with no subscribers
		/// still run the hooks but raise nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual, so a derived class can override how the notification is sent.
		/// With no subscriber it returns without doing anything.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is allocated for each change. Passing a name that does
		/// not match a property leaves listeners for that property unaware of the change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
