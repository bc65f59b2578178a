/*
 * Maps one row of the dbo.Owner table to an object that reports each field change through
 * INotifyPropertyChanging and INotifyPropertyChanged, so a LINQ to SQL DataContext can track
 * edits. Every column setter does nothing when the new value equals the stored one. Otherwise it
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property name.
 * Two collections hold the owner's certificates and ownerships, and adding or removing an item
 * runs a callback that sets or clears that item's Owner reference, keeping both ends of each
 * relation in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace ZALRELIX
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Owner")]
	public class Owner : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every PropertyChanging raise shares this one instance with an empty property name, so
		/// listeners learn only that something on this object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Owner_ID;
		private string _Identity_Number;
		private string _Name;
		private string _Surname;
		private string _Street_Address;
		private string _Street_Code;
		private string _Postal_Address;
		private string _Postal_Code;
		private string _Contact_Number_Cell;
		private string _Contact_Number_Home;
		private string _Contact_Number_Work;
		private string _Email_Address;
		private EntitySet<CertificateOfCompetence> _CertificateOfCompetences;
		private EntitySet<Ownership> _Ownerships;
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		public Owner()
		{
			// EntitySet calls these attach and detach callbacks when an item is added or removed.
			// They write the item's Owner reference back to this object or to null.
			this._CertificateOfCompetences = new EntitySet<CertificateOfCompetence>(new Action<CertificateOfCompetence>(this.attach_CertificateOfCompetences), new Action<CertificateOfCompetence>(this.detach_CertificateOfCompetences));
			this._Ownerships = new EntitySet<Ownership>(new Action<Ownership>(this.attach_Ownerships), new Action<Ownership>(this.detach_Ownerships));
		}
		/// <summary>
		/// The database fills in this identity primary key. AutoSync.OnInsert makes LINQ to SQL
		/// read the new value back into the field after the insert, so on a new object it holds 0
		/// until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Owner_ID
		{
			get
			{
				return this._Owner_ID;
			}
			set
			{
				if ((this._Owner_ID != value))
				{
					this.SendPropertyChanging();
					this._Owner_ID = value;
					this.SendPropertyChanged("Owner_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Identity_Number", DbType="NVarChar(50)")]
		public string Identity_Number
		{
			get
			{
				return this._Identity_Number;
			}
			set
			{
				// String != compares contents, so assigning an equal string, or null over null,
				// raises no events and leaves the object unmodified for change tracking.
				if ((this._Identity_Number != value))
				{
					this.SendPropertyChanging();
					this._Identity_Number = value;
					this.SendPropertyChanged("Identity_Number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(50)")]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this.SendPropertyChanging();
					this._Surname = value;
					this.SendPropertyChanged("Surname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street_Address", DbType="NVarChar(50)")]
		public string Street_Address
		{
			get
			{
				return this._Street_Address;
			}
			set
			{
				if ((this._Street_Address != value))
				{
					this.SendPropertyChanging();
					this._Street_Address = value;
					this.SendPropertyChanged("Street_Address");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most five characters. Nothing in this setter checks length, so the
		/// limit applies only when the database writes the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street_Code", DbType="NVarChar(5)")]
		public string Street_Code
		{
			get
			{
				return this._Street_Code;
			}
			set
			{
				if ((this._Street_Code != value))
				{
					this.SendPropertyChanging();
					this._Street_Code = value;
					this.SendPropertyChanged("Street_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postal_Address", DbType="NVarChar(50)")]
		public string Postal_Address
		{
			get
			{
				return this._Postal_Address;
			}
			set
			{
				if ((this._Postal_Address != value))
				{
					this.SendPropertyChanging();
					this._Postal_Address = value;
					this.SendPropertyChanged("Postal_Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postal_Code", DbType="NVarChar(5)")]
		public string Postal_Code
		{
			get
			{
				return this._Postal_Code;
			}
			set
			{
				if ((this._Postal_Code != value))
				{
					this.SendPropertyChanging();
					this._Postal_Code = value;
					this.SendPropertyChanged("Postal_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_Number_Cell", DbType="NVarChar(20)")]
		public string Contact_Number_Cell
		{
			get
			{
				return this._Contact_Number_Cell;
			}
			set
			{
				if ((this._Contact_Number_Cell != value))
				{
					this.SendPropertyChanging();
					this._Contact_Number_Cell = value;
					this.SendPropertyChanged("Contact_Number_Cell");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_Number_Home", DbType="NVarChar(20)")]
		public string Contact_Number_Home
		{
			get
			{
				return this._Contact_Number_Home;
			}
			set
			{
				if ((this._Contact_Number_Home != value))
				{
					this.SendPropertyChanging();
					this._Contact_Number_Home = value;
					this.SendPropertyChanged("Contact_Number_Home");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_Number_Work", DbType="NVarChar(20)")]
		public string Contact_Number_Work
		{
			get
			{
				return this._Contact_Number_Work;
			}
			set
			{
				if ((this._Contact_Number_Work != value))
				{
					this.SendPropertyChanging();
					this._Contact_Number_Work = value;
					this.SendPropertyChanged("Contact_Number_Work");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_Address", DbType="NVarChar(50)")]
		public string Email_Address
		{
			get
			{
				return this._Email_Address;
			}
			set
			{
				if ((this._Email_Address != value))
				{
					this.SendPropertyChanging();
					this._Email_Address = value;
					this.SendPropertyChanged("Email_Address");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey both name Owner_ID. Certificate rows whose Owner_ID equals this
		/// owner's key make up this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Owner_CertificateOfCompetence", Storage="_CertificateOfCompetences", ThisKey="Owner_ID", OtherKey="Owner_ID")]
		public EntitySet<CertificateOfCompetence> CertificateOfCompetences
		{
			get
			{
				return this._CertificateOfCompetences;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in the
				// given object, so the callbacks wired in the constructor stay attached.
				this._CertificateOfCompetences.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Owner_Ownership", Storage="_Ownerships", ThisKey="Owner_ID", OtherKey="Owner_ID")]
		public EntitySet<Ownership> Ownerships
		{
			get
			{
				return this._Ownerships;
			}
			set
			{
				this._Ownerships.Assign(value);
			}
		}
		
		/// <summary>
		/// This runs before any field is written. Because the shared args carry an empty name, a
		/// handler cannot tell which property is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This runs after the field is written, with the property's own name, and only when the
		/// value actually differed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a certificate is added to CertificateOfCompetences. It raises PropertyChanging
		/// on this owner, then points the certificate back here.
		/// </summary>
		private void attach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			entity.Owner = this;
		}
		
		private void detach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			entity.Owner = null;
		}
		
		/// <summary>
		/// The Ownerships set calls this on Add. Setting entity.Owner runs the Ownership.Owner
		/// setter, which takes the ownership off any previous owner's set and copies this owner's
		/// Owner_ID into its key.
		/// </summary>
		private void attach_Ownerships(Ownership entity)
		{
			this.SendPropertyChanging();
			entity.Owner = this;
		}
		
		/// <summary>
		/// This runs when an ownership leaves the set. Clearing entity.Owner also sets the
		/// ownership's Owner_ID to null.
		/// </summary>
		private void detach_Ownerships(Ownership entity)
		{
			this.SendPropertyChanging();
			entity.Owner = null;
		}
	}
}
#pragma warning restore 1591
