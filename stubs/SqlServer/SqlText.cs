// Stand-in for Microsoft SQL Server: the SQL text that SQLite cannot run as it is (the installer's), answered from the
// store: the system catalog (system.sql), T-SQL statements by the rules of statements.txt, batch variables set to a
// literal. No SQL engine; see README.md.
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
        readonly List<(Regex Pattern, string Sql)> _statements = new List<(Regex, string)>();

        void LoadStatements(string dir)
        {
            string path = Path.Combine(dir, "statements.txt");
            if (!File.Exists(path)) return;
            foreach (var raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int arrow = line.IndexOf(" => ", StringComparison.Ordinal);
                if (line.Length == 0 || line.StartsWith("#") || arrow < 0) continue;
                _statements.Add((new Regex(@"^\s*(?:" + line.Substring(0, arrow).Trim() + @")\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline),
                    line.Substring(arrow + 4).Trim()));
            }
        }

        /// <summary>system.sql (the system catalog, its tables made when missing) and sys_procedures: the procedures this
        /// stand-in knows, written anew.</summary>
        public void Catalog(SqliteConnection db, string dir)
        {
            string file = Path.Combine(dir, "system.sql");
            if (!File.Exists(file)) return;
            Exec(db, File.ReadAllText(file));
            var known = _columns.Keys.Concat(_procFiles.Keys).Concat(_keys.Keys).Concat(_details.Keys).Concat(_settle.Keys)
                .Concat(_packed.Keys).Concat(_filters.Keys).Concat(_tables.Keys).Concat(_counters.Keys).Concat(_ranges.Keys)
                .Select(n => n.ToUpperInvariant()).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToList();
            Atomically(db, () =>
            {
                Exec(db, "DELETE FROM sys_procedures");
                using var cmd = db.CreateCommand();
                cmd.CommandText = "INSERT OR IGNORE INTO sys_procedures (name) VALUES ($n)";
                var n = cmd.Parameters.Add("$n", SqliteType.Text);
                foreach (var name in known) { n.Value = name; cmd.ExecuteNonQuery(); }
            });
        }

        /// <summary>A batch that a rule of statements.txt matches, answered by the rule's SQL; null when none matches.</summary>
        Outcome Statement(SqliteConnection db, string sql)
        {
            foreach (var (pattern, ruleSql) in _statements)
            {
                var m = pattern.Match(sql);
                if (!m.Success) continue;
                var ps = pattern.GetGroupNames().Where(g => !int.TryParse(g, out _))
                    .Select(g => new Param { Name = g, Value = m.Groups[g].Success ? m.Groups[g].Value : null }).ToList();
                var outcome = new Outcome();
                RunProcFile(db, "statements.txt", ruleSql, ps, outcome, "the rule of statements.txt for " + Shorten(sql));
                return outcome;
            }
            return null;
        }

        /// <summary>Batch variables: DECLARE @x TYPE [= literal] and SET @x = literal are dropped from the text, and @x is
        /// bound to the literal in the statements that follow.</summary>
        static List<Param> Variables(ref string sql, List<Param> ps)
        {
            const string literal = @"('(?:[^']|'')*'|-?\d+(?:\.\d+)?)";
            if (!Regex.IsMatch(sql, @"\bdeclare\s+@", RegexOptions.IgnoreCase)) return ps;
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            object Value(Group v) => !v.Success ? null : v.Value.StartsWith("'") ? v.Value.Substring(1, v.Value.Length - 2).Replace("''", "'")
                : v.Value.Contains('.') ? double.Parse(v.Value, CultureInfo.InvariantCulture) : (object)long.Parse(v.Value, CultureInfo.InvariantCulture);
            sql = Regex.Replace(sql, @"\bdeclare\s+@(\w+)\s+\w+(?:\s*\([^)]*\))?(?:\s*=\s*" + literal + @")?\s*;?", m =>
            {
                values[m.Groups[1].Value] = Value(m.Groups[2]);
                return " ";
            }, RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bset\s+@(\w+)\s*=\s*" + literal + @"\s*;?", m =>
            {
                if (!values.ContainsKey(m.Groups[1].Value)) return m.Value;
                values[m.Groups[1].Value] = Value(m.Groups[2]);
                return " ";
            }, RegexOptions.IgnoreCase);
            var all = ps.ToList();
            all.AddRange(values.Select(kv => new Param { Name = kv.Key, Value = kv.Value }));
            return all;
        }
    }
}
