// Sustituto de SQL Server (ver Program.cs): una conexión TDS de un cliente (SqlClient), con su propia sesión de PostgreSQL.
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerSustituto
{
    public class Sesion
    {
        // Tipos de paquete y de token de TDS (MS-TDS 2.2)
        const byte Lote = 0x01, Rpc = 0x03, Tabular = 0x04, Transaccion = 0x0E, Login = 0x10, PreLogin = 0x12;
        const byte TkColMetadata = 0x81, TkError = 0xAA, TkLoginAck = 0xAD, TkReturnValue = 0xAC, TkReturnStatus = 0x79,
            TkRow = 0xD1, TkEnvChange = 0xE3, TkDone = 0xFD, TkDoneProc = 0xFE, TkDoneInProc = 0xFF;
        const byte IntN = 0x26, BitN = 0x68, DateTimeN = 0x6F, NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7;
        const ushort DoneMas = 0x01, DoneError = 0x02, DoneCuenta = 0x10;
        static readonly byte[] Intercalacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly Encoding PaginaIntercalacion = CodePagesEncodingProvider.Instance.GetEncoding(1252); // la de varchar en esa intercalación
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly TcpClient _cliente;
        readonly NetworkStream _red;
        readonly NpgsqlConnection _pg;
        NpgsqlTransaction _transaccion;
        long _descriptor;
        int _tamanoPaquete = 4096;
        MemoryStream _salida;
        BinaryWriter _w;

        public Sesion(TcpClient cliente, string conexionPg)
        {
            _cliente = cliente;
            _red = cliente.GetStream();
            _pg = new NpgsqlConnection(conexionPg);
        }

        public void Atiende()
        {
            try
            {
                _pg.Open();
                while (true)
                {
                    var (tipo, datos) = LeeMensaje();
                    if (datos == null)
                        break;
                    _salida = new MemoryStream();
                    int tamano = _tamanoPaquete;
                    _w = new BinaryWriter(_salida, Encoding.Unicode);
                    switch (tipo)
                    {
                        // The pre-login reply offers ENCRYPTION_NOT_SUP, so this stub never
                        // negotiates TLS, unlike SQL Server, which can encrypt the connection.
                        case PreLogin: RespondePreLogin(); break;
                        case Login: tamano = RespondeLogin(datos); break;
                        case Lote: EjecutaLote(datos); break;
                        case Rpc: EjecutaRpc(datos); break;
                        case Transaccion: EjecutaTransaccion(datos); break;
                        // An attention packet or any other type ends the whole session here,
                        // whereas SQL Server answers an attention by cancelling the running
                        // request.
                        default: throw new NotSupportedException($"Paquete TDS 0x{tipo:X2} no soportado");
                    }
                    Envia();
                    _tamanoPaquete = tamano;
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Sesión terminada: " + e);
            }
            finally
            {
                _pg.Dispose();
                _cliente.Dispose();
            }
        }

        #region Paquetes

        (byte, byte[]) LeeMensaje()
        {
            var datos = new MemoryStream();
            var cabecera = new byte[8];
            byte tipo;
            bool fin;
            do
            {
                if (!Lee(cabecera))
                    return (0, null);
                tipo = cabecera[0];
                fin = (cabecera[1] & 0x01) != 0;
                var cuerpo = new byte[((cabecera[2] << 8) | cabecera[3]) - 8];
                if (!Lee(cuerpo))
                    return (0, null);
                datos.Write(cuerpo);
            } while (!fin);
            return (tipo, datos.ToArray());
        }

        bool Lee(byte[] b)
        {
            int n = 0;
            while (n < b.Length)
            {
                int r = _red.Read(b, n, b.Length - n);
                if (r == 0)
                    return false;
                n += r;
            }
            return true;
        }

        void Envia()
        {
            byte[] datos = _salida.ToArray();
            int max = _tamanoPaquete - 8, pos = 0;
            byte numero = 1;
            do
            {
                int n = Math.Min(max, datos.Length - pos);
                var paquete = new byte[n + 8];
                paquete[0] = Tabular;
                paquete[1] = (byte)(pos + n >= datos.Length ? 0x01 : 0x00);
                paquete[2] = (byte)((n + 8) >> 8);
                paquete[3] = (byte)(n + 8);
                paquete[5] = 51;
                paquete[6] = numero++;
                Array.Copy(datos, pos, paquete, 8, n);
                _red.Write(paquete);
                pos += n;
            } while (pos < datos.Length);
        }

        #endregion

        #region Login y transacciones

        void RespondePreLogin()
        {
            // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, MARS; luego sus datos
            byte[][] opciones = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] claves = { 0, 1, 2, 4 };
            int desplazamiento = opciones.Length * 5 + 1;
            for (int i = 0; i < opciones.Length; i++)
            {
                _w.Write(claves[i]);
                _w.Write(Ushort16Be(desplazamiento));
                _w.Write(Ushort16Be(opciones[i].Length));
                desplazamiento += opciones[i].Length;
            }
            _w.Write((byte)0xFF);
            foreach (byte[] o in opciones)
                _w.Write(o);
        }

        static byte[] Ushort16Be(int v) => new[] { (byte)(v >> 8), (byte)v };

        /// <summary>Responde LOGIN7 y devuelve el tamaño de paquete acordado, que rige desde la respuesta siguiente.</summary>
        int RespondeLogin(byte[] login)
        {
            // Only the requested packet size is read from LOGIN7. User name, password and
            // requested database are ignored and the login always succeeds, unlike SQL Server,
            // which authenticates and can refuse.
            int pedido = BitConverter.ToInt32(login, 8);
            // The current database is always reported as CRM_ZENREVIO, whatever catalog the client
            // asked for.
            EnvChange(1, BVarChar("CRM_ZENREVIO"), BVarChar("master"));
            EnvChange(7, BVarByte(Intercalacion), new byte[] { 0 });
            const string programa = "Microsoft SQL Server";
            _w.Write(TkLoginAck);
            _w.Write((ushort)(1 + 4 + 1 + programa.Length * 2 + 4));
            _w.Write((byte)1);
            _w.Write(new byte[] { 0x73, 0x0B, 0x00, 0x03 }); // TDS 7.3
            _w.Write((byte)programa.Length);
            _w.Write(Encoding.Unicode.GetBytes(programa));
            _w.Write(new byte[] { 10, 0, 0x06, 0x40 }); // 10.0.1600: LINQ to SQL toma el modo SQL 2008
            int tamano = Math.Clamp(pedido, 512, 32767);
            EnvChange(4, BVarChar(tamano.ToString()), BVarChar(_tamanoPaquete.ToString()));
            Done(TkDone, 0, 0, 0);
            return tamano;
        }

        void EjecutaTransaccion(byte[] datos)
        {
            int pos = BitConverter.ToInt32(datos, 0);
            ushort peticion = BitConverter.ToUInt16(datos, pos);
            var descriptor = new byte[9];
            descriptor[0] = 8;
            if (peticion == 5) // TM_BEGIN_XACT
            {
                _transaccion = _pg.BeginTransaction();
                BitConverter.GetBytes(++_descriptor).CopyTo(descriptor, 1);
                EnvChange(8, descriptor, new byte[] { 0 });
            }
            else if (peticion == 7 || peticion == 8) // TM_COMMIT_XACT / TM_ROLLBACK_XACT
            {
                BitConverter.GetBytes(_descriptor).CopyTo(descriptor, 1);
                using (_transaccion)
                {
                    if (peticion == 7)
                        _transaccion.Commit();
                    else
                        _transaccion.Rollback();
                }
                _transaccion = null;
                EnvChange(peticion == 7 ? (byte)9 : (byte)10, new byte[] { 0 }, descriptor);
            }
            Done(TkDone, 0, 0, 0);
        }

        #endregion

        #region Lotes y RPC

        void EjecutaLote(byte[] datos)
        {
            int pos = BitConverter.ToInt32(datos, 0);
            string sql = Encoding.Unicode.GetString(datos, pos, datos.Length - pos);
            Ejecuta(sql, new Dictionary<string, NpgsqlParameter>(), TkDone);
            Done(TkDone, 0, 0, 0);
        }

        void EjecutaRpc(byte[] datos)
        {
            int pos = BitConverter.ToInt32(datos, 0);
            ushort largoNombre = BitConverter.ToUInt16(datos, pos);
            ushort procedimiento = BitConverter.ToUInt16(datos, pos + 2);
            pos += 6;
            // Only sp_executesql (procedure ID 10) is accepted and anything else throws, while SQL
            // Server also runs named procedures and its other special procedure IDs.
            if (largoNombre != 0xFFFF || procedimiento != 10)
                throw new NotSupportedException("Sólo se admite RPC sp_executesql");
            var parametros = new Dictionary<string, NpgsqlParameter>(StringComparer.OrdinalIgnoreCase);
            var salida = new List<(int, string)>();
            string sql = null;
            for (int ordinal = 0; pos < datos.Length; ordinal++)
            {
                string nombre = Encoding.Unicode.GetString(datos, pos + 1, datos[pos] * 2);
                pos += 1 + datos[pos] * 2;
                byte estado = datos[pos++];
                NpgsqlParameter p = LeeValor(datos, ref pos);
                if (ordinal == 0)
                    sql = (string)p.Value;
                else if (ordinal > 1)
                {
                    p.ParameterName = nombre.TrimStart('@');
                    parametros[p.ParameterName] = p;
                    if ((estado & 0x01) != 0)
                        salida.Add((ordinal, nombre));
                }
            }
            bool bien = Ejecuta(sql, parametros, TkDoneInProc);
            _w.Write(TkReturnStatus);
            // The return status is always 0, no matter what the statements did.
            _w.Write(0);
            if (bien)
                foreach (var (ordinal, nombre) in salida)
                {
                    // El único parámetro de salida que envía LINQ to SQL es @RETURN_VALUE, que vale 0
                    _w.Write(TkReturnValue);
                    _w.Write((ushort)ordinal);
                    _w.Write(BVarChar(nombre));
                    _w.Write((byte)1);
                    _w.Write(0);
                    _w.Write((ushort)0x01);
                    _w.Write(IntN);
                    _w.Write((byte)4);
                    _w.Write((byte)4);
                    _w.Write(0);
                }
            Done(TkDoneProc, bien ? (ushort)0 : DoneError, 0, 0);
        }

        /// <summary>Lee TYPE_INFO y el valor de un parámetro RPC.</summary>
        NpgsqlParameter LeeValor(byte[] d, ref int pos)
        {
            byte tipo = d[pos++];
            switch (tipo)
            {
                case IntN:
                case DateTimeN:
                {
                    int ancho = d[pos++];
                    int largo = d[pos++];
                    object valor = DBNull.Value;
                    if (largo > 0 && tipo == IntN)
                        valor = largo == 8 ? BitConverter.ToInt64(d, pos) : largo == 4 ? BitConverter.ToInt32(d, pos)
                            : largo == 2 ? (object)BitConverter.ToInt16(d, pos) : (short)d[pos];
                    else if (largo > 0)
                        valor = DeDateTime(BitConverter.ToInt32(d, pos), BitConverter.ToUInt32(d, pos + 4));
                    pos += largo;
                    var npg = tipo == DateTimeN ? NpgsqlDbType.Timestamp
                        : ancho == 8 ? NpgsqlDbType.Bigint : ancho == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                    return new NpgsqlParameter { NpgsqlDbType = npg, Value = valor };
                }
                case NVarChar:
                case NChar:
                case VarChar:
                {
                    int maximo = BitConverter.ToUInt16(d, pos);
                    pos += 2 + 5;
                    byte[] bytes = null;
                    if (maximo == 0xFFFF)
                    {
                        // (max) como PLP: largo total de 8 bytes, trozos con largo de 4 bytes y un trozo 0 al final
                        ulong total = BitConverter.ToUInt64(d, pos);
                        pos += 8;
                        if (total != ulong.MaxValue)
                        {
                            var trozos = new MemoryStream();
                            for (uint n; (n = BitConverter.ToUInt32(d, pos)) != 0; pos += (int)n)
                                trozos.Write(d, pos += 4, (int)n);
                            pos += 4;
                            bytes = trozos.ToArray();
                        }
                    }
                    else
                    {
                        int largo = BitConverter.ToUInt16(d, pos);
                        pos += 2;
                        if (largo != 0xFFFF)
                        {
                            bytes = d[pos..(pos + largo)];
                            pos += largo;
                        }
                    }
                    return new NpgsqlParameter
                    {
                        // nchar como bpchar, que compara sin los blancos de la derecha, igual que SQL Server
                        NpgsqlDbType = tipo == NChar ? NpgsqlDbType.Char : NpgsqlDbType.Text,
                        Value = bytes == null ? DBNull.Value : (tipo == VarChar ? PaginaIntercalacion : Encoding.Unicode).GetString(bytes)
                    };
                }
                default:
                    throw new NotSupportedException($"Tipo de parámetro TDS 0x{tipo:X2} no soportado");
            }
        }

        /// <summary>
        /// Traduce y ejecuta cada sentencia del lote; escribe sus resultados y un DONE (o DONEINPROC) por sentencia.
        /// Se detiene en el primer error, que responde con ERROR. Devuelve si no hubo error.
        /// </summary>
        bool Ejecuta(string sql, Dictionary<string, NpgsqlParameter> parametros, byte tokenDone)
        {
            List<Sentencia> sentencias;
            try
            {
                sentencias = Traductor.Traduce(sql);
            }
            catch (Exception e) when (e is NotSupportedException || e is ArgumentException || e is KeyNotFoundException)
            {
                Error(50000, "Sustituto de SQL Server: " + e.Message);
                Done(tokenDone, DoneError | DoneMas, 0, 0);
                return false;
            }
            foreach (Sentencia s in sentencias)
            {
                try
                {
                    using var cmd = new NpgsqlCommand(s.Texto, _pg, _transaccion);
                    foreach (string nombre in s.Parametros)
                        cmd.Parameters.Add(parametros[nombre].Clone());
                    using var lector = cmd.ExecuteReader();
                    long filas = 0;
                    if (lector.FieldCount > 0)
                    {
                        ColMetadata(lector);
                        while (lector.Read())
                        {
                            Fila(lector);
                            filas++;
                        }
                    }
                    else
                        filas = lector.RecordsAffected;
                    Done(tokenDone, (ushort)(DoneMas | (s.Comando != 0 ? DoneCuenta : 0)), s.Comando, Math.Max(filas, 0));
                }
                catch (Exception e) when (e is PostgresException || e is KeyNotFoundException || e is NotSupportedException)
                {
                    if (e is PostgresException pe)
                        Error(pe);
                    else
                        Error(50000, "Sustituto de SQL Server: " + e.Message);
                    Done(tokenDone, DoneError | DoneMas, s.Comando, 0);
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Tokens de respuesta

        void ColMetadata(NpgsqlDataReader lector)
        {
            _w.Write(TkColMetadata);
            _w.Write((ushort)lector.FieldCount);
            for (int i = 0; i < lector.FieldCount; i++)
            {
                Type tipo = lector.GetFieldType(i);
                int ancho = AnchoEntero(tipo);
                _w.Write(0); // UserType
                _w.Write((ushort)0x0001); // admite NULL
                if (ancho > 0)
                {
                    _w.Write(IntN);
                    _w.Write((byte)ancho);
                }
                else if (tipo == typeof(DateTime))
                {
                    _w.Write(DateTimeN);
                    _w.Write((byte)8);
                }
                else if (tipo == typeof(bool))
                {
                    _w.Write(BitN);
                    _w.Write((byte)1);
                }
                else
                {
                    // Every column that is not an integer, a date or a bool is sent as
                    // nvarchar(max) holding invariant-culture text, so a decimal, for example,
                    // reaches the client as a string. SQL Server instead sends each column in its
                    // own declared type.
                    _w.Write(NVarChar);
                    _w.Write((ushort)0xFFFF); // nvarchar(max), valores como PLP
                    _w.Write(Intercalacion);
                }
                _w.Write(BVarChar(lector.GetName(i)));
            }
        }

        void Fila(NpgsqlDataReader lector)
        {
            _w.Write(TkRow);
            for (int i = 0; i < lector.FieldCount; i++)
            {
                Type tipo = lector.GetFieldType(i);
                bool nulo = lector.IsDBNull(i);
                int ancho = AnchoEntero(tipo);
                if (ancho > 0)
                {
                    _w.Write((byte)(nulo ? 0 : ancho));
                    if (nulo) continue;
                    if (ancho == 8) _w.Write(lector.GetInt64(i));
                    else if (ancho == 4) _w.Write(lector.GetInt32(i));
                    else _w.Write(lector.GetInt16(i));
                }
                else if (tipo == typeof(DateTime))
                {
                    _w.Write((byte)(nulo ? 0 : 8));
                    if (nulo) continue;
                    var (dias, tics) = ADateTime(lector.GetDateTime(i));
                    _w.Write(dias);
                    _w.Write(tics);
                }
                else if (tipo == typeof(bool))
                {
                    _w.Write((byte)(nulo ? 0 : 1));
                    if (!nulo) _w.Write(lector.GetBoolean(i));
                }
                else if (nulo)
                    _w.Write(ulong.MaxValue);
                else
                {
                    byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(lector.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                    _w.Write((ulong)b.Length);
                    if (b.Length > 0)
                    {
                        _w.Write(b.Length);
                        _w.Write(b);
                    }
                    _w.Write(0);
                }
            }
        }

        // Ancho INTN de una columna entera de PostgreSQL; 0 si no es entera
        static int AnchoEntero(Type tipo) => tipo == typeof(long) ? 8 : tipo == typeof(int) ? 4 : tipo == typeof(short) ? 2 : 0;

        // datetime de SQL Server: días desde 1900-01-01 y trescientosavos de segundo, leídos como SqlDateTime (al milisegundo)
        static DateTime DeDateTime(int dias, uint tics) =>
            Base1900.AddDays(dias).AddMilliseconds((long)(tics * 10 / 3.0 + 0.5));

        static (int, uint) ADateTime(DateTime v)
        {
            int dias = (v.Date - Base1900).Days;
            uint tics = (uint)Math.Round((v - v.Date).TotalMilliseconds * 0.3, MidpointRounding.AwayFromZero);
            return tics >= 25920000 ? (dias + 1, 0u) : (dias, tics);
        }

        void Error(PostgresException e)
        {
            // Only foreign-key, unique and not-null violations map to SQL Server error numbers;
            // every other PostgreSQL error is reported as 50000.
            int numero = e.SqlState switch
            {
                PostgresErrorCodes.ForeignKeyViolation => 547,
                PostgresErrorCodes.UniqueViolation => 2627,
                PostgresErrorCodes.NotNullViolation => 515,
                _ => 50000
            };
            Error(numero, e.MessageText);
        }

        void Error(int numero, string mensaje)
        {
            byte[] servidor = BVarChar("sustituto");
            _w.Write(TkError);
            _w.Write((ushort)(4 + 1 + 1 + 2 + mensaje.Length * 2 + servidor.Length + 1 + 4));
            _w.Write(numero);
            _w.Write((byte)1); // estado
            _w.Write((byte)16); // severidad
            _w.Write((ushort)mensaje.Length);
            _w.Write(Encoding.Unicode.GetBytes(mensaje));
            _w.Write(servidor);
            _w.Write((byte)0); // procedimiento
            _w.Write(1); // línea
        }

        void Done(byte token, ushort estado, ushort comando, long filas)
        {
            _w.Write(token);
            _w.Write(estado);
            _w.Write(comando);
            _w.Write(filas);
        }

        void EnvChange(byte tipo, byte[] nuevo, byte[] anterior)
        {
            _w.Write(TkEnvChange);
            _w.Write((ushort)(1 + nuevo.Length + anterior.Length));
            _w.Write(tipo);
            _w.Write(nuevo);
            _w.Write(anterior);
        }

        static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

        static byte[] BVarByte(byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();

        #endregion
    }
}
