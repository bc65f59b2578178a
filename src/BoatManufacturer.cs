/*
 * Maps rows of the dbo.BoatManufacturer table for LINQ to SQL and exposes each manufacturer's
 * boats as a tracked collection. Each column setter runs only when the value differs, raising
 * PropertyChanging before storing it and PropertyChanged after. Adding a boat to Boats points that
 * boat's BoatManufacturer at this object, and removing it sets that property to null.
 */
namespace ZALRELIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BoatManufacturer")]
	public class BoatManufacturer : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One shared args object with an empty property name is sent for every changing
		/// notification, so PropertyChanging listeners cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _BoatManufacturer_ID;
		private string _Description;
		private EntitySet<Boat> _Boats;
		public BoatManufacturer() {
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the object afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoatManufacturer_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BoatManufacturer_ID {
			get {
				return this._BoatManufacturer_ID;
			}
			set {
				if ((this._BoatManufacturer_ID != value)) {
					this.SendPropertyChanging();
					this._BoatManufacturer_ID = value;
					this.SendPropertyChanged("BoatManufacturer_ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description {
			get {
				return this._Description;
			}
			set {
				if ((this._Description != value)) {
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BoatManufacturer_Boat", Storage="_Boats", ThisKey="BoatManufacturer_ID", OtherKey="BoatManufacturer_ID")]
		public EntitySet<Boat> Boats {
			get {
				return this._Boats;
			}
			set {
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks stay wired.
				this._Boats.Assign(value);
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		private void attach_Boats(Boat entity) {
			this.SendPropertyChanging();
			entity.BoatManufacturer = this;
		}
		private void detach_Boats(Boat entity) {
			this.SendPropertyChanging();
			entity.BoatManufacturer = null;
		}
	}
}
