/*
 * Maps each row of the dbo.RepLayout table to an object that LINQ to SQL can track. Every setter
 * works the same way: when the new value differs, it calls the partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property's name and then
 * calls the partial Changed hook. The DataContext listens to these events to learn which rows it
 * must update on SubmitChanges. A hook that no other part of the class implements does nothing.
 */
namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayout")]
	public partial class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is raised before every change, so
		/// listeners learn only that this row is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LayoutId;
		
		private int _RepId;
		
		private string _LayoutName;
		
		private string _Layout;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLayoutIdChanging(int value);
		partial void OnLayoutIdChanged();
		partial void OnRepIdChanging(int value);
		partial void OnRepIdChanged();
		partial void OnLayoutNameChanging(string value);
		partial void OnLayoutNameChanged();
		partial void OnLayoutChanging(string value);
		partial void OnLayoutChanged();
		#endregion

		public RepLayout()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns LayoutId as the identity key, and AutoSync.OnInsert reads it back
		/// after the insert. A new RepLayout therefore keeps LayoutId 0 until it has been
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				// Setting a property to its current value raises no events, so the row is not
				// marked as changed.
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
					this.OnRepIdChanging(value);
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
					this.OnRepIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so LayoutName must be set before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LayoutName
		{
			get
			{
				return this._LayoutName;
			}
			set
			{
				if ((this._LayoutName != value))
				{
					this.OnLayoutNameChanging(value);
					this.SendPropertyChanging();
					this._LayoutName = value;
					this.SendPropertyChanged("LayoutName");
					this.OnLayoutNameChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large text column out of the optimistic-concurrency
		/// comparison on updates, while the other columns are still compared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Layout", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Layout
		{
			get
			{
				return this._Layout;
			}
			set
			{
				if ((this._Layout != value))
				{
					this.OnLayoutChanging(value);
					this.SendPropertyChanging();
					this._Layout = value;
					this.SendPropertyChanged("Layout");
					this.OnLayoutChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before the field is overwritten, so the context can still record the
		/// original values.
		/// </summary>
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
