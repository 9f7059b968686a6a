/*
 * Seeds a CRM database end to end through CrmBussines, then prints the resulting listings. It
 * saves the lookup records first (job, department, employee, user, places, zone, sector, subsector
 * and size) because the later records take their keys. The prospect is built from those keys, and
 * its contact, client and appointment in turn take the prospect's key. Finally it reads back
 * prospects, plus contacts, clients and appointments filtered by that prospect or that user, and
 * writes one line per row to the console.
 */
using System;
using System.Linq;
using CRMBussines;

namespace CRMBussines.Ejemplo
{
    /// <summary>
    /// Ejemplo corto: da de alta catálogos, un usuario, un prospecto con su contacto, lo hace cliente,
    /// agenda una cita e imprime las listas que devuelve CrmBussines.
    /// Conexión: el primer argumento, o la variable CRM_CONEXION, o el sustituto de SQL Server en 127.0.0.1,1433.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // The ?: operator binds loosest, so this reads as args[0] when given, otherwise the
            // environment variable, and otherwise the fixed local string.
            string conexion = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("CRM_CONEXION")
                ?? "Data Source=127.0.0.1,1433;Initial Catalog=CRM_ZENREVIO;User ID=sa;Password=x";
            var crm = new CrmBussines(conexion);

            var puesto = new Puesto { Nombre = "Gerente" };
            crm.GuardaPuestos(puesto);
            var depto = new Departamento { Nombre = "Ventas" };
            crm.GuardaDepartamento(depto);
            // Each key is read from an object only after that object's Guarda call, so any key set
            // on save reaches the dependent record.
            var empleado = new Empleado { Nombre = "Ana", Paterno = "Ruiz", PuestosId = puesto.PuestosId, DepartamentosId = depto.DepartamentosId };
            crm.GuardaEmpleados(empleado);
            var usuario = new Usuario { EmpleadosId = empleado.EmpleadosId, Nombre = "aruiz", Password = "secreto" };
            crm.GuardaUsuario(usuario);
            // This is set right after the user is saved and before any other record, so every
            // later call runs with a signed-in user.
            crm.UsuarioFirmado = usuario;

            var estado = new EstadoPai { Nombre = "Jalisco" };
            crm.GuardaEstado(estado);
            var municipio = new MunicipioPai { Nombre = "Zapopan" };
            crm.GuardaMunicipio(municipio);
            var ciudad = new CiudadPai { Nombre = "Guadalajara" };
            crm.GuardaCiudad(ciudad);
            var zona = new Zona { Descripcion = "Occidente" };
            crm.GuardaZona(zona);
            var sector = new Sectore { Descripcion = "Industria" };
            crm.GuardaSector(sector);
            // The subsector needs the sector's key, so GuardaSector must come first.
            var subsector = new SubSectore { Descripcion = "Autopartes", SectoresId = sector.SectoresId };
            crm.GuardaSubSector(subsector);
            var tamano = new Tamano { Descripcion = "Mediana" };
            crm.GuardaTamano(tamano);

            var prospecto = new Prospecto
            {
                Nombre = "Refacciones del Valle", Nombre_Comercial = "RefaValle", Calle = "Av. Vallarta 100", Colonia = "Centro", Cp = "45000",
                SubSectoresId = subsector.SubSectoresId, TamanosId = tamano.TamanosId, ZonasId = zona.ZonasId,
                CiudadPaisId = ciudad.CiudadPaisId, MunicipioPaisId = municipio.MunicipioPaisId, EstadoPaisId = estado.EstadoPaisId
            };
            // The prospect is saved before the contact and client that reference
            // prospecto.ProspectosId.
            crm.GuardaProspecto(prospecto);
            crm.GuardaContacto(new Contacto { Nombre = "Luis Pérez", Correo = "luis@refavalle.mx", Puesto = "Compras", ProspectosId = prospecto.ProspectosId });
            crm.GuardaCliente(new Cliente { RFC = "RVA010101AAA", Condiciones_Pago = "30 días", ProspectosId = prospecto.ProspectosId, Fecha_Alta = DateTime.Today });
            // Tomorrow at midnight; Hora adds 10 hours to it, giving 10:00, which matches the
            // texts "10" and "00".
            DateTime manana = DateTime.Today.AddDays(1);
            crm.AgregarCita(new Agenda
            {
                UsuariosIdAsignado = usuario.UsuariosId, UsuariosIdHecho = usuario.UsuariosId, ProspectosId = prospecto.ProspectosId,
                Asunto = "Presentación de servicios", Fecha = manana, Hora = manana.AddHours(10), HoraCita = "10", MinutosCita = "00"
            });

            // Lists every prospect with the names of its related records. The Trim removes
            // trailing blanks from the user name.
            foreach (var p in crm.ObtenProspectosCompleto())
                Console.WriteLine($"Prospecto {p.ProspectosId}: {p.Nombre} | {p.SubSector} | {p.Tamano} | {p.Zona} | {p.Ciudad}, {p.Municipio}, {p.Estado} | alta por {p.Usuario.Trim()}");
            // Only the contacts and clients of the prospect just created are listed, by passing
            // its key.
            foreach (var c in crm.ObtenContactos(prospecto.ProspectosId))
                Console.WriteLine($"Contacto {c.ContactosId}: {c.Nombre} ({c.Puesto}) de {c.Prospecto}");
            foreach (var c in crm.ObtenClientesCompleto(prospecto.ProspectosId))
                Console.WriteLine($"Cliente {c.ClientesId}: {c.RFC} de {c.Prospecto}, {c.Condiciones_Pago}");
            // Appointments are filtered by user key, and the date is formatted as yyyy-MM-dd.
            foreach (var c in crm.ObtenCitasXUsuario(usuario.UsuariosId))
                Console.WriteLine($"Cita {c.AgendasId}: {c.Asunto} con {c.Prospecto}, {c.Dia} {c.Fecha:yyyy-MM-dd} a las {c.Horas} ({c.Estatus})");
        }
    }
}
