/*
 * Maps a vessel type row for LINQ to SQL, with a database-generated key and the set of boats
 * joined on Vessel_Type_ID. Its setters raise change events only on a real change. The set's
 * callbacks point each added boat at this type and clear that link when the boat is removed.
 */
namespace ZALRELIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VesselType")]
	public partial class VesselType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Vessel_Type_ID;
		
		private EntitySet<Boat> _Boats;
		
		public VesselType()
		{
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}
		
		/// <summary>
		/// The database generates this key and it is copied back on insert, so a new VesselType
		/// reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vessel_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Vessel_Type_ID
		{
			get
			{
				return this._Vessel_Type_ID;
			}
			set
			{
				if ((this._Vessel_Type_ID != value))
				{
					this.SendPropertyChanging();
					this._Vessel_Type_ID = value;
					this.SendPropertyChanged("Vessel_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VesselType_Boat", Storage="_Boats", ThisKey="Vessel_Type_ID", OtherKey="Vessel_Type_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Replacing the set this way runs detach on the boats taken out and attach on the
				// boats put in.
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
			this.SendPropertyChanging();
			entity.VesselType = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.VesselType = null;
		}
	}
}
