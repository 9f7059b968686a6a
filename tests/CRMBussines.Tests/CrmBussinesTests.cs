/*
 * Runs one xUnit fact per group of CrmBussines operations against the database named by
 * Ayudante.Conexion. Catalog groups go through Ayudante.Crud. The other groups build their parent
 * rows with the Nuevo* helpers, save two or three children, read them back through the list, by-id
 * and joined views, then update one child and delete another. The database is shared, so every
 * assertion filters by ids or parents the test itself created. Lists are sorted by id first, so no
 * comparison depends on the order a query returns, and user names from joined views are compared
 * after Trim.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using CRMBussines;
using Xunit;
using static CRMBussines.Tests.Ayudante;

namespace CRMBussines.Tests
{
    /// <summary>
    /// Una prueba por cada grupo de operaciones de CrmBussines, contra el sustituto de SQL Server.
    /// </summary>
    public class CrmBussinesTests
    {
        [Fact]
        public void Regiones()
        {
            var crm = Crm();
            // Each catalog test gives Crud its own id, read, list, field, setter, update and
            // delete members. The two Unico texts keep its rows distinct from rows left by earlier
            // runs.
            Crud(new Regione { Descripcion = Unico("Norte") }, new Regione { Descripcion = Unico("Sur") }, crm.GuardaRegion, x => x.RegionesId,
                crm.ObtenRegion, crm.ObtenRegiones, x => x.Descripcion, (x, v) => x.Descripcion = v, crm.ActualizaRegion, crm.EliminaRegion);
        }

        [Fact]
        public void DetallesDeRegion()
        {
            var crm = Crm();
            var region = new Regione { Descripcion = Unico("Region") };
            crm.GuardaRegion(region);
            Zona z1 = NuevaZona(), z2 = NuevaZona(), z3 = NuevaZona();
            var d1 = new DetalleRegione { RegionesId = region.RegionesId, ZonasId = z1.ZonasId };
            var d2 = new DetalleRegione { RegionesId = region.RegionesId, ZonasId = z2.ZonasId };
            crm.GuardaRegionDetalle(d1);
            crm.GuardaRegionDetalle(d2);
            // ObtenRegionesDetalles returns the zone's description in Zona rather than its id, so
            // the two details read in id order must give z1's description and then z2's.
            Assert.Equal(new[] { z1.Descripcion, z2.Descripcion }, crm.ObtenRegionesDetalles(region.RegionesId).OrderBy(x => x.DetalleRegionesId).Select(x => x.Zona));
            Assert.Equal(z2.ZonasId, crm.ObtenRegionDetalle(d2.DetalleRegionesId).ZonasId);

            // Moving d1 to z3 and deleting d2 must leave exactly one detail. Single checks that,
            // and the fields then prove the update changed both ZonaId and the joined description.
            d1.ZonasId = z3.ZonasId;
            crm.ActualizaRegionDetalle(d1);
            crm.EliminaRegionDetalle(d2.DetalleRegionesId);

            var detalle = crm.ObtenRegionesDetalles(region.RegionesId).Single();
            Assert.Equal(d1.DetalleRegionesId, detalle.DetalleRegionesId);
            Assert.Equal(region.RegionesId, detalle.RegionId);
            Assert.Equal(z3.ZonasId, detalle.ZonaId);
            Assert.Equal(z3.Descripcion, detalle.Zona);
        }

        [Fact]
        public void Empleados()
        {
            var crm = Crm();
            var puesto = new Puesto { Nombre = Unico("Puesto") };
            crm.GuardaPuestos(puesto);
            var depto = new Departamento { Nombre = Unico("Depto") };
            crm.GuardaDepartamento(depto);
            // A lambda, so each of the two employees gets its own unique Nombre while both share
            // the puesto and departamento saved above.
            Func<Empleado> nuevo = () => new Empleado { Nombre = Unico("Ana"), Paterno = "Ruiz", Email = "ana@crm.mx", PuestosId = puesto.PuestosId, DepartamentosId = depto.DepartamentosId };
            Crud(nuevo(), nuevo(), crm.GuardaEmpleados, x => x.EmpleadosId, crm.ObtenEmpleado, crm.ObtenEmpleados,
                x => x.Nombre, (x, v) => x.Nombre = v, crm.ActualizaEmpleados, crm.EliminaEmpleados);
        }

        [Fact]
        public void Tamanos()
        {
            var crm = Crm();
            Crud(new Tamano { Descripcion = Unico("Chico") }, new Tamano { Descripcion = Unico("Grande") }, crm.GuardaTamano, x => x.TamanosId,
                crm.ObtenTamano, crm.ObtenTamanos, x => x.Descripcion, (x, v) => x.Descripcion = v, crm.ActualizaTamano, crm.EliminaTamano);
        }

        [Fact]
        public void Prospectos()
        {
            // Two users: alta signs the inserts and cambio signs the later update, so the test can
            // tell which user the stored UsuariosId follows.
            Usuario alta = NuevoUsuario(), cambio = NuevoUsuario();
            var crm = Crm(alta);
            // One second of slack on each side. NuevoProspecto never sets Fecha_Alta, so the
            // checked value must be filled in when the prospect is saved.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            Prospecto p1 = NuevoProspecto(alta), p2 = NuevoProspecto(alta);
            Assert.Equal(alta.UsuariosId, crm.ObtenProspecto(p1.ProspectosId).UsuariosId);
            Assert.InRange(crm.ObtenProspecto(p2.ProspectosId).Fecha_Alta.Value, antes, DateTime.Now.AddSeconds(1));
            Assert.Equal(2, crm.ObtenProspectos().Count(x => x.ProspectosId == p1.ProspectosId || x.ProspectosId == p2.ProspectosId));

            // ObtenProspectosCompleto joins the prospect to its catalogs, and each joined name is
            // compared with what the matching Obten method returns for the stored id.
            var completo = crm.ObtenProspectosCompleto().Single(x => x.ProspectosId == p1.ProspectosId);
            Assert.Equal(p1.Nombre, completo.Nombre);
            Assert.Equal(crm.ObtenSubSector(p1.SubSectoresId).Descripcion, completo.SubSector);
            Assert.Equal(crm.ObtenTamano(p1.TamanosId).Descripcion, completo.Tamano);
            Assert.Equal(crm.ObtenZona(p1.ZonasId).Descripcion, completo.Zona);
            Assert.Equal(alta.Nombre, completo.Usuario.Trim());
            Assert.Equal(crm.ObtenCiudad(p1.CiudadPaisId).Nombre, completo.Ciudad);
            Assert.Equal(crm.ObtenMunicipio(p1.MunicipioPaisId).Nombre, completo.Municipio);
            Assert.Equal(crm.ObtenEstado(p1.EstadoPaisId).Nombre, completo.Estado);

            p1.Nombre = Unico("Cambiado");
            // The update runs through a CrmBussines signed by cambio. The later read shows
            // UsuariosId switched from alta to cambio, so an update restamps the user.
            new CrmBussines(Conexion, cambio).ActualizaProspecto(p1);
            crm.EliminaProspecto(p2.ProspectosId);

            var guardado = crm.ObtenProspecto(p1.ProspectosId);
            Assert.Equal(p1.Nombre, guardado.Nombre);
            Assert.Equal(cambio.UsuariosId, guardado.UsuariosId);
            Assert.DoesNotContain(crm.ObtenProspectos(), x => x.ProspectosId == p2.ProspectosId);
        }

        [Fact]
        public void Contactos()
        {
            var usuario = NuevoUsuario();
            var crm = Crm(usuario);
            var prospecto = NuevoProspecto(usuario);
            var c1 = new Contacto { Nombre = Unico("Luis"), Correo = "luis@cliente.mx", ProspectosId = prospecto.ProspectosId };
            var c2 = new Contacto { Nombre = Unico("Eva"), Puesto = "Compras", ProspectosId = prospecto.ProspectosId };
            crm.GuardaContacto(c1);
            crm.GuardaContacto(c2);

            // Only this prospect's contacts, in id order. Each carries the prospect's Nombre and
            // the signed user's name, and the stored UsuariosId is the signed user's even though
            // the Contacto objects never set it.
            var lista = crm.ObtenContactos(prospecto.ProspectosId).OrderBy(x => x.ContactosId).ToList();
            Assert.Equal(new[] { c1.Nombre, c2.Nombre }, lista.Select(x => x.Nombre));
            Assert.All(lista, x => Assert.Equal(prospecto.Nombre, x.Prospecto));
            Assert.All(lista, x => Assert.Equal(usuario.Nombre, x.Usuario.Trim()));
            Assert.Equal(usuario.UsuariosId, crm.ObtenContacto(c2.ContactosId).UsuariosId);

            // Only Telefono changes on c1, and after c2 is deleted the one remaining contact must
            // show it.
            c1.Telefono = "5512345678";
            crm.ActualizaContacto(c1);
            crm.EliminaContacto(c2.ContactosId);

            Assert.Equal("5512345678", crm.ObtenContactos(prospecto.ProspectosId).Single().Telefono);
        }

        [Fact]
        public void Estados()
        {
            var crm = Crm();
            Crud(new EstadoPai { Nombre = Unico("Jalisco") }, new EstadoPai { Nombre = Unico("Sonora") }, crm.GuardaEstado, x => x.EstadoPaisId,
                crm.ObtenEstado, crm.ObtenEstados, x => x.Nombre, (x, v) => x.Nombre = v, crm.ActualizaEstado, crm.EliminaEstado);
        }

        [Fact]
        public void Vendedores()
        {
            var crm = Crm();
            var oficina = new Oficina { NombreOficina = Unico("Oficina"), CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId, EstadoPaisId = NuevoEstado().EstadoPaisId };
            crm.GuardaOficina(oficina);
            // The employee id is read back from the stored user, and both vendors built by the
            // lambda below share it.
            int empleado = crm.ObtenUsuario(NuevoUsuario().UsuariosId).EmpleadosId;
            Func<Vendedore> nuevo = () => new Vendedore { NickName = Unico("Vend"), Profesion = "Ingeniero", OficinasId = oficina.OficinasId, EmpleadosId = empleado };
            Crud(nuevo(), nuevo(), crm.GuardaVendedor, x => x.VendedoresId, crm.ObtenVendedor, crm.ObtenVendedores,
                x => x.NickName, (x, v) => x.NickName = v, crm.ActualizaVendedor, crm.EliminaVendedor);
        }

        [Fact]
        public void Sectores()
        {
            var crm = Crm();
            Crud(new Sectore { Descripcion = Unico("Industria") }, new Sectore { Descripcion = Unico("Comercio") }, crm.GuardaSector, x => x.SectoresId,
                crm.ObtenSector, crm.ObtenSectores, x => x.Descripcion, (x, v) => x.Descripcion = v, crm.ActualizaSector, crm.EliminaSector);
        }

        [Fact]
        public void SubSectores()
        {
            var crm = Crm();
            var sector = NuevoSector();
            var s1 = new SubSectore { Descripcion = Unico("Autopartes"), SectoresId = sector.SectoresId };
            var s2 = new SubSectore { Descripcion = Unico("Textil"), SectoresId = sector.SectoresId };
            crm.GuardaSubSector(s1);
            crm.GuardaSubSector(s2);
            // ObtenSubSectoress lists all subsectors, filtered here to this sector.
            // ObtenSubSectores takes the sector id and adds the sector's description in Sector.
            Assert.Equal(2, crm.ObtenSubSectoress().Count(x => x.SectoresId == sector.SectoresId));
            var lista = crm.ObtenSubSectores(sector.SectoresId).OrderBy(x => x.SubSectoresId).ToList();
            Assert.Equal(new[] { s1.Descripcion, s2.Descripcion }, lista.Select(x => x.Descripcion));
            Assert.All(lista, x => Assert.Equal(sector.Descripcion, x.Sector));
            Assert.Equal(s2.Descripcion, crm.ObtenSubSector(s2.SubSectoresId).Descripcion);

            s1.Descripcion = Unico("Alimentos");
            crm.ActualizaSubSector(s1);
            crm.EliminaSubSector(s2.SubSectoresId);

            Assert.Equal(s1.Descripcion, crm.ObtenSubSectores(sector.SectoresId).Single().Descripcion);
        }

        [Fact]
        public void Oficinas()
        {
            var crm = Crm();
            // Every call of nueva creates a fresh city, municipality and state, so the two offices
            // share no place rows.
            Func<Oficina> nueva = () => new Oficina { NombreOficina = Unico("Matriz"), Cp = "44100", CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId, EstadoPaisId = NuevoEstado().EstadoPaisId };
            Crud(nueva(), nueva(), crm.GuardaOficina, x => x.OficinasId, crm.ObtenOficina, crm.ObtenOficinas,
                x => x.NombreOficina, (x, v) => x.NombreOficina = v, crm.ActualizaOficina, crm.EliminaOficina);
        }

        [Fact]
        public void Zonas()
        {
            var crm = Crm();
            Crud(new Zona { Descripcion = Unico("Bajio") }, new Zona { Descripcion = Unico("Golfo") }, crm.GuardaZona, x => x.ZonasId,
                crm.ObtenZona, crm.ObtenZonas, x => x.Descripcion, (x, v) => x.Descripcion = v, crm.ActualizaZona, crm.EliminaZona);
        }

        [Fact]
        public void DetallesDeZona()
        {
            var crm = Crm();
            var zona = NuevaZona();
            Func<DetalleZona> nuevo = () => new DetalleZona { ZonasId = zona.ZonasId, CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId, EstadoPaisId = NuevoEstado().EstadoPaisId };
            DetalleZona d1 = nuevo(), d2 = nuevo();
            crm.GuardaZonaDetalle(d1);
            crm.GuardaZonaDetalle(d2);
            var lista = crm.ObtenZonasDetalles(zona.ZonasId).OrderBy(x => x.DetalleZonasId).ToList();
            // Both details come back under the zone in id order, and the first is checked against
            // the names of its own city, municipality and state.
            Assert.Equal(new[] { d1.DetalleZonasId, d2.DetalleZonasId }, lista.Select(x => x.DetalleZonasId));
            Assert.Equal(crm.ObtenCiudad(d1.CiudadPaisId).Nombre, lista[0].Ciudad);
            Assert.Equal(crm.ObtenMunicipio(d1.MunicipioPaisId).Nombre, lista[0].Municipio);
            Assert.Equal(crm.ObtenEstado(d1.EstadoPaisId).Nombre, lista[0].Estado);
            Assert.Equal(d2.CiudadPaisId, crm.ObtenZonaDetalle(d2.DetalleZonasId).CiudadPaisId);

            // A new city replaces d1's. After d2 is gone, the remaining joined row must show the
            // new id in CiudadId and its name in Ciudad.
            var ciudad = NuevaCiudad();
            d1.CiudadPaisId = ciudad.CiudadPaisId;
            crm.ActualizaZonaDetalle(d1);
            crm.EliminaZonaDetalle(d2.DetalleZonasId);

            var detalle = crm.ObtenZonasDetalles(zona.ZonasId).Single();
            Assert.Equal(ciudad.CiudadPaisId, detalle.CiudadId);
            Assert.Equal(ciudad.Nombre, detalle.Ciudad);
        }

        [Fact]
        public void Servicios()
        {
            var crm = Crm();
            Crud(new Servicio { Descripcion = Unico("Nomina") }, new Servicio { Descripcion = Unico("Limpieza") }, crm.GuardaServicio, x => x.ServiciosId,
                crm.ObtenServicio, crm.ObtenServicios, x => x.Descripcion, (x, v) => x.Descripcion = v, crm.ActualizaServicio, crm.EliminaServicio);
        }

        [Fact]
        public void Puestos()
        {
            var crm = Crm();
            Crud(new Puesto { Nombre = Unico("Gerente") }, new Puesto { Nombre = Unico("Analista") }, crm.GuardaPuestos, x => x.PuestosId,
                crm.ObtenPuesto, crm.ObtenPuestos, x => x.Nombre, (x, v) => x.Nombre = v, crm.ActualizaPuestos, crm.EliminaPuestos);
        }

        [Fact]
        public void Usuarios()
        {
            var crm = Crm();
            // A fresh user is made only to get an existing employee id for the two users that Crud
            // saves.
            int empleado = crm.ObtenUsuario(NuevoUsuario().UsuariosId).EmpleadosId;
            // Nombre es NChar(10): la base lo devuelve con blancos a la derecha
            Crud(new Usuario { EmpleadosId = empleado, Nombre = Unico("u"), Password = "uno" }, new Usuario { EmpleadosId = empleado, Nombre = Unico("u"), Password = "dos" },
                crm.GuardaUsuario, x => x.UsuariosId, crm.ObtenUsuario, crm.ObtenUsuarios, x => x.Nombre.Trim(), (x, v) => x.Nombre = v, crm.ActualizaUsuario, crm.EliminaUsuario);
        }

        [Fact]
        public void Ciudades()
        {
            var crm = Crm();
            Crud(new CiudadPai { Nombre = Unico("Leon") }, new CiudadPai { Nombre = Unico("Tepic") }, crm.GuardaCiudad, x => x.CiudadPaisId,
                crm.ObtenCiudad, crm.ObtenCiudades, x => x.Nombre, (x, v) => x.Nombre = v, crm.ActualizaCiudad, crm.EliminaCiudad);
        }

        [Fact]
        public void Municipios()
        {
            var crm = Crm();
            Crud(new MunicipioPai { Nombre = Unico("Zapopan") }, new MunicipioPai { Nombre = Unico("Tonala") }, crm.GuardaMunicipio, x => x.MunicipioPaisId,
                crm.ObtenMunicipio, crm.ObtenMunicipios, x => x.Nombre, (x, v) => x.Nombre = v, crm.ActualizaMunicipio, crm.EliminaMunicipio);
        }

        [Fact]
        public void Clientes()
        {
            var usuario = NuevoUsuario();
            var crm = Crm(usuario);
            var prospecto = NuevoProspecto(usuario);
            // Two clients for the same prospect, both signed by usuario.
            Cliente c1 = NuevoCliente(usuario, prospecto), c2 = NuevoCliente(usuario, prospecto);

            // dbo.InsertaClienteReclutamiento registró al cliente con los datos de su prospecto
            using (var con = new SqlConnection(Conexion))
            using (var cmd = new SqlCommand("SELECT [nombreComercial], [rfc], [giro], [municipio], [cp] FROM [dbo].[ClientesReclutamiento] WHERE [clientesId] = @id", con))
            {
                // The row is read straight from the table through SqlClient, bypassing
                // CrmBussines, and the id is passed as a string rather than an int.
                cmd.Parameters.AddWithValue("@id", c1.ClientesId.ToString());
                con.Open();
                using (var lector = cmd.ExecuteReader())
                {
                    Assert.True(lector.Read());
                    // Expected values in SELECT order: the commercial name and RFC as given, the
                    // subsector description in giro, the municipality name, and the CP set by
                    // NuevoProspecto. The second Read must fail, so exactly one such row exists
                    // for c1.
                    Assert.Equal(new object[] { prospecto.Nombre_Comercial, c1.RFC, crm.ObtenSubSector(prospecto.SubSectoresId).Descripcion, crm.ObtenMunicipio(prospecto.MunicipioPaisId).Nombre, "06000" },
                        Enumerable.Range(0, 5).Select(lector.GetValue));
                    Assert.False(lector.Read());
                }
            }

            // ObtenCliente lists every client, filtered here to this prospect.
            // ObtenClientesCompleto takes the prospect id and adds the joined prospect and user
            // names.
            Assert.Equal(2, crm.ObtenCliente().Count(x => x.ProspectosId == prospecto.ProspectosId));
            var lista = crm.ObtenClientesCompleto(prospecto.ProspectosId).OrderBy(x => x.ClientesId).ToList();
            Assert.Equal(new[] { c1.RFC, c2.RFC }, lista.Select(x => x.RFC));
            Assert.All(lista, x => Assert.Equal(prospecto.Nombre, x.Prospecto));
            Assert.All(lista, x => Assert.Equal(usuario.Nombre, x.Usuario.Trim()));
            Assert.Equal(usuario.UsuariosId, crm.ObtenCte(c2.ClientesId).UsuariosId);

            // Only Condiciones_Pago is changed on c1, and after c2 is deleted the single remaining
            // row must show it.
            c1.Condiciones_Pago = "30 dias";
            crm.ActualizaCliente(c1);
            crm.EliminaCliente(c2.ClientesId);

            Assert.Equal("30 dias", crm.ObtenClientesCompleto(prospecto.ProspectosId).Single().Condiciones_Pago);
        }

        [Fact]
        public void Ubicaciones()
        {
            var usuario = NuevoUsuario();
            var crm = Crm(usuario);
            var cliente = NuevoCliente(usuario, NuevoProspecto(usuario));
            Func<Ubicacione> nueva = () => new Ubicacione { Calle = Unico("Calle"), CP = "45000", ClientesId = cliente.ClientesId, CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId, EstadoPaisId = NuevoEstado().EstadoPaisId };
            Ubicacione u1 = nueva(), u2 = nueva();
            crm.GuardaUbicacion(u1);
            crm.GuardaUbicacion(u2);
            // Locations for the client id, in id order. Each row shows the client's RFC in
            // Cliente, and the first is checked against its own city, municipality and state
            // names.
            var lista = crm.ObtenUbicacionesXCte(cliente.ClientesId).OrderBy(x => x.UbicacionesId).ToList();
            Assert.Equal(new[] { u1.Calle, u2.Calle }, lista.Select(x => x.Calle));
            Assert.All(lista, x => Assert.Equal(cliente.RFC, x.Cliente));
            Assert.All(lista, x => Assert.Equal(usuario.Nombre, x.Usuario.Trim()));
            Assert.Equal(new[] { crm.ObtenCiudad(u1.CiudadPaisId).Nombre, crm.ObtenMunicipio(u1.MunicipioPaisId).Nombre, crm.ObtenEstado(u1.EstadoPaisId).Nombre },
                new[] { lista[0].Ciudad, lista[0].Municipio, lista[0].Estado });
            // ObtenUbicaciones takes one location id and returns that single location.
            Assert.Equal(u2.Calle, crm.ObtenUbicaciones(u2.UbicacionesId).Calle);

            u1.Colonia = "Americana";
            crm.ActualizaUbicacion(u1);
            crm.EliminaUbicacion(u2.UbicacionesId);

            Assert.Equal("Americana", crm.ObtenUbicacionesXCte(cliente.ClientesId).Single().Colonia);
        }

        [Fact]
        public void Fiscales()
        {
            var usuario = NuevoUsuario();
            var crm = Crm(usuario);
            var cliente = NuevoCliente(usuario, NuevoProspecto(usuario));
            Func<Fiscale> nueva = () => new Fiscale { RFC = Unico("RFC"), Calle = "Hidalgo 5", ClientesId = cliente.ClientesId, CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId, EstadoPaisId = NuevoEstado().EstadoPaisId };
            Fiscale f1 = nueva(), f2 = nueva();
            crm.GuardaFiscales(f1);
            crm.GuardaFiscales(f2);
            var lista = crm.ObtenFiscalesXCte(cliente.ClientesId).OrderBy(x => x.FiscalesId).ToList();
            Assert.Equal(new[] { f1.RFC, f2.RFC }, lista.Select(x => x.RFC));
            Assert.All(lista, x => Assert.Equal(cliente.RFC, x.Cliente));
            Assert.All(lista, x => Assert.Equal(usuario.Nombre, x.Usuario.Trim()));
            // Here the second row, f2, is the one checked against its place names, after the list
            // is sorted by FiscalesId.
            Assert.Equal(new[] { crm.ObtenCiudad(f2.CiudadPaisId).Nombre, crm.ObtenMunicipio(f2.MunicipioPaisId).Nombre, crm.ObtenEstado(f2.EstadoPaisId).Nombre },
                new[] { lista[1].Ciudad, lista[1].Municipio, lista[1].Estado });
            Assert.Equal(f2.RFC, crm.ObtenFiscales(f2.FiscalesId).RFC);

            f1.CP = "44600";
            crm.ActualizaFiscales(f1);
            crm.EliminaFiscal(f2.FiscalesId);

            Assert.Equal("44600", crm.ObtenFiscalesXCte(cliente.ClientesId).Single().CP);
        }

        [Fact]
        public void Departamentos()
        {
            var crm = Crm();
            Crud(new Departamento { Nombre = Unico("Ventas") }, new Departamento { Nombre = Unico("Finanzas") }, crm.GuardaDepartamento, x => x.DepartamentosId,
                crm.ObtenDepartamento, crm.ObtenDepartamentos, x => x.Nombre, (x, v) => x.Nombre = v, crm.ActualizaDepartamento, crm.EliminaDepartamento);
        }

        [Fact]
        public void Agenda()
        {
            Usuario asignado = NuevoUsuario(), agenda = NuevoUsuario();
            var crm = Crm(agenda);
            var prospecto = NuevoProspecto(agenda);
            // Each call builds the same appointment: assigned to asignado, made by agenda, at a
            // fixed date and 09:30. Its Asunto holds an em dash and curly quotes that must come
            // back unchanged.
            Func<Agenda> nueva = () => new Agenda
            {
                UsuariosIdAsignado = asignado.UsuariosId, UsuariosIdHecho = agenda.UsuariosId, ProspectosId = prospecto.ProspectosId, Asunto = "Visita — “inicial”",
                Fecha = new DateTime(2026, 12, 14), Hora = new DateTime(2026, 12, 14, 9, 30, 0), HoraCita = "09", MinutosCita = "30", Comentarios = "Primera visita"
            };
            Agenda reagendada = nueva(), cancelada = nueva(), pendiente = nueva();
            crm.AgregarCita(reagendada);
            crm.AgregarCita(cancelada);
            crm.AgregarCita(pendiente);
            // A newly added appointment has status 1.
            Assert.Equal(1, crm.ObtenCita(cancelada.AgendasId).EstatusAgendaId);

            // Cancelling must set status 2 and add the reason to the history. ReAgenda then takes
            // the new values from otra and sets status 3 on the original appointment.
            crm.CancelaCita(cancelada.AgendasId, "Sin presupuesto");
            var otra = nueva();
            // The new date carries 123 ms, and the later Assert.Equal on Fecha needs them stored
            // and read back exactly.
            otra.Fecha = new DateTime(2026, 12, 18, 10, 45, 0, 123);
            otra.HoraCita = "10";
            otra.MinutosCita = "45";
            otra.Comentarios = "Pidio cambio";
            crm.ReAgenda(reagendada.AgendasId, otra);

            var c = crm.ObtenCita(cancelada.AgendasId);
            Assert.Equal(2, c.EstatusAgendaId);
            Assert.Equal("Visita — “inicial”", c.Asunto);
            // History in id order: first the Comentarios given at creation, then the reason passed
            // to CancelaCita.
            Assert.Equal(new[] { "Primera visita", "Sin presupuesto" }, c.HistoriaAgendas.OrderBy(h => h.HistoriaAgendasId).Select(h => h.Comentario));
            var r = crm.ObtenCita(reagendada.AgendasId);
            Assert.Equal(3, r.EstatusAgendaId);
            Assert.Equal(otra.Fecha, r.Fecha);
            // Rescheduling prefixes the new Comentarios with "Reasignación de cita: ". Every
            // history entry names the signed user agenda, not the assigned user.
            Assert.Equal(new[] { "Primera visita", "Reasignación de cita: Pidio cambio" }, r.HistoriaAgendas.OrderBy(h => h.HistoriaAgendasId).Select(h => h.Comentario));
            Assert.All(r.HistoriaAgendas, h => Assert.Equal(agenda.UsuariosId, h.UsuariosId));

            // Only reagendada and pendiente are listed for the assigned user, so the cancelled
            // appointment is left out.
            var citas = crm.ObtenCitasXUsuario(asignado.UsuariosId).OrderBy(x => x.AgendasId).ToList();
            Assert.Equal(new[] { reagendada.AgendasId, pendiente.AgendasId }, citas.Select(x => x.AgendasId));
            var cita = citas[0];
            // Dia comes from the rescheduled Fecha, which falls on a Friday. Horas "10:45" matches
            // the new HoraCita, MinutosCita and the time in the new Fecha, not the 09:30 Hora that
            // otra kept from nueva.
            Assert.Equal(DayOfWeek.Friday, cita.Dia);
            Assert.Equal("10:45", cita.Horas);
            Assert.Equal(asignado.Nombre, cita.UsuarioAsignado.Trim());
            Assert.Equal(agenda.Nombre, cita.UsuarioHizo.Trim());
            Assert.Equal(prospecto.Nombre, cita.Prospecto);
            // Status 3 is reported by name as Reagendada.
            Assert.Equal("Reagendada", cita.Estatus);
        }
    }
}
