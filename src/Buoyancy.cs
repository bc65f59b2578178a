/*
 * Maps rows of the dbo.Buoyancy table for LINQ to SQL, holding an optional certificate flag, an
 * optional integer value and the boats linked to each row. Column setters do nothing when the new
 * value equals the stored one; otherwise they raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property name. The Boats set calls attach_Boats or detach_Boats as
 * members come and go, and these set or clear each boat's Buoyancy property.
 */
namespace ZALRELIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Buoyancy")]
	public class Buoyancy : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Buoyancy_ID;
		private System.Nullable<bool> _Certificate;
		private System.Nullable<int> _Value;
		private EntitySet<Boat> _Boats;
		public Buoyancy() {
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}
		/// <summary>
		/// The identity key is generated by the database on insert and synced back into the object
		/// by AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buoyancy_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Buoyancy_ID {
			get {
				return this._Buoyancy_ID;
			}
			set {
				if ((this._Buoyancy_ID != value)) {
					this.SendPropertyChanging();
					this._Buoyancy_ID = value;
					this.SendPropertyChanged("Buoyancy_ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Certificate", DbType="Bit")]
		public System.Nullable<bool> Certificate {
			get {
				return this._Certificate;
			}
			set {
				// The lifted != operator treats two nulls as equal, so setting null over null
				// raises nothing, while going from null to false counts as a change and raises
				// both events.
				if ((this._Certificate != value)) {
					this.SendPropertyChanging();
					this._Certificate = value;
					this.SendPropertyChanged("Certificate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Int")]
		public System.Nullable<int> Value {
			get {
				return this._Value;
			}
			set {
				if ((this._Value != value)) {
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		/// <summary>
		/// Boat rows belong to this set when their Buoyancy_ID column matches this object's
		/// Buoyancy_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Buoyancy_Boat", Storage="_Boats", ThisKey="Buoyancy_ID", OtherKey="Buoyancy_ID")]
		public EntitySet<Boat> Boats {
			get {
				return this._Boats;
			}
			set {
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
			entity.Buoyancy = this;
		}
		/// <summary>
		/// SendPropertyChanging runs before the boat's Buoyancy property is set to null, so this
		/// object's changing event fires before the link is removed.
		/// </summary>
		private void detach_Boats(Boat entity) {
			this.SendPropertyChanging();
			entity.Buoyancy = null;
		}
	}
}
