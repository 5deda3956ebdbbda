/*
 * Maps each row of the dbo.Ress user table to a LINQ to SQL entity. Each setter compares the old
 * and new values, and only when they differ does it call the partial Changing hook, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property's name and call the
 * Changed hook. The context's change tracking depends on that order: the Changing event comes
 * while the old value is still in place. The tests insert rows of this type to set up users for
 * login.
 */
namespace WorkBook_Report_Editor.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging event, so the event
		/// does not say which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private string _UserLogin;
		
		/// <summary>
		/// The column holds whatever string the caller stores. The tests store
		/// WorkBookMembershipProvider.HashPassword(password, login) here.
		/// </summary>
		private string _UserPW;
		
		/// <summary>
		/// Nullable because the Bit column allows NULL, so a user can be active, inactive or unset.
		/// </summary>
		private System.Nullable<bool> _RessAktiv;
		
		/// <summary>
		/// Int NOT NULL, so an unset value is stored as 0.
		/// </summary>
		private int _UserAcountType;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnUserLoginChanging(string value);
		partial void OnUserLoginChanged();
		partial void OnUserPWChanging(string value);
		partial void OnUserPWChanged();
		partial void OnRessAktivChanging(System.Nullable<bool> value);
		partial void OnRessAktivChanged();
		partial void OnUserAcountTypeChanging(int value);
		partial void OnUserAcountTypeChanged();
		#endregion

		public Ress()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The identity key is generated by the database and read back on insert through
		/// AutoSync.OnInsert. It stays 0 on a new object until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This column and the next two carry no CanBeNull=false, so null is a valid value and is
		/// stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(100)")]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="NVarChar(50)")]
		public string UserLogin
		{
			get
			{
				return this._UserLogin;
			}
			set
			{
				if ((this._UserLogin != value))
				{
					this.OnUserLoginChanging(value);
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
					this.OnUserLoginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="NVarChar(255)")]
		public string UserPW
		{
			get
			{
				return this._UserPW;
			}
			set
			{
				if ((this._UserPW != value))
				{
					this.OnUserPWChanging(value);
					this.SendPropertyChanging();
					this._UserPW = value;
					this.SendPropertyChanged("UserPW");
					this.OnUserPWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit")]
		public System.Nullable<bool> RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				// The lifted != operator treats null as a value of its own. Going from null to
				// false counts as a change and raises the events, while null to null and true to
				// true do not.
				if ((this._RessAktiv != value))
				{
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int NOT NULL")]
		public int UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.OnUserAcountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
					this.OnUserAcountTypeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when a handler is attached; with no context tracking the
		/// object, the setters just store the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the property name is built for each change, unlike the shared
		/// one used for PropertyChanging.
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
