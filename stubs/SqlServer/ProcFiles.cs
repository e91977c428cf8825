// Stand-in for Microsoft SQL Server: the procedures whose logic is written as SQLite SQL in procedures/PR_NAME.sql
// (what the program's stored procedures compute: balances, joins, totals, status changes, documents made from others,
// report rows). No SQL engine, no real procedure; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed partial class Engine
    {
        readonly Dictionary<string, string> _procFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        void LoadProcFiles(string dir)
        {
            string folder = Path.Combine(dir, "procedures");
            if (!Directory.Exists(folder)) return;
            // a line "-- include: NAME.sql" stands for the text of that file of the folder (a piece shared by several files)
            foreach (var file in Directory.GetFiles(folder, "PR_*.sql"))
                _procFiles[Path.GetFileNameWithoutExtension(file)] = Regex.Replace(File.ReadAllText(file), @"^-- include: (\S+)\s*?$",
                    m => File.ReadAllText(Path.Combine(folder, m.Groups[1].Value)), RegexOptions.Multiline);
        }

        /// <summary>SQL functions the procedure files use: to_date(x), a date sent as a DateTime or as text (yyyyMMdd,
        /// dd/MM/yyyy, ISO) in the store's form (yyyy-MM-dd HH:mm:ss.fff), NULL when it is none. And T-SQL's quotename(x):
        /// x between brackets.</summary>
        public static void AddFunctions(SqliteConnection db)
        {
            db.CreateFunction("quotename", (string v) => v == null ? null : "[" + v.Replace("]", "]]") + "]");
            db.CreateFunction("to_date", (object v) =>
            {
                if (v is string s)
                {
                    s = s.Trim();
                    if (DateTime.TryParseExact(s, new[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var br))
                        return br.ToString(Codec.DateFormat, CultureInfo.InvariantCulture);
                }
                return v != null && !(v is DBNull) && Codec.TryDate(v, out var d) && !(v is long || v is double) ? d.ToString(Codec.DateFormat, CultureInfo.InvariantCulture) : null;
            });
        }

        /// <summary>Runs procedures/PR_NAME.sql: its statements in order, with the call's parameters bound by name (a
        /// parameter the file names and the call does not send is NULL); the last result set goes back. A table the file
        /// declares with CREATE TABLE IF NOT EXISTS gets the columns declared there that it lacks, before the file runs.</summary>
        void RunProcFile(SqliteConnection db, string name, string sql, List<Param> ps, Outcome outcome, string what = null)
        {
            foreach (Match m in Regex.Matches(sql, @"create\s+table\s+if\s+not\s+exists\s+""?(\w+)""?\s*\(([^;]*)\)\s*;", RegexOptions.IgnoreCase))
            {
                string table = FindTable(db, m.Groups[1].Value);
                if (table == null) continue;
                var have = TableColumns(db, table);
                foreach (var col in Regex.Split(m.Groups[2].Value, @",(?![^(]*\))").Select(c => c.Trim()).Where(c => c.Length > 0))
                    if (!have.Any(c => c.Name.Equals(col.Split(' ')[0].Trim('"'), StringComparison.OrdinalIgnoreCase)))
                        Exec(db, "ALTER TABLE " + Q(table) + " ADD COLUMN " + col);
            }
            try
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                foreach (var n in Regex.Matches(sql, @"@\w+").Select(x => x.Value).Distinct())
                {
                    var p = ps.FirstOrDefault(x => x.Name != null && x.Name.Equals(n.Substring(1), StringComparison.OrdinalIgnoreCase));
                    cmd.Parameters.AddWithValue(n, p == null ? DBNull.Value : Codec.ToStore(p.Value));
                }
                using var r = cmd.ExecuteReader();
                ResultSet last = null;
                do
                {
                    if (r.FieldCount == 0) continue;
                    last = new ResultSet();
                    var decls = new string[r.FieldCount];
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        try { decls[i] = r.GetDataTypeName(i); } catch { decls[i] = ""; }
                    }
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                        last.Rows.Add(row);
                    }
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        // a computed column takes the type of a stored column of its name (what the program's saves store there)
                        string decl = decls[i];
                        if (decl == "" || decl == "INTEGER" || decl == "REAL" || decl == "TEXT" || decl == "BLOB")
                            decl = StoredDecl(db, r.GetName(i)) ?? decl;
                        last.Columns.Add(new ResultColumn(r.GetName(i), ColumnType(decl, last.Rows.Select(x => x[i]), 0)));
                    }
                    Finish(last);
                } while (r.NextResult());
                if (last != null) outcome.Sets.Add(last);
                outcome.Affected = r.RecordsAffected;
            }
            catch (SqliteException e)
            {
                throw new SqlError(50000, "The SQL Server stand-in could not run " + (what ?? "procedures/" + name + ".sql") + ": " +
                    e.Message.Replace("SQLite Error " + e.SqliteErrorCode + ": ", ""));
            }
        }

        /// <summary>The declared type of a stored column of that name, in the first table that holds one.</summary>
        static string StoredDecl(SqliteConnection db, string column)
        {
            var v = Scalar(db, "SELECT p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND p.name = $c COLLATE NOCASE AND p.type <> '' LIMIT 1",
                new List<SqliteParameter> { new SqliteParameter("$c", column) });
            return v as string;
        }
    }
}
