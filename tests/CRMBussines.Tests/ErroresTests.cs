/*
 * Tests CrmBussines against the database for how it fails and which data rules it relies on.
 * Unknown ids throw, deleting a referenced zone is refused by a constraint, deleting a client
 * removes its dependent rows, and per-id detail lists return only their own rows. Each test gets
 * its service from Crm and builds its own rows through the Ayudante helpers before calling the
 * operations under test.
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
    /// Errores y reglas de la base en que descansan las operaciones de CrmBussines.
    /// </summary>
    public class ErroresTests
    {
        [Fact]
        public void IdInexistenteLanzaExcepcion()
        {
            // Id -1 stands for a row that does not exist. Reading, updating and deleting it must
            // all raise InvalidOperationException, rather than returning null or silently doing
            // nothing.
            var crm = Crm();
            Assert.Throws<InvalidOperationException>(() => crm.ObtenZona(-1));
            Assert.Throws<InvalidOperationException>(() => crm.ActualizaZona(new Zona { ZonasId = -1, Descripcion = "x" }));
            Assert.Throws<InvalidOperationException>(() => crm.EliminaZona(-1));
        }

        [Fact]
        public void EliminarFilaReferenciadaFallaYConservaAmbas()
        {
            var crm = Crm();
            var zona = NuevaZona();
            var region = new Regione { Descripcion = Unico("Region") };
            crm.GuardaRegion(region);
            // This detail row links the region to the zone, so the zone becomes a row that another
            // row references.
            var detalle = new DetalleRegione { RegionesId = region.RegionesId, ZonasId = zona.ZonasId };
            crm.GuardaRegionDetalle(detalle);

            // 547 is SQL Server's constraint-conflict error number, so the refusal must come from
            // the database's rule, not from a check in the service.
            var error = Assert.Throws<SqlException>(() => crm.EliminaZona(zona.ZonasId));
            Assert.Equal(547, error.Number);
            // Both reads succeed only if the failed delete left the zone and the detail pointing
            // at it untouched.
            Assert.Equal(zona.Descripcion, crm.ObtenZona(zona.ZonasId).Descripcion);
            Assert.Equal(zona.ZonasId, crm.ObtenRegionDetalle(detalle.DetalleRegionesId).ZonasId);
        }

        [Fact]
        public void EliminarClienteBorraSusUbicacionesYFiscales()
        {
            var usuario = NuevoUsuario();
            // The same user builds the service and owns the prospect and the client.
            var crm = Crm(usuario);
            var cliente = NuevoCliente(usuario, NuevoProspecto(usuario));
            // The location and the fiscal row both point at the client, so these are the
            // dependents the client delete must take with it.
            var ubicacion = new Ubicacione { Calle = "Juarez 1", ClientesId = cliente.ClientesId, CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId, EstadoPaisId = NuevoEstado().EstadoPaisId };
            crm.GuardaUbicacion(ubicacion);
            var fiscal = new Fiscale { RFC = Unico("RFC"), ClientesId = cliente.ClientesId, CiudadPaisId = ubicacion.CiudadPaisId, MunicipioPaisId = ubicacion.MunicipioPaisId, EstadoPaisId = ubicacion.EstadoPaisId };
            crm.GuardaFiscales(fiscal);

            crm.EliminaCliente(cliente.ClientesId);

            // After the delete, the location fetched by its own id throws like any missing id. The
            // client's fiscal list comes back empty instead of throwing.
            Assert.Throws<InvalidOperationException>(() => crm.ObtenUbicaciones(ubicacion.UbicacionesId));
            Assert.Empty(crm.ObtenFiscalesXCte(cliente.ClientesId));
        }

        [Fact]
        public void ListasDeDetalleSoloTraenLasFilasDelId()
        {
            var usuario = NuevoUsuario();
            var crm = Crm(usuario);
            // Each parent is created twice with one child each. A list that ignored its id filter
            // would return two rows and fail the exact-sequence checks below.
            Prospecto p1 = NuevoProspecto(usuario), p2 = NuevoProspecto(usuario);
            Cliente c1 = NuevoCliente(usuario, p1), c2 = NuevoCliente(usuario, p2);
            foreach (var p in new[] { p1, p2 })
                crm.GuardaContacto(new Contacto { Nombre = Unico("Contacto"), ProspectosId = p.ProspectosId });
            foreach (var c in new[] { c1, c2 })
            {
                crm.GuardaUbicacion(new Ubicacione { ClientesId = c.ClientesId, CiudadPaisId = p1.CiudadPaisId, MunicipioPaisId = p1.MunicipioPaisId, EstadoPaisId = p1.EstadoPaisId });
                // The fiscal row reuses the client's own RFC.
                crm.GuardaFiscales(new Fiscale { RFC = c.RFC, ClientesId = c.ClientesId, CiudadPaisId = p1.CiudadPaisId, MunicipioPaisId = p1.MunicipioPaisId, EstadoPaisId = p1.EstadoPaisId });
            }
            Zona z1 = NuevaZona(), z2 = NuevaZona();
            Regione r1 = new Regione { Descripcion = Unico("Region") }, r2 = new Regione { Descripcion = Unico("Region") };
            Sectore s1 = NuevoSector(), s2 = NuevoSector();
            foreach (var (zona, region, sector) in new[] { (z1, r1, s1), (z2, r2, s2) })
            {
                crm.GuardaRegion(region);
                crm.GuardaRegionDetalle(new DetalleRegione { RegionesId = region.RegionesId, ZonasId = zona.ZonasId });
                crm.GuardaZonaDetalle(new DetalleZona { ZonasId = zona.ZonasId, CiudadPaisId = p1.CiudadPaisId, MunicipioPaisId = p1.MunicipioPaisId, EstadoPaisId = p1.EstadoPaisId });
                crm.GuardaSubSector(new SubSectore { Descripcion = Unico("SubSector"), SectoresId = sector.SectoresId });
            }

            Assert.Equal(new[] { p1.ProspectosId }, crm.ObtenContactos(p1.ProspectosId).Select(x => x.ProspectosId));
            // ObtenClientesCompleto is keyed by prospect id, so only the client made from p1 may
            // appear.
            Assert.Equal(new[] { c1.ClientesId }, crm.ObtenClientesCompleto(p1.ProspectosId).Select(x => x.ClientesId));
            Assert.Equal(new[] { c1.ClientesId }, crm.ObtenUbicacionesXCte(c1.ClientesId).Select(x => x.ClientesId));
            Assert.Equal(new[] { c1.ClientesId }, crm.ObtenFiscalesXCte(c1.ClientesId).Select(x => x.ClientesId));
            Assert.Equal(new[] { z1.ZonasId }, crm.ObtenZonasDetalles(z1.ZonasId).Select(x => x.ZonasId));
            // Region detail rows expose their parent id as RegionId, not RegionesId.
            Assert.Equal(new[] { r1.RegionesId }, crm.ObtenRegionesDetalles(r1.RegionesId).Select(x => x.RegionId));
            Assert.Equal(new[] { s1.SectoresId }, crm.ObtenSubSectores(s1.SectoresId).Select(x => x.SectoresId));
        }
    }
}
