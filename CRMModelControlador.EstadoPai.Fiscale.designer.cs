using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace CRMBussines {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EstadoPais")]
	public class EstadoPai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EstadoPaisId;
		
		private string _Nombre;
		
		private EntitySet<DetalleZona> _DetalleZonas;
		
		private EntitySet<Fiscale> _Fiscales;
		
		private EntitySet<Oficina> _Oficinas;
		
		private EntitySet<Ubicacione> _Ubicaciones;
		
		private EntitySet<Prospecto> _Prospectos;

		public EstadoPai()

		{

			_DetalleZonas = new EntitySet<DetalleZona>(new Action<DetalleZona>(this.attach_DetalleZonas), new Action<DetalleZona>(this.detach_DetalleZonas));

			_Fiscales = new EntitySet<Fiscale>(new Action<Fiscale>(this.attach_Fiscales), new Action<Fiscale>(this.detach_Fiscales));

			_Oficinas = new EntitySet<Oficina>(new Action<Oficina>(this.attach_Oficinas), new Action<Oficina>(this.detach_Oficinas));

			_Ubicaciones = new EntitySet<Ubicacione>(new Action<Ubicacione>(this.attach_Ubicaciones), new Action<Ubicacione>(this.detach_Ubicaciones));

			_Prospectos = new EntitySet<Prospecto>(new Action<Prospecto>(this.attach_Prospectos), new Action<Prospecto>(this.detach_Prospectos));

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstadoPaisId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]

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

					this.SendPropertyChanging();

					this._EstadoPaisId = value;

					this.SendPropertyChanged("EstadoPaisId");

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_DetalleZona", Storage="_DetalleZonas", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId")]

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Fiscale", Storage="_Fiscales", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId")]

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Oficina", Storage="_Oficinas", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId")]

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Ubicacione", Storage="_Ubicaciones", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId")]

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Prospecto", Storage="_Prospectos", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId")]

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

			entity.EstadoPai = this;

		}

		private void detach_DetalleZonas(DetalleZona entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = null;

		}

		private void attach_Fiscales(Fiscale entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = this;

		}

		private void detach_Fiscales(Fiscale entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = null;

		}

		private void attach_Oficinas(Oficina entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = this;

		}

		private void detach_Oficinas(Oficina entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = null;

		}

		private void attach_Ubicaciones(Ubicacione entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = this;

		}

		private void detach_Ubicaciones(Ubicacione entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = null;

		}

		private void attach_Prospectos(Prospecto entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = this;

		}

		private void detach_Prospectos(Prospecto entity)

		{

			this.SendPropertyChanging();

			entity.EstadoPai = null;

		}

	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Fiscales")]
	public class Fiscale : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FiscalesId;
		
		private string _RFC;
		
		private string _Calle;
		
		private string _Colonia;
		
		private string _CP;
		
		private int _ClientesId;
		
		private int _CiudadPaisId;
		
		private int _MunicipioPaisId;
		
		private int _EstadoPaisId;
		
		private int _UsuariosId;
		
		private EntityRef<CiudadPai> _CiudadPai;
		
		private EntityRef<EstadoPai> _EstadoPai;
		
		private EntityRef<MunicipioPai> _MunicipioPai;
		
		private EntityRef<Usuario> _Usuario;
		
		private EntityRef<Cliente> _Cliente;

		public Fiscale()

		{

			this._CiudadPai = default(EntityRef<CiudadPai>);

			this._EstadoPai = default(EntityRef<EstadoPai>);

			this._MunicipioPai = default(EntityRef<MunicipioPai>);

			this._Usuario = default(EntityRef<Usuario>);

			this._Cliente = default(EntityRef<Cliente>);

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiscalesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]

		public int FiscalesId

		{

			get

			{

				return this._FiscalesId;

			}

			set

			{

				if ((this._FiscalesId != value))

				{

					this.SendPropertyChanging();

					this._FiscalesId = value;

					this.SendPropertyChanged("FiscalesId");

				}

			}

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RFC", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]

		public string RFC

		{

			get

			{

				return this._RFC;

			}

			set

			{

				if ((this._RFC != value))

				{

					this.SendPropertyChanging();

					this._RFC = value;

					this.SendPropertyChanged("RFC");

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

					this.SendPropertyChanging();

					this._Calle = value;

					this.SendPropertyChanged("Calle");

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CP", DbType="NVarChar(MAX)")]

		public string CP

		{

			get

			{

				return this._CP;

			}

			set

			{

				if ((this._CP != value))

				{

					this.SendPropertyChanging();

					this._CP = value;

					this.SendPropertyChanged("CP");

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

					this.SendPropertyChanging();

					this._ClientesId = value;

					this.SendPropertyChanged("ClientesId");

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Fiscale", Storage="_CiudadPai", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId", IsForeignKey=true)]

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

						previousValue.Fiscales.Remove(this);

					}

					this._CiudadPai.Entity = value;

					if ((value != null))

					{

						value.Fiscales.Add(this);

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Fiscale", Storage="_EstadoPai", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId", IsForeignKey=true)]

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

						previousValue.Fiscales.Remove(this);

					}

					this._EstadoPai.Entity = value;

					if ((value != null))

					{

						value.Fiscales.Add(this);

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Fiscale", Storage="_MunicipioPai", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId", IsForeignKey=true)]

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

						previousValue.Fiscales.Remove(this);

					}

					this._MunicipioPai.Entity = value;

					if ((value != null))

					{

						value.Fiscales.Add(this);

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Fiscale", Storage="_Usuario", ThisKey="UsuariosId", OtherKey="UsuariosId", IsForeignKey=true)]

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

						previousValue.Fiscales.Remove(this);

					}

					this._Usuario.Entity = value;

					if ((value != null))

					{

						value.Fiscales.Add(this);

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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cliente_Fiscale", Storage="_Cliente", ThisKey="ClientesId", OtherKey="ClientesId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]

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

						previousValue.Fiscales.Remove(this);

					}

					this._Cliente.Entity = value;

					if ((value != null))

					{

						value.Fiscales.Add(this);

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

		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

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

		#endregion

	}
}
#pragma warning restore 1591
