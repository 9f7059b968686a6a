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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agendas")]
	public class Agenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AgendasId;
		
		private int _UsuariosIdAsignado;
		
		private int _UsuariosIdHecho;
		
		private System.Nullable<int> _ProspectosId;
		
		private string _Asunto;
		
		private System.DateTime _Fecha;
		
		private System.DateTime _Hora;
		
		private string _Comentarios;
		
		private string _Mapa;
		
		private int _EstatusAgendaId;
		
		private string _HoraCita;
		
		private string _MinutosCita;
		
		private EntitySet<HistoriaAgenda> _HistoriaAgendas;
		
		private EntityRef<EstatusAgenda> _EstatusAgenda;
		
		private EntityRef<Prospecto> _Prospecto;
		
		private EntityRef<Usuario> _Usuario;
		
		private EntityRef<Usuario> _Usuario1;

		public Agenda()
		{
			this._HistoriaAgendas = new EntitySet<HistoriaAgenda>(new Action<HistoriaAgenda>(this.attach_HistoriaAgendas), new Action<HistoriaAgenda>(this.detach_HistoriaAgendas));
			this._EstatusAgenda = default(EntityRef<EstatusAgenda>);
			this._Prospecto = default(EntityRef<Prospecto>);
			this._Usuario = default(EntityRef<Usuario>);
			this._Usuario1 = default(EntityRef<Usuario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgendasId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._AgendasId = value;
					this.SendPropertyChanged("AgendasId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuariosIdAsignado", DbType="Int NOT NULL")]
		public int UsuariosIdAsignado
		{
			get
			{
				return this._UsuariosIdAsignado;
			}
			set
			{
				if ((this._UsuariosIdAsignado != value))
				{
					if (this._Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UsuariosIdAsignado = value;
					this.SendPropertyChanged("UsuariosIdAsignado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuariosIdHecho", DbType="Int NOT NULL")]
		public int UsuariosIdHecho
		{
			get
			{
				return this._UsuariosIdHecho;
			}
			set
			{
				if ((this._UsuariosIdHecho != value))
				{
					if (this._Usuario1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UsuariosIdHecho = value;
					this.SendPropertyChanged("UsuariosIdHecho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProspectosId", DbType="Int")]
		public System.Nullable<int> ProspectosId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Asunto", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Asunto
		{
			get
			{
				return this._Asunto;
			}
			set
			{
				if ((this._Asunto != value))
				{
					this.SendPropertyChanging();
					this._Asunto = value;
					this.SendPropertyChanged("Asunto");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora", DbType="DateTime NOT NULL")]
		public System.DateTime Hora
		{
			get
			{
				return this._Hora;
			}
			set
			{
				if ((this._Hora != value))
				{
					this.SendPropertyChanging();
					this._Hora = value;
					this.SendPropertyChanged("Hora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comentarios", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mapa", DbType="VarChar(MAX)")]
		public string Mapa
		{
			get
			{
				return this._Mapa;
			}
			set
			{
				if ((this._Mapa != value))
				{
					this.SendPropertyChanging();
					this._Mapa = value;
					this.SendPropertyChanged("Mapa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstatusAgendaId", DbType="Int NOT NULL")]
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
					if (this._EstatusAgenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EstatusAgendaId = value;
					this.SendPropertyChanged("EstatusAgendaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoraCita", DbType="NChar(2)")]
		public string HoraCita
		{
			get
			{
				return this._HoraCita;
			}
			set
			{
				if ((this._HoraCita != value))
				{
					this.SendPropertyChanging();
					this._HoraCita = value;
					this.SendPropertyChanged("HoraCita");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinutosCita", DbType="NChar(2)")]
		public string MinutosCita
		{
			get
			{
				return this._MinutosCita;
			}
			set
			{
				if ((this._MinutosCita != value))
				{
					this.SendPropertyChanging();
					this._MinutosCita = value;
					this.SendPropertyChanged("MinutosCita");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HistoriaAgenda", Storage="_HistoriaAgendas", ThisKey="AgendasId", OtherKey="AgendasId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstatusAgenda_Agenda", Storage="_EstatusAgenda", ThisKey="EstatusAgendaId", OtherKey="EstatusAgendaId", IsForeignKey=true)]
		public EstatusAgenda EstatusAgenda
		{
			get
			{
				return this._EstatusAgenda.Entity;
			}
			set
			{
				EstatusAgenda previousValue = this._EstatusAgenda.Entity;
				if (((previousValue != value) 
							|| (this._EstatusAgenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstatusAgenda.Entity = null;
						previousValue.Agendas.Remove(this);
					}
					this._EstatusAgenda.Entity = value;
					if ((value != null))
					{
						value.Agendas.Add(this);
						this._EstatusAgendaId = value.EstatusAgendaId;
					}
					else
					{
						this._EstatusAgendaId = default(int);
					}
					this.SendPropertyChanged("EstatusAgenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Prospecto_Agenda", Storage="_Prospecto", ThisKey="ProspectosId", OtherKey="ProspectosId", IsForeignKey=true)]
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
						previousValue.Agendas.Remove(this);
					}
					this._Prospecto.Entity = value;
					if ((value != null))
					{
						value.Agendas.Add(this);
						this._ProspectosId = value.ProspectosId;
					}
					else
					{
						this._ProspectosId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Prospecto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Agenda", Storage="_Usuario", ThisKey="UsuariosIdAsignado", OtherKey="UsuariosId", IsForeignKey=true)]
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
						previousValue.Agendas.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Agendas.Add(this);
						this._UsuariosIdAsignado = value.UsuariosId;
					}
					else
					{
						this._UsuariosIdAsignado = default(int);
					}
					this.SendPropertyChanged("Usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Agenda1", Storage="_Usuario1", ThisKey="UsuariosIdHecho", OtherKey="UsuariosId", IsForeignKey=true)]
		public Usuario Usuario1
		{
			get
			{
				return this._Usuario1.Entity;
			}
			set
			{
				Usuario previousValue = this._Usuario1.Entity;
				if (((previousValue != value) 
							|| (this._Usuario1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Usuario1.Entity = null;
						previousValue.Agendas1.Remove(this);
					}
					this._Usuario1.Entity = value;
					if ((value != null))
					{
						value.Agendas1.Add(this);
						this._UsuariosIdHecho = value.UsuariosId;
					}
					else
					{
						this._UsuariosIdHecho = default(int);
					}
					this.SendPropertyChanged("Usuario1");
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
		
		private void attach_HistoriaAgendas(HistoriaAgenda entity)
		{
			this.SendPropertyChanging();
			entity.Agenda = this;
		}
		
		private void detach_HistoriaAgendas(HistoriaAgenda entity)
		{
			this.SendPropertyChanging();
			entity.Agenda = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clientes")]
	public class Cliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ClientesId;
		
		private string _RFC;
		
		private string _Fecha_Recibo_Factura;
		
		private string _Fecha_Pago;
		
		private string _Condiciones_Pago;
		
		private string _Procedimiento_Pago;
		
		private System.Nullable<System.DateTime> _Fecha_Alta;
		
		private int _ProspectosId;
		
		private int _UsuariosId;
		
		private EntitySet<Fiscale> _Fiscales;
		
		private EntitySet<ServiciosCliente> _ServiciosClientes;
		
		private EntitySet<Ubicacione> _Ubicaciones;
		
		private EntityRef<Prospecto> _Prospecto;
		
		private EntityRef<Usuario> _Usuario;

		public Cliente()
		{
			this._Fiscales = new EntitySet<Fiscale>(new Action<Fiscale>(this.attach_Fiscales), new Action<Fiscale>(this.detach_Fiscales));
			this._ServiciosClientes = new EntitySet<ServiciosCliente>(new Action<ServiciosCliente>(this.attach_ServiciosClientes), new Action<ServiciosCliente>(this.detach_ServiciosClientes));
			this._Ubicaciones = new EntitySet<Ubicacione>(new Action<Ubicacione>(this.attach_Ubicaciones), new Action<Ubicacione>(this.detach_Ubicaciones));
			this._Prospecto = default(EntityRef<Prospecto>);
			this._Usuario = default(EntityRef<Usuario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ClientesId = value;
					this.SendPropertyChanged("ClientesId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RFC", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha_Recibo_Factura", DbType="VarChar(MAX)")]
		public string Fecha_Recibo_Factura
		{
			get
			{
				return this._Fecha_Recibo_Factura;
			}
			set
			{
				if ((this._Fecha_Recibo_Factura != value))
				{
					this.SendPropertyChanging();
					this._Fecha_Recibo_Factura = value;
					this.SendPropertyChanged("Fecha_Recibo_Factura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha_Pago", DbType="VarChar(MAX)")]
		public string Fecha_Pago
		{
			get
			{
				return this._Fecha_Pago;
			}
			set
			{
				if ((this._Fecha_Pago != value))
				{
					this.SendPropertyChanging();
					this._Fecha_Pago = value;
					this.SendPropertyChanged("Fecha_Pago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Condiciones_Pago", DbType="NVarChar(MAX)")]
		public string Condiciones_Pago
		{
			get
			{
				return this._Condiciones_Pago;
			}
			set
			{
				if ((this._Condiciones_Pago != value))
				{
					this.SendPropertyChanging();
					this._Condiciones_Pago = value;
					this.SendPropertyChanged("Condiciones_Pago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Procedimiento_Pago", DbType="NVarChar(MAX)")]
		public string Procedimiento_Pago
		{
			get
			{
				return this._Procedimiento_Pago;
			}
			set
			{
				if ((this._Procedimiento_Pago != value))
				{
					this.SendPropertyChanging();
					this._Procedimiento_Pago = value;
					this.SendPropertyChanged("Procedimiento_Pago");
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
					this.SendPropertyChanging();
					this._Fecha_Alta = value;
					this.SendPropertyChanged("Fecha_Alta");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cliente_Fiscale", Storage="_Fiscales", ThisKey="ClientesId", OtherKey="ClientesId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cliente_ServiciosCliente", Storage="_ServiciosClientes", ThisKey="ClientesId", OtherKey="ClientesId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cliente_Ubicacione", Storage="_Ubicaciones", ThisKey="ClientesId", OtherKey="ClientesId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Prospecto_Cliente", Storage="_Prospecto", ThisKey="ProspectosId", OtherKey="ProspectosId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Clientes.Remove(this);
					}
					this._Prospecto.Entity = value;
					if ((value != null))
					{
						value.Clientes.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Cliente", Storage="_Usuario", ThisKey="UsuariosId", OtherKey="UsuariosId", IsForeignKey=true)]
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
						previousValue.Clientes.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Clientes.Add(this);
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
		
		private void attach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.Cliente = this;
		}
		
		private void detach_Fiscales(Fiscale entity)
		{
			this.SendPropertyChanging();
			entity.Cliente = null;
		}
		
		private void attach_ServiciosClientes(ServiciosCliente entity)
		{
			this.SendPropertyChanging();
			entity.Cliente = this;
		}
		
		private void detach_ServiciosClientes(ServiciosCliente entity)
		{
			this.SendPropertyChanging();
			entity.Cliente = null;
		}
		
		private void attach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.Cliente = this;
		}
		
		private void detach_Ubicaciones(Ubicacione entity)
		{
			this.SendPropertyChanging();
			entity.Cliente = null;
		}
	}
}
#pragma warning restore 1591
