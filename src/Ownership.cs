/*
 * Maps one row of dbo.Ownership, which links an Owner to a Boat with an optional start and end
 * date. Each link is held twice: as a nullable ID column and as an EntityRef to the related
 * object. The reference setters keep both forms, and the other side's Ownerships collection, in
 * step. The ID setters refuse changes once a reference has been loaded or assigned, so from then
 * on the link changes only through Owner or Boat.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ownership")]
	public class Ownership : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Ownership_ID;
		private System.Nullable<int> _Owner_ID;
		private System.Nullable<int> _Boat_ID;
		private System.Nullable<System.DateTime> _Start_Date;
		private System.Nullable<System.DateTime> _End_Date;
		private EntityRef<Boat> _Boat;
		private EntityRef<Owner> _Owner;
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		public Ownership()
		{
			// A default EntityRef is neither loaded nor assigned, which is what lets Owner_ID and
			// Boat_ID accept raw key values on a new object.
			this._Boat = default(EntityRef<Boat>);
			this._Owner = default(EntityRef<Owner>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ownership_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Ownership_ID
		{
			get
			{
				return this._Ownership_ID;
			}
			set
			{
				if ((this._Ownership_ID != value))
				{
					this.SendPropertyChanging();
					this._Ownership_ID = value;
					this.SendPropertyChanged("Ownership_ID");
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
					// For example, after Owner is set to an owner whose ID is 7, assigning 9 here
					// throws. Assigning 7 again fails the inequality test and does nothing.
					if (this._Owner.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Owner_ID = value;
					this.SendPropertyChanged("Owner_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Boat_ID", DbType="Int")]
		public System.Nullable<int> Boat_ID
		{
			get
			{
				return this._Boat_ID;
			}
			set
			{
				if ((this._Boat_ID != value))
				{
					if (this._Boat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Boat_ID = value;
					this.SendPropertyChanged("Boat_ID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Boat_Ownership", Storage="_Boat", ThisKey="Boat_ID", OtherKey="Boat_ID", IsForeignKey=true)]
		public Boat Boat
		{
			get
			{
				return this._Boat.Entity;
			}
			set
			{
				Boat previousValue = this._Boat.Entity;
				// The second test makes the first assignment run even when it is null (null equals
				// the initial null), which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Boat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old boat's set is touched, so any
						// callback that sets Boat back to null finds it already null and assigned,
						// and returns.
						this._Boat.Entity = null;
						previousValue.Ownerships.Remove(this);
					}
					// The reference is stored before Add, so a callback that assigns this same
					// boat back sees an equal, assigned reference and stops instead of recursing.
					// The key below is written to the field directly, skipping the Boat_ID
					// setter's check and events.
					this._Boat.Entity = value;
					if ((value != null))
					{
						value.Ownerships.Add(this);
						this._Boat_ID = value.Boat_ID;
					}
					else
					{
						this._Boat_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Boat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Owner_Ownership", Storage="_Owner", ThisKey="Owner_ID", OtherKey="Owner_ID", IsForeignKey=true)]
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
					// This follows the same order as Boat. Owner.detach_Ownerships and
					// attach_Ownerships assign this property again, and because the reference is
					// cleared before Remove and set before Add, those nested calls find the value
					// already in place and return.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Owner.Entity = null;
						previousValue.Ownerships.Remove(this);
					}
					this._Owner.Entity = value;
					if ((value != null))
					{
						value.Ownerships.Add(this);
						this._Owner_ID = value.Owner_ID;
					}
					else
					{
						// With no owner, the nullable key becomes null.
						this._Owner_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Owner");
				}
			}
		}
		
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
}
#pragma warning restore 1591
