// Sustituto de SQL Server (ver Program.cs): traducción del T-SQL que generan LINQ to SQL y el esquema a PostgreSQL (sólo las formas que usan).
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerSustituto
{
    public class Sentencia
    {
        public string Texto;
        public HashSet<string> Parametros = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public ushort Comando; // CurCmd de DONE: 0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE
    }

    public static class Traductor
    {
        enum Clase { Espacio, Cadena, Nombre, Palabra, Parametro, Variable, Simbolo }

        class Tok
        {
            public Clase Clase;
            public string Texto;
            public bool Es(string s) => Clase != Clase.Cadena && Clase != Clase.Nombre && string.Equals(Texto, s, StringComparison.OrdinalIgnoreCase);
        }

        class Contexto
        {
            public Sentencia Sentencia = new Sentencia();
            public bool EnProcedimiento;
        }

        /// <summary>
        /// Traduce un lote T-SQL a sentencias de PostgreSQL, una por sentencia del lote
        /// (separadas por ';' o por una línea en blanco).
        /// </summary>
        public static List<Sentencia> Traduce(string lote)
        {
            var t = Tokens(lote);
            var sentencias = new List<List<Tok>>();
            var actual = new List<Tok>();
            int i0 = Siguiente(t, 0);
            bool procedimiento = i0 < t.Count && t[i0].Es("CREATE") && (t[Siguiente(t, i0 + 1)].Es("PROCEDURE") || t[Siguiente(t, i0 + 1)].Es("PROC"));
            int nivel = 0;
            foreach (Tok k in t)
            {
                if (k.Es("(")) nivel++;
                if (k.Es(")")) nivel--;
                // A blank line at parenthesis depth zero ends a statement here, as ';' does, and a
                // batch starting with CREATE PROCEDURE is kept whole. In T-SQL a blank line is
                // ordinary whitespace.
                bool corte = !procedimiento && nivel == 0
                    && (k.Es(";") || (k.Clase == Clase.Espacio && Regex.IsMatch(k.Texto, @"\n[ \t\r]*\n")));
                if (corte)
                {
                    sentencias.Add(actual);
                    actual = new List<Tok>();
                }
                else
                    actual.Add(k);
            }
            sentencias.Add(actual);

            var resultado = new List<Sentencia>();
            foreach (var s in sentencias.Where(s => s.Any(k => k.Clase != Clase.Espacio)))
            {
                var ctx = new Contexto();
                int ini = Siguiente(s, 0);
                string texto;
                if (procedimiento)
                    texto = Procedimiento(s, ini, ctx);
                else if (s[ini].Es("EXEC") || s[ini].Es("EXECUTE"))
                    texto = Exec(s, ini + 1, ctx);
                else
                    texto = Trad(s, ini, s.Count, ctx);
                ctx.Sentencia.Texto = texto.Trim();
                string verbo = s[ini].Texto.ToUpperInvariant();
                ctx.Sentencia.Comando = verbo == "SELECT" ? (ushort)0xC1 : verbo == "INSERT" ? (ushort)0xC3
                    : verbo == "DELETE" ? (ushort)0xC4 : verbo == "UPDATE" ? (ushort)0xC5 : (ushort)0;
                resultado.Add(ctx.Sentencia);
            }
            return resultado;
        }

        static List<Tok> Tokens(string sql)
        {
            var t = new List<Tok>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int j = i + 1;
                Clase clase;
                string texto = null;
                if (char.IsWhiteSpace(c))
                {
                    while (j < sql.Length && char.IsWhiteSpace(sql[j])) j++;
                    clase = Clase.Espacio;
                }
                else if (c == '-' && j < sql.Length && sql[j] == '-')
                {
                    while (j < sql.Length && sql[j] != '\n') j++;
                    clase = Clase.Espacio;
                    texto = " ";
                }
                else if (c == '/' && j < sql.Length && sql[j] == '*')
                {
                    j = sql.IndexOf("*/", j + 1, StringComparison.Ordinal) + 2;
                    clase = Clase.Espacio;
                    texto = " ";
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && j < sql.Length && sql[j] == '\''))
                {
                    int ini = c == '\'' ? i : i + 1;
                    j = ini + 1;
                    while (j < sql.Length && !(sql[j] == '\'' && (j + 1 >= sql.Length || sql[j + 1] != '\'')))
                        j += sql[j] == '\'' ? 2 : 1;
                    j++;
                    clase = Clase.Cadena;
                    texto = sql.Substring(ini, j - ini);
                }
                else if (c == '[' || c == '"')
                {
                    char fin = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    while (j < sql.Length && !(sql[j] == fin && (j + 1 >= sql.Length || sql[j + 1] != fin)))
                    {
                        if (sql[j] == fin) j++;
                        sb.Append(sql[j++]);
                    }
                    j++;
                    clase = Clase.Nombre;
                    texto = sb.ToString();
                }
                else if (c == '@' || char.IsLetterOrDigit(c) || c == '_' || c == '#')
                {
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '@' || sql[j] == '$' || sql[j] == '#' || (char.IsDigit(c) && sql[j] == '.'))) j++;
                    clase = sql.AsSpan(i).StartsWith("@@") ? Clase.Variable : c == '@' ? Clase.Parametro : Clase.Palabra;
                }
                else
                    clase = Clase.Simbolo;
                t.Add(new Tok { Clase = clase, Texto = texto ?? sql.Substring(i, j - i) });
                i = j;
            }
            return t;
        }

        static int Siguiente(List<Tok> t, int i)
        {
            while (i < t.Count && t[i].Clase == Clase.Espacio) i++;
            return i;
        }

        static int Cierre(List<Tok> t, int abre)
        {
            int nivel = 0;
            for (int i = abre; i < t.Count; i++)
            {
                if (t[i].Es("(")) nivel++;
                if (t[i].Es(")") && --nivel == 0) return i;
            }
            throw new NotSupportedException("Paréntesis sin cerrar");
        }

        /// <summary>Separa [ini, fin) en tramos por las comas de nivel 0.</summary>
        static List<(int, int)> Partes(List<Tok> t, int ini, int fin)
        {
            var partes = new List<(int, int)>();
            int nivel = 0, desde = ini;
            for (int i = ini; i < fin; i++)
            {
                if (t[i].Es("(")) nivel++;
                if (t[i].Es(")")) nivel--;
                if (nivel == 0 && t[i].Es(","))
                {
                    partes.Add((desde, i));
                    desde = i + 1;
                }
            }
            partes.Add((desde, fin));
            return partes;
        }

        /// <summary>
        /// Only these five type names are known, and any other name reaching Tipo throws. DATETIME
        /// becomes timestamp(3), which stores any millisecond, while SQL Server's datetime rounds
        /// to steps of .000, .003 and .007 seconds.
        /// </summary>
        static readonly Dictionary<string, string> Tipos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["INT"] = "int", ["DATETIME"] = "timestamp(3)", ["NVARCHAR"] = "varchar", ["VARCHAR"] = "varchar", ["NCHAR"] = "char"
        };

        /// <summary>Traduce el tipo que empieza en i; deja i después del tipo.</summary>
        static string Tipo(List<Tok> t, ref int i)
        {
            string tipo = Tipos[t[i].Texto];
            int abre = Siguiente(t, i + 1);
            i++;
            if (abre < t.Count && t[abre].Es("("))
            {
                int cierre = Cierre(t, abre);
                string arg = string.Concat(t.Skip(abre + 1).Take(cierre - abre - 1).Select(k => k.Texto)).Trim();
                i = cierre + 1;
                if (tipo == "varchar" || tipo == "char")
                    return arg.Equals("MAX", StringComparison.OrdinalIgnoreCase) ? "text" : $"{tipo}({arg})";
            }
            // A varchar or nvarchar without a length becomes unbounded text here, whereas SQL
            // Server uses length 1 in a declaration and 30 in CAST or CONVERT.
            return tipo == "varchar" ? "text" : tipo;
        }

        static string Trad(List<Tok> t, int ini, int fin, Contexto ctx)
        {
            var sb = new StringBuilder();
            for (int i = ini; i < fin; i++)
            {
                Tok k = t[i];
                switch (k.Clase)
                {
                    case Clase.Nombre:
                        sb.Append('"').Append(k.Texto.Replace("\"", "\"\"")).Append('"');
                        continue;
                    case Clase.Variable:
                        // Any other @@ variable throws, and @@DATEFIRST is fixed at 7, whereas SQL
                        // Server returns the session's SET DATEFIRST value.
                        if (!k.Es("@@DATEFIRST"))
                            throw new NotSupportedException("Variable no soportada: " + k.Texto);
                        sb.Append('7');
                        continue;
                    case Clase.Parametro:
                        if (ctx.EnProcedimiento)
                            sb.Append('"').Append(k.Texto.Substring(1)).Append('"');
                        else
                        {
                            sb.Append(k.Texto);
                            ctx.Sentencia.Parametros.Add(k.Texto.Substring(1));
                        }
                        continue;
                    case Clase.Palabra:
                        break;
                    default:
                        sb.Append(k.Texto);
                        continue;
                }
                int abre = Siguiente(t, i + 1);
                bool funcion = abre < fin && t[abre].Es("(");
                if (Tipos.ContainsKey(k.Texto))
                {
                    sb.Append(Tipo(t, ref i));
                    i--;
                }
                else if (funcion && k.Es("SCOPE_IDENTITY"))
                {
                    // lastval() gives the last value taken from any sequence in the session, so an
                    // insert made by a trigger changes it. SQL Server's SCOPE_IDENTITY ignores
                    // identities created outside the current scope.
                    sb.Append("lastval()");
                    i = Cierre(t, abre);
                }
                else if (funcion && k.Es("IDENTITY"))
                {
                    sb.Append("GENERATED BY DEFAULT AS IDENTITY");
                    i = Cierre(t, abre);
                }
                else if (funcion && k.Es("CONVERT"))
                {
                    int cierre = Cierre(t, abre);
                    var p = Partes(t, abre + 1, cierre);
                    int j = Siguiente(t, p[0].Item1);
                    sb.Append("CAST(").Append(Trad(t, p[1].Item1, p[1].Item2, ctx)).Append(" AS ").Append(Tipo(t, ref j)).Append(')');
                    i = cierre;
                }
                else if (funcion && k.Es("DATEPART"))
                {
                    // DATEPART(dw, x): SQL Server, con DATEFIRST 7, cuenta el domingo como 1
                    int cierre = Cierre(t, abre);
                    var p = Partes(t, abre + 1, cierre);
                    // Only the dw part is accepted here, while SQL Server's DATEPART also takes
                    // year, month, day, hour and other parts.
                    if (!t[Siguiente(t, p[0].Item1)].Es("dw"))
                        throw new NotSupportedException("DATEPART sólo con dw");
                    sb.Append($"(CAST(EXTRACT(DOW FROM {Trad(t, p[1].Item1, p[1].Item2, ctx)}) AS int) + 1)");
                    i = cierre;
                }
                else
                    sb.Append(k.Texto);
            }
            return sb.ToString();
        }

        /// <summary>Nombre de objeto (dbo.Proc) desde i; deja i después del nombre.</summary>
        static string NombreObjeto(List<Tok> t, ref int i, Contexto ctx)
        {
            i = Siguiente(t, i);
            int ini = i;
            while (i < t.Count && (t[i].Clase == Clase.Nombre || t[i].Clase == Clase.Palabra || t[i].Es(".")))
                i++;
            return Trad(t, ini, i, ctx);
        }

        // EXEC [@RETURN_VALUE =] proc @a = x, ...  =>  CALL proc("a" => x, ...); el valor de retorno es 0
        static string Exec(List<Tok> t, int i, Contexto ctx)
        {
            int j = Siguiente(t, i);
            if (t[j].Clase == Clase.Parametro && t[Siguiente(t, j + 1)].Es("="))
                i = Siguiente(t, j + 1) + 1;
            string nombre = NombreObjeto(t, ref i, ctx);
            var args = new List<string>();
            if (Siguiente(t, i) < t.Count)
                foreach (var (desde, hasta) in Partes(t, i, t.Count))
                {
                    int a = Siguiente(t, desde);
                    int igual = Siguiente(t, a + 1);
                    if (t[a].Clase == Clase.Parametro && igual < hasta && t[igual].Es("="))
                        args.Add($"\"{t[a].Texto.Substring(1)}\" => {Trad(t, igual + 1, hasta, ctx).Trim()}");
                    else
                        args.Add(Trad(t, desde, hasta, ctx).Trim());
                }
            return $"CALL {nombre}({string.Join(", ", args)})";
        }

        // CREATE PROCEDURE proc @a tipo, ... AS cuerpo  =>  CREATE PROCEDURE proc("a" tipo, ...) LANGUAGE sql AS $$cuerpo$$
        static string Procedimiento(List<Tok> t, int i, Contexto ctx)
        {
            i = Siguiente(t, i + 1) + 1;
            string nombre = NombreObjeto(t, ref i, ctx);
            int como = i;
            while (!t[como].Es("AS")) como++;
            var parametros = new List<string>();
            if (Siguiente(t, i) < como)
                foreach (var (desde, _) in Partes(t, i, como))
                {
                    int a = Siguiente(t, desde);
                    int tipo = Siguiente(t, a + 1);
                    parametros.Add($"\"{t[a].Texto.Substring(1)}\" {Tipo(t, ref tipo)}");
                }
            ctx.EnProcedimiento = true;
            return $"CREATE PROCEDURE {nombre}({string.Join(", ", parametros)}) LANGUAGE sql AS $${Trad(t, como + 1, t.Count, ctx)}$$";
        }
    }
}
