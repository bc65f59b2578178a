/*
 * Maps one row of the dbo.Examinor table to an object for LINQ to SQL, with the examiner's name,
 * contact numbers and optional start and end dates, plus the CertificateOfCompetence rows whose
 * Examiner_ID points at this row. Each column setter uses the same order: return if the value is
 * unchanged, call the Changing hook, raise PropertyChanging, store, raise PropertyChanged with the
 * property name, then call the Changed hook. The certificate set is wired through attach and
 * detach callbacks that keep each certificate's back-reference in step with membership.
 */
namespace ZALRELIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Examinor")]
	public partial class Examinor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a new object; the identity column gets its real value from the database on
		/// insert, and AutoSync.OnInsert copies it back here.
		/// </summary>
		private int _Examinor_ID;
		
		private string _Name;
		
		private string _Surname;
		
		private string _Email_Address;
		
		private string _Contact_Number_Cell;
		
		private string _Contact_Number_Home;
		
		private string _Contact_Number_Work;

        /// <summary>
        /// Nullable so that a missing date maps to NULL rather than to a default DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _Start_Date;

        private System.Nullable<System.DateTime> _End_Date;
		
		/// <summary>
		/// Built once in the constructor and never replaced; the setter only refills it through
		/// Assign.
		/// </summary>
		private EntitySet<CertificateOfCompetence> _CertificateOfCompetences;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks that another part of this partial class may implement; calls to any hook left without
    /// a body are removed.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnExaminor_IDChanging(int value);
    partial void OnExaminor_IDChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnSurnameChanging(string value);
    partial void OnSurnameChanged();
    partial void OnEmail_AddressChanging(string value);
    partial void OnEmail_AddressChanged();
    partial void OnContact_Number_CellChanging(string value);
    partial void OnContact_Number_CellChanged();
    partial void OnContact_Number_HomeChanging(string value);
    partial void OnContact_Number_HomeChanged();
    partial void OnContact_Number_WorkChanging(string value);
    partial void OnContact_Number_WorkChanged();
    partial void OnStart_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnStart_DateChanged();
    partial void OnEnd_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnEnd_DateChanged();
    #endregion
		
		public Examinor()
		{
			// The callbacks run when a certificate is added to or removed from this set, so the
			// certificate's Examinor reference follows its membership.
			this._CertificateOfCompetences = new EntitySet<CertificateOfCompetence>(new Action<CertificateOfCompetence>(this.attach_CertificateOfCompetences), new Action<CertificateOfCompetence>(this.detach_CertificateOfCompetences));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examinor_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Examinor_ID
		{
			get
			{
				return this._Examinor_ID;
			}
			set
			{
				// Assigning the value already held does nothing: setting 5 when the key is already
				// 5 raises no events and calls no hooks.
				if ((this._Examinor_ID != value))
				{
					this.OnExaminor_IDChanging(value);
					// Raised before the store so that a change tracker can record the original
					// values.
					this.SendPropertyChanging();
					this._Examinor_ID = value;
					this.SendPropertyChanged("Examinor_ID");
					this.OnExaminor_IDChanged();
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
				// Strings compare by content, so assigning an equal string is a no-op, but null
				// and an empty string count as different and raise both events.
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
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
					this.OnSurnameChanging(value);
					this.SendPropertyChanging();
					this._Surname = value;
					this.SendPropertyChanged("Surname");
					this.OnSurnameChanged();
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
					this.OnEmail_AddressChanging(value);
					this.SendPropertyChanging();
					this._Email_Address = value;
					this.SendPropertyChanged("Email_Address");
					this.OnEmail_AddressChanged();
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
					this.OnContact_Number_CellChanging(value);
					this.SendPropertyChanging();
					this._Contact_Number_Cell = value;
					this.SendPropertyChanged("Contact_Number_Cell");
					this.OnContact_Number_CellChanged();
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
					this.OnContact_Number_HomeChanging(value);
					this.SendPropertyChanging();
					this._Contact_Number_Home = value;
					this.SendPropertyChanged("Contact_Number_Home");
					this.OnContact_Number_HomeChanged();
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
					this.OnContact_Number_WorkChanging(value);
					this.SendPropertyChanging();
					this._Contact_Number_Work = value;
					this.SendPropertyChanged("Contact_Number_Work");
					this.OnContact_Number_WorkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start_Date", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Start_Date
		{
			get
			{
				return this._Start_Date;
			}
			set
			{
				// Lifted nullable comparison: null against null is equal and raises nothing, while
				// null against any date counts as a change.
				if ((this._Start_Date != value))
				{
					this.OnStart_DateChanging(value);
					this.SendPropertyChanging();
					this._Start_Date = value;
					this.SendPropertyChanged("Start_Date");
					this.OnStart_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End_Date", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> End_Date
		{
			get
			{
				return this._End_Date;
			}
			set
			{
				if ((this._End_Date != value))
				{
					this.OnEnd_DateChanging(value);
					this.SendPropertyChanging();
					this._End_Date = value;
					this.SendPropertyChanged("End_Date");
					this.OnEnd_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examinor_CertificateOfCompetence", Storage="_CertificateOfCompetences", ThisKey="Examinor_ID", OtherKey="Examiner_ID")]
		public EntitySet<CertificateOfCompetence> CertificateOfCompetences
		{
			get
			{
				return this._CertificateOfCompetences;
			}
			set
			{
				// Replaces the contents of the existing set rather than the reference, so the
				// attach and detach callbacks still run for each certificate added or removed.
				this._CertificateOfCompetences.Assign(value);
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
				// Unlike the changing event, this one names the property, so listeners can tell
				// which value changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			// Announced first because adding a child counts as a change to this parent for
			// tracking.
			this.SendPropertyChanging();
			// Sets the reverse side of the link so the certificate's own reference matches the set
			// it joined.
			entity.Examinor = this;
		}
		
		private void detach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			// Undoes the link made on attach.
			entity.Examinor = null;
		}
	}
}
