/*
 * Maps one row of the dbo.Boat table to an object that LINQ to SQL can read, track and write back,
 * and reports each change through INotifyPropertyChanging and INotifyPropertyChanged. Each column
 * property acts only when the new value differs. It raises PropertyChanging before writing its
 * field and PropertyChanged after, with a pair of partial hooks around the write. Each nullable
 * foreign-key ID is paired with an EntityRef association. Once that association is loaded or
 * assigned, the ID can only change through it, and the association setter keeps the parent's
 * collection and the stored key in step. The Ownerships set runs the other way: its attach and
 * detach callbacks point each Ownership back at this boat.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace ZALRELIX
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Boat")]
  
	public partial class Boat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// event. A listener learns that something on this boat is about to change, but not which
		/// property, and no new args object is allocated per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key set by the database. On a new boat it stays 0 until the insert is submitted
		/// and the generated value is synced back into this field.
		/// </summary>
		private int _Boat_ID;
		
		/// <summary>
		/// Each nullable int ID that has a matching EntityRef field further down is written in one
		/// of two ways: through its own property, or directly by the association setter, which
		/// copies the parent's key into the field.
		/// </summary>
		private System.Nullable<int> _Survey_ID;
		
		private System.Nullable<int> _Vessel_Type_ID;
		
		private System.Nullable<int> _Hull_Type_ID;
		
		private System.Nullable<int> _Category_Type_ID;
		
		private System.Nullable<int> _BoatManufacturer_ID;
		
		private System.Nullable<int> _Registration_Number_ID;
		
		private string _Verification_Token;
		
		/// <summary>
		/// Length and width are kept as text rather than numbers, so any arithmetic needs parsing
		/// first. Length is NVarChar(50) while width is a fixed-width NChar(10).
		/// </summary>
		private string _Dimensions_Length;
		
		private string _Dimensions_Width;
		
		private string _Trade_Name;
		
		private string _Hull_Colour;
		
		private string _Deck_Colour;
		
		private string _Structure_Colour;
		
		/// <summary>
		/// Three separate crew limits, each nullable. Nothing in this class checks that they are
		/// non-negative or consistent with each other.
		/// </summary>
		private System.Nullable<int> _Max_Crew;
		
		private System.Nullable<int> _Max_Crew_Inland;
		
		private System.Nullable<int> _Max_Crew_Sea;
		
		/// <summary>
		/// Motor1Manufacturer_ID pairs with the MotorManufacturer association and
		/// Motor2Manufacturer_ID with MotorManufacturer1. Both point at the same MotorManufacturer
		/// table but use different collections on it.
		/// </summary>
		private System.Nullable<int> _Motor1Manufacturer_ID;
		
		private System.Nullable<int> _Motor2Manufacturer_ID;
		
		private string _Motor1_Serial;
		
		private string _Motor2_Serial;
		
		private string _Motor1_Rating;
		
		private string _Motor2_Rating;
		
		private string _Serial_Number;
		
		private System.Nullable<int> _Buoyancy_ID;
		
		/// <summary>
		/// Three states: null, true and false. A test such as Is_Active == true treats null the
		/// same as false.
		/// </summary>
		private System.Nullable<bool> _Is_Active;
		
		private System.Nullable<System.DateTime> _Start_Date;
		
		private System.Nullable<System.DateTime> _End_Date;

		/// <summary>
		/// Child Ownership rows whose Boat_ID equals this boat's. The set is created once in the
		/// constructor and afterwards only refilled, never replaced.
		/// </summary>
		private EntitySet<Ownership> _Ownerships;
		
		/// <summary>
		/// Each EntityRef holds at most one parent entity for a foreign-key column.
		/// HasLoadedOrAssignedValue becomes true once the parent has been loaded or set, and from
		/// then on it locks the matching ID property.
		/// </summary>
		private EntityRef<VesselType> _VesselType;
		
		private EntityRef<BoatManufacturer> _BoatManufacturer;
		
		private EntityRef<Buoyancy> _Buoyancy;
		
		private EntityRef<CategoryType> _CategoryType;
		
		private EntityRef<HullType> _HullType;
		
		/// <summary>
		/// _MotorManufacturer serves the first motor's key and the parent's Boats list.
		/// _MotorManufacturer1 serves the second motor's key and the parent's Boats1 list.
		/// </summary>
		private EntityRef<MotorManufacturer> _MotorManufacturer;
		
		private EntityRef<MotorManufacturer> _MotorManufacturer1;
		
		private EntityRef<RegistrationNumber> _RegistrationNumber;
		
		private EntityRef<Survey> _Survey;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks declared without bodies. If no other part of this partial class implements one, the
    /// language drops the calls to it, so each Changing/Changed pair costs nothing until it is
    /// written. A Changing hook sees the incoming value while the old one is still stored, and
    /// throwing there stops the write before any event fires.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// LINQ to SQL calls OnValidate during SubmitChanges with the insert, update or delete action
    /// for this boat. An exception thrown there propagates out of SubmitChanges.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// Called as the constructor's last step, so an implementation sees the Ownerships set and
    /// every EntityRef already initialised.
    /// </summary>
    partial void OnCreated();
    partial void OnBoat_IDChanging(int value);
    partial void OnBoat_IDChanged();
    partial void OnSurvey_IDChanging(System.Nullable<int> value);
    partial void OnSurvey_IDChanged();
    partial void OnVessel_Type_IDChanging(System.Nullable<int> value);
    partial void OnVessel_Type_IDChanged();
    partial void OnHull_Type_IDChanging(System.Nullable<int> value);
    partial void OnHull_Type_IDChanged();
    partial void OnCategory_Type_IDChanging(System.Nullable<int> value);
    partial void OnCategory_Type_IDChanged();
    partial void OnBoatManufacturer_IDChanging(System.Nullable<int> value);
    partial void OnBoatManufacturer_IDChanged();
    partial void OnRegistration_Number_IDChanging(System.Nullable<int> value);
    partial void OnRegistration_Number_IDChanged();
    partial void OnVerification_TokenChanging(string value);
    partial void OnVerification_TokenChanged();
    partial void OnDimensions_LengthChanging(string value);
    partial void OnDimensions_LengthChanged();
    partial void OnDimensions_WidthChanging(string value);
    partial void OnDimensions_WidthChanged();
    partial void OnTrade_NameChanging(string value);
    partial void OnTrade_NameChanged();
    partial void OnHull_ColourChanging(string value);
    partial void OnHull_ColourChanged();
    partial void OnDeck_ColourChanging(string value);
    partial void OnDeck_ColourChanged();
    partial void OnStructure_ColourChanging(string value);
    partial void OnStructure_ColourChanged();
    partial void OnMax_CrewChanging(System.Nullable<int> value);
    partial void OnMax_CrewChanged();
    partial void OnMax_Crew_InlandChanging(System.Nullable<int> value);
    partial void OnMax_Crew_InlandChanged();
    partial void OnMax_Crew_SeaChanging(System.Nullable<int> value);
    partial void OnMax_Crew_SeaChanged();
    partial void OnMotor1Manufacturer_IDChanging(System.Nullable<int> value);
    partial void OnMotor1Manufacturer_IDChanged();
    partial void OnMotor2Manufacturer_IDChanging(System.Nullable<int> value);
    partial void OnMotor2Manufacturer_IDChanged();
    partial void OnMotor1_SerialChanging(string value);
    partial void OnMotor1_SerialChanged();
    partial void OnMotor2_SerialChanging(string value);
    partial void OnMotor2_SerialChanged();
    partial void OnMotor1_RatingChanging(string value);
    partial void OnMotor1_RatingChanged();
    partial void OnMotor2_RatingChanging(string value);
    partial void OnMotor2_RatingChanged();
    partial void OnSerial_NumberChanging(string value);
    partial void OnSerial_NumberChanged();
    partial void OnBuoyancy_IDChanging(System.Nullable<int> value);
    partial void OnBuoyancy_IDChanged();
    partial void OnIs_ActiveChanging(System.Nullable<bool> value);
    partial void OnIs_ActiveChanged();
    partial void OnStart_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnStart_DateChanged();
    partial void OnEnd_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnEnd_DateChanged();
    #endregion
		
		/// <summary>
		/// Builds the Ownerships set with callbacks that run whenever an Ownership is added to or
		/// removed from it. Every parent reference starts empty and unloaded.
		/// </summary>
		public Boat()
		{
			this._Ownerships = new EntitySet<Ownership>(new Action<Ownership>(this.attach_Ownerships), new Action<Ownership>(this.detach_Ownerships));
			// A default EntityRef has no entity and HasLoadedOrAssignedValue false. Until an
			// association is loaded or assigned, the plain ID properties can be set freely.
			this._VesselType = default(EntityRef<VesselType>);
			this._BoatManufacturer = default(EntityRef<BoatManufacturer>);
			this._Buoyancy = default(EntityRef<Buoyancy>);
			this._CategoryType = default(EntityRef<CategoryType>);
			this._HullType = default(EntityRef<HullType>);
			this._MotorManufacturer = default(EntityRef<MotorManufacturer>);
			this._MotorManufacturer1 = default(EntityRef<MotorManufacturer>);
			this._RegistrationNumber = default(EntityRef<RegistrationNumber>);
			this._Survey = default(EntityRef<Survey>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert lets the database choose the value and has LINQ to
		/// SQL copy it back after the insert. IsPrimaryKey makes it the key by which the data
		/// context identifies this boat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Boat_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Boat_ID
		{
			get
			{
				return this._Boat_ID;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no hooks, no
				// events, and the change tracker hears nothing.
				if ((this._Boat_ID != value))
				{
					this.OnBoat_IDChanging(value);
					// Ordering: the hook and PropertyChanging run while the old value is still in
					// the field, so a listener can record the original. PropertyChanged and the
					// Changed hook come only after the write.
					this.SendPropertyChanging();
					this._Boat_ID = value;
					this.SendPropertyChanged("Boat_ID");
					this.OnBoat_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Survey_ID", DbType="Int")]
		public System.Nullable<int> Survey_ID
		{
			get
			{
				return this._Survey_ID;
			}
			set
			{
				// Comparison of nullables: null against null counts as equal and skips the body,
				// while null against 5, or 5 against 6, counts as a change.
				if ((this._Survey_ID != value))
				{
					// Once the Survey reference has been loaded or assigned, the key must change
					// through the Survey property. A different ID written here throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event runs.
					// Writing the same ID still passes, because the equality check comes first.
					if (this._Survey.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSurvey_IDChanging(value);
					this.SendPropertyChanging();
					this._Survey_ID = value;
					this.SendPropertyChanged("Survey_ID");
					this.OnSurvey_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vessel_Type_ID", DbType="Int")]
		public System.Nullable<int> Vessel_Type_ID
		{
			get
			{
				return this._Vessel_Type_ID;
			}
			set
			{
				if ((this._Vessel_Type_ID != value))
				{
					// Same lock as Survey_ID, tied to the VesselType reference. After VesselType
					// has been read through a loaded boat or assigned, change the vessel type by
					// assigning a VesselType object.
					if (this._VesselType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVessel_Type_IDChanging(value);
					this.SendPropertyChanging();
					this._Vessel_Type_ID = value;
					this.SendPropertyChanged("Vessel_Type_ID");
					this.OnVessel_Type_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hull_Type_ID", DbType="Int")]
		public System.Nullable<int> Hull_Type_ID
		{
			get
			{
				return this._Hull_Type_ID;
			}
			set
			{
				if ((this._Hull_Type_ID != value))
				{
					// Locked by the HullType reference once it has a loaded or assigned value.
					if (this._HullType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHull_Type_IDChanging(value);
					this.SendPropertyChanging();
					this._Hull_Type_ID = value;
					this.SendPropertyChanged("Hull_Type_ID");
					this.OnHull_Type_IDChanged();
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
					// Locked by the CategoryType reference once it has a loaded or assigned value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoatManufacturer_ID", DbType="Int")]
		public System.Nullable<int> BoatManufacturer_ID
		{
			get
			{
				return this._BoatManufacturer_ID;
			}
			set
			{
				if ((this._BoatManufacturer_ID != value))
				{
					// Locked by the BoatManufacturer reference once it has a loaded or assigned
					// value.
					if (this._BoatManufacturer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBoatManufacturer_IDChanging(value);
					this.SendPropertyChanging();
					this._BoatManufacturer_ID = value;
					this.SendPropertyChanged("BoatManufacturer_ID");
					this.OnBoatManufacturer_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Number_ID", DbType="Int")]
		public System.Nullable<int> Registration_Number_ID
		{
			get
			{
				return this._Registration_Number_ID;
			}
			set
			{
				if ((this._Registration_Number_ID != value))
				{
					// Locked by the RegistrationNumber reference once it has a loaded or assigned
					// value.
					if (this._RegistrationNumber.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRegistration_Number_IDChanging(value);
					this.SendPropertyChanging();
					this._Registration_Number_ID = value;
					this.SendPropertyChanged("Registration_Number_ID");
					this.OnRegistration_Number_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verification_Token", DbType="NVarChar(50)")]
		public string Verification_Token
		{
			get
			{
				return this._Verification_Token;
			}
			set
			{
				if ((this._Verification_Token != value))
				{
					// No foreign-key lock here, only hooks and events. The NVarChar(50) limit is
					// not checked in this class, so an over-long string is only rejected by the
					// database when changes are submitted.
					this.OnVerification_TokenChanging(value);
					this.SendPropertyChanging();
					this._Verification_Token = value;
					this.SendPropertyChanged("Verification_Token");
					this.OnVerification_TokenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimensions_Length", DbType="NVarChar(50)")]
		public string Dimensions_Length
		{
			get
			{
				return this._Dimensions_Length;
			}
			set
			{
				if ((this._Dimensions_Length != value))
				{
					this.OnDimensions_LengthChanging(value);
					this.SendPropertyChanging();
					this._Dimensions_Length = value;
					this.SendPropertyChanged("Dimensions_Length");
					this.OnDimensions_LengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimensions_Width", DbType="NChar(10)")]
		public string Dimensions_Width
		{
			get
			{
				return this._Dimensions_Width;
			}
			set
			{
				if ((this._Dimensions_Width != value))
				{
					// NChar(10) is fixed width: SQL Server pads shorter values with spaces. A
					// stored "4.2" reads back as "4.2" followed by seven spaces, and assigning the
					// unpadded "4.2" later counts as a change.
					this.OnDimensions_WidthChanging(value);
					this.SendPropertyChanging();
					this._Dimensions_Width = value;
					this.SendPropertyChanged("Dimensions_Width");
					this.OnDimensions_WidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trade_Name", DbType="NVarChar(50)")]
		public string Trade_Name
		{
			get
			{
				return this._Trade_Name;
			}
			set
			{
				if ((this._Trade_Name != value))
				{
					this.OnTrade_NameChanging(value);
					this.SendPropertyChanging();
					this._Trade_Name = value;
					this.SendPropertyChanged("Trade_Name");
					this.OnTrade_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hull_Colour", DbType="NVarChar(50)")]
		public string Hull_Colour
		{
			get
			{
				return this._Hull_Colour;
			}
			set
			{
				if ((this._Hull_Colour != value))
				{
					this.OnHull_ColourChanging(value);
					this.SendPropertyChanging();
					this._Hull_Colour = value;
					this.SendPropertyChanged("Hull_Colour");
					this.OnHull_ColourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deck_Colour", DbType="NVarChar(50)")]
		public string Deck_Colour
		{
			get
			{
				return this._Deck_Colour;
			}
			set
			{
				if ((this._Deck_Colour != value))
				{
					this.OnDeck_ColourChanging(value);
					this.SendPropertyChanging();
					this._Deck_Colour = value;
					this.SendPropertyChanged("Deck_Colour");
					this.OnDeck_ColourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Structure_Colour", DbType="NVarChar(50)")]
		public string Structure_Colour
		{
			get
			{
				return this._Structure_Colour;
			}
			set
			{
				if ((this._Structure_Colour != value))
				{
					this.OnStructure_ColourChanging(value);
					this.SendPropertyChanging();
					this._Structure_Colour = value;
					this.SendPropertyChanged("Structure_Colour");
					this.OnStructure_ColourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Crew", DbType="Int")]
		public System.Nullable<int> Max_Crew
		{
			get
			{
				return this._Max_Crew;
			}
			set
			{
				if ((this._Max_Crew != value))
				{
					// Plain nullable column with no lock. Setting null on a boat whose value is
					// already null does nothing.
					this.OnMax_CrewChanging(value);
					this.SendPropertyChanging();
					this._Max_Crew = value;
					this.SendPropertyChanged("Max_Crew");
					this.OnMax_CrewChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Crew_Inland", DbType="Int")]
		public System.Nullable<int> Max_Crew_Inland
		{
			get
			{
				return this._Max_Crew_Inland;
			}
			set
			{
				if ((this._Max_Crew_Inland != value))
				{
					this.OnMax_Crew_InlandChanging(value);
					this.SendPropertyChanging();
					this._Max_Crew_Inland = value;
					this.SendPropertyChanged("Max_Crew_Inland");
					this.OnMax_Crew_InlandChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Crew_Sea", DbType="Int")]
		public System.Nullable<int> Max_Crew_Sea
		{
			get
			{
				return this._Max_Crew_Sea;
			}
			set
			{
				if ((this._Max_Crew_Sea != value))
				{
					this.OnMax_Crew_SeaChanging(value);
					this.SendPropertyChanging();
					this._Max_Crew_Sea = value;
					this.SendPropertyChanged("Max_Crew_Sea");
					this.OnMax_Crew_SeaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor1Manufacturer_ID", DbType="Int")]
		public System.Nullable<int> Motor1Manufacturer_ID
		{
			get
			{
				return this._Motor1Manufacturer_ID;
			}
			set
			{
				if ((this._Motor1Manufacturer_ID != value))
				{
					// This column is locked by the MotorManufacturer reference, not by
					// MotorManufacturer1. The second motor's key has its own guard below.
					if (this._MotorManufacturer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMotor1Manufacturer_IDChanging(value);
					this.SendPropertyChanging();
					this._Motor1Manufacturer_ID = value;
					this.SendPropertyChanged("Motor1Manufacturer_ID");
					this.OnMotor1Manufacturer_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor2Manufacturer_ID", DbType="Int")]
		public System.Nullable<int> Motor2Manufacturer_ID
		{
			get
			{
				return this._Motor2Manufacturer_ID;
			}
			set
			{
				if ((this._Motor2Manufacturer_ID != value))
				{
					// Locked by MotorManufacturer1, the second motor's association, so assigning
					// MotorManufacturer leaves this key writable.
					if (this._MotorManufacturer1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMotor2Manufacturer_IDChanging(value);
					this.SendPropertyChanging();
					this._Motor2Manufacturer_ID = value;
					this.SendPropertyChanged("Motor2Manufacturer_ID");
					this.OnMotor2Manufacturer_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor1_Serial", DbType="NVarChar(50)")]
		public string Motor1_Serial
		{
			get
			{
				return this._Motor1_Serial;
			}
			set
			{
				if ((this._Motor1_Serial != value))
				{
					// Motor1_Serial is NVarChar(50) but Motor2_Serial is NChar(10). The same
					// serial typed for both motors can read back differently, with the second
					// padded by spaces to 10 characters.
					this.OnMotor1_SerialChanging(value);
					this.SendPropertyChanging();
					this._Motor1_Serial = value;
					this.SendPropertyChanged("Motor1_Serial");
					this.OnMotor1_SerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor2_Serial", DbType="NChar(10)")]
		public string Motor2_Serial
		{
			get
			{
				return this._Motor2_Serial;
			}
			set
			{
				if ((this._Motor2_Serial != value))
				{
					// Fixed-width NChar(10): values shorter than 10 characters come back
					// space-padded, and anything longer is refused by the database on submit.
					this.OnMotor2_SerialChanging(value);
					this.SendPropertyChanging();
					this._Motor2_Serial = value;
					this.SendPropertyChanged("Motor2_Serial");
					this.OnMotor2_SerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor1_Rating", DbType="NVarChar(50)")]
		public string Motor1_Rating
		{
			get
			{
				return this._Motor1_Rating;
			}
			set
			{
				if ((this._Motor1_Rating != value))
				{
					this.OnMotor1_RatingChanging(value);
					this.SendPropertyChanging();
					this._Motor1_Rating = value;
					this.SendPropertyChanged("Motor1_Rating");
					this.OnMotor1_RatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor2_Rating", DbType="NChar(10)")]
		public string Motor2_Rating
		{
			get
			{
				return this._Motor2_Rating;
			}
			set
			{
				if ((this._Motor2_Rating != value))
				{
					// Also NChar(10), unlike Motor1_Rating's NVarChar(50), so the two ratings
					// differ in padding and maximum length.
					this.OnMotor2_RatingChanging(value);
					this.SendPropertyChanging();
					this._Motor2_Rating = value;
					this.SendPropertyChanged("Motor2_Rating");
					this.OnMotor2_RatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial_Number", DbType="NVarChar(50)")]
		public string Serial_Number
		{
			get
			{
				return this._Serial_Number;
			}
			set
			{
				if ((this._Serial_Number != value))
				{
					this.OnSerial_NumberChanging(value);
					this.SendPropertyChanging();
					this._Serial_Number = value;
					this.SendPropertyChanged("Serial_Number");
					this.OnSerial_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buoyancy_ID", DbType="Int")]
		public System.Nullable<int> Buoyancy_ID
		{
			get
			{
				return this._Buoyancy_ID;
			}
			set
			{
				if ((this._Buoyancy_ID != value))
				{
					// Locked by the Buoyancy reference once it has a loaded or assigned value.
					if (this._Buoyancy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBuoyancy_IDChanging(value);
					this.SendPropertyChanging();
					this._Buoyancy_ID = value;
					this.SendPropertyChanged("Buoyancy_ID");
					this.OnBuoyancy_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Is_Active", DbType="Bit")]
		public System.Nullable<bool> Is_Active
		{
			get
			{
				return this._Is_Active;
			}
			set
			{
				if ((this._Is_Active != value))
				{
					// Maps to a nullable Bit column. Moving between null, true and false each
					// counts as a change and raises both events.
					this.OnIs_ActiveChanging(value);
					this.SendPropertyChanging();
					this._Is_Active = value;
					this.SendPropertyChanged("Is_Active");
					this.OnIs_ActiveChanged();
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
					// Both dates map to SmallDateTime. It stores whole minutes only and a far
					// narrower range than DateTime, so seconds are lost on save and out-of-range
					// values are rejected on submit. Nothing here checks that End_Date falls after
					// Start_Date.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Boat_Ownership", Storage="_Ownerships", ThisKey="Boat_ID", OtherKey="Boat_ID")]
		public EntitySet<Ownership> Ownerships
		{
			get
			{
				return this._Ownerships;
			}
			set
			{
				// The getter always returns the same EntitySet. The setter does not replace it:
				// Assign refills it from the given items, and the attach and detach callbacks run
				// as items enter and leave.
				this._Ownerships.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key association for Vessel_Type_ID. The getter returns the loaded or assigned
		/// VesselType, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VesselType_Boat", Storage="_VesselType", ThisKey="Vessel_Type_ID", OtherKey="Vessel_Type_ID", IsForeignKey=true)]
		public VesselType VesselType
		{
			get
			{
				return this._VesselType.Entity;
			}
			set
			{
				VesselType previousValue = this._VesselType.Entity;
				// The body also runs when the reference was never loaded or assigned, even if old
				// and new are both null. Example: on a new boat with Vessel_Type_ID 3, setting
				// VesselType to null clears the ID to null and marks the reference assigned, so a
				// later direct write of a different ID throws.
				if (((previousValue != value) 
							|| (this._VesselType.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging fires before the reference, the parent collections or the
					// key are touched, so a listener still sees the old state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removing from the old
						// parent's Boats leads back into this setter, the old parent already reads
						// as null and nothing is removed twice.
						this._VesselType.Entity = null;
						previousValue.Boats.Remove(this);
					}
					// The new parent is stored before Add. A re-entrant call from Add then finds
					// the same value on an assigned reference, and the guard above stops it.
					this._VesselType.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						// The key goes straight into the field because the Vessel_Type_ID setter
						// would now throw on the assigned reference. No Vessel_Type_ID event or
						// hook fires, only the VesselType event.
						this._Vessel_Type_ID = value.Vessel_Type_ID;
					}
					else
					{
						// Clearing the parent also clears the key, so the row is saved with a null
						// vessel type.
						this._Vessel_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("VesselType");
				}
			}
		}
		
		/// <summary>
		/// Same steps as VesselType, using the manufacturer's Boats collection and the
		/// BoatManufacturer_ID key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BoatManufacturer_Boat", Storage="_BoatManufacturer", ThisKey="BoatManufacturer_ID", OtherKey="BoatManufacturer_ID", IsForeignKey=true)]
		public BoatManufacturer BoatManufacturer
		{
			get
			{
				return this._BoatManufacturer.Entity;
			}
			set
			{
				BoatManufacturer previousValue = this._BoatManufacturer.Entity;
				if (((previousValue != value) 
							|| (this._BoatManufacturer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BoatManufacturer.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._BoatManufacturer.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._BoatManufacturer_ID = value.BoatManufacturer_ID;
					}
					else
					{
						this._BoatManufacturer_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("BoatManufacturer");
				}
			}
		}
		
		/// <summary>
		/// Same steps as VesselType, for Buoyancy_ID and the Buoyancy's Boats collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Buoyancy_Boat", Storage="_Buoyancy", ThisKey="Buoyancy_ID", OtherKey="Buoyancy_ID", IsForeignKey=true)]
		public Buoyancy Buoyancy
		{
			get
			{
				return this._Buoyancy.Entity;
			}
			set
			{
				Buoyancy previousValue = this._Buoyancy.Entity;
				if (((previousValue != value) 
							|| (this._Buoyancy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Buoyancy.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._Buoyancy.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Buoyancy_ID = value.Buoyancy_ID;
					}
					else
					{
						this._Buoyancy_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Buoyancy");
				}
			}
		}
		
		/// <summary>
		/// Same steps as VesselType, for Category_Type_ID and the CategoryType's Boats collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_Boat", Storage="_CategoryType", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID", IsForeignKey=true)]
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
						previousValue.Boats.Remove(this);
					}
					this._CategoryType.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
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
		
		/// <summary>
		/// Same steps as VesselType, for Hull_Type_ID and the HullType's Boats collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HullType_Boat", Storage="_HullType", ThisKey="Hull_Type_ID", OtherKey="Hull_Type_ID", IsForeignKey=true)]
		public HullType HullType
		{
			get
			{
				return this._HullType.Entity;
			}
			set
			{
				HullType previousValue = this._HullType.Entity;
				if (((previousValue != value) 
							|| (this._HullType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HullType.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._HullType.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Hull_Type_ID = value.Hull_Type_ID;
					}
					else
					{
						this._Hull_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("HullType");
				}
			}
		}
		
		/// <summary>
		/// First-motor association: the parent's MotorManufacturer_ID is copied into
		/// Motor1Manufacturer_ID, and the boat is kept in the parent's Boats collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MotorManufacturer_Boat", Storage="_MotorManufacturer", ThisKey="Motor1Manufacturer_ID", OtherKey="MotorManufacturer_ID", IsForeignKey=true)]
		public MotorManufacturer MotorManufacturer
		{
			get
			{
				return this._MotorManufacturer.Entity;
			}
			set
			{
				MotorManufacturer previousValue = this._MotorManufacturer.Entity;
				if (((previousValue != value) 
							|| (this._MotorManufacturer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MotorManufacturer.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._MotorManufacturer.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Motor1Manufacturer_ID = value.MotorManufacturer_ID;
					}
					else
					{
						this._Motor1Manufacturer_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("MotorManufacturer");
				}
			}
		}
		
		/// <summary>
		/// Second-motor association: keyed by Motor2Manufacturer_ID and kept in the parent's Boats1
		/// collection. A manufacturer that makes both motors lists the boat once in Boats and once
		/// in Boats1, and changing one motor leaves the other list untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MotorManufacturer_Boat1", Storage="_MotorManufacturer1", ThisKey="Motor2Manufacturer_ID", OtherKey="MotorManufacturer_ID", IsForeignKey=true)]
		public MotorManufacturer MotorManufacturer1
		{
			get
			{
				return this._MotorManufacturer1.Entity;
			}
			set
			{
				MotorManufacturer previousValue = this._MotorManufacturer1.Entity;
				if (((previousValue != value) 
							|| (this._MotorManufacturer1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MotorManufacturer1.Entity = null;
						previousValue.Boats1.Remove(this);
					}
					this._MotorManufacturer1.Entity = value;
					if ((value != null))
					{
						value.Boats1.Add(this);
						this._Motor2Manufacturer_ID = value.MotorManufacturer_ID;
					}
					else
					{
						this._Motor2Manufacturer_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("MotorManufacturer1");
				}
			}
		}
		
		/// <summary>
		/// Same steps as VesselType, for Registration_Number_ID and the RegistrationNumber's Boats
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationNumber_Boat", Storage="_RegistrationNumber", ThisKey="Registration_Number_ID", OtherKey="Registration_Number_ID", IsForeignKey=true)]
		public RegistrationNumber RegistrationNumber
		{
			get
			{
				return this._RegistrationNumber.Entity;
			}
			set
			{
				RegistrationNumber previousValue = this._RegistrationNumber.Entity;
				if (((previousValue != value) 
							|| (this._RegistrationNumber.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RegistrationNumber.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._RegistrationNumber.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Registration_Number_ID = value.Registration_Number_ID;
					}
					else
					{
						this._Registration_Number_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("RegistrationNumber");
				}
			}
		}
		
		/// <summary>
		/// Same steps as VesselType, for Survey_ID and the Survey's Boats collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Survey_Boat", Storage="_Survey", ThisKey="Survey_ID", OtherKey="Survey_ID", IsForeignKey=true)]
		public Survey Survey
		{
			get
			{
				return this._Survey.Entity;
			}
			set
			{
				Survey previousValue = this._Survey.Entity;
				if (((previousValue != value) 
							|| (this._Survey.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Survey.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._Survey.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Survey_ID = value.Survey_ID;
					}
					else
					{
						this._Survey_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Survey");
				}
			}
		}
		
		/// <summary>
		/// Raised before every field or association change, with an empty property name. LINQ to
		/// SQL subscribes to this event on tracked entities to notice modifications.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the name of the property that was set. For association
		/// setters that is the association's name, not its key column's.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter and by both Ownerships callbacks before state changes. With no
		/// subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args carrying the property name, unlike SendPropertyChanging. A key
		/// changed through an association reports only the association's name, so a listener
		/// watching "Vessel_Type_ID" misses a change made through VesselType.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when the Ownerships set gains an Ownership. It announces a pending change on this
		/// boat, then sets the Ownership's Boat to this boat so both sides agree.
		/// </summary>
		private void attach_Ownerships(Ownership entity)
		{
			this.SendPropertyChanging();
			entity.Boat = this;
		}
		
		/// <summary>
		/// Runs when an Ownership leaves the set. It announces a pending change, then clears that
		/// Ownership's Boat reference.
		/// </summary>
		private void detach_Ownerships(Ownership entity)
		{
			this.SendPropertyChanging();
			entity.Boat = null;
		}
	}
}
