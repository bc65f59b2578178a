/*
 * Maps a row of dbo.MotorManufacturer to an object for LINQ to SQL, with a generated key, a
 * description and two boat sets. Boats holds boats whose Motor1Manufacturer_ID equals this key and
 * Boats1 holds those whose Motor2Manufacturer_ID does, so one boat whose two motor IDs both match
 * appears in both sets. Each set has its own attach and detach pair, and each pair writes a
 * different reference on the boat: MotorManufacturer for the first set and MotorManufacturer1 for
 * the second. Column setters skip unchanged values and surround the store with hooks and change
 * events.
 */
namespace ZALRELIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MotorManufacturer")]
	public partial class MotorManufacturer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MotorManufacturer_ID;
		
		private string _Description;
		
		/// <summary>
		/// Boats linked by their Motor1Manufacturer_ID column.
		/// </summary>
		private EntitySet<Boat> _Boats;
		
		/// <summary>
		/// Boats linked by their Motor2Manufacturer_ID column; kept apart from _Boats because the
		/// two links use different keys.
		/// </summary>
		private EntitySet<Boat> _Boats1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnMotorManufacturer_IDChanging(int value);
    partial void OnMotorManufacturer_IDChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    #endregion
		
		public MotorManufacturer()
		{
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			// Each set gets its own callbacks, so adding a boat to one set never touches the
			// boat's reference for the other.
			this._Boats1 = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats1), new Action<Boat>(this.detach_Boats1));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key that the database assigns on insert and AutoSync.OnInsert copies back; it
		/// is 0 before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotorManufacturer_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MotorManufacturer_ID
		{
			get
			{
				return this._MotorManufacturer_ID;
			}
			set
			{
				if ((this._MotorManufacturer_ID != value))
				{
					this.OnMotorManufacturer_IDChanging(value);
					this.SendPropertyChanging();
					this._MotorManufacturer_ID = value;
					this.SendPropertyChanged("MotorManufacturer_ID");
					this.OnMotorManufacturer_IDChanged();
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MotorManufacturer_Boat", Storage="_Boats", ThisKey="MotorManufacturer_ID", OtherKey="Motor1Manufacturer_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Replaces the set's contents in place, so the callbacks below run for each boat
				// added or removed.
				this._Boats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MotorManufacturer_Boat1", Storage="_Boats1", ThisKey="MotorManufacturer_ID", OtherKey="Motor2Manufacturer_ID")]
		public EntitySet<Boat> Boats1
		{
			get
			{
				return this._Boats1;
			}
			set
			{
				this._Boats1.Assign(value);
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
			// Fills the boat's reference for the first-motor link only.
			entity.MotorManufacturer = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.MotorManufacturer = null;
		}
		
		private void attach_Boats1(Boat entity)
		{
			this.SendPropertyChanging();
			// Fills the boat's reference for the second-motor link, which is separate from the one
			// set by attach_Boats.
			entity.MotorManufacturer1 = this;
		}
		
		private void detach_Boats1(Boat entity)
		{
			this.SendPropertyChanging();
			// Clears only the second-motor reference; the first-motor link is left as it is.
			entity.MotorManufacturer1 = null;
		}
	}
}
