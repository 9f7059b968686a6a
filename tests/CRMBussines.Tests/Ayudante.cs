/*
 * Gives the CRM tests one connection string, taken from the CRM_CONEXION environment variable when
 * it is set, and CrmBussines instances built on it, optionally signed in as a user. The Nuevo*
 * builders save fresh catalog rows with unique names and return the objects, whose ids the Guarda
 * calls have filled in. NuevoUsuario and NuevoProspecto chain several such saves, and each row is
 * stored before a later one uses its id. Crud runs the whole save, read, update and delete cycle
 * for any catalog type through the delegates it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CRMBussines;
using Xunit;

namespace CRMBussines.Tests
{
    /// <summary>
    /// Conexión al sustituto de SQL Server y filas de catálogo que piden las pruebas.
    /// </summary>
    static class Ayudante
    {
        public static readonly string Conexion = Environment.GetEnvironmentVariable("CRM_CONEXION")
            ?? "Data Source=127.0.0.1,1433;Initial Catalog=CRM_ZENREVIO;User ID=sa;Password=x";

        /// <summary>
        /// The prefix plus the first six hex digits of a new GUID, so Unico("u") gives seven
        /// characters such as "u3f9a1c", which fits the NChar(10) user name.
        /// </summary>
        public static string Unico(string prefijo) => prefijo + Guid.NewGuid().ToString("N").Substring(0, 6);

        public static CrmBussines Crm(Usuario firmado = null) => new CrmBussines(Conexion, firmado);

        /// <summary>
        /// Guarda dos filas, las lee con la lista y por id, actualiza la primera, elimina la segunda
        /// y revisa lo que queda en la base.
        /// </summary>
        public static void Crud<T>(T a, T b, Action<T> guarda, Func<T, int> id, Func<int, T> obten, Func<IEnumerable<T>> lista,
            Func<T, string> valor, Action<T, string> cambia, Action<T> actualiza, Action<int> elimina)
        {
            guarda(a);
            guarda(b);
            // Ids must be positive and grow in insert order. Each Guarda must also write the new
            // id back into the object, because id(a) is read after guarda.
            Assert.True(id(a) > 0 && id(b) > id(a));
            // Only the two new ids are counted, because the table can also hold rows from other
            // tests.
            Assert.Equal(2, lista().Count(x => id(x) == id(a) || id(x) == id(b)));
            Assert.Equal(valor(b), valor(obten(id(b))));

            string nuevo = Unico("n");
            cambia(a, nuevo);
            actualiza(a);
            elimina(id(b));

            Assert.Equal(nuevo, valor(obten(id(a))));
            Assert.DoesNotContain(lista(), x => id(x) == id(b));
        }

        public static Usuario NuevoUsuario()
        {
            var crm = Crm();
            var puesto = new Puesto { Nombre = Unico("Puesto") };
            crm.GuardaPuestos(puesto);
            var depto = new Departamento { Nombre = Unico("Depto") };
            crm.GuardaDepartamento(depto);
            var empleado = new Empleado { Nombre = Unico("Empleado"), PuestosId = puesto.PuestosId, DepartamentosId = depto.DepartamentosId };
            crm.GuardaEmpleados(empleado);
            var usuario = new Usuario { EmpleadosId = empleado.EmpleadosId, Nombre = Unico("u"), Password = "clave" };
            crm.GuardaUsuario(usuario);
            return usuario;
        }

        public static EstadoPai NuevoEstado() { var x = new EstadoPai { Nombre = Unico("Estado") }; Crm().GuardaEstado(x); return x; }
        public static MunicipioPai NuevoMunicipio() { var x = new MunicipioPai { Nombre = Unico("Municipio") }; Crm().GuardaMunicipio(x); return x; }
        public static CiudadPai NuevaCiudad() { var x = new CiudadPai { Nombre = Unico("Ciudad") }; Crm().GuardaCiudad(x); return x; }
        public static Zona NuevaZona() { var x = new Zona { Descripcion = Unico("Zona") }; Crm().GuardaZona(x); return x; }
        public static Sectore NuevoSector() { var x = new Sectore { Descripcion = Unico("Sector") }; Crm().GuardaSector(x); return x; }

        public static Prospecto NuevoProspecto(Usuario firmado)
        {
            // The signed-in user is passed so the saved prospect records who created it. Every
            // catalog row it points to is new, so each prospect gets its own sector, zone and
            // places.
            var crm = Crm(firmado);
            var subsector = new SubSectore { Descripcion = Unico("SubSector"), SectoresId = NuevoSector().SectoresId };
            crm.GuardaSubSector(subsector);
            var tamano = new Tamano { Descripcion = Unico("Tamano") };
            crm.GuardaTamano(tamano);
            var prospecto = new Prospecto
            {
                Nombre = Unico("Prospecto"), Nombre_Comercial = Unico("Comercial"), Calle = "Reforma 10", Colonia = "Centro", Cp = "06000",
                Conmutador = "5555555555", Email = "ventas@prospecto.mx", SubSectoresId = subsector.SubSectoresId, TamanosId = tamano.TamanosId,
                ZonasId = NuevaZona().ZonasId, CiudadPaisId = NuevaCiudad().CiudadPaisId, MunicipioPaisId = NuevoMunicipio().MunicipioPaisId,
                EstadoPaisId = NuevoEstado().EstadoPaisId
            };
            crm.GuardaProspecto(prospecto);
            return prospecto;
        }

        public static Cliente NuevoCliente(Usuario firmado, Prospecto prospecto)
        {
            var cliente = new Cliente { RFC = Unico("RFC"), ProspectosId = prospecto.ProspectosId, Fecha_Alta = DateTime.Today };
            Crm(firmado).GuardaCliente(cliente);
            return cliente;
        }
    }
}
