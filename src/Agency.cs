/*
 * Maps an agency row for LINQ to SQL, with three column properties and the set of registration
 * numbers that point at it. Each setter raises PropertyChanging before the write and
 * PropertyChanged after it, and only when the value really changes. The set's attach and detach
 * callbacks set or clear each child's Agency, which keeps both ends of the link in step.
 */
namespace ZALRELIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps to dbo.Agency. It is the parent of the registration numbers issued under its code,
	/// joined on Agency_ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agency")]
	public class Agency : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One shared args object with an empty name is sent for every change, so listeners learn
		/// that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Agency_ID;
		private string _Code;
		private string _Description;
		private EntitySet<RegistrationNumber> _RegistrationNumbers;
		public Agency() {
			this._RegistrationNumbers = new EntitySet<RegistrationNumber>(new Action<RegistrationNumber>(this.attach_RegistrationNumbers), new Action<RegistrationNumber>(this.detach_RegistrationNumbers));
		}
		/// <summary>
		/// The database generates this key on insert, and AutoSync.OnInsert copies it back into the
		/// object after the insert. A new, unsaved agency reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agency_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Agency_ID {
			get {
				return this._Agency_ID;
			}
			set {
				if ((this._Agency_ID != value)) {
					this.SendPropertyChanging();
					this._Agency_ID = value;
					this.SendPropertyChanged("Agency_ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)")]
		public string Code {
			get {
				return this._Code;
			}
			set {
				if ((this._Code != value)) {
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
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
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agency_RegistrationNumber", Storage="_RegistrationNumbers", ThisKey="Agency_ID", OtherKey="Agency_ID")]
		public EntitySet<RegistrationNumber> RegistrationNumbers {
			get {
				return this._RegistrationNumbers;
			}
			set {
				// Assign replaces the whole contents, so each number removed or added passes
				// through the detach or attach callback.
				this._RegistrationNumbers.Assign(value);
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
		/// <summary>
		/// Points an added registration number back at this agency through its Agency property.
		/// </summary>
		private void attach_RegistrationNumbers(RegistrationNumber entity) {
			this.SendPropertyChanging();
			entity.Agency = this;
		}
		private void detach_RegistrationNumbers(RegistrationNumber entity) {
			this.SendPropertyChanging();
			entity.Agency = null;
		}
	}
}
