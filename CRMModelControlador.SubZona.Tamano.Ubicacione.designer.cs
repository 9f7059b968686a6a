namespace CRMBussines
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubZonas")]
	public class SubZona : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private int _SubZonasId;
		
		private string _Descripcion;
		
		private int _ZonasId;
		
		private System.Data.Linq.EntityRef<Zona> _Zona;
		public SubZona()
		{
			this._Zona = default(System.Data.Linq.EntityRef<Zona>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubZonasId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubZonasId
		{
			get
			{
				return this._SubZonasId;
			}
			set
			{
				if ((this._SubZonasId != value))
				{
					this.SendPropertyChanging();
					this._SubZonasId = value;
					this.SendPropertyChanged("SubZonasId");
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
					this.SendPropertyChanging();
					this._ZonasId = value;
					this.SendPropertyChanged("ZonasId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zona_SubZona", Storage="_Zona", ThisKey="ZonasId", OtherKey="ZonasId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.SubZonas.Remove(this);
					}
					this._Zona.Entity = value;
					if ((value != null))
					{
						value.SubZonas.Add(this);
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
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tamanos")]
	public class Tamano : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private int _TamanosId;
		
		private string _Descripcion;
		
		private System.Data.Linq.EntitySet<Prospecto> _Prospectos;
		public Tamano()
		{
			this._Prospectos = new System.Data.Linq.EntitySet<Prospecto>(new System.Action<Prospecto>(this.attach_Prospectos), new System.Action<Prospecto>(this.detach_Prospectos));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TamanosId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._TamanosId = value;
					this.SendPropertyChanged("TamanosId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tamano_Prospecto", Storage="_Prospectos", ThisKey="TamanosId", OtherKey="TamanosId")]
		public System.Data.Linq.EntitySet<Prospecto> Prospectos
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.Tamano = this;
		}
		
		private void detach_Prospectos(Prospecto entity)
		{
			this.SendPropertyChanging();
			entity.Tamano = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ubicaciones")]
	public class Ubicacione : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private int _UbicacionesId;
		
		private string _Calle;
		
		private string _Colonia;
		
		private string _CP;
		
		private int _ClientesId;
		
		private int _CiudadPaisId;
		
		private int _MunicipioPaisId;
		
		private int _EstadoPaisId;
		
		private int _UsuariosId;
		
		private System.Data.Linq.EntityRef<CiudadPai> _CiudadPai;
		
		private System.Data.Linq.EntityRef<EstadoPai> _EstadoPai;
		
		private System.Data.Linq.EntityRef<MunicipioPai> _MunicipioPai;
		
		private System.Data.Linq.EntityRef<Usuario> _Usuario;
		
		private System.Data.Linq.EntityRef<Cliente> _Cliente;
		public Ubicacione()
		{
			this._CiudadPai = default(System.Data.Linq.EntityRef<CiudadPai>);
			this._EstadoPai = default(System.Data.Linq.EntityRef<EstadoPai>);
			this._MunicipioPai = default(System.Data.Linq.EntityRef<MunicipioPai>);
			this._Usuario = default(System.Data.Linq.EntityRef<Usuario>);
			this._Cliente = default(System.Data.Linq.EntityRef<Cliente>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UbicacionesId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UbicacionesId
		{
			get
			{
				return this._UbicacionesId;
			}
			set
			{
				if ((this._UbicacionesId != value))
				{
					this.SendPropertyChanging();
					this._UbicacionesId = value;
					this.SendPropertyChanged("UbicacionesId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CiudadPai_Ubicacione", Storage="_CiudadPai", ThisKey="CiudadPaisId", OtherKey="CiudadPaisId", IsForeignKey=true)]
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
						previousValue.Ubicaciones.Remove(this);
					}
					this._CiudadPai.Entity = value;
					if ((value != null))
					{
						value.Ubicaciones.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPai_Ubicacione", Storage="_EstadoPai", ThisKey="EstadoPaisId", OtherKey="EstadoPaisId", IsForeignKey=true)]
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
						previousValue.Ubicaciones.Remove(this);
					}
					this._EstadoPai.Entity = value;
					if ((value != null))
					{
						value.Ubicaciones.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MunicipioPai_Ubicacione", Storage="_MunicipioPai", ThisKey="MunicipioPaisId", OtherKey="MunicipioPaisId", IsForeignKey=true)]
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
						previousValue.Ubicaciones.Remove(this);
					}
					this._MunicipioPai.Entity = value;
					if ((value != null))
					{
						value.Ubicaciones.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Ubicacione", Storage="_Usuario", ThisKey="UsuariosId", OtherKey="UsuariosId", IsForeignKey=true)]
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
						previousValue.Ubicaciones.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Ubicaciones.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cliente_Ubicacione", Storage="_Cliente", ThisKey="ClientesId", OtherKey="ClientesId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.Ubicaciones.Remove(this);
					}
					this._Cliente.Entity = value;
					if ((value != null))
					{
						value.Ubicaciones.Add(this);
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
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
