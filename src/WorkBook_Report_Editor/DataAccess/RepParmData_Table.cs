/*
 * Maps rows of dbo.RepParmData to LINQ to SQL objects with three integer columns. Each setter uses
 * the same sequence as the other table classes: partial hook, PropertyChanging, field write,
 * PropertyChanged, then the second hook.
 */
namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepParmData")]
	public partial class RepParmData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepParmDataId;
		
		private int _UID;
		
		private int _RepId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRepParmDataIdChanging(int value);
		partial void OnRepParmDataIdChanged();
		partial void OnUIDChanging(int value);
		partial void OnUIDChanged();
		partial void OnRepIdChanging(int value);
		partial void OnRepIdChanged();
		#endregion

		public RepParmData()
		{
			OnCreated();
		}
		
		/// <summary>
		/// RepParmDataId is produced by the database as an identity value and copied back after
		/// insert. UID and RepId are plain NOT NULL ints, so a new object saved without setting
		/// them stores 0 in both columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepParmDataId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RepParmDataId
		{
			get
			{
				return this._RepParmDataId;
			}
			set
			{
				if ((this._RepParmDataId != value))
				{
					this.OnRepParmDataIdChanging(value);
					// This is raised before the assignment so that a tracking DataContext can
					// still read the old value. If it were moved below the write, the new value
					// would be recorded as the original.
					this.SendPropertyChanging();
					this._RepParmDataId = value;
					this.SendPropertyChanged("RepParmDataId");
					this.OnRepParmDataIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="Int NOT NULL")]
		public int UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object is built on every call and carries the name literal passed by the
		/// setter. Renaming a property without updating its literal breaks any binding that listens
		/// for that name.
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
