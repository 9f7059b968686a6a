namespace CRMBussines {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Regiones")]
	public partial class Regione : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RegionesId;
		
		private string _Descripcion;
		
		private EntitySet<DetalleRegione> _DetalleRegiones;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnRegionesIdChanging(int value);
    partial void OnRegionesIdChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    #endregion

		public Regione()
		{
			this._DetalleRegiones = new EntitySet<DetalleRegione>(new Action<DetalleRegione>(this.attach_DetalleRegiones), new Action<DetalleRegione>(this.detach_DetalleRegiones));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RegionesId
		{
			get
			{
				return this._RegionesId;
			}
			set
			{
				if ((this._RegionesId != value))
				{
					this.OnRegionesIdChanging(value);
					this.SendPropertyChanging();
					this._RegionesId = value;
					this.SendPropertyChanged("RegionesId");
					this.OnRegionesIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)")]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regione_DetalleRegione", Storage="_DetalleRegiones", ThisKey="RegionesId", OtherKey="RegionesId")]
		public EntitySet<DetalleRegione> DetalleRegiones
		{
			get
			{
				return this._DetalleRegiones;
			}
			set
			{
				this._DetalleRegiones.Assign(value);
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
		
		private void attach_DetalleRegiones(DetalleRegione entity)
		{
			this.SendPropertyChanging();
			entity.Regione = this;
		}
		
		private void detach_DetalleRegiones(DetalleRegione entity)
		{
			this.SendPropertyChanging();
			entity.Regione = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sectores")]
	public partial class Sectore : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SectoresId;
		
		private string _Descripcion;
		
		private EntitySet<SubSectore> _SubSectores;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSectoresIdChanging(int value);
    partial void OnSectoresIdChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    #endregion

		public Sectore()
		{
			this._SubSectores = new EntitySet<SubSectore>(new Action<SubSectore>(this.attach_SubSectores), new Action<SubSectore>(this.detach_SubSectores));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectoresId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SectoresId
		{
			get
			{
				return this._SectoresId;
			}
			set
			{
				if ((this._SectoresId != value))
				{
					this.OnSectoresIdChanging(value);
					this.SendPropertyChanging();
					this._SectoresId = value;
					this.SendPropertyChanged("SectoresId");
					this.OnSectoresIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Sectore_SubSectore", Storage="_SubSectores", ThisKey="SectoresId", OtherKey="SectoresId")]
		public EntitySet<SubSectore> SubSectores
		{
			get
			{
				return this._SubSectores;
			}
			set
			{
				this._SubSectores.Assign(value);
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
		
		private void attach_SubSectores(SubSectore entity)
		{
			this.SendPropertyChanging();
			entity.Sectore = this;
		}
		
		private void detach_SubSectores(SubSectore entity)
		{
			this.SendPropertyChanging();
			entity.Sectore = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Servicios")]
	public partial class Servicio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ServiciosId;
		
		private string _Descripcion;
		
		private EntitySet<ServiciosCliente> _ServiciosClientes;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnServiciosIdChanging(int value);
    partial void OnServiciosIdChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    #endregion

		public Servicio()
		{
			this._ServiciosClientes = new EntitySet<ServiciosCliente>(new Action<ServiciosCliente>(this.attach_ServiciosClientes), new Action<ServiciosCliente>(this.detach_ServiciosClientes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiciosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ServiciosId
		{
			get
			{
				return this._ServiciosId;
			}
			set
			{
				if ((this._ServiciosId != value))
				{
					this.OnServiciosIdChanging(value);
					this.SendPropertyChanging();
					this._ServiciosId = value;
					this.SendPropertyChanged("ServiciosId");
					this.OnServiciosIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Servicio_ServiciosCliente", Storage="_ServiciosClientes", ThisKey="ServiciosId", OtherKey="ServiciosId")]
		public EntitySet<ServiciosCliente> ServiciosClientes
		{
			get
			{
				return this._ServiciosClientes;
			}
			set
			{
				this._ServiciosClientes.Assign(value);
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
		
		private void attach_ServiciosClientes(ServiciosCliente entity)
		{
			this.SendPropertyChanging();
			entity.Servicio = this;
		}
		
		private void detach_ServiciosClientes(ServiciosCliente entity)
		{
			this.SendPropertyChanging();
			entity.Servicio = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ServiciosClientes")]
	public partial class ServiciosCliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ServiciosClientesId;
		
		private int _ClientesId;
		
		private int _ServiciosId;
		
		private EntityRef<Servicio> _Servicio;
		
		private EntityRef<Cliente> _Cliente;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnServiciosClientesIdChanging(int value);
    partial void OnServiciosClientesIdChanged();
    partial void OnClientesIdChanging(int value);
    partial void OnClientesIdChanged();
    partial void OnServiciosIdChanging(int value);
    partial void OnServiciosIdChanged();
    #endregion

		public ServiciosCliente()
		{
			this._Servicio = default(EntityRef<Servicio>);
			this._Cliente = default(EntityRef<Cliente>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiciosClientesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ServiciosClientesId
		{
			get
			{
				return this._ServiciosClientesId;
			}
			set
			{
				if ((this._ServiciosClientesId != value))
				{
					this.OnServiciosClientesIdChanging(value);
					this.SendPropertyChanging();
					this._ServiciosClientesId = value;
					this.SendPropertyChanged("ServiciosClientesId");
					this.OnServiciosClientesIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientesId", DbType="Int NOT NULL")]
		public int ClientesId
		{
			get
			{
				return this._ClientesId;
			}
			set
			{
				if ((this._ClientesId != value))
				{
					if (this._Cliente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnClientesIdChanging(value);
					this.SendPropertyChanging();
					this._ClientesId = value;
					this.SendPropertyChanged("ClientesId");
					this.OnClientesIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiciosId", DbType="Int NOT NULL")]
		public int ServiciosId
		{
			get
			{
				return this._ServiciosId;
			}
			set
			{
				if ((this._ServiciosId != value))
				{
					if (this._Servicio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiciosIdChanging(value);
					this.SendPropertyChanging();
					this._ServiciosId = value;
					this.SendPropertyChanged("ServiciosId");
					this.OnServiciosIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Servicio_ServiciosCliente", Storage="_Servicio", ThisKey="ServiciosId", OtherKey="ServiciosId", IsForeignKey=true)]
		public Servicio Servicio
		{
			get
			{
				return this._Servicio.Entity;
			}
			set
			{
				Servicio previousValue = this._Servicio.Entity;
				if (((previousValue != value) 
							|| (this._Servicio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Servicio.Entity = null;
						previousValue.ServiciosClientes.Remove(this);
					}
					this._Servicio.Entity = value;
					if ((value != null))
					{
						value.ServiciosClientes.Add(this);
						this._ServiciosId = value.ServiciosId;
					}
					else
					{
						this._ServiciosId = default(int);
					}
					this.SendPropertyChanged("Servicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cliente_ServiciosCliente", Storage="_Cliente", ThisKey="ClientesId", OtherKey="ClientesId", IsForeignKey=true)]
		public Cliente Cliente
		{
			get
			{
				return this._Cliente.Entity;
			}
			set
			{
				Cliente previousValue = this._Cliente.Entity;
				if (((previousValue != value) 
							|| (this._Cliente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cliente.Entity = null;
						previousValue.ServiciosClientes.Remove(this);
					}
					this._Cliente.Entity = value;
					if ((value != null))
					{
						value.ServiciosClientes.Add(this);
						this._ClientesId = value.ClientesId;
					}
					else
					{
						this._ClientesId = default(int);
					}
					this.SendPropertyChanged("Cliente");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubSectores")]
	public partial class SubSectore : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubSectoresId;
		
		private string _Descripcion;
		
		private int _SectoresId;
		
		private EntitySet<Prospecto> _Prospectos;
		
		private EntityRef<Sectore> _Sectore;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSubSectoresIdChanging(int value);
    partial void OnSubSectoresIdChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    partial void OnSectoresIdChanging(int value);
    partial void OnSectoresIdChanged();
    #endregion

		public SubSectore()
		{
			this._Prospectos = new EntitySet<Prospecto>(new Action<Prospecto>(this.attach_Prospectos), new Action<Prospecto>(this.detach_Prospectos));
			this._Sectore = default(EntityRef<Sectore>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSectoresId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubSectoresId
		{
			get
			{
				return this._SubSectoresId;
			}
			set
			{
				if ((this._SubSectoresId != value))
				{
					this.OnSubSectoresIdChanging(value);
					this.SendPropertyChanging();
					this._SubSectoresId = value;
					this.SendPropertyChanged("SubSectoresId");
					this.OnSubSectoresIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)")]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectoresId", DbType="Int NOT NULL")]
		public int SectoresId
		{
			get
			{
				return this._SectoresId;
			}
			set
			{
				if ((this._SectoresId != value))
				{
					if (this._Sectore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSectoresIdChanging(value);
					this.SendPropertyChanging();
					this._SectoresId = value;
					this.SendPropertyChanged("SectoresId");
					this.OnSectoresIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubSectore_Prospecto", Storage="_Prospectos", ThisKey="SubSectoresId", OtherKey="SubSectoresId")]
		public EntitySet<Prospecto> Prospectos
		{
			get
			{
				return this._Prospectos;
			}
			set
			{
				this._Prospectos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Sectore_SubSectore", Storage="_Sectore", ThisKey="SectoresId", OtherKey="SectoresId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Sectore Sectore
		{
			get
			{
				return this._Sectore.Entity;
			}
			set
			{
				Sectore previousValue = this._Sectore.Entity;
				if (((previousValue != value) 
							|| (this._Sectore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Sectore.Entity = null;
						previousValue.SubSectores.Remove(this);
					}
					this._Sectore.Entity = value;
					if ((value != null))
					{
						value.SubSectores.Add(this);
						this._SectoresId = value.SectoresId;
					}
					else
					{
						this._SectoresId = default(int);
					}
					this.SendPropertyChanged("Sectore");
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
		
		private void attach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.SubSectore = this;
		}
		
		private void detach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.SubSectore = null;
		}
	}
}
#pragma warning restore 1591
