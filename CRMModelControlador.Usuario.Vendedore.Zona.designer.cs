#pragma warning disable 1591

namespace CRMBussines
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuarios")]
	public class Usuario : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UsuariosId;
		
		private int _EmpleadosId;
		
		private string _Nombre;
		
		private string _Password;
		
		private EntitySet<Contacto> _Contactos;
		
		private EntitySet<Fiscale> _Fiscales;
		
		private EntitySet<Ubicacione> _Ubicaciones;
		
		private EntitySet<HistoriaAgenda> _HistoriaAgendas;
		
		private EntitySet<Prospecto> _Prospectos;
		
		private EntitySet<Agenda> _Agendas;
		
		private EntitySet<Agenda> _Agendas1;
		
		private EntitySet<Cliente> _Clientes;
		
		private EntityRef<Empleado> _Empleado;

        #region Constructor
        public Usuario()
		{
			this._Contactos = new EntitySet<Contacto>(new Action<Contacto>(this.attach_Contactos), new Action<Contacto>(this.detach_Contactos));
			this._Fiscales = new EntitySet<Fiscale>(new Action<Fiscale>(this.attach_Fiscales), new Action<Fiscale>(this.detach_Fiscales));
			this._Ubicaciones = new EntitySet<Ubicacione>(new Action<Ubicacione>(this.attach_Ubicaciones), new Action<Ubicacione>(this.detach_Ubicaciones));
			this._HistoriaAgendas = new EntitySet<HistoriaAgenda>(new Action<HistoriaAgenda>(this.attach_HistoriaAgendas), new Action<HistoriaAgenda>(this.detach_HistoriaAgendas));
			this._Prospectos = new EntitySet<Prospecto>(new Action<Prospecto>(this.attach_Prospectos), new Action<Prospecto>(this.detach_Prospectos));
			this._Agendas = new EntitySet<Agenda>(new Action<Agenda>(this.attach_Agendas), new Action<Agenda>(this.detach_Agendas));
			this._Agendas1 = new EntitySet<Agenda>(new Action<Agenda>(this.attach_Agendas1), new Action<Agenda>(this.detach_Agendas1));
			this._Clientes = new EntitySet<Cliente>(new Action<Cliente>(this.attach_Clientes), new Action<Cliente>(this.detach_Clientes));
			this._Empleado = default(EntityRef<Empleado>);
		}
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuariosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UsuariosId
		{
			get
			{
				return this._UsuariosId;
			}
			set
			{
				if ((this._UsuariosId != value))
				{
					this.SendPropertyChanging();
					this._UsuariosId = value;
					this.SendPropertyChanged("UsuariosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpleadosId", DbType="Int NOT NULL")]
		public int EmpleadosId
		{
			get
			{
				return this._EmpleadosId;
			}
			set
			{
				if ((this._EmpleadosId != value))
				{
					if (this._Empleado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpleadosId = value;
					this.SendPropertyChanged("EmpleadosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Contacto", Storage="_Contactos", ThisKey="UsuariosId", OtherKey="UsuariosId")]
		public EntitySet<Contacto> Contactos
		{
			get
			{
				return this._Contactos;
			}
			set
			{
				this._Contactos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Fiscale", Storage="_Fiscales", ThisKey="UsuariosId", OtherKey="UsuariosId")]
		public EntitySet<Fiscale> Fiscales
		{
			get
			{
				return this._Fiscales;
			}
			set
			{
				this._Fiscales.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Ubicacione", Storage="_Ubicaciones", ThisKey="UsuariosId", OtherKey="UsuariosId")]
		public EntitySet<Ubicacione> Ubicaciones
		{
			get
			{
				return this._Ubicaciones;
			}
			set
			{
				this._Ubicaciones.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_HistoriaAgenda", Storage="_HistoriaAgendas", ThisKey="UsuariosId", OtherKey="UsuariosId")]
		public EntitySet<HistoriaAgenda> HistoriaAgendas
		{
			get
			{
				return this._HistoriaAgendas;
			}
			set
			{
				this._HistoriaAgendas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Prospecto", Storage="_Prospectos", ThisKey="UsuariosId", OtherKey="UsuariosId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Agenda", Storage="_Agendas", ThisKey="UsuariosId", OtherKey="UsuariosIdAsignado")]
		public EntitySet<Agenda> Agendas
		{
			get
			{
				return this._Agendas;
			}
			set
			{
				this._Agendas.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Agenda1", Storage="_Agendas1", ThisKey="UsuariosId", OtherKey="UsuariosIdHecho")]
		public EntitySet<Agenda> Agendas1
		{
			get
			{
				return this._Agendas1;
			}
			set
			{
				this._Agendas1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Cliente", Storage="_Clientes", ThisKey="UsuariosId", OtherKey="UsuariosId")]
		public EntitySet<Cliente> Clientes
		{
			get
			{
				return this._Clientes;
			}
			set
			{
				this._Clientes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Empleado_Usuario", Storage="_Empleado", ThisKey="EmpleadosId", OtherKey="EmpleadosId", IsForeignKey=true)]
		public Empleado Empleado
		{
			get
			{
				return this._Empleado.Entity;
			}
			set
			{
				Empleado previousValue = this._Empleado.Entity;
				if (((previousValue != value) 
							|| (this._Empleado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Empleado.Entity = null;
						previousValue.Usuarios.Remove(this);
					}
					this._Empleado.Entity = value;
					if ((value != null))
					{
						value.Usuarios.Add(this);
						this._EmpleadosId = value.EmpleadosId;
					}
					else
					{
						this._EmpleadosId = default(int);
					}
					this.SendPropertyChanged("Empleado");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
		
		private void attach_Contactos(Contacto entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_Contactos(Contacto entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}

		private void attach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
		
		private void attach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
		
		private void attach_HistoriaAgendas(HistoriaAgenda entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_HistoriaAgendas(HistoriaAgenda entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
		
		private void attach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
		
		private void attach_Agendas(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_Agendas(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}

		private void attach_Agendas1(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.Usuario1 = this;
		}
		
		private void detach_Agendas1(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.Usuario1 = null;
		}
		
		private void attach_Clientes(Cliente entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_Clientes(Cliente entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
	}

	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Vendedores")]
	public class Vendedore : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _VendedoresId;
		
		private string _NickName;
		
		private string _Profesion;
		
		private string _Comentarios;
		
		private int _OficinasId;
		
		private int _EmpleadosId;
		
		private EntityRef<Empleado> _Empleado;
		
		private EntityRef<Oficina> _Oficina;

        #region Constructor
        public Vendedore()
		{
			this._Empleado = default(EntityRef<Empleado>);
			this._Oficina = default(EntityRef<Oficina>);
		}
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendedoresId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int VendedoresId
		{
			get
			{
				return this._VendedoresId;
			}
			set
			{
				if ((this._VendedoresId != value))
				{
					this.SendPropertyChanging();
					this._VendedoresId = value;
					this.SendPropertyChanged("VendedoresId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NickName", DbType="NVarChar(MAX)")]
		public string NickName
		{
			get
			{
				return this._NickName;
			}
			set
			{
				if ((this._NickName != value))
				{
					this.SendPropertyChanging();
					this._NickName = value;
					this.SendPropertyChanged("NickName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profesion", DbType="NVarChar(MAX)")]
		public string Profesion
		{
			get
			{
				return this._Profesion;
			}
			set
			{
				if ((this._Profesion != value))
				{
					this.SendPropertyChanging();
					this._Profesion = value;
					this.SendPropertyChanged("Profesion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comentarios", DbType="NVarChar(MAX)")]
		public string Comentarios
		{
			get
			{
				return this._Comentarios;
			}
			set
			{
				if ((this._Comentarios != value))
				{
					this.SendPropertyChanging();
					this._Comentarios = value;
					this.SendPropertyChanged("Comentarios");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OficinasId", DbType="Int NOT NULL")]
		public int OficinasId
		{
			get
			{
				return this._OficinasId;
			}
			set
			{
				if ((this._OficinasId != value))
				{
					if (this._Oficina.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OficinasId = value;
					this.SendPropertyChanged("OficinasId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpleadosId", DbType="Int NOT NULL")]
		public int EmpleadosId
		{
			get
			{
				return this._EmpleadosId;
			}
			set
			{
				if ((this._EmpleadosId != value))
				{
					if (this._Empleado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpleadosId = value;
					this.SendPropertyChanged("EmpleadosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Empleado_Vendedore", Storage="_Empleado", ThisKey="EmpleadosId", OtherKey="EmpleadosId", IsForeignKey=true)]
		public Empleado Empleado
		{
			get
			{
				return this._Empleado.Entity;
			}
			set
			{
				Empleado previousValue = this._Empleado.Entity;
				if (((previousValue != value) 
							|| (this._Empleado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Empleado.Entity = null;
						previousValue.Vendedores.Remove(this);
					}
					this._Empleado.Entity = value;
					if ((value != null))
					{
						value.Vendedores.Add(this);
						this._EmpleadosId = value.EmpleadosId;
					}
					else
					{
						this._EmpleadosId = default(int);
					}
					this.SendPropertyChanged("Empleado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oficina_Vendedore", Storage="_Oficina", ThisKey="OficinasId", OtherKey="OficinasId", IsForeignKey=true)]
		public Oficina Oficina
		{
			get
			{
				return this._Oficina.Entity;
			}
			set
			{
				Oficina previousValue = this._Oficina.Entity;
				if (((previousValue != value) 
							|| (this._Oficina.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Oficina.Entity = null;
						previousValue.Vendedores.Remove(this);
					}
					this._Oficina.Entity = value;
					if ((value != null))
					{
						value.Vendedores.Add(this);
						this._OficinasId = value.OficinasId;
					}
					else
					{
						this._OficinasId = default(int);
					}
					this.SendPropertyChanged("Oficina");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Zonas")]
	public class Zona : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ZonasId;
		
		private string _Descripcion;
		
		private EntitySet<DetalleRegione> _DetalleRegiones;
		
		private EntitySet<DetalleZona> _DetalleZonas;
		
		private EntitySet<SubZona> _SubZonas;
		
		private EntitySet<Prospecto> _Prospectos;

        #region Constructor
        public Zona()
		{
			this._DetalleRegiones = new EntitySet<DetalleRegione>(new Action<DetalleRegione>(this.attach_DetalleRegiones), new Action<DetalleRegione>(this.detach_DetalleRegiones));
			this._DetalleZonas = new EntitySet<DetalleZona>(new Action<DetalleZona>(this.attach_DetalleZonas), new Action<DetalleZona>(this.detach_DetalleZonas));
			this._SubZonas = new EntitySet<SubZona>(new Action<SubZona>(this.attach_SubZonas), new Action<SubZona>(this.detach_SubZonas));
			this._Prospectos = new EntitySet<Prospecto>(new Action<Prospecto>(this.attach_Prospectos), new Action<Prospecto>(this.detach_Prospectos));
		}
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonasId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ZonasId
		{
			get
			{
				return this._ZonasId;
			}
			set
			{
				if ((this._ZonasId != value))
				{
					this.SendPropertyChanging();
					this._ZonasId = value;
					this.SendPropertyChanged("ZonasId");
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
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_DetalleRegione", Storage="_DetalleRegiones", ThisKey="ZonasId", OtherKey="ZonasId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_DetalleZona", Storage="_DetalleZonas", ThisKey="ZonasId", OtherKey="ZonasId")]
		public EntitySet<DetalleZona> DetalleZonas
		{
			get
			{
				return this._DetalleZonas;
			}
			set
			{
				this._DetalleZonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_SubZona", Storage="_SubZonas", ThisKey="ZonasId", OtherKey="ZonasId")]
		public EntitySet<SubZona> SubZonas
		{
			get
			{
				return this._SubZonas;
			}
			set
			{
				this._SubZonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_Prospecto", Storage="_Prospectos", ThisKey="ZonasId", OtherKey="ZonasId")]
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
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
			entity.Zona = this;
		}
		
		private void detach_DetalleRegiones(DetalleRegione entity)
		{
			this.SendPropertyChanging();
			entity.Zona = null;
		}
		
		private void attach_DetalleZonas(DetalleZona entity)
		{
			this.SendPropertyChanging();
			entity.Zona = this;
		}
		
		private void detach_DetalleZonas(DetalleZona entity)
		{
			this.SendPropertyChanging();
			entity.Zona = null;
		}
		
		private void attach_SubZonas(SubZona entity)
		{
			this.SendPropertyChanging();
			entity.Zona = this;
		}
		
		private void detach_SubZonas(SubZona entity)
		{
			this.SendPropertyChanging();
			entity.Zona = null;
		}
		
		private void attach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.Zona = this;
		}
		
		private void detach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.Zona = null;
		}
	}
}
#pragma warning restore 1591
