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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MunicipioPais")]
	public class MunicipioPai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MunicipioPaisId;
		
		private string _Nombre;
		
		private EntitySet<DetalleZona> _DetalleZonas;
		
		private EntitySet<Fiscale> _Fiscales;
		
		private EntitySet<Oficina> _Oficinas;
		
		private EntitySet<Ubicacione> _Ubicaciones;
		
		private EntitySet<Prospecto> _Prospectos;
		
		public MunicipioPai()
		{
			this._DetalleZonas = new EntitySet<DetalleZona>(new Action<DetalleZona>(this.attach_DetalleZonas), new Action<DetalleZona>(this.detach_DetalleZonas));
			this._Fiscales = new EntitySet<Fiscale>(new Action<Fiscale>(this.attach_Fiscales), new Action<Fiscale>(this.detach_Fiscales));
			this._Oficinas = new EntitySet<Oficina>(new Action<Oficina>(this.attach_Oficinas), new Action<Oficina>(this.detach_Oficinas));
			this._Ubicaciones = new EntitySet<Ubicacione>(new Action<Ubicacione>(this.attach_Ubicaciones), new Action<Ubicacione>(this.detach_Ubicaciones));
			this._Prospectos = new EntitySet<Prospecto>(new Action<Prospecto>(this.attach_Prospectos), new Action<Prospecto>(this.detach_Prospectos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MunicipioPaisId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._MunicipioPaisId = value;
					this.SendPropertyChanged("MunicipioPaisId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_DetalleZona", Storage="_DetalleZonas", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Fiscale", Storage="_Fiscales", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Oficina", Storage="_Oficinas", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Ubicacione", Storage="_Ubicaciones", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Prospecto", Storage="_Prospectos", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId")]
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
			entity.MunicipioPai = this;
		}
		
		private void detach_DetalleZonas(DetalleZona entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = null;
		}
		
		private void attach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = this;
		}
		
		private void detach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = null;
		}
		
		private void attach_Oficinas(Oficina entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = this;
		}
		
		private void detach_Oficinas(Oficina entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = null;
		}
		
		private void attach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = this;
		}
		
		private void detach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = null;
		}
		
		private void attach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = this;
		}
		
		private void detach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.MunicipioPai = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oficinas")]
	public class Oficina : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OficinasId;
		
		private string _NombreOficina;
		
		private string _Domicilio;
		
		private string _Colonia;
		
		private string _Cp;
		
		private string _Telefono1;
		
		private string _Telefono2;
		
		private string _Telefono3;
		
		private string _Gerente;
		
		private string _Email;
		
		private string _Comentarios;
		
		private int _CiudadPaisId;
		
		private int _MunicipioPaisId;
		
		private int _EstadoPaisId;
		
		private EntitySet<Vendedore> _Vendedores;
		
		private EntityRef<CiudadPai> _CiudadPai;
		
		private EntityRef<EstadoPai> _EstadoPai;
		
		private EntityRef<MunicipioPai> _MunicipioPai;
		
		public Oficina()
		{
			this._Vendedores = new EntitySet<Vendedore>(new Action<Vendedore>(this.attach_Vendedores), new Action<Vendedore>(this.detach_Vendedores));
			this._CiudadPai = default(EntityRef<CiudadPai>);
			this._EstadoPai = default(EntityRef<EstadoPai>);
			this._MunicipioPai = default(EntityRef<MunicipioPai>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OficinasId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._OficinasId = value;
					this.SendPropertyChanged("OficinasId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreOficina", DbType="NVarChar(MAX)")]
		public string NombreOficina
		{
			get
			{
				return this._NombreOficina;
			}
			set
			{
				if ((this._NombreOficina != value))
				{
					this.SendPropertyChanging();
					this._NombreOficina = value;
					this.SendPropertyChanged("NombreOficina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domicilio", DbType="NVarChar(MAX)")]
		public string Domicilio
		{
			get
			{
				return this._Domicilio;
			}
			set
			{
				if ((this._Domicilio != value))
				{
					this.SendPropertyChanging();
					this._Domicilio = value;
					this.SendPropertyChanged("Domicilio");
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
					this.SendPropertyChanging();
					this._Colonia = value;
					this.SendPropertyChanged("Colonia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cp", DbType="NVarChar(10)")]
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
					this.SendPropertyChanging();
					this._Cp = value;
					this.SendPropertyChanged("Cp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono1", DbType="NVarChar(MAX)")]
		public string Telefono1
		{
			get
			{
				return this._Telefono1;
			}
			set
			{
				if ((this._Telefono1 != value))
				{
					this.SendPropertyChanging();
					this._Telefono1 = value;
					this.SendPropertyChanged("Telefono1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono2", DbType="NVarChar(MAX)")]
		public string Telefono2
		{
			get
			{
				return this._Telefono2;
			}
			set
			{
				if ((this._Telefono2 != value))
				{
					this.SendPropertyChanging();
					this._Telefono2 = value;
					this.SendPropertyChanged("Telefono2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono3", DbType="NVarChar(MAX)")]
		public string Telefono3
		{
			get
			{
				return this._Telefono3;
			}
			set
			{
				if ((this._Telefono3 != value))
				{
					this.SendPropertyChanging();
					this._Telefono3 = value;
					this.SendPropertyChanged("Telefono3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gerente", DbType="NVarChar(MAX)")]
		public string Gerente
		{
			get
			{
				return this._Gerente;
			}
			set
			{
				if ((this._Gerente != value))
				{
					this.SendPropertyChanging();
					this._Gerente = value;
					this.SendPropertyChanged("Gerente");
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
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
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
					this.SendPropertyChanging();
					this._CiudadPaisId = value;
					this.SendPropertyChanged("CiudadPaisId");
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
					this.SendPropertyChanging();
					this._MunicipioPaisId = value;
					this.SendPropertyChanged("MunicipioPaisId");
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
					this.SendPropertyChanging();
					this._EstadoPaisId = value;
					this.SendPropertyChanged("EstadoPaisId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oficina_Vendedore", Storage="_Vendedores", ThisKey="OficinasId", OtherKey="OficinasId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Oficina", Storage="_CiudadPai", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId", IsForeignKey=true)]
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
						previousValue.Oficinas.Remove(this);
					}
					this._CiudadPai.Entity = value;
					if ((value != null))
					{
						value.Oficinas.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Oficina", Storage="_EstadoPai", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId", IsForeignKey=true)]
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
						previousValue.Oficinas.Remove(this);
					}
					this._EstadoPai.Entity = value;
					if ((value != null))
					{
						value.Oficinas.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Oficina", Storage="_MunicipioPai", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId", IsForeignKey=true)]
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
						previousValue.Oficinas.Remove(this);
					}
					this._MunicipioPai.Entity = value;
					if ((value != null))
					{
						value.Oficinas.Add(this);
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

		private void attach_Vendedores(Vendedore entity)
		{
			this.SendPropertyChanging();
			entity.Oficina = this;
		}
		
		private void detach_Vendedores(Vendedore entity)
		{
			this.SendPropertyChanging();
			entity.Oficina = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Puestos")]
	public class Puesto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PuestosId;
		
		private string _Nombre;
		
		private EntitySet<Empleado> _Empleados;
		
		public Puesto()
		{
			this._Empleados = new EntitySet<Empleado>(new Action<Empleado>(this.attach_Empleados), new Action<Empleado>(this.detach_Empleados));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuestosId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._PuestosId = value;
					this.SendPropertyChanged("PuestosId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Puesto_Empleado", Storage="_Empleados", ThisKey="PuestosId", OtherKey="PuestosId")]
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
			entity.Puesto = this;
		}
		
		private void detach_Empleados(Empleado entity)
		{
			this.SendPropertyChanging();
			entity.Puesto = null;
		}
	}
}
#pragma warning restore 1591
