#pragma warning disable 1591

namespace ZALRELIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GARSANOR")]
	public partial class DataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["GARSANORConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public DataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Owner> Owners
		{
			get
			{
				return this.GetTable<Owner>();
			}
		}
		
		public System.Data.Linq.Table<Boat> Boats
		{
			get
			{
				return this.GetTable<Boat>();
			}
		}
		
		public System.Data.Linq.Table<Agency> Agencies
		{
			get
			{
				return this.GetTable<Agency>();
			}
		}
		
		public System.Data.Linq.Table<BoatManufacturer> BoatManufacturers
		{
			get
			{
				return this.GetTable<BoatManufacturer>();
			}
		}
		
		public System.Data.Linq.Table<CategoryType> CategoryTypes
		{
			get
			{
				return this.GetTable<CategoryType>();
			}
		}
		
		public System.Data.Linq.Table<Employee> Employees
		{
			get
			{
				return this.GetTable<Employee>();
			}
		}
		
		public System.Data.Linq.Table<Examinor> Examinors
		{
			get
			{
				return this.GetTable<Examinor>();
			}
		}
		
		public System.Data.Linq.Table<RegistrationNumber> RegistrationNumbers
		{
			get
			{
				return this.GetTable<RegistrationNumber>();
			}
		}
		
		public System.Data.Linq.Table<Surveyor> Surveyors
		{
			get
			{
				return this.GetTable<Surveyor>();
			}
		}
		
		public System.Data.Linq.Table<Buoyancy> Buoyancies
		{
			get
			{
				return this.GetTable<Buoyancy>();
			}
		}
		
		public System.Data.Linq.Table<CertificateOfCompetence> CertificateOfCompetences
		{
			get
			{
				return this.GetTable<CertificateOfCompetence>();
			}
		}
		
		public System.Data.Linq.Table<FileInfo> FileInfos
		{
			get
			{
				return this.GetTable<FileInfo>();
			}
		}
		
		public System.Data.Linq.Table<HullType> HullTypes
		{
			get
			{
				return this.GetTable<HullType>();
			}
		}
		
		public System.Data.Linq.Table<MotorManufacturer> MotorManufacturers
		{
			get
			{
				return this.GetTable<MotorManufacturer>();
			}
		}
		
		public System.Data.Linq.Table<Ownership> Ownerships
		{
			get
			{
				return this.GetTable<Ownership>();
			}
		}
		
		public System.Data.Linq.Table<RegistrationType> RegistrationTypes
		{
			get
			{
				return this.GetTable<RegistrationType>();
			}
		}
		
		public System.Data.Linq.Table<Skipper_RegistrationType> Skipper_RegistrationTypes
		{
			get
			{
				return this.GetTable<Skipper_RegistrationType>();
			}
		}
		
		public System.Data.Linq.Table<Survey> Surveys
		{
			get
			{
				return this.GetTable<Survey>();
			}
		}
		
		public System.Data.Linq.Table<VesselType> VesselTypes
		{
			get
			{
				return this.GetTable<VesselType>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RegistrationType")]
	public class RegistrationType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Registration_Type_ID;
		
		private string _Description;
		
		private EntitySet<Survey> _Surveys;
		
    public RegistrationType() 
		{
			this._Surveys = new EntitySet<Survey>(new Action<Survey>(this.attach_Surveys), new Action<Survey>(this.detach_Surveys));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Registration_Type_ID
		{
			get
			{
				return this._Registration_Type_ID;
			}
			set
			{
				if ((this._Registration_Type_ID != value))
				{
					this.SendPropertyChanging();
					this._Registration_Type_ID = value;
					this.SendPropertyChanged("Registration_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationType_Survey", Storage="_Surveys", ThisKey="Registration_Type_ID", OtherKey="Registration_Type_ID")]
		public EntitySet<Survey> Surveys
		{
			get
			{
				return this._Surveys;
			}
			set
			{
				this._Surveys.Assign(value);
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
		
		private void attach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			entity.RegistrationType = this;
		}
		
		private void detach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			entity.RegistrationType = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Skipper_RegistrationType")]
	public class Skipper_RegistrationType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Skipper_RegistrationType_ID;
		
		private string _Registration_Type;
		
		private EntitySet<CertificateOfCompetence> _CertificateOfCompetences;
		
    public Skipper_RegistrationType() 
		{
			this._CertificateOfCompetences = new EntitySet<CertificateOfCompetence>(new Action<CertificateOfCompetence>(this.attach_CertificateOfCompetences), new Action<CertificateOfCompetence>(this.detach_CertificateOfCompetences));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skipper_RegistrationType_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Skipper_RegistrationType_ID
		{
			get
			{
				return this._Skipper_RegistrationType_ID;
			}
			set
			{
				if ((this._Skipper_RegistrationType_ID != value))
				{
					this.SendPropertyChanging();
					this._Skipper_RegistrationType_ID = value;
					this.SendPropertyChanged("Skipper_RegistrationType_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Type", DbType="NVarChar(50)")]
		public string Registration_Type
		{
			get
			{
				return this._Registration_Type;
			}
			set
			{
				if ((this._Registration_Type != value))
				{
					this.SendPropertyChanging();
					this._Registration_Type = value;
					this.SendPropertyChanged("Registration_Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Skipper_RegistrationType_CertificateOfCompetence", Storage="_CertificateOfCompetences", ThisKey="Skipper_RegistrationType_ID", OtherKey="Skipper_RegistrationType_ID")]
		public EntitySet<CertificateOfCompetence> CertificateOfCompetences
		{
			get
			{
				return this._CertificateOfCompetences;
			}
			set
			{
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			entity.Skipper_RegistrationType = this;
		}
		
		private void detach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			entity.Skipper_RegistrationType = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Survey")]
	public class Survey : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Survey_ID;
		
		private System.Nullable<int> _Registration_Type_ID;
		
		private System.Nullable<int> _Employee_ID;
		
		private System.Nullable<int> _Surveyor_ID;
		
		private string _Surver_Number;
		
		private System.Nullable<System.DateTime> _Start_Date;
		
		private System.Nullable<System.DateTime> _End_Date;
		
		private EntitySet<Boat> _Boats;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<RegistrationType> _RegistrationType;
		
		private EntityRef<Surveyor> _Surveyor;
		
    public Survey() 
		{
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			this._Employee = default(EntityRef<Employee>);
			this._RegistrationType = default(EntityRef<RegistrationType>);
			this._Surveyor = default(EntityRef<Surveyor>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Survey_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Survey_ID
		{
			get
			{
				return this._Survey_ID;
			}
			set
			{
				if ((this._Survey_ID != value))
				{
					this.SendPropertyChanging();
					this._Survey_ID = value;
					this.SendPropertyChanged("Survey_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Type_ID", DbType="Int")]
		public System.Nullable<int> Registration_Type_ID
		{
			get
			{
				return this._Registration_Type_ID;
			}
			set
			{
				if ((this._Registration_Type_ID != value))
				{
					if (this._RegistrationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Registration_Type_ID = value;
					this.SendPropertyChanged("Registration_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_ID", DbType="Int")]
		public System.Nullable<int> Employee_ID
		{
			get
			{
				return this._Employee_ID;
			}
			set
			{
				if ((this._Employee_ID != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Employee_ID = value;
					this.SendPropertyChanged("Employee_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surveyor_ID", DbType="Int")]
		public System.Nullable<int> Surveyor_ID
		{
			get
			{
				return this._Surveyor_ID;
			}
			set
			{
				if ((this._Surveyor_ID != value))
				{
					if (this._Surveyor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Surveyor_ID = value;
					this.SendPropertyChanged("Surveyor_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surver_Number", DbType="NVarChar(50)")]
		public string Surver_Number
		{
			get
			{
				return this._Surver_Number;
			}
			set
			{
				if ((this._Surver_Number != value))
				{
					this.SendPropertyChanging();
					this._Surver_Number = value;
					this.SendPropertyChanged("Surver_Number");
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
				if ((this._Start_Date != value))
				{
					this.SendPropertyChanging();
					this._Start_Date = value;
					this.SendPropertyChanged("Start_Date");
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
					this.SendPropertyChanging();
					this._End_Date = value;
					this.SendPropertyChanged("End_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Survey_Boat", Storage="_Boats", ThisKey="Survey_ID", OtherKey="Survey_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				this._Boats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Survey", Storage="_Employee", ThisKey="Employee_ID", OtherKey="Employee_ID", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
						if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.Surveys.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Surveys.Add(this);
						this._Employee_ID = value.Employee_ID;
					}
					else
					{
						this._Employee_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationType_Survey", Storage="_RegistrationType", ThisKey="Registration_Type_ID", OtherKey="Registration_Type_ID", IsForeignKey=true)]
		public RegistrationType RegistrationType
		{
			get
			{
				return this._RegistrationType.Entity;
			}
			set
			{
				RegistrationType previousValue = this._RegistrationType.Entity;
						if (((previousValue != value) 
							|| (this._RegistrationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RegistrationType.Entity = null;
						previousValue.Surveys.Remove(this);
					}
					this._RegistrationType.Entity = value;
					if ((value != null))
					{
						value.Surveys.Add(this);
						this._Registration_Type_ID = value.Registration_Type_ID;
					}
					else
					{
						this._Registration_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("RegistrationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_Survey", Storage="_Surveyor", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID", IsForeignKey=true)]
		public Surveyor Surveyor
		{
			get
			{
				return this._Surveyor.Entity;
			}
			set
			{
				Surveyor previousValue = this._Surveyor.Entity;
						if (((previousValue != value) 
							|| (this._Surveyor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Surveyor.Entity = null;
						previousValue.Surveys.Remove(this);
					}
					this._Surveyor.Entity = value;
					if ((value != null))
					{
						value.Surveys.Add(this);
						this._Surveyor_ID = value.Surveyor_ID;
					}
					else
					{
						this._Surveyor_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Surveyor");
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
		
		private void attach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.Survey = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.Survey = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Surveyor")]
	public class Surveyor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Surveyor_ID;
		
		private string _Surveyor_Code;
		
		private string _Name;
		
		private string _Surname;
		
		private string _Contact_Number_Cell;
		
		private string _Contact_Number_Home;
		
		private string _Contact_Number_Work;
		
		private System.Nullable<System.DateTime> _Start_Date;
		
		private System.Nullable<System.DateTime> _End_Date;
		
		private EntitySet<RegistrationNumber> _RegistrationNumbers;
		
		private EntitySet<Survey> _Surveys;
		
    public Surveyor() 
		{
			this._RegistrationNumbers = new EntitySet<RegistrationNumber>(new Action<RegistrationNumber>(this.attach_RegistrationNumbers), new Action<RegistrationNumber>(this.detach_RegistrationNumbers));
			this._Surveys = new EntitySet<Survey>(new Action<Survey>(this.attach_Surveys), new Action<Survey>(this.detach_Surveys));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surveyor_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Surveyor_ID
		{
			get
			{
				return this._Surveyor_ID;
			}
			set
			{
				if ((this._Surveyor_ID != value))
				{
					this.SendPropertyChanging();
					this._Surveyor_ID = value;
					this.SendPropertyChanged("Surveyor_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surveyor_Code", DbType="NVarChar(50)")]
		public string Surveyor_Code
		{
			get
			{
				return this._Surveyor_Code;
			}
			set
			{
				if ((this._Surveyor_Code != value))
				{
					this.SendPropertyChanging();
					this._Surveyor_Code = value;
					this.SendPropertyChanged("Surveyor_Code");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start_Date", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Start_Date
		{
			get
			{
				return this._Start_Date;
			}
			set
			{
				if ((this._Start_Date != value))
				{
					this.SendPropertyChanging();
					this._Start_Date = value;
					this.SendPropertyChanged("Start_Date");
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
					this.SendPropertyChanging();
					this._End_Date = value;
					this.SendPropertyChanged("End_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_RegistrationNumber", Storage="_RegistrationNumbers", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID")]
		public EntitySet<RegistrationNumber> RegistrationNumbers
		{
			get
			{
				return this._RegistrationNumbers;
			}
			set
			{
				this._RegistrationNumbers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_Survey", Storage="_Surveys", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID")]
		public EntitySet<Survey> Surveys
		{
			get
			{
				return this._Surveys;
			}
			set
			{
				this._Surveys.Assign(value);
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
		
		private void attach_RegistrationNumbers(RegistrationNumber entity)
		{
			this.SendPropertyChanging();
			entity.Surveyor = this;
		}
		
		private void detach_RegistrationNumbers(RegistrationNumber entity)
		{
			this.SendPropertyChanging();
			entity.Surveyor = null;
		}
		
		private void attach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			entity.Surveyor = this;
		}
		
		private void detach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			entity.Surveyor = null;
		}
	}
}
#pragma warning restore 1591
