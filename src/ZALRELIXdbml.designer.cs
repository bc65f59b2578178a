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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CertificateOfCompetence")]
	public partial class CertificateOfCompetence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _COC_ID;
		
		private System.Nullable<int> _Examiner_ID;
		
		private System.Nullable<int> _Category_Type_ID;
		
		private System.Nullable<int> _Owner_ID;
		
		private System.Nullable<int> _Employee_ID;
		
		private System.Nullable<int> _File_ID;
		
		private string _Garsanor_Reference;
		
		private string _Samsa_Reference;
		
		private string _Samsa_Certification_Number;
		
		private System.Nullable<bool> _Endorsement_Dive;
		
		private System.Nullable<bool> _Endorsement_Surf;
		
		private System.Nullable<System.DateTime> _Date_Application_Received;
		
		private System.Nullable<System.DateTime> _Date_Application_Sent_To_Samsa;
		
		private System.Nullable<System.DateTime> _Date_Samsa_Certificate_Issued;
		
		private System.Nullable<System.DateTime> _Date_Sent_To_Examiner;
		
		private System.Nullable<int> _Skipper_RegistrationType_ID;
		
		private EntityRef<CategoryType> _CategoryType;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Examinor> _Examinor;
		
		private EntityRef<FileInfo> _FileInfo;
		
		private EntityRef<Owner> _Owner;
		
		private EntityRef<Skipper_RegistrationType> _Skipper_RegistrationType;
		
		#region Extensibility Method Definitions
		partial void OnCOC_IDChanging(int value);
		partial void OnCOC_IDChanged();
		partial void OnExaminer_IDChanging(System.Nullable<int> value);
		partial void OnExaminer_IDChanged();
		partial void OnCategory_Type_IDChanging(System.Nullable<int> value);
		partial void OnCategory_Type_IDChanged();
		partial void OnOwner_IDChanging(System.Nullable<int> value);
		partial void OnOwner_IDChanged();
		partial void OnEmployee_IDChanging(System.Nullable<int> value);
		partial void OnEmployee_IDChanged();
		partial void OnFile_IDChanging(System.Nullable<int> value);
		partial void OnFile_IDChanged();
		partial void OnGarsanor_ReferenceChanging(string value);
		partial void OnGarsanor_ReferenceChanged();
		partial void OnSamsa_ReferenceChanging(string value);
		partial void OnSamsa_ReferenceChanged();
		partial void OnSamsa_Certification_NumberChanging(string value);
		partial void OnSamsa_Certification_NumberChanged();
		partial void OnEndorsement_DiveChanging(System.Nullable<bool> value);
		partial void OnEndorsement_DiveChanged();
		partial void OnEndorsement_SurfChanging(System.Nullable<bool> value);
		partial void OnEndorsement_SurfChanged();
		partial void OnDate_Application_ReceivedChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_Application_ReceivedChanged();
		partial void OnDate_Application_Sent_To_SamsaChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_Application_Sent_To_SamsaChanged();
		partial void OnDate_Samsa_Certificate_IssuedChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_Samsa_Certificate_IssuedChanged();
		partial void OnDate_Sent_To_ExaminerChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_Sent_To_ExaminerChanged();
		partial void OnSkipper_RegistrationType_IDChanging(System.Nullable<int> value);
		partial void OnSkipper_RegistrationType_IDChanged();
		#endregion
		
		public CertificateOfCompetence()
		{
			this._CategoryType = default(EntityRef<CategoryType>);
			this._Employee = default(EntityRef<Employee>);
			this._Examinor = default(EntityRef<Examinor>);
			this._FileInfo = default(EntityRef<FileInfo>);
			this._Owner = default(EntityRef<Owner>);
			this._Skipper_RegistrationType = default(EntityRef<Skipper_RegistrationType>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COC_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int COC_ID
		{
			get
			{
				return this._COC_ID;
			}
			set
			{
				if ((this._COC_ID != value))
				{
					this.OnCOC_IDChanging(value);
					this.SendPropertyChanging();
					this._COC_ID = value;
					this.SendPropertyChanged("COC_ID");
					this.OnCOC_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examiner_ID", DbType="Int")]
		public System.Nullable<int> Examiner_ID
		{
			get
			{
				return this._Examiner_ID;
			}
			set
			{
				if ((this._Examiner_ID != value))
				{
					if (this._Examinor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExaminer_IDChanging(value);
					this.SendPropertyChanging();
					this._Examiner_ID = value;
					this.SendPropertyChanged("Examiner_ID");
					this.OnExaminer_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_Type_ID", DbType="Int")]
		public System.Nullable<int> Category_Type_ID
		{
			get
			{
				return this._Category_Type_ID;
			}
			set
			{
				if ((this._Category_Type_ID != value))
				{
					if (this._CategoryType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCategory_Type_IDChanging(value);
					this.SendPropertyChanging();
					this._Category_Type_ID = value;
					this.SendPropertyChanged("Category_Type_ID");
					this.OnCategory_Type_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner_ID", DbType="Int")]
		public System.Nullable<int> Owner_ID
		{
			get
			{
				return this._Owner_ID;
			}
			set
			{
				if ((this._Owner_ID != value))
				{
					if (this._Owner.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOwner_IDChanging(value);
					this.SendPropertyChanging();
					this._Owner_ID = value;
					this.SendPropertyChanged("Owner_ID");
					this.OnOwner_IDChanged();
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
					this.OnEmployee_IDChanging(value);
					this.SendPropertyChanging();
					this._Employee_ID = value;
					this.SendPropertyChanged("Employee_ID");
					this.OnEmployee_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_ID", DbType="Int")]
		public System.Nullable<int> File_ID
		{
			get
			{
				return this._File_ID;
			}
			set
			{
				if ((this._File_ID != value))
				{
					if (this._FileInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFile_IDChanging(value);
					this.SendPropertyChanging();
					this._File_ID = value;
					this.SendPropertyChanged("File_ID");
					this.OnFile_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Garsanor_Reference", DbType="NVarChar(50)")]
		public string Garsanor_Reference
		{
			get
			{
				return this._Garsanor_Reference;
			}
			set
			{
				if ((this._Garsanor_Reference != value))
				{
					this.OnGarsanor_ReferenceChanging(value);
					this.SendPropertyChanging();
					this._Garsanor_Reference = value;
					this.SendPropertyChanged("Garsanor_Reference");
					this.OnGarsanor_ReferenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Samsa_Reference", DbType="NVarChar(50)")]
		public string Samsa_Reference
		{
			get
			{
				return this._Samsa_Reference;
			}
			set
			{
				if ((this._Samsa_Reference != value))
				{
					this.OnSamsa_ReferenceChanging(value);
					this.SendPropertyChanging();
					this._Samsa_Reference = value;
					this.SendPropertyChanged("Samsa_Reference");
					this.OnSamsa_ReferenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Samsa_Certification_Number", DbType="NVarChar(50)")]
		public string Samsa_Certification_Number
		{
			get
			{
				return this._Samsa_Certification_Number;
			}
			set
			{
				if ((this._Samsa_Certification_Number != value))
				{
					this.OnSamsa_Certification_NumberChanging(value);
					this.SendPropertyChanging();
					this._Samsa_Certification_Number = value;
					this.SendPropertyChanged("Samsa_Certification_Number");
					this.OnSamsa_Certification_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endorsement_Dive", DbType="Bit")]
		public System.Nullable<bool> Endorsement_Dive
		{
			get
			{
				return this._Endorsement_Dive;
			}
			set
			{
				if ((this._Endorsement_Dive != value))
				{
					this.OnEndorsement_DiveChanging(value);
					this.SendPropertyChanging();
					this._Endorsement_Dive = value;
					this.SendPropertyChanged("Endorsement_Dive");
					this.OnEndorsement_DiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endorsement_Surf", DbType="Bit")]
		public System.Nullable<bool> Endorsement_Surf
		{
			get
			{
				return this._Endorsement_Surf;
			}
			set
			{
				if ((this._Endorsement_Surf != value))
				{
					this.OnEndorsement_SurfChanging(value);
					this.SendPropertyChanging();
					this._Endorsement_Surf = value;
					this.SendPropertyChanged("Endorsement_Surf");
					this.OnEndorsement_SurfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Application_Received", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Date_Application_Received
		{
			get
			{
				return this._Date_Application_Received;
			}
			set
			{
				if ((this._Date_Application_Received != value))
				{
					this.OnDate_Application_ReceivedChanging(value);
					this.SendPropertyChanging();
					this._Date_Application_Received = value;
					this.SendPropertyChanged("Date_Application_Received");
					this.OnDate_Application_ReceivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Application_Sent_To_Samsa", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Date_Application_Sent_To_Samsa
		{
			get
			{
				return this._Date_Application_Sent_To_Samsa;
			}
			set
			{
				if ((this._Date_Application_Sent_To_Samsa != value))
				{
					this.OnDate_Application_Sent_To_SamsaChanging(value);
					this.SendPropertyChanging();
					this._Date_Application_Sent_To_Samsa = value;
					this.SendPropertyChanged("Date_Application_Sent_To_Samsa");
					this.OnDate_Application_Sent_To_SamsaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Samsa_Certificate_Issued", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Date_Samsa_Certificate_Issued
		{
			get
			{
				return this._Date_Samsa_Certificate_Issued;
			}
			set
			{
				if ((this._Date_Samsa_Certificate_Issued != value))
				{
					this.OnDate_Samsa_Certificate_IssuedChanging(value);
					this.SendPropertyChanging();
					this._Date_Samsa_Certificate_Issued = value;
					this.SendPropertyChanged("Date_Samsa_Certificate_Issued");
					this.OnDate_Samsa_Certificate_IssuedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Sent_To_Examiner", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Date_Sent_To_Examiner
		{
			get
			{
				return this._Date_Sent_To_Examiner;
			}
			set
			{
				if ((this._Date_Sent_To_Examiner != value))
				{
					this.OnDate_Sent_To_ExaminerChanging(value);
					this.SendPropertyChanging();
					this._Date_Sent_To_Examiner = value;
					this.SendPropertyChanged("Date_Sent_To_Examiner");
					this.OnDate_Sent_To_ExaminerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skipper_RegistrationType_ID", DbType="Int")]
		public System.Nullable<int> Skipper_RegistrationType_ID
		{
			get
			{
				return this._Skipper_RegistrationType_ID;
			}
			set
			{
				if ((this._Skipper_RegistrationType_ID != value))
				{
					if (this._Skipper_RegistrationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSkipper_RegistrationType_IDChanging(value);
					this.SendPropertyChanging();
					this._Skipper_RegistrationType_ID = value;
					this.SendPropertyChanged("Skipper_RegistrationType_ID");
					this.OnSkipper_RegistrationType_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_CertificateOfCompetence", Storage="_CategoryType", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID", IsForeignKey=true)]
		public CategoryType CategoryType
		{
			get
			{
				return this._CategoryType.Entity;
			}
			set
			{
				CategoryType previousValue = this._CategoryType.Entity;
				if (((previousValue != value) 
							|| (this._CategoryType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CategoryType.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._CategoryType.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Category_Type_ID = value.Category_Type_ID;
					}
					else
					{
						this._Category_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CategoryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_CertificateOfCompetence", Storage="_Employee", ThisKey="Employee_ID", OtherKey="Employee_ID", IsForeignKey=true)]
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
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examinor_CertificateOfCompetence", Storage="_Examinor", ThisKey="Examiner_ID", OtherKey="Examinor_ID", IsForeignKey=true)]
		public Examinor Examinor
		{
			get
			{
				return this._Examinor.Entity;
			}
			set
			{
				Examinor previousValue = this._Examinor.Entity;
				if (((previousValue != value) 
							|| (this._Examinor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Examinor.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Examinor.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Examiner_ID = value.Examinor_ID;
					}
					else
					{
						this._Examiner_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Examinor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileInfo_CertificateOfCompetence", Storage="_FileInfo", ThisKey="File_ID", OtherKey="File_ID", IsForeignKey=true)]
		public FileInfo FileInfo
		{
			get
			{
				return this._FileInfo.Entity;
			}
			set
			{
				FileInfo previousValue = this._FileInfo.Entity;
				if (((previousValue != value) 
							|| (this._FileInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FileInfo.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._FileInfo.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._File_ID = value.File_ID;
					}
					else
					{
						this._File_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("FileInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Owner_CertificateOfCompetence", Storage="_Owner", ThisKey="Owner_ID", OtherKey="Owner_ID", IsForeignKey=true)]
		public Owner Owner
		{
			get
			{
				return this._Owner.Entity;
			}
			set
			{
				Owner previousValue = this._Owner.Entity;
				if (((previousValue != value) 
							|| (this._Owner.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Owner.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Owner.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Owner_ID = value.Owner_ID;
					}
					else
					{
						this._Owner_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Owner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Skipper_RegistrationType_CertificateOfCompetence", Storage="_Skipper_RegistrationType", ThisKey="Skipper_RegistrationType_ID", OtherKey="Skipper_RegistrationType_ID", IsForeignKey=true)]
		public Skipper_RegistrationType Skipper_RegistrationType
		{
			get
			{
				return this._Skipper_RegistrationType.Entity;
			}
			set
			{
				Skipper_RegistrationType previousValue = this._Skipper_RegistrationType.Entity;
				if (((previousValue != value) 
							|| (this._Skipper_RegistrationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Skipper_RegistrationType.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Skipper_RegistrationType.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Skipper_RegistrationType_ID = value.Skipper_RegistrationType_ID;
					}
					else
					{
						this._Skipper_RegistrationType_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Skipper_RegistrationType");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee")]
	public partial class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Employee_ID;
		
		private string _Name;
		
		private string _Surname;
		
		private string _Email_Address;
		
		private string _Contact_Number_Cell;
		
		private string _Contact_Number_Home;
		
		private string _Contact_Number_Work;
		
		private System.Nullable<System.DateTime> _Start_Date;
		
		private System.Nullable<System.DateTime> _End_Date;
		
		private EntitySet<CertificateOfCompetence> _CertificateOfCompetences;
		
		private EntitySet<Survey> _Surveys;
		
		#region Extensibility Method Definitions
		partial void OnEmployee_IDChanging(int value);
		partial void OnEmployee_IDChanged();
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

		public Employee()
		{
			this._CertificateOfCompetences = new EntitySet<CertificateOfCompetence>(new Action<CertificateOfCompetence>(this.attach_CertificateOfCompetences), new Action<CertificateOfCompetence>(this.detach_CertificateOfCompetences));
			this._Surveys = new EntitySet<Survey>(new Action<Survey>(this.attach_Surveys), new Action<Survey>(this.detach_Surveys));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Employee_ID
		{
			get
			{
				return this._Employee_ID;
			}
			set
			{
				if ((this._Employee_ID != value))
				{
					this.OnEmployee_IDChanging(value);
					this.SendPropertyChanging();
					this._Employee_ID = value;
					this.SendPropertyChanged("Employee_ID");
					this.OnEmployee_IDChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_CertificateOfCompetence", Storage="_CertificateOfCompetences", ThisKey="Employee_ID", OtherKey="Employee_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Survey", Storage="_Surveys", ThisKey="Employee_ID", OtherKey="Employee_ID")]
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

		private void attach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}

		private void attach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
	}
}
#pragma warning restore 1591
