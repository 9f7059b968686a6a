// Sustituto de SQL Server para ejecutar y probar CRMBussines en esta máquina, donde no corre un SQL Server:
// escucha TDS en 127.0.0.1, traduce el T-SQL que recibe a PostgreSQL, lo ejecuta en el PostgreSQL local
// y responde con los resultados reales. No es un SQL Server: sólo cubre lo que usa la librería.
//
// Ajustes (variables de entorno):
//   TDS_PUERTO   puerto en 127.0.0.1 (1433)
//   PG_CONEXION  conexión a PostgreSQL para crear la base (Host=/var/run/postgresql;Database=postgres)
//   ESQUEMA      archivo T-SQL del esquema (sql/CRM_ZENREVIO.sql, buscado hacia arriba)
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerSustituto
{
    public static class Program
    {
        const string BaseDatos = "crm_zenrevio";

        public static int Main()
        {
            int puerto = int.Parse(Environment.GetEnvironmentVariable("TDS_PUERTO") ?? "1433");
            var pg = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PG_CONEXION")
                ?? "Host=/var/run/postgresql;Database=postgres");
            string esquema = Environment.GetEnvironmentVariable("ESQUEMA") ?? BuscaEsquema();

            using (var con = new NpgsqlConnection(pg.ConnectionString))
            {
                con.Open();
                Ejecuta(con, $"DROP DATABASE IF EXISTS {BaseDatos} WITH (FORCE)");
                Ejecuta(con, $"CREATE DATABASE {BaseDatos}");
            }
            pg.Database = BaseDatos;
            using (var con = new NpgsqlConnection(pg.ConnectionString))
            {
                con.Open();
                // dbo y la concatenación de texto con + de T-SQL
                Ejecuta(con, "CREATE SCHEMA dbo");
                Ejecuta(con, "CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat)");
                foreach (string lote in Regex.Split(File.ReadAllText(esquema), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    foreach (string sentencia in Traductor.Traduce(lote).Select(s => s.Texto))
                        Ejecuta(con, sentencia);
            }

            var escucha = new TcpListener(IPAddress.Loopback, puerto);
            escucha.Start();
            Console.WriteLine($"SQL Server (sustituto) escuchando en 127.0.0.1:{puerto}, base {BaseDatos} en PostgreSQL");
            string conexion = pg.ConnectionString;
            while (true)
            {
                TcpClient cliente = escucha.AcceptTcpClient();
                Task.Run(() => new Sesion(cliente, conexion).Atiende());
            }
        }

        static void Ejecuta(NpgsqlConnection con, string sql)
        {
            using var cmd = new NpgsqlCommand(sql, con);
            cmd.ExecuteNonQuery();
        }

        static string BuscaEsquema()
        {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string ruta = Path.Combine(dir.FullName, "sql", "CRM_ZENREVIO.sql");
                if (File.Exists(ruta))
                    return ruta;
            }
            throw new FileNotFoundException("No se encontró sql/CRM_ZENREVIO.sql; use ESQUEMA");
        }
    }
}
