/*
 * Provides create, read, update and delete operations over a LINQ to SQL data context for the CRM
 * catalogs (regions, zones, sectors, places, offices, staff, users) and for prospects, contacts,
 * clients, locations, fiscal records and agenda appointments. Every data method builds a new
 * context from the stored connection string in the shared db field, then either materializes rows,
 * returns a deferred IQueryable projection, or stages a change and calls SubmitChanges. Updates
 * and deletes first reload the row by key in that fresh context, so caller objects are never
 * attached directly. Writes that stamp a user id read it from the signed user, which must be
 * supplied through the constructor or the UsuarioFirmado property first. Agenda methods change a
 * status and then append a history row in a second submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CRMBussines;

namespace CRMBussines
{
   /// <summary>
   /// Implements IDisposable so callers can wrap an instance in a using block; disposal only
   /// touches the db field.
   /// </summary>
   public class CrmBussines : IDisposable
    {
        /// <summary>
        /// Connection string handed to every new context, so replacing it through CadenaConexion
        /// affects only calls made afterwards.
        /// </summary>
        string _cadenaConexion = "";
        /// <summary>
        /// Signed user whose UsuariosId is written into prospects, contacts, clients, locations,
        /// fiscal rows and agenda history; it stays null with the one-argument constructor, and any
        /// method that reads UsuariosId from it then throws NullReferenceException.
        /// </summary>
        private Usuario _usuarioFirmado;

        /// <summary>
        /// Builds an instance without a signed user, enough for catalog reads and writes that never
        /// read _usuarioFirmado.
        /// </summary>
        public CrmBussines(string cadenaConexion)
        {
            _cadenaConexion = cadenaConexion;
        }

        /// <summary>
        /// Builds an instance with a signed user, needed before calling any method that stamps
        /// UsuariosId.
        /// </summary>
        public CrmBussines(string cadenaConexion, Usuario usuarioFirmado)
        {
            _cadenaConexion = cadenaConexion;
            _usuarioFirmado = usuarioFirmado;
        }

        /// <summary>
        /// Holds the context of the most recent call only; each data method overwrites it, so
        /// nothing tracked by an earlier call carries over to the next one.
        /// </summary>
        CRMModelControladorDataContext db;

        #region Regiones

        /// <summary>
        /// Runs the query at once through ToList and returns every region row; an empty table gives
        /// an empty list, not null.
        /// </summary>
        public List<Regione> ObtenRegiones()
        {
            List<Regione> Regiones = new List<Regione>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            Regiones = (from zon in db.Regiones select zon).ToList();
            return Regiones;
        }

        public Regione ObtenRegion(int id)
        {
            Regione Regiones;
            Regiones = new Regione();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Single throws InvalidOperationException when no region has this id and also if more
            // than one matches, so callers get an exception rather than null for a missing key.
            Regiones = db.Regiones.Single(c => c.RegionesId == id);
            return Regiones;
        }

        /// <summary>
        /// The caller's own object is staged and sent as an INSERT on SubmitChanges; no field is
        /// set here, so the caller must fill every required column.
        /// </summary>
        public void GuardaRegion(Regione regiones)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            db.Regiones.InsertOnSubmit(regiones);
            db.SubmitChanges();
        }

        /// <summary>
        /// Caller objects come from other contexts and are not tracked here, so the row is fetched
        /// again by key and the new values are copied onto the tracked copy.
        /// </summary>
        public void ActualizaRegion(Regione region)
        {
            Regione objRegion;
            objRegion = new Regione();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when region.RegionesId matches no row; only
            // Descripcion is copied, so any other column keeps its stored value.
            objRegion = db.Regiones.Single(c => c.RegionesId == region.RegionesId);
            objRegion.Descripcion = region.Descripcion;
            db.SubmitChanges();
        }

        /// <summary>
        /// LINQ to SQL deletes only entities the context tracks, which is why the row is loaded by
        /// key before DeleteOnSubmit; a missing id throws before anything is deleted.
        /// </summary>
        public void EliminaRegion(int id)
        {
            Regione Regiones;
            Regiones = new Regione();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            Regiones = db.Regiones.Single(c => c.RegionesId == id);
            db.Regiones.DeleteOnSubmit(Regiones);
            db.SubmitChanges();
        }

        #endregion
        #region Detalle Regiones

        /// <summary>
        /// Obtiene todos los detalles por Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<resultadoDetalleRegion> ObtenRegionesDetalles(int id)
        {
            IQueryable<resultadoDetalleRegion> resultado;
            // The context created here is the one the returned query is bound to, and it stays
            // alive as long as the query is referenced, even after db is reassigned.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Filters details by the region key and flattens each row, reading the zone
            // description through the Zona association so it is resolved in the same database
            // query; a region without details yields an empty sequence.
            resultado = from x in db.DetalleRegiones
                        where x.RegionesId == id
                        select new resultadoDetalleRegion()
                        {
                            DetalleRegionesId = x.DetalleRegionesId,
                            RegionId = x.RegionesId,
                            Zona = x.Zona.Descripcion,
                            ZonaId = x.ZonasId
                        };
            // Returned without executing; the database is queried each time the result is
            // enumerated, so two enumerations mean two round trips.
            return resultado;
        }
        /// <summary>
        /// Obtiene un detale especifico
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DetalleRegione ObtenRegionDetalle(int id)
        {
            DetalleRegione Detalles;
            Detalles = new DetalleRegione();
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Looks up by the detail's own key, not the region key; a missing id throws
            // InvalidOperationException.
            Detalles = db.DetalleRegiones.Single(c => c.DetalleRegionesId == id);
            return Detalles;
        }
        /// <summary>
        /// Guarda registro
        /// </summary>
        /// <param name="detalle"></param>
        public void GuardaRegionDetalle(DetalleRegione detalle)
        {
            // Inserts the detail as given, so RegionesId and ZonasId must already point at
            // existing rows.
            db = new CRMModelControladorDataContext(_cadenaConexion);
            db.DetalleRegiones.InsertOnSubmit(detalle);
            db.SubmitChanges();
        }

        /// <summary>
        /// Actualiza regitro
        /// </summary>
        /// <param name="detalle"></param>
        public void ActualizaRegionDetalle(DetalleRegione detalle)
        {
            DetalleRegione objdetalle;
            objdetalle = new DetalleRegione();
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Reloads the detail by DetalleRegionesId and changes only ZonasId, so the detail
            // always stays under the region it was created for.
            objdetalle = db.DetalleRegiones.Single(c => c.DetalleRegionesId == detalle.DetalleRegionesId);
            objdetalle.ZonasId = detalle.ZonasId;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina registro
        /// </summary>
        /// <param name="id"></param>
        public void EliminaRegionDetalle(int id)
        {
            DetalleRegione detalle;
            detalle = new DetalleRegione();
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Removes a single detail row by its own key and leaves the parent region untouched.
            detalle = db.DetalleRegiones.Single(c => c.DetalleRegionesId == id);
            db.DetalleRegiones.DeleteOnSubmit(detalle);
            db.SubmitChanges();
        #endregion
        }

        #region Empleados

        public List<Empleado> ObtenEmpleados()
        {
         // Catalog of employees, returned fully materialized.
         List<Empleado> Empleados = new List<Empleado>();
         db = new CRMModelControladorDataContext(_cadenaConexion);

            // ToList executes immediately and returns entity objects with all their columns.
            Empleados = (from emp in db.Empleados select emp).ToList();
            return Empleados;
        }

        public Empleado ObtenEmpleado(int id)
        {
            Empleado Empleados;
            Empleados = new Empleado();
            db = new CRMModelControladorDataContext(_cadenaConexion);

        // Throws InvalidOperationException when no employee has the id.
        Empleados = db.Empleados.Single(c => c.EmpleadosId == id);
            return Empleados;
        }

        public void GuardaEmpleados(Empleado empleado)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the caller's employee object unchanged; the key is whatever the database
            // assigns or the caller set.
            db.Empleados.InsertOnSubmit(empleado);
            db.SubmitChanges();
        }

        public void ActualizaEmpleados(Empleado empleado)
        {
            Empleado objEmpleado;
            objEmpleado = new Empleado();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies eleven fields, from CodigoEmpleado through DepartamentosId; a column added to
            // Empleado must also be added here or updates will silently keep its old value.
            objEmpleado = db.Empleados.Single(c => c.EmpleadosId == empleado.EmpleadosId);
            objEmpleado.CodigoEmpleado = empleado.CodigoEmpleado;
            objEmpleado.Nombre = empleado.Nombre;
            objEmpleado.Paterno = empleado.Paterno;
            objEmpleado.Materno = empleado.Materno;
            objEmpleado.TelefonoOficina = empleado.TelefonoOficina;
            objEmpleado.Extencion = empleado.Extencion;
            objEmpleado.Celular = empleado.Celular;
            objEmpleado.Email = empleado.Email;
            objEmpleado.Comentarios = empleado.Comentarios;
            objEmpleado.PuestosId = empleado.PuestosId;
            objEmpleado.DepartamentosId = empleado.DepartamentosId;
            db.SubmitChanges();
        }

        public void EliminaEmpleados(int id)
        {
            Empleado Empleados;
            Empleados = new Empleado();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Loads then deletes the employee, throwing first if the id does not exist.
            Empleados = db.Empleados.Single(c => c.EmpleadosId == id);
            db.Empleados.DeleteOnSubmit(Empleados);
            db.SubmitChanges();
        }

        #endregion
        #region Tamaños

        public List<Tamano> ObtenTamanos()
        {
            List<Tamano> Tamanos = new List<Tamano>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns every size row, materialized with ToList.
            Tamanos = (from zon in db.Tamanos select zon).ToList();
            return Tamanos;
        }

        public Tamano ObtenTamano(int id)
        {
            Tamano Tamanos;
            Tamanos = new Tamano();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Single lookup by TamanosId; a missing key throws InvalidOperationException.
            Tamanos = db.Tamanos.Single(c => c.TamanosId == id);
            return Tamanos;
        }

        public void GuardaTamano(Tamano tamano)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Stages and submits the new size in one call.
            db.Tamanos.InsertOnSubmit(tamano);
            db.SubmitChanges();
        }

        public void ActualizaTamano(Tamano tamano)
        {
            Tamano objTamano;
            objTamano = new Tamano();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Only Descripcion is copied onto the reloaded row.
            objTamano = db.Tamanos.Single(c => c.TamanosId == tamano.TamanosId);
            objTamano.Descripcion = tamano.Descripcion;
            db.SubmitChanges();
        }

        public void EliminaTamano(int id)
        {
            Tamano Tamanos;
            Tamanos = new Tamano();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reload by key is required before DeleteOnSubmit; an unknown id throws.
            Tamanos = db.Tamanos.Single(c => c.TamanosId == id);
            db.Tamanos.DeleteOnSubmit(Tamanos);
            db.SubmitChanges();
        }

        #endregion
        #region Prospectos

        public List<Prospecto> ObtenProspectos()
        {
            List<Prospecto> Prospectos = new List<Prospecto>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns raw prospect entities; ObtenProspectosCompleto gives the same rows with
            // lookup names added.
            Prospectos = (from pro in db.Prospectos select pro).ToList();
            return Prospectos;
        }

        public IQueryable<ResultadoProspectos> ObtenProspectosCompleto()
        {
            
            // New context for this call; the returned query keeps a reference to it.
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // No where clause, so every prospect is projected, with subsector, size, zone, user,
            // city, municipality and state names pulled through their associations in one database
            // query.
            var resultado = from x in db.Prospectos
                            select new ResultadoProspectos()
                            {
                                ProspectosId = x.ProspectosId,
                                Codigo = x.Codigo,
                                Nombre_Comercial = x.Nombre_Comercial,
                                Nombre = x.Nombre,
                                Conmutador = x.Conmutador,
                                PaginaWeb = x.PaginaWeb,
                                Calle = x.Calle,
                                Colonia = x.Colonia,
                                Cp = x.Cp,
                                Email = x.Email,
                                Comentarios = x.Comentarios,
                                Fecha_Alta = x.Fecha_Alta,
                                SubSectoresId = x.SubSectoresId,
                                SubSector = x.SubSectore.Descripcion,
                                TamanosId = x.TamanosId,
                                Tamano = x.Tamano.Descripcion,
                                ZonasId = x.ZonasId,
                                Zona = x.Zona.Descripcion,
                                UsuariosId = x.UsuariosId,
                                Usuario = x.Usuario.Nombre,
                                CiudadPaisId = x.CiudadPaisId,
                                Ciudad =x.CiudadPai.Nombre,
                                MunicipioPaisId = x.MunicipioPaisId,
                                Municipio = x.MunicipioPai.Nombre,
                                EstadoPaisId = x.EstadoPaisId,
                                Estado = x.EstadoPai.Nombre
                            };
            // Deferred query: sorting, paging or filtering added by the caller is translated into
            // the same SQL before it runs.
            return resultado; ;
        }

        public Prospecto ObtenProspecto(int id)
        {
            Prospecto Prospectos;
            Prospectos = new Prospecto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when no prospect has the id.
            Prospectos = db.Prospectos.Single(c => c.ProspectosId == id);
            return Prospectos;
        }

        public void GuardaProspecto(Prospecto prospecto)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Any UsuariosId the caller set is replaced by the signed user's id, so this throws
            // when no user was supplied.
            prospecto.UsuariosId = _usuarioFirmado.UsuariosId;
            // Creation date comes from the server's local clock at insert time, not from the
            // caller.
            prospecto.Fecha_Alta = DateTime.Now;
            db.Prospectos.InsertOnSubmit(prospecto);
            db.SubmitChanges();
        }

        public void ActualizaProspecto(Prospecto prospecto)
        {
            Prospecto objProspecto;
            objProspecto = new Prospecto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies sixteen fields from the caller, but Fecha_Alta is not among them, so the
            // creation date set at insert is preserved across updates.
            objProspecto = db.Prospectos.Single(c => c.ProspectosId == prospecto.ProspectosId);
            objProspecto.Codigo = prospecto.Codigo;
            objProspecto.Nombre_Comercial = prospecto.Nombre_Comercial;
            objProspecto.Nombre = prospecto.Nombre;
            objProspecto.Conmutador = prospecto.Conmutador;
            objProspecto.PaginaWeb = prospecto.PaginaWeb;
            objProspecto.Calle = prospecto.Calle;
            objProspecto.Colonia = prospecto.Colonia;
            objProspecto.Cp = prospecto.Cp;
            objProspecto.Email = prospecto.Email;
            objProspecto.Comentarios = prospecto.Comentarios;
            objProspecto.SubSectoresId = prospecto.SubSectoresId;
            objProspecto.TamanosId = prospecto.TamanosId;
            objProspecto.ZonasId = prospecto.ZonasId;
            // Owner is reassigned to whoever is signed in at each update, whatever UsuariosId the
            // caller passed.
            objProspecto.UsuariosId = _usuarioFirmado.UsuariosId;
            objProspecto.CiudadPaisId = prospecto.CiudadPaisId;   
            objProspecto.MunicipioPaisId = prospecto.MunicipioPaisId;
            objProspecto.EstadoPaisId = prospecto.EstadoPaisId;
            db.SubmitChanges();
        }

        public void EliminaProspecto(int id)
        {
            Prospecto Prospectos;
            Prospectos = new Prospecto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Loads the prospect and deletes it; an unknown id throws before any change.
            Prospectos = db.Prospectos.Single(c => c.ProspectosId == id);
            db.Prospectos.DeleteOnSubmit(Prospectos);
            db.SubmitChanges();
        }

        #endregion
        #region Contactos


        public IQueryable<ResultadoContactos> ObtenContactos(int id)
        {
            IQueryable<ResultadoContactos> resultado;
            // Fresh context for the deferred query returned below.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // The id here is a prospect key, not a contact key: it lists all contacts of one
            // prospect, adding the prospect's and the recording user's names.
            resultado = from x in db.Contactos
                        where x.ProspectosId == id
                        select new ResultadoContactos()
                        {
                            ContactosId = x.ContactosId,
                            Nombre = x.Nombre,
                            Correo = x.Correo,
                            Telefono = x.Telefono,
                            Extencion = x.Extencion,
                            Puesto = x.Puesto,
                            ProspectosId = x.ProspectosId,
                            Prospecto = x.Prospecto.Nombre,
                            UsuariosId = x.UsuariosId,
                            Usuario = x.Usuario.Nombre
                        };
            // Not yet executed; enumeration queries the database.
            return resultado;
        }
        /// <summary>
        /// Consulta un contacto en especial
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Contacto ObtenContacto(int id)
        {
            Contacto contacto;
            contacto = new Contacto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by ContactosId; throws if absent.
            contacto = db.Contactos.Single(c => c.ContactosId == id);
            return contacto;
        }
        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="contacto"></param>
        public void GuardaContacto(Contacto contacto)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Contacts record the signed user as their creator; a null signed user throws here
            // before the context is used.
            contacto.UsuariosId = _usuarioFirmado.UsuariosId;
            db.Contactos.InsertOnSubmit(contacto);
            db.SubmitChanges();
        }
        /// <summary>
        /// Actualiza un regitro
        /// </summary>
        /// <param name="contacto"></param>
        public void ActualizaContacto(Contacto contacto)
        {
            Contacto objContacto;
            objContacto = new Contacto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies six fields, including ProspectosId, so an update can move a contact to
            // another prospect; UsuariosId is left as it was at insert.
            objContacto = db.Contactos.Single(c => c.ContactosId == contacto.ContactosId);
            objContacto.Nombre = contacto.Nombre;
            objContacto.Correo = contacto.Correo;
            objContacto.Telefono = contacto.Telefono;
            objContacto.Extencion = contacto.Extencion;
            objContacto.Puesto = contacto.Puesto;
            objContacto.ProspectosId = contacto.ProspectosId;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina un registro en base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaContacto(int id)
        {
            Contacto contacto;
            contacto = new Contacto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Deleting needs the tracked entity, hence the load by key first.
            contacto = db.Contactos.Single(c => c.ContactosId == id);
            db.Contactos.DeleteOnSubmit(contacto);
            db.SubmitChanges();
        }

        #endregion     
        #region Estados

        public List<EstadoPai> ObtenEstados()
        {
            List<EstadoPai> Estados = new List<EstadoPai>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns every state row via ToList.
            Estados = (from mu in db.EstadoPais select mu).ToList();
            return Estados;
        }

        public EstadoPai ObtenEstado(int id)
        {
            EstadoPai Estados;
            Estados = new EstadoPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Single lookup by EstadoPaisId; an unknown key throws InvalidOperationException.
            Estados = db.EstadoPais.Single(c => c.EstadoPaisId == id);
            return Estados;
        }

        public void GuardaEstado(EstadoPai estado)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the caller's state object as given.
            db.EstadoPais.InsertOnSubmit(estado);
            db.SubmitChanges();
        }

        public void ActualizaEstado(EstadoPai estado)
        {
            EstadoPai objEstado;
            objEstado = new EstadoPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reloads by key and copies only Nombre.
            objEstado = db.EstadoPais.Single(c => c.EstadoPaisId == estado.EstadoPaisId);
            objEstado.Nombre = estado.Nombre;
            db.SubmitChanges();
        }

        public void EliminaEstado(int id)
        {
            EstadoPai Estados;
            Estados = new EstadoPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Loads and removes the state; a missing id throws.
            Estados = db.EstadoPais.Single(c => c.EstadoPaisId == id);
            db.EstadoPais.DeleteOnSubmit(Estados);
            db.SubmitChanges();
        }

        #endregion
        #region Vendedores

        /// <summary>
        /// Consulta todos los vendedores en base de datos
        /// </summary>
        /// <returns></returns>
        public List<Vendedore> ObtenVendedores()
        {
            List<Vendedore> vendedores = new List<Vendedore>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // ToList runs the query immediately over the whole table.
            vendedores = (from ve in db.Vendedores select ve).ToList();
            return vendedores;
        }

        /// <summary>
        /// Consulta un vendedor en especial por id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Vendedore ObtenVendedor(int id)
        {
            Vendedore vendedor;
            vendedor = new Vendedore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws when no salesperson has the id.
            vendedor = db.Vendedores.Single(c => c.VendedoresId == id);
            return vendedor;
        }

        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="vendedor"></param>
        public void GuardaVendedor(Vendedore vendedor)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Stages and submits the caller's object directly.
            db.Vendedores.InsertOnSubmit(vendedor);
            db.SubmitChanges();
        }

        /// <summary>
        /// Actualiza un regitro en base de datos
        /// </summary>
        /// <param name="vendedor"></param>
        public void ActualizaVendedor(Vendedore vendedor)
        {
            Vendedore objVendedor;
            objVendedor = new Vendedore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies NickName, Profesion, Comentarios, OficinasId and EmpleadosId; any other
            // column keeps its stored value.
            objVendedor = db.Vendedores.Single(c => c.VendedoresId == vendedor.VendedoresId);
            objVendedor.NickName = vendedor.NickName;
            objVendedor.Profesion = vendedor.Profesion;
            objVendedor.Comentarios = vendedor.Comentarios;
            objVendedor.OficinasId = vendedor.OficinasId;
            objVendedor.EmpleadosId = vendedor.EmpleadosId;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina un registro de base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaVendedor(int id)
        {
            Vendedore vendedor;
            vendedor = new Vendedore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Load by key, then delete; an unknown id throws before submission.
            vendedor = db.Vendedores.Single(c => c.VendedoresId == id);
            db.Vendedores.DeleteOnSubmit(vendedor);
            db.SubmitChanges();
        }
        #endregion
        #region Sectores

        public List<Sectore> ObtenSectores()
        {
            List<Sectore> Sectores = new List<Sectore>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Every sector row, materialized.
            Sectores = (from zon in db.Sectores select zon).ToList();
            return Sectores;
        }

        /// <summary>
        /// Consulta un registro en especial
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Sectore ObtenSector(int id)
        {
            Sectore Sectores;
            Sectores = new Sectore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when SectoresId is not found.
            Sectores = db.Sectores.Single(c => c.SectoresId == id);
            return Sectores;
        }

        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="sector"></param>
        public void GuardaSector(Sectore sector)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the sector exactly as the caller built it.
            db.Sectores.InsertOnSubmit(sector);
            db.SubmitChanges();
        }
        /// <summary>
        /// Actualiza un regitro en base de datos
        /// </summary>
        /// <param name="sector"></param>
        public void ActualizaSector(Sectore sector)
        {
            Sectore objSector;
            objSector = new Sectore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Only Descripcion changes on the reloaded sector.
            objSector = db.Sectores.Single(c => c.SectoresId == sector.SectoresId);
            objSector.Descripcion = sector.Descripcion;
            db.SubmitChanges();
        }
        /// <summary>
        /// Elimina un registro en base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaSector(int id)
        {
            Sectore Sectores;
            Sectores = new Sectore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reload required so the context tracks the entity it deletes.
            Sectores = db.Sectores.Single(c => c.SectoresId == id);
            db.Sectores.DeleteOnSubmit(Sectores);
            db.SubmitChanges();
        }

        #endregion
        #region SubSectores
        /// <summary>
        /// Obtiene un listado de SubSectores
        /// </summary>
        /// <returns></returns>
        public List<SubSectore> ObtenSubSectoress()
        {
            List<SubSectore> SubSectores = new List<SubSectore>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns all subsectors regardless of sector; ObtenSubSectores narrows them to one
            // sector.
            SubSectores = (from zon in db.SubSectores select zon).ToList();
            return SubSectores;
        }

        /// <summary>
        /// Consulta su subsectores
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<resultadoSubSector> ObtenSubSectores(int id)
        {
            IQueryable<resultadoSubSector> resultado;
            // Context bound to the deferred query below.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // The id is a sector key: yields that sector's subsectors with the parent sector's
            // description added; an unknown sector gives an empty sequence, not an exception.
            resultado = from x in db.SubSectores
                        where x.SectoresId == id
                        select new resultadoSubSector()
                        {
                            SubSectoresId = x.SubSectoresId,
                            SectoresId = x.SectoresId,
                            Descripcion = x.Descripcion,
                            Sector = x.Sectore.Descripcion,
                        };
            return resultado;
        }


        /// <summary>
        /// Consulta un registro en especial por Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SubSectore ObtenSubSector(int id)
        {
            SubSectore Subsectores;
            Subsectores = new SubSectore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by SubSectoresId; a missing key throws.
            Subsectores = db.SubSectores.Single(c => c.SubSectoresId == id);
            return Subsectores;
        }

        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="subsector"></param>
        public void GuardaSubSector(SubSectore subsector)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // The caller must set SectoresId so the subsector lands under the intended sector.
            db.SubSectores.InsertOnSubmit(subsector);
            db.SubmitChanges();
        }

        /// <summary>
        /// Actualiza un registro en base de datos
        /// </summary>
        /// <param name="subsector"></param>
        public void ActualizaSubSector(SubSectore subsector)
        {
            SubSectore objSubSectore;
            objSubSectore = new SubSectore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Only Descripcion is copied, so SectoresId never changes through this method.
            objSubSectore = db.SubSectores.Single(c => c.SubSectoresId == subsector.SubSectoresId);
            objSubSectore.Descripcion = subsector.Descripcion;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina un registro en base datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaSubSector(int id)
        {
            SubSectore Subsectores;
            Subsectores = new SubSectore();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Loads then deletes the subsector; unknown ids throw.
            Subsectores = db.SubSectores.Single(c => c.SubSectoresId == id);
            db.SubSectores.DeleteOnSubmit(Subsectores);
            db.SubmitChanges();
        }

        #endregion

        #region Oficinas

        public List<Oficina> ObtenOficinas()
        {
            List<Oficina> Oficinas = new List<Oficina>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // ToList over the whole office table.
            Oficinas = (from ofn in db.Oficinas select ofn).ToList();
            return Oficinas;
        }

        public Oficina ObtenOficina(int id)
        {
            Oficina Oficinas;
            Oficinas = new Oficina();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when no office has the id.
            Oficinas = db.Oficinas.Single(c => c.OficinasId == id);
            return Oficinas;
        }

        public void GuardaOficina(Oficina oficina)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the caller's office object as given.
            db.Oficinas.InsertOnSubmit(oficina);
            db.SubmitChanges();
        }

        public void ActualizaOficina(Oficina oficina)
        {
            Oficina objOficina;
            objOficina = new Oficina();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies thirteen fields, including the city, municipality and state keys; other
            // columns keep their stored values.
            objOficina = db.Oficinas.Single(c => c.OficinasId == oficina.OficinasId);
            objOficina.NombreOficina = oficina.NombreOficina;
            objOficina.Domicilio = oficina.Domicilio;
            objOficina.Colonia = oficina.Colonia;
            objOficina.Cp = oficina.Cp;
            objOficina.Telefono1 = oficina.Telefono1;
            objOficina.Telefono2 = oficina.Telefono2;
            objOficina.Telefono3 = oficina.Telefono3;
            objOficina.Gerente = oficina.Gerente;
            objOficina.Email = oficina.Email;
            objOficina.Comentarios = oficina.Comentarios;
            objOficina.CiudadPaisId = oficina.CiudadPaisId;
            objOficina.MunicipioPaisId = oficina.MunicipioPaisId;
            objOficina.EstadoPaisId = oficina.EstadoPaisId;
            db.SubmitChanges();
        }

        public void EliminaOficina(int id)
        {
            Oficina Oficinas;
            Oficinas = new Oficina();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Load by key before DeleteOnSubmit; an unknown id throws.
            Oficinas = db.Oficinas.Single(c => c.OficinasId == id);
            db.Oficinas.DeleteOnSubmit(Oficinas);
            db.SubmitChanges();
        }

        #endregion
        #region Zonas

        /// <summary>
        /// Consulta todas las zonas en base de datos
        /// </summary>
        /// <returns></returns>
        public List<Zona> ObtenZonas()
        {
            List<Zona> zonas = new List<Zona>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Every zone row, materialized.
            zonas = (from zon in db.Zonas select zon).ToList();
            return zonas;
        }

        /// <summary>
        /// Consulta una zona en especial por id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Zona ObtenZona(int id)
        {
            Zona zona;
            zona = new Zona();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Single lookup by ZonasId; throws if not found.
            zona = db.Zonas.Single(c => c.ZonasId == id);
            return zona;
        }

        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="zona"></param>
        public void GuardaZona(Zona zona)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Stages and submits the new zone.
            db.Zonas.InsertOnSubmit(zona);
            db.SubmitChanges();
        }

        /// <summary>
        /// Actualiza un regitro en base de datos
        /// </summary>
        /// <param name="zona"></param>
        public void ActualizaZona(Zona zona)
        {
            Zona objZona;
            objZona = new Zona();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reloads the zone and copies only Descripcion.
            objZona = db.Zonas.Single(c => c.ZonasId == zona.ZonasId);
            objZona.Descripcion = zona.Descripcion;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina un registro de base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaZona(int id)
        {
            Zona zona;
            zona = new Zona();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reload then delete; a missing id throws before any change.
            zona = db.Zonas.Single(c => c.ZonasId == id);
            db.Zonas.DeleteOnSubmit(zona);
            db.SubmitChanges();
        }
        #endregion
        #region Detalles Zonas

        /// <summary>
        /// Obtiene todos los detalles por id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<resultadoDetalleZona> ObtenZonasDetalles(int id)
        {
            IQueryable<resultadoDetalleZona> resultado;
            // Context held by the deferred query returned below.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // The id is a zone key: lists that zone's place details with both the city,
            // municipality and state names and their ids, resolved through the associations in one
            // query.
            resultado = from x in db.DetalleZonas
                        where x.ZonasId == id
                        select new resultadoDetalleZona()
                        {
                            DetalleZonasId = x.DetalleZonasId,
                            ZonasId = x.ZonasId,
                            Ciudad = x.CiudadPai.Nombre,
                            Municipio = x.MunicipioPai.Nombre,
                            Estado = x.EstadoPai.Nombre,
                            CiudadId=x.CiudadPaisId,
                            MunicipioId=x.MunicipioPaisId,
                            EstadoId=x.EstadoPaisId
                        };
            // Deferred; each enumeration hits the database again.
            return resultado;
        }

        /// <summary>
        /// Obtiene un detale especifico
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DetalleZona ObtenZonaDetalle(int id)
        {
            DetalleZona Detalles;
            Detalles = new DetalleZona();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by the detail's own key; throws if absent.
            Detalles = db.DetalleZonas.Single(c => c.DetalleZonasId == id);
            return Detalles;
        }

        /// <summary>
        /// Guarda registro
        /// </summary>
        /// <param name="detalle"></param>
        public void GuardaZonaDetalle(DetalleZona detalle)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // The caller supplies ZonasId and the three place keys.
            db.DetalleZonas.InsertOnSubmit(detalle);
            db.SubmitChanges();
        }

        /// <summary>
        /// Actualiza regitro
        /// </summary>
        /// <param name="detalle"></param>
        public void ActualizaZonaDetalle(DetalleZona detalle)
        {
            DetalleZona objdetalle;
            objdetalle = new DetalleZona();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies only the three place keys, so ZonasId is fixed once the detail is inserted.
            objdetalle = db.DetalleZonas.Single(c => c.DetalleZonasId == detalle.DetalleZonasId);
            objdetalle.CiudadPaisId = detalle.CiudadPaisId;
            objdetalle.MunicipioPaisId = detalle.MunicipioPaisId;
            objdetalle.EstadoPaisId = detalle.EstadoPaisId;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina registro
        /// </summary>
        /// <param name="id"></param>
        public void EliminaZonaDetalle(int id)
        {
            DetalleZona detalle;
            detalle = new DetalleZona();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Deletes one zone detail by its key, leaving the zone itself untouched.
            detalle = db.DetalleZonas.Single(c => c.DetalleZonasId == id);
            db.DetalleZonas.DeleteOnSubmit(detalle);
            db.SubmitChanges();
        }
        #endregion
        #region Servicios

        /// <summary>
        /// Obtiene listado de servicios
        /// </summary>
        /// <returns></returns>
        public List<Servicio> ObtenServicios()
        {
            List<Servicio> Servicios = new List<Servicio>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns every service, materialized with ToList.
            Servicios = (from zon in db.Servicios select zon).ToList();
            return Servicios;
        }

        /// <summary>
        /// Consulta registro en especial por Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Servicio ObtenServicio(int id)
        {
            Servicio servicio;
            servicio = new Servicio();
            db= new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when ServiciosId is not found.
            servicio = db.Servicios.Single(c=>c.ServiciosId==id);
            return servicio;
        }

        /// <summary>
        /// Guarda registro en base de datos
        /// </summary>
        /// <param name="servicio"></param>
        public void GuardaServicio(Servicio servicio)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the caller's service object unchanged.
            db.Servicios.InsertOnSubmit(servicio);
            db.SubmitChanges();
        }
        /// <summary>
        /// Actualiza un registro en base de datos
        /// </summary>
        /// <param name="servicio"></param>
        public void ActualizaServicio(Servicio servicio)
        {
            Servicio objServicio;
            objServicio = new Servicio();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Only Descripcion is copied onto the reloaded row.
            objServicio = db.Servicios.Single(c => c.ServiciosId == servicio.ServiciosId);
            objServicio.Descripcion = servicio.Descripcion;
            db.SubmitChanges();
        }
        /// <summary>
        /// Elimina un registro en base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaServicio(int id)
        {
            Servicio servicio;
            servicio = new Servicio();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Load by key is needed before DeleteOnSubmit.
            servicio = db.Servicios.Single(c => c.ServiciosId == id);
            db.Servicios.DeleteOnSubmit(servicio);
            db.SubmitChanges();
        }
        #endregion
        #region Puestos

        /// <summary>
        /// Obtiene todos los puestos
        /// </summary>
        /// <returns></returns>
        public List<Puesto> ObtenPuestos()
        {
            List<Puesto> puestos = new List<Puesto>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // ToList over the whole position table.
            puestos = (from pto in db.Puestos select pto).ToList();
            return puestos;
        }

        /// <summary>
        /// Consulta un registro en especial por id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Puesto ObtenPuesto(int id)
        {
            Puesto puesto;
            puesto = new Puesto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Single lookup by PuestosId; a missing key throws.
            puesto = db.Puestos.Single(c => c.PuestosId == id);
            return puesto;
        }

        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="puesto"></param>
        public void GuardaPuestos(Puesto puesto)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Stages and submits the new position.
            db.Puestos.InsertOnSubmit(puesto);
            db.SubmitChanges();
        }

        /// <summary>
        /// Actualiza un registro en base de datos
        /// </summary>
        /// <param name="puesto"></param>

        public void ActualizaPuestos(Puesto puesto)
        {
            Puesto objPuesto;
            objPuesto = new Puesto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reloads by key and copies only Nombre.
            objPuesto = db.Puestos.Single(c => c.PuestosId == puesto.PuestosId);
            objPuesto.Nombre = puesto.Nombre;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina un registro en base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaPuestos(int id)
        {
            Puesto puesto;
            puesto = new Puesto();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Unknown ids throw before anything is deleted.
            puesto = db.Puestos.Single(c => c.PuestosId == id);
            db.Puestos.DeleteOnSubmit(puesto);
            db.SubmitChanges();
        }

        #endregion
        #region Usuarios

        public List<Usuario> ObtenUsuarios()
        {
            List<Usuario> Usuarios = new List<Usuario>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns every user entity with all columns, Password included.
            Usuarios = (from usr in db.Usuarios select usr).ToList();
            return Usuarios;
        }

        public Usuario ObtenUsuario(int id)
        {
            Usuario Usuarios;
            Usuarios = new Usuario();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when no user has the id.
            Usuarios = db.Usuarios.Single(c => c.UsuariosId == id);
            return Usuarios;
        }

        public void GuardaUsuario(Usuario usuario)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // The object is inserted as given; nothing here derives or transforms any of its
            // fields.
            db.Usuarios.InsertOnSubmit(usuario);
            db.SubmitChanges();
        }

        public void ActualizaUsuario(Usuario usuario)
        {
            Usuario objUsuario;
            objUsuario = new Usuario();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies EmpleadosId, Nombre and Password, so a caller that leaves Password empty
            // overwrites the stored value with that empty value.
            objUsuario = db.Usuarios.Single(c => c.UsuariosId == usuario.UsuariosId);
            objUsuario.EmpleadosId = usuario.EmpleadosId;
            objUsuario.Nombre = usuario.Nombre;
            objUsuario.Password = usuario.Password;
            db.SubmitChanges();
        }

        public void EliminaUsuario(int id)
        {
            Usuario Usuarios;
            Usuarios = new Usuario();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Loads and deletes the user; rows that stamped this user keep their UsuariosId
            // values.
            Usuarios = db.Usuarios.Single(c => c.UsuariosId == id);
            db.Usuarios.DeleteOnSubmit(Usuarios);
            db.SubmitChanges();
        }

        #endregion
        #region Ciudades

        public List<CiudadPai> ObtenCiudades()
        {
            List<CiudadPai> Ciudades = new List<CiudadPai>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Every city row, materialized.
            Ciudades = (from ciu in db.CiudadPais select ciu).ToList();
            return Ciudades;
        }

        public CiudadPai ObtenCiudad(int id)
        {
            CiudadPai Ciudades;
            Ciudades = new CiudadPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by CiudadPaisId; throws if not found.
            Ciudades = db.CiudadPais.Single(c => c.CiudadPaisId == id);
            return Ciudades;
        }

        public void GuardaCiudad(CiudadPai ciudad)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the city as the caller built it.
            db.CiudadPais.InsertOnSubmit(ciudad);
            db.SubmitChanges();
        }

        public void ActualizaCiudad(CiudadPai ciudad)
        {
            CiudadPai objCiudad;
            objCiudad = new CiudadPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Only Nombre is copied onto the reloaded city.
            objCiudad = db.CiudadPais.Single(c => c.CiudadPaisId == ciudad.CiudadPaisId);
            objCiudad.Nombre = ciudad.Nombre;
            db.SubmitChanges();
        }

        public void EliminaCiudad(int id)
        {
            CiudadPai Ciudades;
            Ciudades = new CiudadPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reload then delete; a missing id throws.
            Ciudades = db.CiudadPais.Single(c => c.CiudadPaisId == id);
            db.CiudadPais.DeleteOnSubmit(Ciudades);
            db.SubmitChanges();
        }

        #endregion
        #region Municipios

        public List<MunicipioPai> ObtenMunicipios()
        {
            List<MunicipioPai> Municipios = new List<MunicipioPai>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // ToList over the whole municipality table.
            Municipios = (from mu in db.MunicipioPais select mu).ToList();
            return Municipios;
        }

        public MunicipioPai ObtenMunicipio(int id)
        {
            MunicipioPai Municipios;
            Municipios = new MunicipioPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws when MunicipioPaisId matches no row.
            Municipios = db.MunicipioPais.Single(c => c.MunicipioPaisId == id);
            return Municipios;
        }

        public void GuardaMunicipio(MunicipioPai municipio)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Stages and submits the caller's municipality.
            db.MunicipioPais.InsertOnSubmit(municipio);
            db.SubmitChanges();
        }

        public void ActualizaMunicipio(MunicipioPai municipio)
        {
            MunicipioPai objMunicipio;
            objMunicipio = new MunicipioPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reloads by key and copies only Nombre.
            objMunicipio = db.MunicipioPais.Single(c => c.MunicipioPaisId == municipio.MunicipioPaisId);
            objMunicipio.Nombre = municipio.Nombre;
            db.SubmitChanges();
        }

        public void EliminaMunicipio(int id)
        {
            MunicipioPai Municipios;
            Municipios = new MunicipioPai();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Load before DeleteOnSubmit; unknown ids throw.
            Municipios = db.MunicipioPais.Single(c => c.MunicipioPaisId == id);
            db.MunicipioPais.DeleteOnSubmit(Municipios);
            db.SubmitChanges();
        }

        #endregion
        #region Cliente
        /// <summary>
        /// Obtiene todos los clientes
        /// </summary>
        /// <returns></returns>
        public List<Cliente> ObtenCliente()
        {
            List<Cliente> clientes = new List<Cliente>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Returns all clients as entities; ObtenClientesCompleto filters and flattens them
            // instead.
            clientes = (from cte in db.Clientes select cte).ToList();
            return clientes;
        }

        public IQueryable<ResultadoClientes> ObtenClientesCompleto(int id)
        {
            IQueryable<ResultadoClientes> resultado;
            // Context kept alive by the deferred query below.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // The id is a prospect key: yields the clients created from that prospect, adding the
            // prospect's name and the recording user's name.
            resultado = from x in db.Clientes
                        where x.ProspectosId == id
                        select new ResultadoClientes()
                        {
                            ClientesId = x.ClientesId,
                            RFC = x.RFC,
                            Fecha_Recibo_Factura = x.Fecha_Recibo_Factura,
                            Fecha_Pago = x.Fecha_Pago,
                            Condiciones_Pago = x.Condiciones_Pago,
                            Procedimiento_Pago = x.Procedimiento_Pago,
                            Fecha_Alta = x.Fecha_Alta,
                            ProspectosId= x.ProspectosId,
                            Prospecto = x.Prospecto.Nombre,
                            UsuariosId = x.UsuariosId,
                            Usuario = x.Usuario.Nombre
                        };
            // Deferred; enumeration runs the query.
            return resultado;
        }


        /// <summary>
        /// Consulta un registro en especial por id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Cliente ObtenCte(int id)
        {
            Cliente cliente;
            cliente = new Cliente();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by ClientesId; throws InvalidOperationException when absent.
            cliente = db.Clientes.Single(c => c.ClientesId == id);
            return cliente;
        }

        /// <summary>
        /// Guarda un registro en base de datos
        /// </summary>
        /// <param name="cliente"></param>
        public void GuardaCliente(Cliente cliente)
        {
            // Stamped before the context exists, which is fine because the entity is not attached
            // until InsertOnSubmit.
            cliente.UsuariosId = _usuarioFirmado.UsuariosId;
            db = new CRMModelControladorDataContext(_cadenaConexion);
            db.Clientes.InsertOnSubmit(cliente);
            // After this submit the client row is committed, so any exception from the call below
            // leaves the client inserted.
            db.SubmitChanges();
            // Runs a context method with values read through cliente.Prospecto and its SubSectore,
            // MunicipioPai and EstadoPai references; a null among them throws
            // NullReferenceException. Three empty strings are passed as given, and ClientesId is
            // sent as text, which is why this call must follow SubmitChanges.
            db.InsertaClienteReclutamiento(cliente.Prospecto.Nombre_Comercial,cliente.RFC, cliente.Prospecto.SubSectore.Descripcion, cliente.Prospecto.Calle,
                cliente.Prospecto.Colonia, cliente.Prospecto.MunicipioPai.Nombre,cliente.Prospecto.EstadoPai.Nombre,
                cliente.Prospecto.Conmutador,"","","", cliente.Prospecto.Email, cliente.ClientesId.ToString(), cliente.Prospecto.Cp);
        }

        /// <summary>
        /// Actualiza un registro en base de datos
        /// </summary>
        /// <param name="cliente"></param>
        public void ActualizaCliente(Cliente cliente)
        {
            Cliente objCliente;
            objCliente = new Cliente();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies seven fields including Fecha_Alta, so unlike prospects the client's creation
            // date comes from the caller on every update.
            objCliente = db.Clientes.Single(c => c.ClientesId == cliente.ClientesId);
            objCliente.RFC = cliente.RFC;
            objCliente.Fecha_Recibo_Factura = cliente.Fecha_Recibo_Factura;
            objCliente.Fecha_Pago = cliente.Fecha_Pago;
            objCliente.Condiciones_Pago = cliente.Condiciones_Pago;
            objCliente.Procedimiento_Pago = cliente.Procedimiento_Pago;
            objCliente.Fecha_Alta = cliente.Fecha_Alta;
            objCliente.ProspectosId = cliente.ProspectosId;
            // Owner becomes the signed user at each update, whatever the caller passed.
            objCliente.UsuariosId = _usuarioFirmado.UsuariosId;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina un registro de base de datos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaCliente(int id)
        {
            Cliente cliente;
            cliente = new Cliente();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Load by key, then delete; a missing id throws.
            cliente = db.Clientes.Single(c => c.ClientesId == id);
            db.Clientes.DeleteOnSubmit(cliente);
            db.SubmitChanges();
        }

        #endregion
        #region Ubicaciones

        public IQueryable<ResultadoUbicaciones> ObtenUbicacionesXCte(int id)
        {
            IQueryable<ResultadoUbicaciones> resultado;
            // Context bound to the deferred query below.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // The id is a client key: lists that client's locations, showing the client's RFC plus
            // the city, municipality, state and user names.
            resultado = from x in db.Ubicaciones
                        where x.ClientesId == id
                        select new ResultadoUbicaciones()
                        {
                            UbicacionesId = x.UbicacionesId,
                            Calle = x.Calle,
                            Colonia = x.Colonia,
                            CP = x.CP,
                            ClientesId = x.ClientesId,
                            Cliente=x.Cliente.RFC, 
                            CiudadPaisId = x.CiudadPaisId,
                            Ciudad = x.CiudadPai.Nombre,
                            MunicipioPaisId = x.MunicipioPaisId,
                            Municipio = x.MunicipioPai.Nombre,
                            EstadoPaisId = x.EstadoPaisId,
                            Estado = x.EstadoPai.Nombre,
                            UsuariosId = x.UsuariosId,
                            Usuario = x.Usuario.Nombre
                        };
            // Deferred; each enumeration queries the database.
            return resultado;
        }

        public Ubicacione ObtenUbicaciones(int id)
        {
            Ubicacione Ubicaciones;
            Ubicaciones = new Ubicacione();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when UbicacionesId is not found.
            Ubicaciones = db.Ubicaciones.Single(c => c.UbicacionesId == id);
            return Ubicaciones;
        }

        public void GuardaUbicacion(Ubicacione ubicacion)
        {
            // Locations record the signed user; a null signed user throws here.
            ubicacion.UsuariosId = _usuarioFirmado.UsuariosId;
            db = new CRMModelControladorDataContext(_cadenaConexion);
            db.Ubicaciones.InsertOnSubmit(ubicacion);
            db.SubmitChanges();
        }

        public void ActualizaUbicacion(Ubicacione ubicacion)
        {
            Ubicacione objUbicacion;
            objUbicacion = new Ubicacione();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Copies seven fields, including ClientesId, so a location can be moved to another
            // client.
            objUbicacion = db.Ubicaciones.Single(c => c.UbicacionesId == ubicacion.UbicacionesId);
            objUbicacion.Calle=ubicacion.Calle;
            objUbicacion.Colonia=ubicacion.Colonia;
            objUbicacion.CP=ubicacion.CP;
            objUbicacion.ClientesId=ubicacion.ClientesId;
            objUbicacion.CiudadPaisId=ubicacion.CiudadPaisId;
            objUbicacion.MunicipioPaisId = ubicacion.MunicipioPaisId;
            objUbicacion.EstadoPaisId = ubicacion.EstadoPaisId;
            // The last editor replaces the recorded user on every update.
            objUbicacion.UsuariosId = _usuarioFirmado.UsuariosId;
            db.SubmitChanges();
        }

        public void EliminaUbicacion(int id)
        {
            Ubicacione Ubicaciones;
            Ubicaciones = new Ubicacione();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reload then delete; unknown ids throw.
            Ubicaciones = db.Ubicaciones.Single(c => c.UbicacionesId == id);
            db.Ubicaciones.DeleteOnSubmit(Ubicaciones);
            db.SubmitChanges();
        }

        #endregion
        #region Fiscales


        public IQueryable<ResultadoFiscales> ObtenFiscalesXCte(int id)
        {
            IQueryable<ResultadoFiscales> resultado;
            // Context kept alive by the deferred query below.
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // The id is a client key: yields that client's fiscal records with their own RFC, the
            // client's RFC and the place and user names.
            resultado = from x in db.Fiscales
                        where x.ClientesId == id
                        select new ResultadoFiscales()
                        {
                            FiscalesId = x.FiscalesId,
                            RFC = x.RFC,
                            Calle = x.Calle,
                            Colonia = x.Colonia,
                            CP = x.CP,
                            ClientesId = x.ClientesId,
                            Cliente = x.Cliente.RFC,
                            CiudadPaisId = x.CiudadPaisId,
                            Ciudad = x.CiudadPai.Nombre,
                            MunicipioPaisId = x.MunicipioPaisId,
                            Municipio = x.MunicipioPai.Nombre,
                            EstadoPaisId = x.EstadoPaisId,
                            Estado = x.EstadoPai.Nombre,
                            UsuariosId = x.UsuariosId,
                            Usuario = x.Usuario.Nombre
                        };
            // Not executed until enumerated.
            return resultado;
        }

        public Fiscale ObtenFiscales(int id)
        {
            Fiscale Direccion_fiscales;
            Direccion_fiscales = new Fiscale();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by FiscalesId; throws if absent.
            Direccion_fiscales = db.Fiscales.Single(c => c.FiscalesId == id);
            return Direccion_fiscales;
        }

        public void GuardaFiscales(Fiscale fiscal)
        {
            // Fiscal rows are stamped with the signed user before insertion.
            fiscal.UsuariosId = _usuarioFirmado.UsuariosId;
            db = new CRMModelControladorDataContext(_cadenaConexion);
            db.Fiscales.InsertOnSubmit(fiscal);
            db.SubmitChanges();
        }

        public void ActualizaFiscales(Fiscale fiscal)
        {
            Fiscale objDireccion_fiscales;
            objDireccion_fiscales = new Fiscale();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reloads the fiscal row and copies the RFC, address, client and place keys from the
            // caller.
            objDireccion_fiscales = db.Fiscales.Single(c => c.FiscalesId == fiscal.FiscalesId);
            objDireccion_fiscales.RFC = fiscal.RFC;
            objDireccion_fiscales.Calle = fiscal.Calle;
            objDireccion_fiscales.Colonia = fiscal.Colonia;
            objDireccion_fiscales.CP = fiscal.CP;
            objDireccion_fiscales.ClientesId = fiscal.ClientesId;
            objDireccion_fiscales.CiudadPaisId = fiscal.CiudadPaisId;
            objDireccion_fiscales.MunicipioPaisId =fiscal.MunicipioPaisId;
            objDireccion_fiscales.EstadoPaisId = fiscal.EstadoPaisId;
            objDireccion_fiscales.EstadoPaisId = fiscal.EstadoPaisId;
            // Recorded user becomes whoever is signed in at update time.
            objDireccion_fiscales.UsuariosId = _usuarioFirmado.UsuariosId;
            db.SubmitChanges();
        }

        public void EliminaFiscal(int id)
        {
            Fiscale Direccion_Fiscal;
            Direccion_Fiscal = new Fiscale();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Load by key, then delete; a missing id throws before submission.
            Direccion_Fiscal = db.Fiscales.Single(c => c.FiscalesId == id);
            db.Fiscales.DeleteOnSubmit(Direccion_Fiscal);
            db.SubmitChanges();
        }

        #endregion

        /// <summary>
        /// Reads and replaces the connection string; since every data method reads it when creating
        /// its context, a new value applies from the next call.
        /// </summary>
        public string CadenaConexion
        {
            get { return _cadenaConexion; }
            set { _cadenaConexion = value; }
        }

        /// <summary>
        /// Lets a caller built with the one-argument constructor supply the user later, before any
        /// stamping method is called.
        /// </summary>
        public Usuario UsuarioFirmado
        {
            get { return _usuarioFirmado; }
            set { _usuarioFirmado = value; }
        }

        /// <summary>
        /// Only drops the reference to the last context; the instance can still be used afterwards
        /// because every data method creates its own context.
        /// </summary>
        void IDisposable.Dispose()
        {
            db = null;
        }

        #region Departamentos

        /// <summary>
        /// Consulta todos los departamentos
        /// </summary>
        /// <returns></returns>
        public List<Departamento> ObtenDepartamentos()
        {
            List<Departamento> Departamentos = new List<Departamento>();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Every department row, materialized with ToList.
            Departamentos = (from dpt in db.Departamentos select dpt).ToList();
            return Departamentos;
        }

        /// <summary>
        /// Consulta un departamento por Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Departamento ObtenDepartamento(int id)
        {
            Departamento depto;
            depto = new Departamento();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Throws InvalidOperationException when DepartamentosId is not found.
            depto = db.Departamentos.Single(c => c.DepartamentosId == id);
            return depto;
        }

        /// <summary>
        /// Guarda un nuevo registro en Base de Datos
        /// </summary>
        /// <param name="depto"></param>
        public void GuardaDepartamento(Departamento depto)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Inserts the caller's department unchanged.
            db.Departamentos.InsertOnSubmit(depto);
            db.SubmitChanges();
        }

        /// <summary>
        ///Actualiza par de datos
        /// </summary>
        /// <param name="depto"></param>
        public void ActualizaDepartamento(Departamento depto)
        {
            Departamento objDepto;
            objDepto = new Departamento();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Reloads by key and copies only Nombre.
            objDepto = db.Departamentos.Single(c => c.DepartamentosId == depto.DepartamentosId);
            objDepto.Nombre = depto.Nombre;
            db.SubmitChanges();
        }

        /// <summary>
        /// Elimina departamentos
        /// </summary>
        /// <param name="id"></param>
        public void EliminaDepartamento(int id)
        {
            Departamento depto;
            depto = new Departamento();
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // The department must be tracked before DeleteOnSubmit, hence the load; unknown ids
            // throw.
            depto = db.Departamentos.Single(c => c.DepartamentosId == id);
            db.Departamentos.DeleteOnSubmit(depto);
            db.SubmitChanges();
        }
        #endregion

        /// <summary>
        /// Two submits on the same context: the appointment first, then its history row, so a
        /// failure in the second leaves the appointment saved without history.
        /// </summary>
        public void AgregarCita(Agenda cita)
        {
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Any status the caller set is overwritten.
            cita.EstatusAgendaId = 1; //Cita pendiente
            db.Agendas.InsertOnSubmit(cita);
            // Must run before the history row is built, because the appointment's key is read from
            // the inserted object right after this submit.
            db.SubmitChanges();
            HistoriaAgenda hA = new HistoriaAgenda();
            // Uses the key that the first SubmitChanges leaves on cita.
            hA.AgendasId = cita.AgendasId;
            hA.Fecha = System.DateTime.Now;
            // A null signed user throws here, after the appointment has already been committed.
            hA.UsuariosId = _usuarioFirmado.UsuariosId;
            // The first history entry repeats the appointment's own comments.
            hA.Comentario = cita.Comentarios;
            db.HistoriaAgendas.InsertOnSubmit(hA);
            db.SubmitChanges();
        }
        /// <summary>
        /// Cancela una cita
        /// </summary>
        /// <param name="idAgenda">Id de la agenda</param>
        public void CancelaCita(int idAgenda,string Comentarios)
        {
            
            // Cancels by id and logs the caller's comment; the appointment's own Comentarios field
            // is not changed.
            Agenda cancelaCita;
            cancelaCita = new Agenda();

            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Throws InvalidOperationException when no appointment has this id, before any change.
            cancelaCita = db.Agendas.Single(c => c.AgendasId == idAgenda);
            cancelaCita.EstatusAgendaId = 2; //Cita Cancelada
            // Status change is committed before the history row is written, so a failure
            // afterwards leaves it cancelled without history.
            db.SubmitChanges();
            HistoriaAgenda hA = new HistoriaAgenda();
            hA.AgendasId = idAgenda;
            hA.Fecha = System.DateTime.Now;
            hA.UsuariosId = _usuarioFirmado.UsuariosId;
            // History records the cancellation comment passed in, not the appointment's comments.
            hA.Comentario = Comentarios;
            db.HistoriaAgendas.InsertOnSubmit(hA);
            db.SubmitChanges();
        }

        /// <summary>
        /// Reagenda una cita
        /// </summary>
        /// <param name="idCita"></param>
        public void ReAgenda(int idCita, Agenda reCita)
        {

            // Rewrites an existing appointment in place from reCita; reCita.AgendasId is ignored
            // and idCita decides which row changes.
            Agenda replanCita;
            replanCita = new Agenda();

            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Throws InvalidOperationException when idCita matches no appointment.
            replanCita = db.Agendas.Single(c => c.AgendasId == idCita);
            // Status 3 is one of the two values ObtenCitasXUsuario keeps, so the appointment stays
            // in the assigned user's list.
            replanCita.EstatusAgendaId = 3;
            // The next ten assignments copy date, times, subject, map, comments, both user keys
            // and the prospect, so the assigned user and the prospect can change here too.
            replanCita.Fecha = reCita.Fecha;
            replanCita.Hora = reCita.Hora;
            replanCita.Asunto = reCita.Asunto;
            replanCita.Mapa = reCita.Mapa;
            replanCita.Comentarios = reCita.Comentarios;
            replanCita.UsuariosIdAsignado = reCita.UsuariosIdAsignado;
            replanCita.UsuariosIdHecho = reCita.UsuariosIdHecho;
            replanCita.ProspectosId = reCita.ProspectosId;
            replanCita.HoraCita = reCita.HoraCita;
            replanCita.MinutosCita = reCita.MinutosCita;
            // First submit saves the rewritten appointment; the history row follows in a second
            // submit.
            db.SubmitChanges();
            HistoriaAgenda hA = new HistoriaAgenda();
            hA.AgendasId = idCita;
            hA.Fecha = System.DateTime.Now;
            hA.UsuariosId = _usuarioFirmado.UsuariosId;
            // Prefixes the new comments with a fixed label, so "Nuevo horario" is logged as
            // "Reasignación de cita: Nuevo horario".
            hA.Comentario = "Reasignación de cita: " + reCita.Comentarios;
            db.HistoriaAgendas.InsertOnSubmit(hA);
            db.SubmitChanges();
        }

        public Agenda ObtenCita(int id)
        {
            Agenda reAgenda;
            reAgenda = new Agenda();
            db = new CRMModelControladorDataContext(_cadenaConexion);

            // Lookup by AgendasId; throws when absent.
            reAgenda = db.Agendas.Single(c => c.AgendasId == id);
            return reAgenda;
        }

        public IQueryable<ResultadoBusquedaCitasXUsuario> ObtenCitasXUsuario(int id)
        {
            IQueryable<ResultadoBusquedaCitasXUsuario> resultado;
            // Context bound to the deferred query below.
            db = new CRMModelControladorDataContext(_cadenaConexion);
            // Keeps appointments assigned to this user with status 1 or 3, so cancelled ones
            // (status 2) drop out; Usuario supplies the assigned user's name and Usuario1 the name
            // of the user in UsuariosIdHecho.
            resultado = from x in db.Agendas
                        where x.UsuariosIdAsignado == id
                        && (x.EstatusAgendaId == 1 || x.EstatusAgendaId == 3)
                        select new ResultadoBusquedaCitasXUsuario()
                        {
                            AgendasId = x.AgendasId,
                            UsuariosIdAsignado = x.UsuariosIdAsignado,
                            UsuariosIdHecho = x.UsuariosIdHecho,
                            ProspectosId = x.ProspectosId,
                            Asunto = x.Asunto,
                            Fecha = x.Fecha,
                            Hora = x.Hora,
                            Dia = x.Fecha.DayOfWeek,
                            Comentarios = x.Comentarios,
                            Mapa = x.Mapa,
                            EstatusAgendaId = x.EstatusAgendaId,
                            UsuarioAsignado = x.Usuario.Nombre,
                            UsuarioHizo = x.Usuario1.Nombre,
                            Prospecto = x.Prospecto.Nombre,
                            Estatus = x.EstatusAgenda.Descripcion,
                            HoraCita = x.HoraCita,
                            MinutosCita = x.MinutosCita,
                            Horas = x.HoraCita + ":" + x.MinutosCita

                        };

            // Deferred; the filter and projection run only when the caller enumerates.
            return resultado;
        }
        
    }
}
