/*
 * Maps one row of dbo.RegistrationNumber, which carries agency, category type and surveyor keys
 * and can be shared by many boats. Its three foreign keys are non-nullable ints, each paired with
 * an EntityRef. The reference setters rewrite the key and update the related object's
 * RegistrationNumbers collection. The key setters throw once the matching reference is loaded or
 * assigned. The Boats set calls back into each boat's RegistrationNumber property as items are
 * added or removed.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
namespace ZALRELIX
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RegistrationNumber")]
	public class RegistrationNumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Registration_Number_ID;
		private int _Agency_ID;
		private int _Category_Type_ID;
		private int _Surveyor_ID;
		private string _Registration_Number;
		private System.DateTime _Allocation_Date;
		private System.Nullable<System.DateTime> _Registration_Date;
		private EntitySet<Boat> _Boats;
		private EntityRef<Agency> _Agency;
		private EntityRef<CategoryType> _CategoryType;
		private EntityRef<Surveyor> _Surveyor;
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		public RegistrationNumber()
		{
			// Boats is wired to attach_Boats and detach_Boats. The three references start unloaded
			// and unassigned, so their ID properties can be set directly until a reference is
			// loaded or assigned.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			this._Agency = default(EntityRef<Agency>);
			this._CategoryType = default(EntityRef<CategoryType>);
			this._Surveyor = default(EntityRef<Surveyor>);
		}
		/// <summary>
		/// The database generates this key on insert and AutoSync reads it back, so it is 0 on an
		/// unsaved object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Number_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Registration_Number_ID
		{
			get
			{
				return this._Registration_Number_ID;
			}
			set
			{
				if ((this._Registration_Number_ID != value))
				{
					this.SendPropertyChanging();
					this._Registration_Number_ID = value;
					this.SendPropertyChanged("Registration_Number_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agency_ID", DbType="Int NOT NULL")]
		public int Agency_ID
		{
			get
			{
				return this._Agency_ID;
			}
			set
			{
				if ((this._Agency_ID != value))
				{
					// Raw key changes are refused once Agency is loaded or assigned. Set Agency
					// instead, which rewrites this key itself.
					if (this._Agency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Agency_ID = value;
					this.SendPropertyChanged("Agency_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_Type_ID", DbType="Int NOT NULL")]
		public int Category_Type_ID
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
					this.SendPropertyChanging();
					this._Category_Type_ID = value;
					this.SendPropertyChanged("Category_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surveyor_ID", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// CanBeNull=false declares the column non-null. Nothing in this setter stops null from
		/// being assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Number", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Registration_Number
		{
			get
			{
				return this._Registration_Number;
			}
			set
			{
				if ((this._Registration_Number != value))
				{
					this.SendPropertyChanging();
					this._Registration_Number = value;
					this.SendPropertyChanged("Registration_Number");
				}
			}
		}
		
		/// <summary>
		/// The type is not nullable, so an object never given a date holds DateTime's default
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Allocation_Date", DbType="SmallDateTime NOT NULL")]
		public System.DateTime Allocation_Date
		{
			get
			{
				return this._Allocation_Date;
			}
			set
			{
				if ((this._Allocation_Date != value))
				{
					this.SendPropertyChanging();
					this._Allocation_Date = value;
					this.SendPropertyChanged("Allocation_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Date", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Registration_Date
		{
			get
			{
				return this._Registration_Date;
			}
			set
			{
				if ((this._Registration_Date != value))
				{
					this.SendPropertyChanging();
					this._Registration_Date = value;
					this.SendPropertyChanged("Registration_Date");
				}
			}
		}
		
		/// <summary>
		/// This set holds the boats whose Registration_Number_ID matches this row's ID. Setting the
		/// property replaces the contents through Assign, keeping the same EntitySet and its
		/// callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationNumber_Boat", Storage="_Boats", ThisKey="Registration_Number_ID", OtherKey="Registration_Number_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agency_RegistrationNumber", Storage="_Agency", ThisKey="Agency_ID", OtherKey="Agency_ID", IsForeignKey=true)]
		public Agency Agency
		{
			get
			{
				return this._Agency.Entity;
			}
			set
			{
				Agency previousValue = this._Agency.Entity;
				// The body runs when the agency differs, or on the first assignment even if that
				// is null. Either way the reference is then marked assigned, and the Agency_ID
				// setter refuses raw changes.
				if (((previousValue != value) 
							|| (this._Agency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old agency's collection and
						// set before joining the new one. Any callback that assigns Agency back
						// therefore finds the state already matching and stops.
						this._Agency.Entity = null;
						previousValue.RegistrationNumbers.Remove(this);
					}
					this._Agency.Entity = value;
					if ((value != null))
					{
						value.RegistrationNumbers.Add(this);
						this._Agency_ID = value.Agency_ID;
					}
					else
					{
						// Agency_ID is an int, so with no agency it falls back to 0 rather than
						// null. For example, setting Agency to null after an agency with ID 4
						// leaves Agency_ID at 0.
						this._Agency_ID = default(int);
					}
					this.SendPropertyChanged("Agency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_RegistrationNumber", Storage="_CategoryType", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID", IsForeignKey=true)]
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
					// This follows the same sequence as Agency, applied to Category_Type_ID and
					// the category type's RegistrationNumbers collection. Clearing it also leaves
					// the key at 0.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CategoryType.Entity = null;
						previousValue.RegistrationNumbers.Remove(this);
					}
					this._CategoryType.Entity = value;
					if ((value != null))
					{
						value.RegistrationNumbers.Add(this);
						this._Category_Type_ID = value.Category_Type_ID;
					}
					else
					{
						this._Category_Type_ID = default(int);
					}
					this.SendPropertyChanged("CategoryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_RegistrationNumber", Storage="_Surveyor", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID", IsForeignKey=true)]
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
					// This follows the same sequence for Surveyor_ID and the surveyor's
					// RegistrationNumbers collection, including the fallback to 0 when cleared.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Surveyor.Entity = null;
						previousValue.RegistrationNumbers.Remove(this);
					}
					this._Surveyor.Entity = value;
					if ((value != null))
					{
						value.RegistrationNumbers.Add(this);
						this._Surveyor_ID = value.Surveyor_ID;
					}
					else
					{
						this._Surveyor_ID = default(int);
					}
					this.SendPropertyChanged("Surveyor");
				}
			}
		}
		
		/// <summary>
		/// This raises the shared empty-name args, so listeners know only that this row is about to
		/// change.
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
		
		/// <summary>
		/// The Boats set calls this on Add. It raises PropertyChanging on this row, then points the
		/// boat's RegistrationNumber here.
		/// </summary>
		private void attach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.RegistrationNumber = this;
		}
		
		/// <summary>
		/// Called on Remove. It clears the boat's RegistrationNumber so the boat no longer refers
		/// to this row.
		/// </summary>
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.RegistrationNumber = null;
		}
	}
}
#pragma warning restore 1591
