/*
 * Maps a row of dbo.HullType to an object for LINQ to SQL: a generated key, a description, and the
 * Boat rows whose Hull_Type_ID equals this key. Setters skip unchanged values and otherwise wrap
 * the store between the Changing hook and PropertyChanging before, and PropertyChanged and the
 * Changed hook after. Adding a boat to Boats or removing it from Boats runs a callback that points
 * the boat's HullType at this object or clears it.
 */
namespace ZALRELIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HullType")]
	public partial class HullType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every changing event; the empty name means the event does not say which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Hull_Type_ID;
		
		private string _Description;
		
		private EntitySet<Boat> _Boats;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnHull_Type_IDChanging(int value);
    partial void OnHull_Type_IDChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    #endregion
		
		public HullType()
		{
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			OnCreated();
		}
		
		/// <summary>
		/// Database-assigned identity: 0 until insert, then read back because of AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hull_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Hull_Type_ID
		{
			get
			{
				return this._Hull_Type_ID;
			}
			set
			{
				if ((this._Hull_Type_ID != value))
				{
					this.OnHull_Type_IDChanging(value);
					this.SendPropertyChanging();
					this._Hull_Type_ID = value;
					this.SendPropertyChanged("Hull_Type_ID");
					this.OnHull_Type_IDChanged();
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
		
		/// <summary>
		/// Both sides use a column named Hull_Type_ID, so a boat belongs here when its Hull_Type_ID
		/// equals this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HullType_Boat", Storage="_Boats", ThisKey="Hull_Type_ID", OtherKey="Hull_Type_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Refills the existing set in place, so the attach and detach callbacks run for
				// every boat that enters or leaves it.
				this._Boats.Assign(value);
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
			// Signals a change to this hull type before the boat's reference is touched.
			this.SendPropertyChanging();
			entity.HullType = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			// Clears the boat's back-reference so that it no longer points at a set it has left.
			entity.HullType = null;
		}
	}
}
