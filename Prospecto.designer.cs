namespace CRMBussines
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Prospectos")]
	public partial class Prospecto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProspectosId;
		
		private string _Codigo;
		
		private string _Nombre_Comercial;
		
		private string _Nombre;
		
		private string _Conmutador;
		
		private string _PaginaWeb;
		
		private string _Calle;
		
		private string _Colonia;
		
		private string _Cp;
		
		private string _Email;
		
		private string _Comentarios;
		
		private System.Nullable<System.DateTime> _Fecha_Alta;
		
		private int _SubSectoresId;
		
		private int _TamanosId;
		
		private int _ZonasId;
		
		private int _UsuariosId;
		
		private int _CiudadPaisId;
		
		private int _MunicipioPaisId;
		
		private int _EstadoPaisId;
		
		private EntitySet<Contacto> _Contactos;
		
		private EntitySet<Agenda> _Agendas;
		
		private EntitySet<Cliente> _Clientes;
		
		private EntityRef<CiudadPai> _CiudadPai;
		
		private EntityRef<EstadoPai> _EstadoPai;
		
		private EntityRef<MunicipioPai> _MunicipioPai;
		
		private EntityRef<Usuario> _Usuario;
		
		private EntityRef<Zona> _Zona;
		
		private EntityRef<SubSectore> _SubSectore;
		
		private EntityRef<Tamano> _Tamano;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnProspectosIdChanging(int value);
    partial void OnProspectosIdChanged();
    partial void OnCodigoChanging(string value);
    partial void OnCodigoChanged();
    partial void OnNombre_ComercialChanging(string value);
    partial void OnNombre_ComercialChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnConmutadorChanging(string value);
    partial void OnConmutadorChanged();
    partial void OnPaginaWebChanging(string value);
    partial void OnPaginaWebChanged();
    partial void OnCalleChanging(string value);
    partial void OnCalleChanged();
    partial void OnColoniaChanging(string value);
    partial void OnColoniaChanged();
    partial void OnCpChanging(string value);
    partial void OnCpChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnComentariosChanging(string value);
    partial void OnComentariosChanged();
    partial void OnFecha_AltaChanging(System.Nullable<System.DateTime> value);
    partial void OnFecha_AltaChanged();
    partial void OnSubSectoresIdChanging(int value);
    partial void OnSubSectoresIdChanged();
    partial void OnTamanosIdChanging(int value);
    partial void OnTamanosIdChanged();
    partial void OnZonasIdChanging(int value);
    partial void OnZonasIdChanged();
    partial void OnUsuariosIdChanging(int value);
    partial void OnUsuariosIdChanged();
    partial void OnCiudadPaisIdChanging(int value);
    partial void OnCiudadPaisIdChanged();
    partial void OnMunicipioPaisIdChanging(int value);
    partial void OnMunicipioPaisIdChanged();
    partial void OnEstadoPaisIdChanging(int value);
    partial void OnEstadoPaisIdChanged();
    #endregion

		public Prospecto()
		{
			this._Contactos = new EntitySet<Contacto>(new Action<Contacto>(this.attach_Contactos), new Action<Contacto>(this.detach_Contactos));
			this._Agendas = new EntitySet<Agenda>(new Action<Agenda>(this.attach_Agendas), new Action<Agenda>(this.detach_Agendas));
			this._Clientes = new EntitySet<Cliente>(new Action<Cliente>(this.attach_Clientes), new Action<Cliente>(this.detach_Clientes));
			this._CiudadPai = default(EntityRef<CiudadPai>);
			this._EstadoPai = default(EntityRef<EstadoPai>);
			this._MunicipioPai = default(EntityRef<MunicipioPai>);
			this._Usuario = default(EntityRef<Usuario>);
			this._Zona = default(EntityRef<Zona>);
			this._SubSectore = default(EntityRef<SubSectore>);
			this._Tamano = default(EntityRef<Tamano>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProspectosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnProspectosIdChanging(value);
					this.SendPropertyChanging();
					this._ProspectosId = value;
					this.SendPropertyChanged("ProspectosId");
					this.OnProspectosIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(MAX)")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.OnCodigoChanging(value);
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
					this.OnCodigoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre_Comercial", DbType="NVarChar(MAX)")]
		public string Nombre_Comercial
		{
			get
			{
				return this._Nombre_Comercial;
			}
			set
			{
				if ((this._Nombre_Comercial != value))
				{
					this.OnNombre_ComercialChanging(value);
					this.SendPropertyChanging();
					this._Nombre_Comercial = value;
					this.SendPropertyChanged("Nombre_Comercial");
					this.OnNombre_ComercialChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conmutador", DbType="NVarChar(MAX)")]
		public string Conmutador
		{
			get
			{
				return this._Conmutador;
			}
			set
			{
				if ((this._Conmutador != value))
				{
					this.OnConmutadorChanging(value);
					this.SendPropertyChanging();
					this._Conmutador = value;
					this.SendPropertyChanged("Conmutador");
					this.OnConmutadorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaginaWeb", DbType="NVarChar(MAX)")]
		public string PaginaWeb
		{
			get
			{
				return this._PaginaWeb;
			}
			set
			{
				if ((this._PaginaWeb != value))
				{
					this.OnPaginaWebChanging(value);
					this.SendPropertyChanging();
					this._PaginaWeb = value;
					this.SendPropertyChanged("PaginaWeb");
					this.OnPaginaWebChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calle", DbType="NVarChar(MAX)")]
		public string Calle
		{
			get
			{
				return this._Calle;
			}
			set
			{
				if ((this._Calle != value))
				{
					this.OnCalleChanging(value);
					this.SendPropertyChanging();
					this._Calle = value;
					this.SendPropertyChanged("Calle");
					this.OnCalleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colonia", DbType="NVarChar(MAX)")]
		public string Colonia
		{
			get
			{
				return this._Colonia;
			}
			set
			{
				if ((this._Colonia != value))
				{
					this.OnColoniaChanging(value);
					this.SendPropertyChanging();
					this._Colonia = value;
					this.SendPropertyChanged("Colonia");
					this.OnColoniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cp", DbType="NVarChar(MAX)")]
		public string Cp
		{
			get
			{
				return this._Cp;
			}
			set
			{
				if ((this._Cp != value))
				{
					this.OnCpChanging(value);
					this.SendPropertyChanging();
					this._Cp = value;
					this.SendPropertyChanged("Cp");
					this.OnCpChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha_Alta", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha_Alta
		{
			get
			{
				return this._Fecha_Alta;
			}
			set
			{
				if ((this._Fecha_Alta != value))
				{
					this.OnFecha_AltaChanging(value);
					this.SendPropertyChanging();
					this._Fecha_Alta = value;
					this.SendPropertyChanged("Fecha_Alta");
					this.OnFecha_AltaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSectoresId", DbType="Int NOT NULL")]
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
					if (this._SubSectore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSubSectoresIdChanging(value);
					this.SendPropertyChanging();
					this._SubSectoresId = value;
					this.SendPropertyChanged("SubSectoresId");
					this.OnSubSectoresIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TamanosId", DbType="Int NOT NULL")]
		public int TamanosId
		{
			get
			{
				return this._TamanosId;
			}
			set
			{
				if ((this._TamanosId != value))
				{
					if (this._Tamano.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTamanosIdChanging(value);
					this.SendPropertyChanging();
					this._TamanosId = value;
					this.SendPropertyChanged("TamanosId");
					this.OnTamanosIdChanged();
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
					this.OnUsuariosIdChanging(value);
					this.SendPropertyChanging();
					this._UsuariosId = value;
					this.SendPropertyChanged("UsuariosId");
					this.OnUsuariosIdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Prospecto_Contacto", Storage="_Contactos", ThisKey="ProspectosId", OtherKey="ProspectosId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Prospecto_Agenda", Storage="_Agendas", ThisKey="ProspectosId", OtherKey="ProspectosId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Prospecto_Cliente", Storage="_Clientes", ThisKey="ProspectosId", OtherKey="ProspectosId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Prospecto", Storage="_CiudadPai", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId", IsForeignKey=true)]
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
						previousValue.Prospectos.Remove(this);
					}
					this._CiudadPai.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Prospecto", Storage="_EstadoPai", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId", IsForeignKey=true)]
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
						previousValue.Prospectos.Remove(this);
					}
					this._EstadoPai.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Prospecto", Storage="_MunicipioPai", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId", IsForeignKey=true)]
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
						previousValue.Prospectos.Remove(this);
					}
					this._MunicipioPai.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Prospecto", Storage="_Usuario", ThisKey="UsuariosId", OtherKey="UsuariosId", IsForeignKey=true)]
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
						previousValue.Prospectos.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_Prospecto", Storage="_Zona", ThisKey="ZonasId", OtherKey="ZonasId", IsForeignKey=true)]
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
						previousValue.Prospectos.Remove(this);
					}
					this._Zona.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubSectore_Prospecto", Storage="_SubSectore", ThisKey="SubSectoresId", OtherKey="SubSectoresId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SubSectore SubSectore
		{
			get
			{
				return this._SubSectore.Entity;
			}
			set
			{
				SubSectore previousValue = this._SubSectore.Entity;
				if (((previousValue != value) 
							|| (this._SubSectore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubSectore.Entity = null;
						previousValue.Prospectos.Remove(this);
					}
					this._SubSectore.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
						this._SubSectoresId = value.SubSectoresId;
					}
					else
					{
						this._SubSectoresId = default(int);
					}
					this.SendPropertyChanged("SubSectore");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tamano_Prospecto", Storage="_Tamano", ThisKey="TamanosId", OtherKey="TamanosId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tamano Tamano
		{
			get
			{
				return this._Tamano.Entity;
			}
			set
			{
				Tamano previousValue = this._Tamano.Entity;
				if (((previousValue != value) 
							|| (this._Tamano.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tamano.Entity = null;
						previousValue.Prospectos.Remove(this);
					}
					this._Tamano.Entity = value;
					if ((value != null))
					{
						value.Prospectos.Add(this);
						this._TamanosId = value.TamanosId;
					}
					else
					{
						this._TamanosId = default(int);
					}
					this.SendPropertyChanged("Tamano");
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
		
		private void attach_Contactos(Contacto entity)
		{
			this.SendPropertyChanging();
			entity.Prospecto = this;
		}
		
		private void detach_Contactos(Contacto entity)
		{
			this.SendPropertyChanging();
			entity.Prospecto = null;
		}
		
		private void attach_Agendas(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.Prospecto = this;
		}
		
		private void detach_Agendas(Agenda entity)
		{
			this.SendPropertyChanging();
			entity.Prospecto = null;
		}
		
		private void attach_Clientes(Cliente entity)
		{
			this.SendPropertyChanging();
			entity.Prospecto = this;
		}
		
		private void detach_Clientes(Cliente entity)
		{
			this.SendPropertyChanging();
			entity.Prospecto = null;
		}
	}
}
#pragma warning restore 1591
