// Stand-in for Microsoft SQL Server: the procedure-level rules of the stand-in's engine (saves under another entity's
// table, new numbers, creation dates, date ranges of the lists). No SQL engine, no real procedure; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed partial class Engine
    {
        sealed class TableRule { public string Table; public Dictionary<string, string> Rename = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); }
        sealed class CounterRule { public string Table, Column; public List<(string Param, string Col)> Match = new List<(string, string)>(); }
        readonly Dictionary<string, TableRule> _tables = new Dictionary<string, TableRule>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, CounterRule> _counters = new Dictionary<string, CounterRule>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Dictionary<string, string>> _ranges = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        static IEnumerable<(string Proc, string[] Parts)> DataLines(string dir, string file)
        {
            string path = Path.Combine(dir, file);
            if (!File.Exists(path)) yield break;
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                int colon = line.IndexOf(':');
                if (line.Length == 0 || line.StartsWith("#") || colon < 0) continue;
                yield return (line.Substring(0, colon).Trim(), line.Substring(colon + 1).Split(';').Select(p => p.Trim()).ToArray());
            }
        }

        static Dictionary<string, string> Pairs(string part) =>
            (part ?? "").Split(',').Where(m => m.Contains('=')).ToDictionary(m => m.Split('=')[0].Trim().TrimStart('@'), m => m.Split('=')[1].Trim(), StringComparer.OrdinalIgnoreCase);

        /// <summary>tables.txt, counters.txt, ranges.txt.</summary>
        void LoadProcRules(string dir)
        {
            foreach (var (proc, parts) in DataLines(dir, "tables.txt"))
                _tables[proc] = new TableRule { Table = parts[0], Rename = Pairs(parts.Length > 1 ? parts[1] : null) };
            foreach (var (proc, parts) in DataLines(dir, "counters.txt"))
            {
                var rule = new CounterRule { Table = parts[0], Column = parts[1] };
                foreach (var m in (parts.Length > 2 ? parts[2] : "").Split(',').Select(m => m.Trim()).Where(m => m.Length > 0))
                    rule.Match.Add(m.Contains('=') ? (m.Split('=')[0].Trim().TrimStart('@'), m.Split('=')[1].Trim()) : (m.TrimStart('@'), m.TrimStart('@')));
                _counters[proc] = rule;
            }
            foreach (var (proc, parts) in DataLines(dir, "ranges.txt"))
                _ranges[proc] = Pairs(parts[0]);
        }

        /// <summary>Rules that come before the general ones: a procedure of tables.txt saves into the table named there
        /// (its parameters renamed as written there); one of counters.txt answers the next number; an update that sends
        /// X and X_nova/X_novo renumbers the row. True when the call is answered here.</summary>
        bool ProcRule(SqliteConnection db, string name, ref List<string> words, ref int v, ref Kind kind, ref List<Param> ps, Outcome outcome)
        {
            if (_counters.TryGetValue(name, out var counter))
            {
                outcome.Sets.Add(NextCounter(db, counter, ps));
                return true;
            }
            if (_tables.TryGetValue(name, out var alias) && v >= 0)
            {
                var verb = words.Skip(v).ToList();
                words = alias.Table.ToUpperInvariant().Split('_').Concat(verb).ToList();
                v = words.Count - verb.Count;
                if (kind != Kind.UpdateOnly) kind = Kind.Upsert;
                ps = ps.Select(p => alias.Rename.TryGetValue(p.Name ?? "", out var col)
                    ? new Param { Ordinal = p.Ordinal, Name = col, Type = p.Type, Value = p.Value, Output = p.Output, Default = p.Default } : p).ToList();
            }
            var sent = ps;
            if (kind == Kind.UpdateOnly && v > 0)
            {
                var renumber = sent.Where(p => p.Name != null && (p.Name.EndsWith("_nova", StringComparison.OrdinalIgnoreCase) || p.Name.EndsWith("_novo", StringComparison.OrdinalIgnoreCase))
                    && sent.Any(o => o.Name != null && o.Name.Equals(p.Name.Substring(0, p.Name.Length - 5), StringComparison.OrdinalIgnoreCase))).ToList();
                if (renumber.Count > 0)
                {
                    Renumber(db, string.Join("_", words.Take(v)), renumber, sent, outcome);
                    return true;
                }
            }
            return false;
        }

        /// <summary>counters.txt: the next number of a column (its largest stored value + 1, else 1) among the rows
        /// whose columns equal the non-empty parameters named there.</summary>
        ResultSet NextCounter(SqliteConnection db, CounterRule rule, List<Param> ps)
        {
            long next = 1;
            string table = FindTable(db, rule.Table);
            if (table != null)
            {
                var stored = TableColumns(db, rule.Table);
                if (stored.Any(c => c.Name.Equals(rule.Column, StringComparison.OrdinalIgnoreCase)))
                {
                    var where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var (param, col) in rule.Match)
                    {
                        var p = ps.FirstOrDefault(x => x.Name != null && x.Name.Equals(param, StringComparison.OrdinalIgnoreCase));
                        if (p != null && !IsEmptyKey(p.Value) && stored.Any(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase))) where[col] = p.Value;
                    }
                    next = NextNumber(db, table, rule.Column, where, null);
                }
            }
            var set = new ResultSet();
            set.Columns.Add(new ResultColumn(rule.Column, TypeInfo.IntN(8)));
            set.Rows.Add(new object[] { next });
            return set;
        }

        /// <summary>An update (ALTERA…) sending X and X_nova: the rows whose X equals @X (and whose columns equal the
        /// non-empty fk_/code parameters sent) get X = @X_nova. No result set.</summary>
        void Renumber(SqliteConnection db, string entity, List<Param> renumber, List<Param> ps, Outcome outcome)
        {
            outcome.Affected = 0;
            string table = FindTable(db, entity);
            if (table == null) return;
            var stored = TableColumns(db, table);
            bool Has(string c) => stored.Any(x => x.Name.Equals(c, StringComparison.OrdinalIgnoreCase));
            var where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var n in renumber)
            {
                string col = n.Name.Substring(0, n.Name.Length - 5);
                var old = ps.First(p => p.Name != null && p.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                if (!Has(col) || old.Value == null || n.Value == null) return;
                where[col] = old.Value;
                values[col] = n.Value;
            }
            foreach (var p in ps.Where(p => p.Name != null && (IsKeyName(p.Name) || p.Name.StartsWith("fk_", StringComparison.OrdinalIgnoreCase)) && !IsEmptyKey(p.Value) && Has(p.Name)))
                if (!where.ContainsKey(p.Name)) where[p.Name] = p.Value;
            outcome.Affected = SetWhere(db, table, values, where);
            // the items that the saves into this table keep in a detail table (details.txt), keyed by the same number, follow it
            foreach (var kv in _details.Where(d => d.Value.Keys.Any(values.ContainsKey) && SavesInto(d.Key, table)))
            {
                string items = FindTable(db, kv.Value.Table);
                if (items == null) continue;
                var cols = TableColumns(db, items);
                var itemWhere = where.Where(x => cols.Any(c => c.Name.Equals(x.Key, StringComparison.OrdinalIgnoreCase))).ToDictionary(x => x.Key, x => x.Value, StringComparer.OrdinalIgnoreCase);
                if (values.Keys.All(itemWhere.ContainsKey)) SetWhere(db, items, values, itemWhere);
            }
        }

        /// <summary>Whether a save procedure writes into the table: by tables.txt, else by the words before its verb.</summary>
        bool SavesInto(string proc, string table)
        {
            if (_tables.TryGetValue(proc, out var alias)) return alias.Table.Equals(table, StringComparison.OrdinalIgnoreCase);
            var words = proc.ToUpperInvariant().Substring(3).Split('_').Where(x => x.Length > 0).ToList();
            int v = VerbIndex(words);
            return v > 0 && string.Join("_", words.Take(v)).Equals(table, StringComparison.OrdinalIgnoreCase);
        }

        static long SetWhere(SqliteConnection db, string table, Dictionary<string, object> values, Dictionary<string, object> where)
        {
            string w = Where(where, out var args);
            using var cmd = db.CreateCommand();
            cmd.CommandText = "UPDATE " + Q(table) + " SET " + string.Join(", ", values.Keys.Select((c, i) => Q(c) + " = $n" + i)) + w;
            int k = 0;
            foreach (var val in values.Values) cmd.Parameters.AddWithValue("$n" + k++, Codec.ToStore(val));
            foreach (var a in args) cmd.Parameters.Add(a);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>After a save: when a list of the table (PR_TABLE_LISTA/LISTAR in procedures.txt) reads dt_criacao,
        /// rows saved without it get the current time, as the real table's default gives them.</summary>
        void StampCreation(SqliteConnection db, string entity)
        {
            string table = FindTable(db, entity);
            if (table == null) return;
            string prefix = "PR_" + table.ToUpperInvariant() + "_";
            if (!_columns.Any(kv => kv.Key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && QueryVerbs.Contains(kv.Key.Substring(prefix.Length).ToUpperInvariant())
                && kv.Value.Contains("dt_criacao", StringComparer.OrdinalIgnoreCase))) return;
            EnsureColumn(db, table, "dt_criacao", TypeInfo.DateTimN());
            using var cmd = db.CreateCommand();
            cmd.CommandText = "UPDATE " + Q(table) + " SET \"dt_criacao\" = $now WHERE \"dt_criacao\" IS NULL";
            cmd.Parameters.AddWithValue("$now", Codec.ToStore(DateTime.Now));
            cmd.ExecuteNonQuery();
        }

        /// <summary>A list's X_ini/X_fim date parameters: the rows whose stored column X (else the column ranges.txt names
        /// for X) lies between them, by day, both ends included; a NULL bound does not filter.</summary>
        string RangeFilter(string w, string proc, List<StoredColumn> stored, List<Param> ps, SqliteCommand cmd)
        {
            _ranges.TryGetValue(proc, out var map);
            foreach (var p in ps.Where(p => p.Name != null && p.Value != null && !(p.Value is string s && s.Trim().Length == 0)))
            {
                bool low = p.Name.EndsWith("_ini", StringComparison.OrdinalIgnoreCase);
                if (!low && !p.Name.EndsWith("_fim", StringComparison.OrdinalIgnoreCase)) continue;
                string x = p.Name.Substring(0, p.Name.Length - 4);
                var col = stored.FirstOrDefault(c => c.Name.Equals(x, StringComparison.OrdinalIgnoreCase))
                    ?? (map != null && map.TryGetValue(x, out var m) ? stored.FirstOrDefault(c => c.Name.Equals(m, StringComparison.OrdinalIgnoreCase)) : null);
                // dates only (DateTime, or text such as yyyyMMdd); number ranges (valor_…_ini) are not filtered
                DateTime day;
                if (p.Value is DateTime d) day = d;
                else if (!(p.Value is string text) || !DateTime.TryParseExact(text.Trim(), new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.fff",
                    "yyyy-MM-dd HH:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out day)) continue;
                if (col == null) continue;
                string n = "$r" + cmd.Parameters.Count;
                cmd.Parameters.AddWithValue(n, day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                w += (w.Length == 0 ? " WHERE " : " AND ") + "substr(" + Q(col.Name) + ", 1, 10) " + (low ? ">= " : "<= ") + n;
            }
            return w;
        }
    }
}
