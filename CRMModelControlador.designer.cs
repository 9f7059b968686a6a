namespace CRMBussines
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Reflection;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CRM_ZENREVIO")]
	public partial class CRMModelControladorDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Definiciones de métodos de extensibilidad
    partial void OnCreated();
    #endregion
		
		public CRMModelControladorDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Regione> Regiones
		{
			get
			{
				return this.GetTable<Regione>();
			}
		}
		
		public System.Data.Linq.Table<DetalleRegione> DetalleRegiones
		{
			get
			{
				return this.GetTable<DetalleRegione>();
			}
		}
		
		public System.Data.Linq.Table<Empleado> Empleados
		{
			get
			{
				return this.GetTable<Empleado>();
			}
		}
		
		public System.Data.Linq.Table<Tamano> Tamanos
		{
			get
			{
				return this.GetTable<Tamano>();
			}
		}
		
		public System.Data.Linq.Table<Prospecto> Prospectos
		{
			get
			{
				return this.GetTable<Prospecto>();
			}
		}
		
		public System.Data.Linq.Table<Contacto> Contactos
		{
			get
			{
				return this.GetTable<Contacto>();
			}
		}
		
		public System.Data.Linq.Table<EstadoPai> EstadoPais
		{
			get
			{
				return this.GetTable<EstadoPai>();
			}
		}
		
		public System.Data.Linq.Table<Vendedore> Vendedores
		{
			get
			{
				return this.GetTable<Vendedore>();
			}
		}
		
		public System.Data.Linq.Table<Sectore> Sectores
		{
			get
			{
				return this.GetTable<Sectore>();
			}
		}
		
		public System.Data.Linq.Table<SubSectore> SubSectores
		{
			get
			{
				return this.GetTable<SubSectore>();
			}
		}
		
		public System.Data.Linq.Table<Oficina> Oficinas
		{
			get
			{
				return this.GetTable<Oficina>();
			}
		}
		
		public System.Data.Linq.Table<Zona> Zonas
		{
			get
			{
				return this.GetTable<Zona>();
			}
		}
		
		public System.Data.Linq.Table<DetalleZona> DetalleZonas
		{
			get
			{
				return this.GetTable<DetalleZona>();
			}
		}
		
		public System.Data.Linq.Table<Servicio> Servicios
		{
			get
			{
				return this.GetTable<Servicio>();
			}
		}
		
		public System.Data.Linq.Table<Puesto> Puestos
		{
			get
			{
				return this.GetTable<Puesto>();
			}
		}
		
		public System.Data.Linq.Table<Usuario> Usuarios
		{
			get
			{
				return this.GetTable<Usuario>();
			}
		}
		
		public System.Data.Linq.Table<CiudadPai> CiudadPais
		{
			get
			{
				return this.GetTable<CiudadPai>();
			}
		}
		
		public System.Data.Linq.Table<MunicipioPai> MunicipioPais
		{
			get
			{
				return this.GetTable<MunicipioPai>();
			}
		}
		
		public System.Data.Linq.Table<Cliente> Clientes
		{
			get
			{
				return this.GetTable<Cliente>();
			}
		}
		
		public System.Data.Linq.Table<Ubicacione> Ubicaciones
		{
			get
			{
				return this.GetTable<Ubicacione>();
			}
		}
		
		public System.Data.Linq.Table<Fiscale> Fiscales
		{
			get
			{
				return this.GetTable<Fiscale>();
			}
		}
		
		public System.Data.Linq.Table<Departamento> Departamentos
		{
			get
			{
				return this.GetTable<Departamento>();
			}
		}
		
		public System.Data.Linq.Table<Agenda> Agendas
		{
			get
			{
				return this.GetTable<Agenda>();
			}
		}
		
		public System.Data.Linq.Table<HistoriaAgenda> HistoriaAgendas
		{
			get
			{
				return this.GetTable<HistoriaAgenda>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertaClienteReclutamiento")]
		public int InsertaClienteReclutamiento([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string nombreComercial, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string rfc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string giro, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string calle, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string colonia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string municipio, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string estado, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string telefono, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string contacto, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string puesto, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string clientesId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string cp)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nombreComercial, rfc, giro, calle, colonia, municipio, estado, telefono, fax, contacto, puesto, email, clientesId, cp);
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CiudadPais")]
	public class CiudadPai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CiudadPaisId;
		
		private string _Nombre;
		
		private EntitySet<DetalleZona> _DetalleZonas;
		
		private EntitySet<Fiscale> _Fiscales;
		
		private EntitySet<Oficina> _Oficinas;
		
		private EntitySet<Ubicacione> _Ubicaciones;
		
		private EntitySet<Prospecto> _Prospectos;
		
		public CiudadPai()
		{
			this._DetalleZonas = new EntitySet<DetalleZona>(new Action<DetalleZona>(this.attach_DetalleZonas), new Action<DetalleZona>(this.detach_DetalleZonas));
			this._Fiscales = new EntitySet<Fiscale>(new Action<Fiscale>(this.attach_Fiscales), new Action<Fiscale>(this.detach_Fiscales));
			this._Oficinas = new EntitySet<Oficina>(new Action<Oficina>(this.attach_Oficinas), new Action<Oficina>(this.detach_Oficinas));
			this._Ubicaciones = new EntitySet<Ubicacione>(new Action<Ubicacione>(this.attach_Ubicaciones), new Action<Ubicacione>(this.detach_Ubicaciones));
			this._Prospectos = new EntitySet<Prospecto>(new Action<Prospecto>(this.attach_Prospectos), new Action<Prospecto>(this.detach_Prospectos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CiudadPaisId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CiudadPaisId
		{
			get
			{
				return this._CiudadPaisId;
			}
			set
			{
				if ((this._CiudadPaisId != value))
				{
					this.SendPropertyChanging();
					this._CiudadPaisId = value;
					this.SendPropertyChanged("CiudadPaisId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_DetalleZona", Storage="_DetalleZonas", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Fiscale", Storage="_Fiscales", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Oficina", Storage="_Oficinas", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId")]
		public EntitySet<Oficina> Oficinas
		{
			get
			{
				return this._Oficinas;
			}
			set
			{
				this._Oficinas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Ubicacione", Storage="_Ubicaciones", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Prospecto", Storage="_Prospectos", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId")]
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
		
		private void attach_DetalleZonas(DetalleZona entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = this;
		}
		
		private void detach_DetalleZonas(DetalleZona entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = null;
		}
		
		private void attach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = this;
		}
		
		private void detach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = null;
		}
		
		private void attach_Oficinas(Oficina entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = this;
		}
		
		private void detach_Oficinas(Oficina entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = null;
		}
		
		private void attach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = this;
		}
		
		private void detach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = null;
		}
		
		private void attach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = this;
		}
		
		private void detach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.CiudadPai = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contactos")]
	public class Contacto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ContactosId;
		
		private string _Nombre;
		
		private string _Correo;
		
		private string _Telefono;
		
		private string _Extencion;
		
		private string _Puesto;
		
		private int _ProspectosId;
		
		private int _UsuariosId;
		
		private EntityRef<Prospecto> _Prospecto;
		
		private EntityRef<Usuario> _Usuario;
		
		public Contacto()
		{
			this._Prospecto = default(EntityRef<Prospecto>);
			this._Usuario = default(EntityRef<Usuario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ContactosId
		{
			get
			{
				return this._ContactosId;
			}
			set
			{
				if ((this._ContactosId != value))
				{
					this.SendPropertyChanging();
					this._ContactosId = value;
					this.SendPropertyChanged("ContactosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Correo", DbType="NVarChar(MAX)")]
		public string Correo
		{
			get
			{
				return this._Correo;
			}
			set
			{
				if ((this._Correo != value))
				{
					this.SendPropertyChanging();
					this._Correo = value;
					this.SendPropertyChanged("Correo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(MAX)")]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extencion", DbType="NVarChar(MAX)")]
		public string Extencion
		{
			get
			{
				return this._Extencion;
			}
			set
			{
				if ((this._Extencion != value))
				{
					this.SendPropertyChanging();
					this._Extencion = value;
					this.SendPropertyChanged("Extencion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Puesto", DbType="NVarChar(MAX)")]
		public string Puesto
		{
			get
			{
				return this._Puesto;
			}
			set
			{
				if ((this._Puesto != value))
				{
					this.SendPropertyChanging();
					this._Puesto = value;
					this.SendPropertyChanged("Puesto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProspectosId", DbType="Int NOT NULL")]
		public int ProspectosId
		{
			get
			{
				return this._ProspectosId;
			}
			set
			{
				if ((this._ProspectosId != value))
				{
					if (this._Prospecto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProspectosId = value;
					this.SendPropertyChanged("ProspectosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuariosId", DbType="Int NOT NULL")]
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
					if (this._Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UsuariosId = value;
					this.SendPropertyChanged("UsuariosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Prospecto_Contacto", Storage="_Prospecto", ThisKey="ProspectosId", OtherKey="ProspectosId", IsForeignKey=true)]
		public Prospecto Prospecto
		{
			get
			{
				return this._Prospecto.Entity;
			}
			set
			{
				Prospecto previousValue = this._Prospecto.Entity;
				if (((previousValue != value) 
							|| (this._Prospecto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Prospecto.Entity = null;
						previousValue.Contactos.Remove(this);
					}
					this._Prospecto.Entity = value;
					if ((value != null))
					{
						value.Contactos.Add(this);
						this._ProspectosId = value.ProspectosId;
					}
					else
					{
						this._ProspectosId = default(int);
					}
					this.SendPropertyChanged("Prospecto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Contacto", Storage="_Usuario", ThisKey="UsuariosId", OtherKey="UsuariosId", IsForeignKey=true)]
		public Usuario Usuario
		{
			get
			{
				return this._Usuario.Entity;
			}
			set
			{
				Usuario previousValue = this._Usuario.Entity;
				if (((previousValue != value) 
							|| (this._Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Usuario.Entity = null;
						previousValue.Contactos.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Contactos.Add(this);
						this._UsuariosId = value.UsuariosId;
					}
					else
					{
						this._UsuariosId = default(int);
					}
					this.SendPropertyChanged("Usuario");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Departamentos")]
	public class Departamento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DepartamentosId;
		
		private string _Nombre;
		
		private EntitySet<Empleado> _Empleados;
		
		public Departamento()
		{
			this._Empleados = new EntitySet<Empleado>(new Action<Empleado>(this.attach_Empleados), new Action<Empleado>(this.detach_Empleados));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartamentosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DepartamentosId
		{
			get
			{
				return this._DepartamentosId;
			}
			set
			{
				if ((this._DepartamentosId != value))
				{
					this.SendPropertyChanging();
					this._DepartamentosId = value;
					this.SendPropertyChanged("DepartamentosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Departamento_Empleado", Storage="_Empleados", ThisKey="DepartamentosId", OtherKey="DepartamentosId")]
		public EntitySet<Empleado> Empleados
		{
			get
			{
				return this._Empleados;
			}
			set
			{
				this._Empleados.Assign(value);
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
		
		private void attach_Empleados(Empleado entity)
		{
			this.SendPropertyChanging();
			entity.Departamento = this;
		}
		
		private void detach_Empleados(Empleado entity)
		{
			this.SendPropertyChanging();
			entity.Departamento = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleRegiones")]
	public partial class DetalleRegione : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DetalleRegionesId;
		
		private int _RegionesId;
		
		private int _ZonasId;
		
		private EntityRef<Regione> _Regione;
		
		private EntityRef<Zona> _Zona;
		
		#region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnDetalleRegionesIdChanging(int value);
    partial void OnDetalleRegionesIdChanged();
    partial void OnRegionesIdChanging(int value);
    partial void OnRegionesIdChanged();
    partial void OnZonasIdChanging(int value);
    partial void OnZonasIdChanged();
    #endregion
		
		public DetalleRegione()
		{
			this._Regione = default(EntityRef<Regione>);
			this._Zona = default(EntityRef<Zona>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetalleRegionesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DetalleRegionesId
		{
			get
			{
				return this._DetalleRegionesId;
			}
			set
			{
				if ((this._DetalleRegionesId != value))
				{
					this.OnDetalleRegionesIdChanging(value);
					this.SendPropertyChanging();
					this._DetalleRegionesId = value;
					this.SendPropertyChanged("DetalleRegionesId");
					this.OnDetalleRegionesIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionesId", DbType="Int NOT NULL")]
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
					if (this._Regione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRegionesIdChanging(value);
					this.SendPropertyChanging();
					this._RegionesId = value;
					this.SendPropertyChanged("RegionesId");
					this.OnRegionesIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonasId", DbType="Int NOT NULL")]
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
					if (this._Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnZonasIdChanging(value);
					this.SendPropertyChanging();
					this._ZonasId = value;
					this.SendPropertyChanged("ZonasId");
					this.OnZonasIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regione_DetalleRegione", Storage="_Regione", ThisKey="RegionesId", OtherKey="RegionesId", IsForeignKey=true)]
		public Regione Regione
		{
			get
			{
				return this._Regione.Entity;
			}
			set
			{
				Regione previousValue = this._Regione.Entity;
				if (((previousValue != value) 
							|| (this._Regione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Regione.Entity = null;
						previousValue.DetalleRegiones.Remove(this);
					}
					this._Regione.Entity = value;
					if ((value != null))
					{
						value.DetalleRegiones.Add(this);
						this._RegionesId = value.RegionesId;
					}
					else
					{
						this._RegionesId = default(int);
					}
					this.SendPropertyChanged("Regione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_DetalleRegione", Storage="_Zona", ThisKey="ZonasId", OtherKey="ZonasId", IsForeignKey=true)]
		public Zona Zona
		{
			get
			{
				return this._Zona.Entity;
			}
			set
			{
				Zona previousValue = this._Zona.Entity;
				if (((previousValue != value) 
							|| (this._Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Zona.Entity = null;
						previousValue.DetalleRegiones.Remove(this);
					}
					this._Zona.Entity = value;
					if ((value != null))
					{
						value.DetalleRegiones.Add(this);
						this._ZonasId = value.ZonasId;
					}
					else
					{
						this._ZonasId = default(int);
					}
					this.SendPropertyChanged("Zona");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleZonas")]
	public partial class DetalleZona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DetalleZonasId;
		
		private int _ZonasId;
		
		private int _CiudadPaisId;
		
		private int _MunicipioPaisId;
		
		private int _EstadoPaisId;
		
		private EntityRef<CiudadPai> _CiudadPai;
		
		private EntityRef<EstadoPai> _EstadoPai;
		
		private EntityRef<MunicipioPai> _MunicipioPai;
		
		private EntityRef<Zona> _Zona;
		
		#region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnDetalleZonasIdChanging(int value);
    partial void OnDetalleZonasIdChanged();
    partial void OnZonasIdChanging(int value);
    partial void OnZonasIdChanged();
    partial void OnCiudadPaisIdChanging(int value);
    partial void OnCiudadPaisIdChanged();
    partial void OnMunicipioPaisIdChanging(int value);
    partial void OnMunicipioPaisIdChanged();
    partial void OnEstadoPaisIdChanging(int value);
    partial void OnEstadoPaisIdChanged();
    #endregion
		
		public DetalleZona()
		{
			this._CiudadPai = default(EntityRef<CiudadPai>);
			this._EstadoPai = default(EntityRef<EstadoPai>);
			this._MunicipioPai = default(EntityRef<MunicipioPai>);
			this._Zona = default(EntityRef<Zona>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetalleZonasId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DetalleZonasId
		{
			get
			{
				return this._DetalleZonasId;
			}
			set
			{
				if ((this._DetalleZonasId != value))
				{
					this.OnDetalleZonasIdChanging(value);
					this.SendPropertyChanging();
					this._DetalleZonasId = value;
					this.SendPropertyChanged("DetalleZonasId");
					this.OnDetalleZonasIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonasId", DbType="Int NOT NULL")]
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
					if (this._Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnZonasIdChanging(value);
					this.SendPropertyChanging();
					this._ZonasId = value;
					this.SendPropertyChanged("ZonasId");
					this.OnZonasIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CiudadPaisId", DbType="Int NOT NULL")]
		public int CiudadPaisId
		{
			get
			{
				return this._CiudadPaisId;
			}
			set
			{
				if ((this._CiudadPaisId != value))
				{
					if (this._CiudadPai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCiudadPaisIdChanging(value);
					this.SendPropertyChanging();
					this._CiudadPaisId = value;
					this.SendPropertyChanged("CiudadPaisId");
					this.OnCiudadPaisIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MunicipioPaisId", DbType="Int NOT NULL")]
		public int MunicipioPaisId
		{
			get
			{
				return this._MunicipioPaisId;
			}
			set
			{
				if ((this._MunicipioPaisId != value))
				{
					if (this._MunicipioPai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMunicipioPaisIdChanging(value);
					this.SendPropertyChanging();
					this._MunicipioPaisId = value;
					this.SendPropertyChanged("MunicipioPaisId");
					this.OnMunicipioPaisIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstadoPaisId", DbType="Int NOT NULL")]
		public int EstadoPaisId
		{
			get
			{
				return this._EstadoPaisId;
			}
			set
			{
				if ((this._EstadoPaisId != value))
				{
					if (this._EstadoPai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEstadoPaisIdChanging(value);
					this.SendPropertyChanging();
					this._EstadoPaisId = value;
					this.SendPropertyChanged("EstadoPaisId");
					this.OnEstadoPaisIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_DetalleZona", Storage="_CiudadPai", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId", IsForeignKey=true)]
		public CiudadPai CiudadPai
		{
			get
			{
				return this._CiudadPai.Entity;
			}
			set
			{
				CiudadPai previousValue = this._CiudadPai.Entity;
				if (((previousValue != value) 
							|| (this._CiudadPai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CiudadPai.Entity = null;
						previousValue.DetalleZonas.Remove(this);
					}
					this._CiudadPai.Entity = value;
					if ((value != null))
					{
						value.DetalleZonas.Add(this);
						this._CiudadPaisId = value.CiudadPaisId;
					}
					else
					{
						this._CiudadPaisId = default(int);
					}
					this.SendPropertyChanged("CiudadPai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_DetalleZona", Storage="_EstadoPai", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId", IsForeignKey=true)]
		public EstadoPai EstadoPai
		{
			get
			{
				return this._EstadoPai.Entity;
			}
			set
			{
				EstadoPai previousValue = this._EstadoPai.Entity;
				if (((previousValue != value) 
							|| (this._EstadoPai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoPai.Entity = null;
						previousValue.DetalleZonas.Remove(this);
					}
					this._EstadoPai.Entity = value;
					if ((value != null))
					{
						value.DetalleZonas.Add(this);
						this._EstadoPaisId = value.EstadoPaisId;
					}
					else
					{
						this._EstadoPaisId = default(int);
					}
					this.SendPropertyChanged("EstadoPai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_DetalleZona", Storage="_MunicipioPai", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId", IsForeignKey=true)]
		public MunicipioPai MunicipioPai
		{
			get
			{
				return this._MunicipioPai.Entity;
			}
			set
			{
				MunicipioPai previousValue = this._MunicipioPai.Entity;
				if (((previousValue != value) 
							|| (this._MunicipioPai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MunicipioPai.Entity = null;
						previousValue.DetalleZonas.Remove(this);
					}
					this._MunicipioPai.Entity = value;
					if ((value != null))
					{
						value.DetalleZonas.Add(this);
						this._MunicipioPaisId = value.MunicipioPaisId;
					}
					else
					{
						this._MunicipioPaisId = default(int);
					}
					this.SendPropertyChanged("MunicipioPai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_DetalleZona", Storage="_Zona", ThisKey="ZonasId", OtherKey="ZonasId", IsForeignKey=true)]
		public Zona Zona
		{
			get
			{
				return this._Zona.Entity;
			}
			set
			{
				Zona previousValue = this._Zona.Entity;
				if (((previousValue != value) 
							|| (this._Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Zona.Entity = null;
						previousValue.DetalleZonas.Remove(this);
					}
					this._Zona.Entity = value;
					if ((value != null))
					{
						value.DetalleZonas.Add(this);
						this._ZonasId = value.ZonasId;
					}
					else
					{
						this._ZonasId = default(int);
					}
					this.SendPropertyChanged("Zona");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Empleados")]
	public partial class Empleado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpleadosId;
		
		private string _CodigoEmpleado;
		
		private string _Nombre;
		
		private string _Paterno;
		
		private string _Materno;
		
		private string _TelefonoOficina;
		
		private string _Extencion;
		
		private string _Celular;
		
		private string _Email;
		
		private string _Comentarios;
		
		private int _PuestosId;
		
		private int _DepartamentosId;
		
		private EntitySet<Usuario> _Usuarios;
		
		private EntitySet<Vendedore> _Vendedores;
		
		private EntityRef<Departamento> _Departamento;
		
		private EntityRef<Puesto> _Puesto;
		
		#region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnEmpleadosIdChanging(int value);
    partial void OnEmpleadosIdChanged();
    partial void OnCodigoEmpleadoChanging(string value);
    partial void OnCodigoEmpleadoChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnPaternoChanging(string value);
    partial void OnPaternoChanged();
    partial void OnMaternoChanging(string value);
    partial void OnMaternoChanged();
    partial void OnTelefonoOficinaChanging(string value);
    partial void OnTelefonoOficinaChanged();
    partial void OnExtencionChanging(string value);
    partial void OnExtencionChanged();
    partial void OnCelularChanging(string value);
    partial void OnCelularChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnComentariosChanging(string value);
    partial void OnComentariosChanged();
    partial void OnPuestosIdChanging(int value);
    partial void OnPuestosIdChanged();
    partial void OnDepartamentosIdChanging(int value);
    partial void OnDepartamentosIdChanged();
    #endregion
		
		public Empleado()
		{
			this._Usuarios = new EntitySet<Usuario>(new Action<Usuario>(this.attach_Usuarios), new Action<Usuario>(this.detach_Usuarios));
			this._Vendedores = new EntitySet<Vendedore>(new Action<Vendedore>(this.attach_Vendedores), new Action<Vendedore>(this.detach_Vendedores));
			this._Departamento = default(EntityRef<Departamento>);
			this._Puesto = default(EntityRef<Puesto>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpleadosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnEmpleadosIdChanging(value);
					this.SendPropertyChanging();
					this._EmpleadosId = value;
					this.SendPropertyChanged("EmpleadosId");
					this.OnEmpleadosIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoEmpleado", DbType="NVarChar(MAX)")]
		public string CodigoEmpleado
		{
			get
			{
				return this._CodigoEmpleado;
			}
			set
			{
				if ((this._CodigoEmpleado != value))
				{
					this.OnCodigoEmpleadoChanging(value);
					this.SendPropertyChanging();
					this._CodigoEmpleado = value;
					this.SendPropertyChanged("CodigoEmpleado");
					this.OnCodigoEmpleadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(MAX)")]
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
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paterno", DbType="NVarChar(MAX)")]
		public string Paterno
		{
			get
			{
				return this._Paterno;
			}
			set
			{
				if ((this._Paterno != value))
				{
					this.OnPaternoChanging(value);
					this.SendPropertyChanging();
					this._Paterno = value;
					this.SendPropertyChanged("Paterno");
					this.OnPaternoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Materno", DbType="NVarChar(MAX)")]
		public string Materno
		{
			get
			{
				return this._Materno;
			}
			set
			{
				if ((this._Materno != value))
				{
					this.OnMaternoChanging(value);
					this.SendPropertyChanging();
					this._Materno = value;
					this.SendPropertyChanged("Materno");
					this.OnMaternoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelefonoOficina", DbType="NVarChar(MAX)")]
		public string TelefonoOficina
		{
			get
			{
				return this._TelefonoOficina;
			}
			set
			{
				if ((this._TelefonoOficina != value))
				{
					this.OnTelefonoOficinaChanging(value);
					this.SendPropertyChanging();
					this._TelefonoOficina = value;
					this.SendPropertyChanged("TelefonoOficina");
					this.OnTelefonoOficinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extencion", DbType="NVarChar(MAX)")]
		public string Extencion
		{
			get
			{
				return this._Extencion;
			}
			set
			{
				if ((this._Extencion != value))
				{
					this.OnExtencionChanging(value);
					this.SendPropertyChanging();
					this._Extencion = value;
					this.SendPropertyChanged("Extencion");
					this.OnExtencionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Celular", DbType="NVarChar(MAX)")]
		public string Celular
		{
			get
			{
				return this._Celular;
			}
			set
			{
				if ((this._Celular != value))
				{
					this.OnCelularChanging(value);
					this.SendPropertyChanging();
					this._Celular = value;
					this.SendPropertyChanged("Celular");
					this.OnCelularChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(MAX)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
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
					this.OnComentariosChanging(value);
					this.SendPropertyChanging();
					this._Comentarios = value;
					this.SendPropertyChanged("Comentarios");
					this.OnComentariosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuestosId", DbType="Int NOT NULL")]
		public int PuestosId
		{
			get
			{
				return this._PuestosId;
			}
			set
			{
				if ((this._PuestosId != value))
				{
					if (this._Puesto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPuestosIdChanging(value);
					this.SendPropertyChanging();
					this._PuestosId = value;
					this.SendPropertyChanged("PuestosId");
					this.OnPuestosIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartamentosId", DbType="Int NOT NULL")]
		public int DepartamentosId
		{
			get
			{
				return this._DepartamentosId;
			}
			set
			{
				if ((this._DepartamentosId != value))
				{
					if (this._Departamento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDepartamentosIdChanging(value);
					this.SendPropertyChanging();
					this._DepartamentosId = value;
					this.SendPropertyChanged("DepartamentosId");
					this.OnDepartamentosIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Empleado_Usuario", Storage="_Usuarios", ThisKey="EmpleadosId", OtherKey="EmpleadosId")]
		public EntitySet<Usuario> Usuarios
		{
			get
			{
				return this._Usuarios;
			}
			set
			{
				this._Usuarios.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Empleado_Vendedore", Storage="_Vendedores", ThisKey="EmpleadosId", OtherKey="EmpleadosId")]
		public EntitySet<Vendedore> Vendedores
		{
			get
			{
				return this._Vendedores;
			}
			set
			{
				this._Vendedores.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Departamento_Empleado", Storage="_Departamento", ThisKey="DepartamentosId", OtherKey="DepartamentosId", IsForeignKey=true)]
		public Departamento Departamento
		{
			get
			{
				return this._Departamento.Entity;
			}
			set
			{
				Departamento previousValue = this._Departamento.Entity;
				if (((previousValue != value) 
							|| (this._Departamento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Departamento.Entity = null;
						previousValue.Empleados.Remove(this);
					}
					this._Departamento.Entity = value;
					if ((value != null))
					{
						value.Empleados.Add(this);
						this._DepartamentosId = value.DepartamentosId;
					}
					else
					{
						this._DepartamentosId = default(int);
					}
					this.SendPropertyChanged("Departamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Puesto_Empleado", Storage="_Puesto", ThisKey="PuestosId", OtherKey="PuestosId", IsForeignKey=true)]
		public Puesto Puesto
		{
			get
			{
				return this._Puesto.Entity;
			}
			set
			{
				Puesto previousValue = this._Puesto.Entity;
				if (((previousValue != value) 
							|| (this._Puesto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Puesto.Entity = null;
						previousValue.Empleados.Remove(this);
					}
					this._Puesto.Entity = value;
					if ((value != null))
					{
						value.Empleados.Add(this);
						this._PuestosId = value.PuestosId;
					}
					else
					{
						this._PuestosId = default(int);
					}
					this.SendPropertyChanged("Puesto");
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
		
		private void attach_Usuarios(Usuario entity)
		{
			this.SendPropertyChanging();
			entity.Empleado = this;
		}
		
		private void detach_Usuarios(Usuario entity)
		{
			this.SendPropertyChanging();
			entity.Empleado = null;
		}
		
		private void attach_Vendedores(Vendedore entity)
		{
			this.SendPropertyChanging();
			entity.Empleado = this;
		}
		
		private void detach_Vendedores(Vendedore entity)
		{
			this.SendPropertyChanging();
			entity.Empleado = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EstatusAgenda")]
	public class EstatusAgenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EstatusAgendaId;
		
		private string _Descripcion;
		
		private EntitySet<Agenda> _Agendas;
		
		public EstatusAgenda()
		{
			this._Agendas = new EntitySet<Agenda>(new Action<Agenda>(this.attach_Agendas), new Action<Agenda>(this.detach_Agendas));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstatusAgendaId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EstatusAgendaId
		{
			get
			{
				return this._EstatusAgendaId;
			}
			set
			{
				if ((this._EstatusAgendaId != value))
				{
					this.SendPropertyChanging();
					this._EstatusAgendaId = value;
					this.SendPropertyChanged("EstatusAgendaId");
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
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstatusAgenda_Agenda", Storage="_Agendas", ThisKey="EstatusAgendaId", OtherKey="EstatusAgendaId")]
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
		
		private void attach_Agendas(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.EstatusAgenda = this;
		}
		
		private void detach_Agendas(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.EstatusAgenda = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HistoriaAgendas")]
	public class HistoriaAgenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HistoriaAgendasId;
		
		private int _AgendasId;
		
		private System.DateTime _Fecha;
		
		private int _UsuariosId;
		
		private string _Comentario;
		
		private EntityRef<Agenda> _Agenda;
		
		private EntityRef<Usuario> _Usuario;
		
		public HistoriaAgenda()
		{
			this._Agenda = default(EntityRef<Agenda>);
			this._Usuario = default(EntityRef<Usuario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoriaAgendasId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HistoriaAgendasId
		{
			get
			{
				return this._HistoriaAgendasId;
			}
			set
			{
				if ((this._HistoriaAgendasId != value))
				{
					this.SendPropertyChanging();
					this._HistoriaAgendasId = value;
					this.SendPropertyChanged("HistoriaAgendasId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgendasId", DbType="Int NOT NULL")]
		public int AgendasId
		{
			get
			{
				return this._AgendasId;
			}
			set
			{
				if ((this._AgendasId != value))
				{
					if (this._Agenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AgendasId = value;
					this.SendPropertyChanged("AgendasId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuariosId", DbType="Int NOT NULL")]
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
					if (this._Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UsuariosId = value;
					this.SendPropertyChanged("UsuariosId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comentario", DbType="VarChar(MAX)")]
		public string Comentario
		{
			get
			{
				return this._Comentario;
			}
			set
			{
				if ((this._Comentario != value))
				{
					this.SendPropertyChanging();
					this._Comentario = value;
					this.SendPropertyChanged("Comentario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HistoriaAgenda", Storage="_Agenda", ThisKey="AgendasId", OtherKey="AgendasId", IsForeignKey=true)]
		public Agenda Agenda
		{
			get
			{
				return this._Agenda.Entity;
			}
			set
			{
				Agenda previousValue = this._Agenda.Entity;
				if (((previousValue != value) 
							|| (this._Agenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agenda.Entity = null;
						previousValue.HistoriaAgendas.Remove(this);
					}
					this._Agenda.Entity = value;
					if ((value != null))
					{
						value.HistoriaAgendas.Add(this);
						this._AgendasId = value.AgendasId;
					}
					else
					{
						this._AgendasId = default(int);
					}
					this.SendPropertyChanged("Agenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_HistoriaAgenda", Storage="_Usuario", ThisKey="UsuariosId", OtherKey="UsuariosId", IsForeignKey=true)]
		public Usuario Usuario
		{
			get
			{
				return this._Usuario.Entity;
			}
			set
			{
				Usuario previousValue = this._Usuario.Entity;
				if (((previousValue != value) 
							|| (this._Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Usuario.Entity = null;
						previousValue.HistoriaAgendas.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.HistoriaAgendas.Add(this);
						this._UsuariosId = value.UsuariosId;
					}
					else
					{
						this._UsuariosId = default(int);
					}
					this.SendPropertyChanged("Usuario");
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
}
#pragma warning restore 1591
