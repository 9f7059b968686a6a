/*
 * Plain data holders that carry flattened rows of listing queries for display. Each class pairs
 * the numeric keys of a record and of its related records with the text of those related records,
 * so a caller can show names without further lookups; ResultadoProspectos, for example, holds
 * SubSectoresId beside SubSector and UsuariosId beside Usuario. The classes have no behavior, no
 * validation and no shared state. Every property is a public get/set that starts at its default:
 * 0, null, or DateTime.MinValue for the non-nullable dates.
 */
using System;

namespace CRMBussines
{
    /// <summary>
    /// Resultado de ObtenRegionesDetalles
    /// </summary>
    public class resultadoDetalleRegion
    {
        public int DetalleRegionesId { get; set; }
        public int RegionId { get; set; }
        /// <summary>
        /// Display text of the zone whose key is ZonaId. This class names that key ZonaId, while
        /// the other classes use ZonasId.
        /// </summary>
        public string Zona { get; set; }
        public int ZonaId { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenProspectosCompleto
    /// </summary>
    public class ResultadoProspectos
    {
        public int ProspectosId { get; set; }
        public string Codigo { get; set; }
        public string Nombre_Comercial { get; set; }
        public string Nombre { get; set; }
        public string Conmutador { get; set; }
        public string PaginaWeb { get; set; }
        public string Calle { get; set; }
        public string Colonia { get; set; }
        public string Cp { get; set; }
        public string Email { get; set; }
        public string Comentarios { get; set; }
        /// <summary>
        /// Nullable, so a prospect row can come back with no registration date instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Fecha_Alta { get; set; }
        public int SubSectoresId { get; set; }
        /// <summary>
        /// Text of the subsector keyed by SubSectoresId. Each later pair follows the same pattern:
        /// Tamano with TamanosId, Zona with ZonasId, Usuario with UsuariosId, and so on.
        /// </summary>
        public string SubSector { get; set; }
        public int TamanosId { get; set; }
        public string Tamano { get; set; }
        public int ZonasId { get; set; }
        public string Zona { get; set; }
        public int UsuariosId { get; set; }
        /// <summary>
        /// The example trims this before printing it, so the user name can arrive with trailing
        /// blanks.
        /// </summary>
        public string Usuario { get; set; }
        public int CiudadPaisId { get; set; }
        public string Ciudad { get; set; }
        public int MunicipioPaisId { get; set; }
        public string Municipio { get; set; }
        public int EstadoPaisId { get; set; }
        public string Estado { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenContactos
    /// </summary>
    public class ResultadoContactos
    {
        public int ContactosId { get; set; }
        public string Nombre { get; set; }
        public string Correo { get; set; }
        public string Telefono { get; set; }
        public string Extencion { get; set; }
        public string Puesto { get; set; }
        public int ProspectosId { get; set; }
        /// <summary>
        /// Name of the prospect keyed by ProspectosId, which a contact listing shows without
        /// reading the prospect itself.
        /// </summary>
        public string Prospecto { get; set; }
        public int UsuariosId { get; set; }
        public string Usuario { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenSubSectores
    /// </summary>
    public class resultadoSubSector
    {
        public int SubSectoresId { get; set; }
        public int SectoresId { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Description of the parent sector keyed by SectoresId. Descripcion belongs to the
        /// subsector itself.
        /// </summary>
        public string Sector { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenZonasDetalles
    /// </summary>
    public class resultadoDetalleZona
    {
        public int DetalleZonasId { get; set; }
        public int ZonasId { get; set; }
        public string Ciudad { get; set; }
        public string Municipio { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// Here the place keys are CiudadId, MunicipioId and EstadoId, not the CiudadPaisId form
        /// used in the prospect, location and tax classes.
        /// </summary>
        public int CiudadId { get; set; }
        public int MunicipioId { get; set; }
        public int EstadoId { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenClientesCompleto
    /// </summary>
    public class ResultadoClientes
    {
        public int ClientesId { get; set; }
        public string RFC { get; set; }
        /// <summary>
        /// Both payment dates are plain text and are never parsed here; only Fecha_Alta is a real
        /// nullable date.
        /// </summary>
        public string Fecha_Recibo_Factura { get; set; }
        public string Fecha_Pago { get; set; }
        public string Condiciones_Pago { get; set; }
        public string Procedimiento_Pago { get; set; }
        public DateTime? Fecha_Alta { get; set; }
        public int ProspectosId { get; set; }
        public string Prospecto { get; set; }
        public int UsuariosId { get; set; }
        public string Usuario { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenUbicacionesXCte
    /// </summary>
    public class ResultadoUbicaciones
    {
        public int UbicacionesId { get; set; }
        public string Calle { get; set; }
        public string Colonia { get; set; }
        public string CP { get; set; }
        public int ClientesId { get; set; }
        public string Cliente { get; set; }
        public int CiudadPaisId { get; set; }
        public string Ciudad { get; set; }
        public int MunicipioPaisId { get; set; }
        public string Municipio { get; set; }
        public int EstadoPaisId { get; set; }
        public string Estado { get; set; }
        public int UsuariosId { get; set; }
        public string Usuario { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenFiscalesXCte
    /// </summary>
    public class ResultadoFiscales
    {
        public int FiscalesId { get; set; }
        public string RFC { get; set; }
        public string Calle { get; set; }
        public string Colonia { get; set; }
        public string CP { get; set; }
        public int ClientesId { get; set; }
        public string Cliente { get; set; }
        public int CiudadPaisId { get; set; }
        public string Ciudad { get; set; }
        public int MunicipioPaisId { get; set; }
        public string Municipio { get; set; }
        public int EstadoPaisId { get; set; }
        public string Estado { get; set; }
        public int UsuariosId { get; set; }
        public string Usuario { get; set; }
    }

    /// <summary>
    /// Resultado de ObtenCitasXUsuario
    /// </summary>
    public class ResultadoBusquedaCitasXUsuario
    {
        public int AgendasId { get; set; }
        public int UsuariosIdAsignado { get; set; }
        public int UsuariosIdHecho { get; set; }
        /// <summary>
        /// Nullable, so an appointment row can exist without a prospect. The other keys in this
        /// class are plain int.
        /// </summary>
        public int? ProspectosId { get; set; }
        public string Asunto { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Both Fecha and Hora are full DateTime values. The example sets Fecha to tomorrow at
        /// midnight and Hora to that same day plus 10 hours.
        /// </summary>
        public DateTime Hora { get; set; }
        /// <summary>
        /// A DayOfWeek enum; the example prints it by name, such as Monday.
        /// </summary>
        public DayOfWeek Dia { get; set; }
        public string Comentarios { get; set; }
        public string Mapa { get; set; }
        public int EstatusAgendaId { get; set; }
        public string UsuarioAsignado { get; set; }
        public string UsuarioHizo { get; set; }
        public string Prospecto { get; set; }
        public string Estatus { get; set; }
        /// <summary>
        /// HoraCita and MinutosCita hold the time as text. The example stores "10" and "00"
        /// alongside Hora, which holds the same 10:00.
        /// </summary>
        public string HoraCita { get; set; }
        public string MinutosCita { get; set; }
        /// <summary>
        /// The example prints this text after "a las" as the appointment time.
        /// </summary>
        public string Horas { get; set; }
    }
}
