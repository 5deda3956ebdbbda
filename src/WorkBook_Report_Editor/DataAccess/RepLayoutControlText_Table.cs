/*
 * Maps rows of the dbo.RepLayoutControlText table to objects that LINQ to SQL can query and save,
 * with one property per column. Each setter runs the same steps in order: compare with the stored
 * field, call a partial Changing hook, raise PropertyChanging, write the field, raise
 * PropertyChanged with the property's name, then call a partial Changed hook. A DataContext that
 * tracks the object depends on PropertyChanging arriving before the field is overwritten, so that
 * it can keep the original value for the update it builds later.
 */
namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayoutControlText")]
	public partial class RepLayoutControlText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object of this class. The changing event therefore
		/// carries an empty property name, which tells listeners that something is about to change
		/// but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ControlId;
		
		private int _LayoutId;
		
		private string _ControlName;
		
		private string _SourceText;
		
		private System.Nullable<int> _BuildNo;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnControlIdChanging(int value);
		partial void OnControlIdChanged();
		partial void OnLayoutIdChanging(int value);
		partial void OnLayoutIdChanged();
		partial void OnControlNameChanging(string value);
		partial void OnControlNameChanged();
		partial void OnSourceTextChanging(string value);
		partial void OnSourceTextChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
		partial void OnBuildNoChanged();
		#endregion

		/// <summary>
		/// Only the OnCreated hook runs here. Fields keep their defaults (0 for the ids, null for
		/// the strings and BuildNo) until they are set or filled from a query.
		/// </summary>
		public RepLayoutControlText()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The key is an identity column. The database produces it on insert, and AutoSync.OnInsert
		/// copies the new value back into _ControlId once the insert is submitted, so a new object
		/// reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ControlId
		{
			get
			{
				return this._ControlId;
			}
			set
			{
				if ((this._ControlId != value))
				{
					this.OnControlIdChanging(value);
					this.SendPropertyChanging();
					this._ControlId = value;
					this.SendPropertyChanged("ControlId");
					this.OnControlIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int NOT NULL")]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
					this.OnLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
					this.OnLayoutIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ControlName
		{
			get
			{
				return this._ControlName;
			}
			set
			{
				// String != compares contents. Setting "Label1" when the field already holds an
				// equal string raises nothing, while changing null to "" counts as a change and
				// fires both events and both hooks.
				if ((this._ControlName != value))
				{
					this.OnControlNameChanging(value);
					this.SendPropertyChanging();
					this._ControlName = value;
					this.SendPropertyChanged("ControlName");
					this.OnControlNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceText", DbType="NVarChar(500)")]
		public string SourceText
		{
			get
			{
				return this._SourceText;
			}
			set
			{
				if ((this._SourceText != value))
				{
					this.OnSourceTextChanging(value);
					this.SendPropertyChanging();
					this._SourceText = value;
					this.SendPropertyChanged("SourceText");
					this.OnSourceTextChanged();
				}
			}
		}
		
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
