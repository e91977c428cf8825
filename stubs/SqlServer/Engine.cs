// Stand-in for Microsoft SQL Server: how the stand-in answers the program's stored procedures
// (PR_<ENTITY>_<VERB>) and SQL text from what the program stored in a SQLite file. It is no SQL
// engine and holds none of the real procedures. Not the project's own code; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>A parameter of an RPC request.</summary>
    sealed class Param
    {
        public int Ordinal;
        public string Name;     // without '@'
        public TypeInfo Type;
        public object Value;    // null for SQL NULL (and for "not supplied")
        public bool Output;
        public bool Default;
    }

    sealed class ResultSet
    {
        public List<ResultColumn> Columns = new List<ResultColumn>();
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What a request produced: result sets, the DONE row count, output parameter values.</summary>
    sealed class Outcome
    {
        public List<ResultSet> Sets = new List<ResultSet>();
        public long Affected = -1;   // rows inserted, updated or deleted; -1 when nothing was changed
        public Dictionary<string, object> Outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>An error the stand-in reports as a SQL Server ERROR token.</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    sealed partial class Engine
    {
        enum Kind { Upsert, UpdateOnly, Delete, Query }

        sealed class KeyRule { public List<string> Match = new List<string>(); public string Auto; public bool None, Fixed, Quiet; public string[] Keep = new string[0]; }

        readonly Dictionary<string, string[]> _columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, KeyRule> _keys = new Dictionary<string, KeyRule>(StringComparer.OrdinalIgnoreCase);
        sealed class DetailRule { public string Table, Item, Header; public string[] Keys, Columns; public char[] Split = { '|' }; public Dictionary<string, string> Map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); }
        readonly Dictionary<string, DetailRule> _details = new Dictionary<string, DetailRule>(StringComparer.OrdinalIgnoreCase);
        sealed class SettleRule { public string Table; public string[] Keys; public List<(string Col, string Param)> Set = new List<(string, string)>(); public Dictionary<string, string> Opt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); }
        readonly Dictionary<string, Dictionary<string, string>> _packed = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string[]> _kept = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, SettleRule> _settle = new Dictionary<string, SettleRule>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<(string Param, string Value, string Condition)>> _filters = new Dictionary<string, List<(string, string, string)>>(StringComparer.OrdinalIgnoreCase);

        static readonly HashSet<string> QueryVerbs = new HashSet<string>
        {
            "LISTA", "LISTAR", "CANCELAR", "ESTORNAR", "ESTORNO", "COPIA", "FINALIZAR", "GERA", "GERAR", "BAIXAR",
            "BAIXA", "APROVAR", "CONFIRMAR", "INUTILIZAR", "LIBERA", "TRANSFERIR", "CONVERTER"
        };

        public Engine(string dir)
        {
            foreach (var (proc, parts) in DataLines(dir, "procedures.txt"))
                _columns[proc] = parts[0].Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
            foreach (var (proc, parts) in DataLines(dir, "keys.txt"))
            {
                var rule = new KeyRule { Fixed = true };
                foreach (var part in parts)
                {
                    if (part == "-") rule.None = true;
                    else if (part == "quiet") rule.Quiet = true;
                    else if (part.StartsWith("auto=")) rule.Auto = part.Substring(5).Trim();
                    else if (part.StartsWith("keep=")) rule.Keep = part.Substring(5).Split(',').Select(c => c.Trim()).ToArray();
                    else rule.Match.AddRange(part.Split(',').Select(c => c.Trim().TrimStart('@')).Where(c => c.Length > 0));
                }
                _keys[proc] = rule;
            }
            foreach (var (proc, parts) in DataLines(dir, "details.txt"))
            {
                // a key "param=column": the header's parameter and the item column that holds it (the same name without "=")
                var keyParts = parts[1].Split(',').Select(c => c.Trim()).ToArray();
                var rule = new DetailRule { Table = parts[0], Keys = keyParts.Select(c => c.Split('=')[0].Trim()).ToArray(),
                    Columns = keyParts.Select(c => c.Split('=').Last().Trim()).ToArray(), Item = parts[2],
                    Header = Regex.Replace(proc, @"^PR_|_[A-Z]+$", "", RegexOptions.IgnoreCase) };
                foreach (var m in parts.Length > 3 ? parts[3].Split(',') : new string[0])
                    if (m.Contains('=')) rule.Map[m.Split('=')[0].Trim()] = m.Split('=')[1].Trim();
                if (parts.Length > 4 && parts[4].StartsWith("split=")) rule.Split = parts[4].Substring(6).Trim().ToCharArray();
                _details[proc] = rule;
            }
            foreach (var (proc, parts) in DataLines(dir, "settlements.txt"))
            {
                var rule = new SettleRule { Table = parts[0], Keys = parts[1].Split(',').Select(c => c.Trim()).ToArray() };
                foreach (var part in parts.Skip(2).Where(p => p.Contains('=')))
                {
                    string k = part.Substring(0, part.IndexOf('=')).Trim(), val = part.Substring(part.IndexOf('=') + 1).Trim();
                    if (k != "set") rule.Opt[k] = val;
                    else foreach (var c in val.Split(',').Select(c => c.Trim()).Where(c => c.Length > 0))
                        rule.Set.Add(c.Contains(':') ? (c.Split(':')[0].Trim(), c.Split(':')[1].Trim()) : (c, c));
                }
                _settle[proc] = rule;
            }
            foreach (var (proc, parts) in DataLines(dir, "installments.txt"))
            {
                _packed[proc] = Pairs(parts[0]);
                _kept[proc] = parts.Where(p => p.StartsWith("keep=")).SelectMany(p => p.Substring(5).Split(',')).Select(c => c.Trim()).ToArray();
            }
            foreach (var (proc, parts) in DataLines(dir, "filters.txt"))
            {
                if (parts.Length < 2) continue;
                if (!_filters.ContainsKey(proc)) _filters[proc] = new List<(string, string, string)>();
                _filters[proc].Add((parts[0].Split('=')[0].Trim().TrimStart('@'), parts[0].Split('=')[1].Trim(), string.Join(";", parts.Skip(1))));
            }
            LoadProcRules(dir);
            LoadProcFiles(dir);
            LoadStatements(dir);
        }

        public int KnownProcedures => _columns.Count;

        // ------------------------------------------------------------------ procedures

        public Outcome Call(SqliteConnection db, string procName, List<Param> ps, bool inTransaction)
        {
            string name = CleanName(procName);
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (ps.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                string sql = Codec.ToText(ps[0].Value) ?? "";
                // @stmt and @params come first (unnamed from SqlClient), then the statement's own parameters.
                var rest = ps.Skip(1).ToList();
                var trancount = Regex.Match(sql, @"^\s*set\s+@(\w+)\s*=\s*@@trancount\s*;?\s*$", RegexOptions.IgnoreCase);
                if (trancount.Success)
                {   // SqlClient asks this itself to learn whether its transaction is still open
                    var answer = new Outcome();
                    // SQL Server's @@TRANCOUNT counts nested BEGIN TRANSACTION levels. Here the
                    // answer is only 1 or 0, taken from whether the caller's transaction is open,
                    // whatever the nesting, and the statement itself is never run.
                    answer.Outputs[trancount.Groups[1].Value] = inTransaction ? 1L : 0L;
                    foreach (var p in rest.Where(p => p.Output && !answer.Outputs.ContainsKey(p.Name))) answer.Outputs[p.Name] = p.Value;
                    return answer;
                }
                // SQL Server checks the supplied values against the @params declaration and fails
                // on one it lacks. Here that declaration is removed before the batch runs, so only
                // the names the values carry bind them to the text.
                if (rest.Count > 0 && (string.IsNullOrEmpty(rest[0].Name) || rest[0].Name.Equals("params", StringComparison.OrdinalIgnoreCase)))
                    rest.RemoveAt(0);
                return RunSql(db, sql, rest);
            }
            if (!name.StartsWith("PR_", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(2812, "Could not find stored procedure '" + procName + "'. (The SQL Server stand-in answers only the program's PR_ procedures and sp_executesql.)");

            name = name.ToUpperInvariant();
            var words = name.Substring(3).Split('_').Where(w => w.Length > 0).ToList();
            int v = VerbIndex(words);
            Kind kind = Kind.Query;
            if (v >= 0)
            {
                string verb = words[v];
                if (verb == "SALVAR" || verb == "INCLUIR" || verb == "ALTERAR" || verb.StartsWith("ATUALIZA")) kind = Kind.Upsert;
                else if (verb == "ALTERA" || verb == "EDITAR") kind = Kind.UpdateOnly;
                else if (verb.StartsWith("EXCLUI")) kind = Kind.Delete;
            }
            var outcome = new Outcome();
            if (_procFiles.TryGetValue(name, out var procSql))
            {   // the procedure's own logic, procedures/PR_NAME.sql
                var sent = ps;
                // a file that VACUUMs (a backup: VACUUM INTO) runs as it is: SQLite cannot vacuum inside a transaction
                if (inTransaction || Regex.IsMatch(procSql, @"^\s*vacuum\b", RegexOptions.IgnoreCase | RegexOptions.Multiline)) RunProcFile(db, name, procSql, sent, outcome);
                else Atomically(db, () => RunProcFile(db, name, procSql, sent, outcome));
            }
            else if (ProcRule(db, name, ref words, ref v, ref kind, ref ps, outcome)) { }
            else if (v >= 0 && (words[v].StartsWith("BAIXA") || words[v].StartsWith("ESTORN")) && _settle.TryGetValue(name, out var settleRule))
            {   // settling or reversing an installment: its row changes status (settlements.txt); no result set
                if (inTransaction) Settle(db, settleRule, ps, outcome);
                else Atomically(db, () => Settle(db, settleRule, ps, outcome));
            }
            else switch (kind)
            {
                case Kind.Upsert:
                case Kind.UpdateOnly:
                {
                    string entity = string.Join("_", words.Take(v));
                    if (kind == Kind.Upsert && v > 1 && words[v - 1] == "FIXAS" && ps.Any(p => p.Name.StartsWith("relacao_", StringComparison.OrdinalIgnoreCase)))
                    {   // a title whose installments come packed in relacao_ parameters: one row each in the entity without FIXAS
                        entity = string.Join("_", words.Take(v - 1));
                        if (inTransaction) SaveInstallments(db, name, entity, ps, outcome);
                        else Atomically(db, () => SaveInstallments(db, name, entity, ps, outcome));
                        break;
                    }
                    if (inTransaction) Save(db, name, entity, kind, ps, outcome);
                    else Atomically(db, () => Save(db, name, entity, kind, ps, outcome));
                    break;
                }
                case Kind.Delete:
                    Delete(db, string.Join("_", words.Take(v)), ps, outcome);
                    break;
                default:
                    Query(db, name, QueryTable(db, words, v), ps, outcome);
                    break;
            }
            if (kind == Kind.Upsert && v > 0) StampCreation(db, string.Join("_", words.Take(v)));
            // SQL Server returns what the procedure assigned to an output parameter, else the
            // value sent. Here an output the call did not set is taken from the first result set's
            // first row when that row has a column of the same name; otherwise the value sent
            // comes back.
            foreach (var p in ps.Where(p => p.Output))
                if (!outcome.Outputs.ContainsKey(p.Name))
                {
                    object val = p.Value;
                    var set = outcome.Sets.FirstOrDefault();
                    if (set != null && set.Rows.Count > 0)
                    {
                        int i = set.Columns.FindIndex(c => c.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                        if (i >= 0) val = set.Rows[0][i];
                    }
                    outcome.Outputs[p.Name] = val;
                }
            return outcome;
        }

        static string CleanName(string n)
        {
            n = n.Trim();
            // Only a dbo schema is stripped, with an optional database name before it. SQL Server
            // would find a procedure in another schema, but a name such as x.PR_A keeps its prefix
            // here, fails the PR_ test and gets error 2812.
            n = Regex.Replace(n, @"^(\[?\w+\]?\.)?(\[?dbo\]?\.)", "", RegexOptions.IgnoreCase);
            return n.Trim('[', ']');
        }

        /// <summary>Index of the verb word: the first word after the first one that reads as a verb.</summary>
        static int VerbIndex(List<string> words)
        {
            for (int i = 1; i < words.Count; i++)
            {
                string w = words[i];
                if (w == "SALVAR" || w == "INCLUIR" || w == "ALTERAR" || w == "ALTERA" || w == "EDITAR" ||
                    w.StartsWith("ATUALIZA") || w.StartsWith("EXCLUI") || QueryVerbs.Contains(w))
                    return i;
            }
            return -1;
        }

        /// <summary>The table a reading procedure reads: the entity before the verb, else the longest run of
        /// the name's words (REL_ etc. dropped) that names a stored table.</summary>
        string QueryTable(SqliteConnection db, List<string> words, int verb)
        {
            if (verb > 0)
            {
                string entity = string.Join("_", words.Take(verb));
                string t = FindTable(db, entity);
                if (t != null) return t;
                if (words[0] != "REL" && words[0] != "GRAF" && words[0] != "GRAFICO" && words[0] != "EXISTE") return null; // only reports fall back
            }
            var w = words.Where((x, i) => i != verb).ToList();
            while (w.Count > 1 && (w[0] == "REL" || w[0] == "GRAF" || w[0] == "GRAFICO" || w[0] == "EXISTE")) w.RemoveAt(0);
            for (int len = w.Count; len >= 1; len--)
                for (int s = 0; s + len <= w.Count; s++)
                {
                    string t = FindTable(db, string.Join("_", w.Skip(s).Take(len)));
                    if (t != null) return t;
                }
            return null;
        }

        // ------------------------------------------------------------------ save

        static bool IsEmptyKey(object v)
        {
            if (v == null || v is DBNull) return true;
            if (v is string s) { s = s.Trim(); return s.Length == 0 || s == "0"; }
            try { return Codec.ToDouble(v) == 0; } catch { return false; }
        }

        static bool IsKeyName(string n)
        {
            n = n.ToLowerInvariant();
            if (n.StartsWith("fk_")) return false;
            return n == "id" || n == "codigo" || n.StartsWith("cod_") || n.StartsWith("id_") || n.StartsWith("seq_") || n.StartsWith("numr_");
        }

        static bool IsDetailName(string n)
        {
            n = n.ToLowerInvariant();
            return n == "item" || n.StartsWith("item_") || n.StartsWith("seq_item");
        }

        /// <summary>Which entity word a code parameter belongs to (-1: none): cod_clie → CLIENTE, numr_op → ORDEM_PRODUCAO.</summary>
        static int RelatedWord(string param, List<string> entityWords)
        {
            string suffix = param.ToLowerInvariant();
            suffix = suffix.Substring(suffix.IndexOf('_') + 1);
            var parts = suffix.Split('_').Where(p => p.Length > 0).ToList();
            var ew = entityWords.Select(w => w.ToLowerInvariant()).ToList();
            string joined = string.Concat(parts);
            for (int k = 2; k <= ew.Count; k++)
                if (joined == string.Concat(ew.Take(k).Select(w => w[0]))) return 0;
            for (int j = 0; j < ew.Count; j++)
                foreach (var p in parts)
                    if (p.Length >= 2 && (p == ew[j] || (p.Length >= 3 && ew[j].Length >= 3 && (ew[j].StartsWith(p) || p.StartsWith(ew[j])))))
                        return j;
            return -1;
        }

        static int PrefixRank(string n)
        {
            n = n.ToLowerInvariant();
            return n.StartsWith("seq_") ? 0 : n.StartsWith("id_") ? 1 : n.StartsWith("cod_") ? 2 : 3;
        }

        /// <summary>The save procedure's row identity: the entity's own code parameter (plus item numbers of a
        /// detail table), or what keys.txt says for that procedure.</summary>
        KeyRule ResolveKey(string proc, string entity, List<Param> ps)
        {
            if (_keys.TryGetValue(proc, out var fixedRule)) return fixedRule;
            var rule = new KeyRule();
            var words = entity.Split('_').ToList();
            var cands = ps.Where(p => IsKeyName(p.Name)).ToList();
            Param own = cands.FirstOrDefault(p => p.Name.Equals("id", StringComparison.OrdinalIgnoreCase) || p.Name.Equals("codigo", StringComparison.OrdinalIgnoreCase));
            bool parentCode = false;
            if (own == null)
            {
                var related = cands.Select(p => new { p, w = RelatedWord(p.Name, words) }).Where(x => x.w >= 0)
                    .OrderBy(x => x.w).ThenBy(x => PrefixRank(x.p.Name)).ThenBy(x => x.p.Ordinal).FirstOrDefault();
                if (related != null) { own = related.p; parentCode = words.Count > 1 && related.w < words.Count - 1; }
                else own = cands.FirstOrDefault();
            }
            if (own == null) { rule.None = true; return rule; }
            rule.Match.Add(own.Name);
            if (parentCode)
                rule.Match.AddRange(ps.Where(p => p != own && IsDetailName(p.Name) && !p.Name.StartsWith("fk_", StringComparison.OrdinalIgnoreCase)).Select(p => p.Name));
            return rule;
        }

        void Save(SqliteConnection db, string proc, string entity, Kind kind, List<Param> ps, Outcome outcome)
        {
            if (_details.TryGetValue(proc, out var entries) && entries.Keys.Length == 1 && entries.Keys[0] == "-")
            {
                SaveEntries(db, entries, ps, outcome);
                return;
            }
            string table = EnsureTable(db, entity, ps);
            var rule = ResolveKey(proc, entity, ps);
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var types = new Dictionary<string, TypeInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
            {
                values[p.Name] = p.Value;
                types[p.Name] = p.Type;
            }
            // keys.txt keep=: a column the save sends no value for keeps the stored one
            foreach (var c in rule.Keep) if (values.TryGetValue(c, out var k) && k == null) values.Remove(c);
            if (rule.None)
            {
                if (kind == Kind.Upsert) outcome.Affected = Insert(db, table, values);
                return;
            }
            foreach (var c in rule.Match.Concat(rule.Auto != null ? new[] { rule.Auto } : new string[0]))
                if (!values.ContainsKey(c)) EnsureColumn(db, table, c, TypeInfo.IntN(4));

            string auto = rule.Auto ?? rule.Match[0];
            bool autoIsMatch = rule.Match.Contains(auto, StringComparer.OrdinalIgnoreCase);
            var empty = rule.Match.Where(c => IsEmptyKey(values.TryGetValue(c, out var x) ? x : null)).ToList();
            object result = null;

            if (autoIsMatch)
            {
                // numbered when empty: every key column of the general rule, only the first of a keys.txt rule
                var numbered = empty.Where(c => !rule.Fixed || c.Equals(rule.Match[0], StringComparison.OrdinalIgnoreCase)).ToList();
                if (numbered.Count > 0)
                {
                    if (kind == Kind.UpdateOnly) return;
                    foreach (var c in numbered)
                    {
                        var where = rule.Match.Where(m => !m.Equals(c, StringComparison.OrdinalIgnoreCase) && !IsEmptyKey(values.TryGetValue(m, out var x) ? x : null))
                            .ToDictionary(m => m, m => values[m], StringComparer.OrdinalIgnoreCase);
                        values[c] = NextNumber(db, table, c, where, types.TryGetValue(c, out var t) ? t : null);
                    }
                    outcome.Affected = Insert(db, table, values);
                }
                else
                {
                    var where = rule.Match.Where(m => !empty.Contains(m)).ToDictionary(m => m, m => values[m], StringComparer.OrdinalIgnoreCase);
                    long n = where.Count > 0 ? Update(db, table, values, where) : 0;
                    if (n == 0 && kind == Kind.Upsert) n = Insert(db, table, values);
                    outcome.Affected = n;
                }
                result = values[rule.Match[0]];
            }
            else
            {
                // a NULL/0 number sent with an update keeps the row's own number
                if (values.TryGetValue(auto, out var given) && IsEmptyKey(given)) values.Remove(auto);
                var where = rule.Match.Where(m => !IsEmptyKey(values.TryGetValue(m, out var x) ? x : null))
                    .ToDictionary(m => m, m => values[m], StringComparer.OrdinalIgnoreCase);
                long n = where.Count > 0 ? Update(db, table, values, where) : 0;
                if (n == 0)
                {
                    if (kind == Kind.UpdateOnly) return;
                    values[auto] = NextNumber(db, table, auto, new Dictionary<string, object>(), null);
                    n = Insert(db, table, values);
                    where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { [auto] = values[auto] };
                }
                outcome.Affected = n;
                result = Scalar(db, "SELECT " + Q(auto) + " FROM " + Q(table) + Where(where, out var args) + " LIMIT 1", args);
            }

            string resultName = autoIsMatch ? rule.Match[0] : auto;
            values[resultName] = result;
            SaveDetails(db, proc, values, types);
            if (rule.Quiet) return;
            var resultParam = ps.FirstOrDefault(p => p.Name.Equals(resultName, StringComparison.OrdinalIgnoreCase));
            TypeInfo rt = resultParam != null && !Untyped(resultParam) ? ResultType(resultParam.Type, result) : ColumnType(ColumnDecl(db, table, resultName), new[] { result }, 0);
            var set = new ResultSet();
            set.Columns.Add(new ResultColumn(resultParam != null ? resultParam.Name : resultName, rt));
            set.Rows.Add(new[] { FromStore(result) });
            outcome.Sets.Add(set);
            if (resultParam != null && resultParam.Output) outcome.Outputs[resultParam.Name] = FromStore(result);
        }

        /// <summary>PR_…_FIXAS_SALVAR: the relacao_X parameters hold one value of X per installment ('|' between them,
        /// "--##--" for none; dates yyyyMMdd, decimals with '.'). Each installment is a row of the title's values
        /// and its own, keyed by the title's code (numbered when new) and cod_dupl; the title's other rows go, unless fewer
        /// installments are sent than the title counts.</summary>
        void SaveInstallments(SqliteConnection db, string proc, string entity, List<Param> ps, Outcome outcome)
        {
            // lists: the relacao_X parameters, and the plain ones installments.txt names (under the column it gives);
            // a procedure named there separates its entries by ',' as well as '|'
            _packed.TryGetValue(proc, out var lists);
            bool IsList(Param p) => p.Name.StartsWith("relacao_", StringComparison.OrdinalIgnoreCase) || (lists != null && lists.ContainsKey(p.Name));
            var head = ps.Where(p => !IsList(p)).ToList();
            var packed = ps.Where(p => p.Value != null && IsList(p))
                .ToDictionary(p => lists != null && lists.TryGetValue(p.Name, out var col) ? col : p.Name.Substring(8), p => Codec.ToText(p.Value).Split(lists != null ? new[] { '|', ',' } : new[] { '|' }), StringComparer.OrdinalIgnoreCase);
            int count = packed.TryGetValue("cod_dupl", out var codes) ? codes.Length : packed.Values.Select(a => a.Length).DefaultIfEmpty(0).Max();
            var rows = new List<List<Param>>();
            for (int i = 0; i < count; i++)
            {
                var row = head.Where(p => !packed.ContainsKey(p.Name)).ToList();
                foreach (var kv in packed)
                {
                    string s = i < kv.Value.Length ? kv.Value[i].Trim() : null;
                    if (s == "--##--" || s == "") s = null;
                    var q = new Param { Name = kv.Key, Value = s, Type = TypeInfo.NVarChar(false) };
                    string n = kv.Key.ToLowerInvariant();
                    if (s != null && (n.StartsWith("data_") || n.StartsWith("dt_")) &&
                        DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
                    { q.Value = d; q.Type = TypeInfo.DateTimN(); }
                    else if (s != null && (n.StartsWith("valor_") || n.StartsWith("vlr_")) &&
                        double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var x))
                    { q.Value = x; q.Type = TypeInfo.FltN(); }
                    else if (s != null && (n.StartsWith("cod_") || n.StartsWith("fk_")) && long.TryParse(s, out var k))
                    { q.Value = k; q.Type = TypeInfo.IntN(4); }
                    row.Add(q);
                }
                rows.Add(row);
            }
            string table = EnsureTable(db, entity, rows.Count > 0 ? rows[0] : head);
            string key = ResolveKey(proc, entity, head).Match.FirstOrDefault() ?? "id";
            EnsureColumn(db, table, key, TypeInfo.IntN(4));
            EnsureColumn(db, table, "cod_dupl", TypeInfo.IntN(4));
            object id = head.FirstOrDefault(p => p.Name.Equals(key, StringComparison.OrdinalIgnoreCase))?.Value;
            if (IsEmptyKey(id)) id = NextNumber(db, table, key, new Dictionary<string, object>(), null);
            var kept = new List<object>();
            foreach (var row in rows)
            {
                var values = row.ToDictionary(p => p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase);
                values[key] = id;
                // installments sent without their numbers are numbered by their place in the lists
                if (!packed.ContainsKey("cod_dupl")) values["cod_dupl"] = (long)(rows.IndexOf(row) + 1);
                // each installment is its own number of the title's (qtde_de of qtde_ate), and keeps its own payment data
                // (the columns a settlement of its table writes) and the columns installments.txt's keep= names when the title sends none
                // (nor a listed code 0: Contas a Pagar sends each installment's payment method as 0)
                if (values.ContainsKey("qtde_de")) values["qtde_de"] = values["cod_dupl"];
                foreach (var col in _settle.Values.Where(r => r.Table.Equals(entity, StringComparison.OrdinalIgnoreCase)).SelectMany(r => r.Set).Select(x => x.Col)
                    .Concat(_kept.TryGetValue(proc, out var keep) ? keep : new string[0]))
                    if (values.TryGetValue(col, out var v) && (v == null || Equals(v, 0L))) values.Remove(col);
                var where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { [key] = id, ["cod_dupl"] = values.TryGetValue("cod_dupl", out var c) ? c : null };
                if (Update(db, table, values, where) == 0) Insert(db, table, values);
                kept.Add(where["cod_dupl"]);
            }
            // an edit of fewer installments than the title counts (qtde_ate: Contas a Pagar edits one) leaves its others
            var ate = head.FirstOrDefault(p => p.Name.Equals("qtde_ate", StringComparison.OrdinalIgnoreCase))?.Value;
            if (ate == null || Convert.ToInt64(ate, CultureInfo.InvariantCulture) <= rows.Count)
            using (var del = db.CreateCommand())
            {
                del.CommandText = "DELETE FROM " + Q(table) + " WHERE " + Q(key) + " = $id" + (kept.Count > 0 ? " AND IFNULL(" + Q("cod_dupl") + ", -1) NOT IN (" + string.Join(", ", kept.Select((k, i) => "$k" + i)) + ")" : "");
                del.Parameters.AddWithValue("$id", Codec.ToStore(id));
                for (int i = 0; i < kept.Count; i++) del.Parameters.AddWithValue("$k" + i, Codec.ToStore(kept[i]) is DBNull ? -1L : Codec.ToStore(kept[i]));
                del.ExecuteNonQuery();
            }
            outcome.Affected = rows.Count;
            var set = new ResultSet();
            set.Columns.Add(new ResultColumn(key, TypeInfo.IntN(4)));
            set.Rows.Add(new object[] { Convert.ToInt32(id, CultureInfo.InvariantCulture) });
            outcome.Sets.Add(set);
        }

        /// <summary>The key's column type for the one-row answer of a save (as the parameter that made it).</summary>
        static TypeInfo ResultType(TypeInfo paramType, object value)
        {
            var t = paramType.Nullable();
            if (t.Type == TdsType.IntN || t.Type == TdsType.DecimalN || t.Type == TdsType.NumericN || t.Type == TdsType.FltN || t.Type == TdsType.MoneyN)
                return t;
            if (t.IsAnsi || t.IsUnicode) return TypeInfo.NVarChar(false);
            return ColumnType("", new[] { value }, 0);
        }

        long NextNumber(SqliteConnection db, string table, string column, Dictionary<string, object> where, TypeInfo type)
        {
            // An IDENTITY column in SQL Server never hands out a number again; MAX+1 reuses the
            // top number once its row is gone. With rows 1, 2 and 3 and row 3 deleted, the next
            // new row gets 3 here and 4 in SQL Server. A non-empty where restarts the count per
            // group, and text that does not start with digits casts to 0.
            var v = Scalar(db, "SELECT IFNULL(MAX(CAST(" + Q(column) + " AS INTEGER)), 0) + 1 FROM " + Q(table) + Where(where, out var args), args);
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        /// <summary>A save that hands its items over as relacao_… (or relacaoX) lists ("a|b|c", one entry per item) gets them
        /// as rows of the detail table details.txt names, keyed by the saved header (its key parameters copied, with
        /// their type, into the item columns named there), replacing the earlier ones. Entries are typed by their column:
        /// "--##--" or empty is NULL; a dt_/data_ column takes a date (yyyyMMdd or dd/MM/yyyy; "0" is NULL).</summary>
        void SaveDetails(SqliteConnection db, string proc, Dictionary<string, object> header, Dictionary<string, TypeInfo> types)
        {
            if (!_details.TryGetValue(proc, out var d)) return;
            static string ListName(string n) => n.Substring(7).TrimStart('_');
            var lists = header.Where(kv => kv.Key.StartsWith("relacao", StringComparison.OrdinalIgnoreCase) && kv.Key.Length > 7 && kv.Value != null && !(kv.Value is string s && s.Length == 0))
                .GroupBy(kv => d.Map.TryGetValue(ListName(kv.Key), out var c) ? c : ListName(kv.Key), StringComparer.OrdinalIgnoreCase)
                .Where(g => g.Key != "-")   // "list=-": not an item column
                .ToDictionary(g => g.Key, g => g.First().Value, StringComparer.OrdinalIgnoreCase);
            if (!lists.Values.Any(v => v is string)) return;
            var parent = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var keyTypes = new List<Param>();
            for (int k = 0; k < d.Keys.Length; k++)
            {
                object v = header.TryGetValue(d.Keys[k], out var x) ? x : null;
                if (v is int n) v = (long)n;
                parent[d.Columns[k]] = v;
                keyTypes.Add(new Param { Name = d.Columns[k], Value = v, Type = v is long ? TypeInfo.IntN(4) : types.TryGetValue(d.Keys[k], out var t) ? t : null });
            }
            string table = FindTable(db, d.Table);
            if (table != null)
            {
                EnsureTable(db, table, keyTypes);   // a table a procedure file made may lack the key columns
                using var del = db.CreateCommand();
                del.CommandText = "DELETE FROM " + Q(table) + Where(parent, out var dargs);
                foreach (var a in dargs) del.Parameters.Add(a);
                del.ExecuteNonQuery();
            }
            var split = lists.ToDictionary(kv => kv.Key, kv => kv.Value is string s ? s.Split(d.Split) : null, StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < split.Values.Where(a => a != null).Max(a => a.Length); i++)
            {
                var row = keyTypes.ToList();
                row.Add(new Param { Name = d.Item, Value = (long)(i + 1), Type = TypeInfo.IntN(4) });
                foreach (var kv in split)
                {
                    // a list sent as a number, not text, holds that value for every entry
                    if (kv.Value == null) { row.Add(new Param { Name = kv.Key, Value = lists[kv.Key] }); continue; }
                    if (i >= kv.Value.Length) continue;
                    string e = kv.Value[i].Trim(), n = kv.Key.ToLowerInvariant();
                    var q = new Param { Name = kv.Key };
                    if (e == "--##--" || e == "") q.Value = null;
                    else if (n.StartsWith("dt_") || n.StartsWith("data_"))
                    {
                        q.Type = TypeInfo.DateTimN();
                        q.Value = DateTime.TryParseExact(e, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) ? dt : (object)null;
                    }
                    else q.Value = long.TryParse(e, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l) && (e == "0" || !e.StartsWith("0")) ? l
                        : double.TryParse(e, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) && e.Contains('.') ? f : (object)e;
                    row.Add(q);
                }
                // a code's readable counterpart beside it, as the item lists show it (the product's cod_produto, the service's cod_servico)
                foreach (var (fk, other, key, col) in CopiedCodes)
                {
                    var code = row.FirstOrDefault(p => p.Name.Equals(fk, StringComparison.OrdinalIgnoreCase))?.Value;
                    if (code != null && FindTable(db, other) is string ot && TableColumns(db, ot).Any(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)))
                        row.Add(new Param { Name = col, Value = Scalar(db, "SELECT " + Q(col) + " FROM " + Q(ot) + " WHERE " + Q(key) + " = $s", new List<SqliteParameter> { new SqliteParameter("$s", code) }) });
                }
                table = EnsureTable(db, d.Table, row);
                Insert(db, table, row.GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First().Value, StringComparer.OrdinalIgnoreCase));
            }
        }

        static readonly (string Fk, string Table, string Key, string Column)[] CopiedCodes =
        {
            ("fk_seq_cod_produto", "PRODUTO", "seq_cod_produto", "cod_produto"),
            ("fk_id_servico", "SERVICOS", "id", "cod_servico"),
        };

        /// <summary>A listed column an item table lacks, read from its header row (the save's table in details.txt,
        /// through the key columns named there: ORDEM_ITEM_SERVICOS.fk_id_ord_serv → ORDEM_SERVICOS.id → fk_cod_clie),
        /// or (viaCodes, when the item's own fk_X codes found none) through the header's fk_X codes (→ CLIENTE.nome_fant_clie).</summary>
        string HeaderLookUp(SqliteConnection db, string table, List<StoredColumn> stored, List<object[]> rows, string column, ResultSet set, int k, bool viaCodes)
        {
            foreach (var d in _details.Values.Where(d => d.Table.Equals(table, StringComparison.OrdinalIgnoreCase) && d.Keys[0] != "-"))
            {
                string header = FindTable(db, d.Header);
                var idx = d.Columns.Select(c => stored.FindIndex(s => s.Name.Equals(c, StringComparison.OrdinalIgnoreCase))).ToArray();
                if (header == null || idx.Any(i => i < 0)) continue;
                // the header row of each item (its whole row: a column the header lacks is read through its own fk_X codes)
                var headerCols = TableColumns(db, header);
                var headerRows = new List<object[]>();
                foreach (var row in rows)
                {
                    var where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int j = 0; j < d.Keys.Length; j++) where[d.Keys[j]] = row[idx[j]];
                    using var cmd = db.CreateCommand();
                    cmd.CommandText = "SELECT " + string.Join(", ", headerCols.Select(c => Q(c.Name))) + " FROM " + Q(header) + Where(where, out var args) + " LIMIT 1";
                    foreach (var a in args) cmd.Parameters.Add(a);
                    using var r = cmd.ExecuteReader();
                    var values = new object[headerCols.Count];
                    if (r.Read()) for (int i = 0; i < values.Length; i++) values[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    headerRows.Add(values);
                }
                int want = headerCols.FindIndex(c => c.Name.Equals(column, StringComparison.OrdinalIgnoreCase));
                if (want < 0 && !viaCodes) continue;
                if (want < 0) return LookUp(db, OtherTables(db, header), headerCols, headerRows, column, set, k);
                for (int r = 0; r < rows.Count; r++) set.Rows[r][k] = headerRows[r][want];
                return headerCols[want].Decl;
            }
            return null;
        }

        /// <summary>A save listed in details.txt with no header key ("-"): each entry of its relacao_… lists is a row of
        /// the table named there, with the save's plain parameters, numbered in the item column across the table.
        /// A list sent as one number (not text) holds the same value for every entry.</summary>
        void SaveEntries(SqliteConnection db, DetailRule d, List<Param> ps, Outcome outcome)
        {
            var plain = ps.Where(p => !p.Name.StartsWith("relacao_", StringComparison.OrdinalIgnoreCase)).ToList();
            var lists = ps.Where(p => p.Value != null && p.Name.StartsWith("relacao_", StringComparison.OrdinalIgnoreCase))
                .Select(p => (Name: d.Map.TryGetValue(p.Name.Substring(8), out var c) ? c : p.Name.Substring(8), p.Value)).ToList();
            int count = lists.Where(l => l.Value is string).Select(l => ((string)l.Value).Split(d.Split).Length).DefaultIfEmpty(0).Max();
            outcome.Affected = 0;
            for (int i = 0; i < count; i++)
            {
                var row = plain.ToList();
                foreach (var (name, value) in lists)
                {
                    var q = new Param { Name = name, Value = value, Type = TypeInfo.IntN(4) };
                    if (value is string text)
                    {
                        var items = text.Split(d.Split);
                        string s = i < items.Length ? items[i].Trim() : null;
                        q.Value = s == "--##--" || s == "" ? null : s;
                        q.Type = TypeInfo.NVarChar(false);
                        string n = name.ToLowerInvariant();
                        if (s != null && (n.StartsWith("data_") || n.StartsWith("dt_")) &&
                            DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                        { q.Value = dt; q.Type = TypeInfo.DateTimN(); }
                        else if (s != null && (n.StartsWith("valor") || n.StartsWith("vlr_")) && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var x))
                        { q.Value = x; q.Type = TypeInfo.FltN(); }
                        else if (s != null && (n.StartsWith("cod_") || n.StartsWith("fk_") || n.StartsWith("id_")) && long.TryParse(s, out var k))
                        { q.Value = k; q.Type = TypeInfo.IntN(4); }
                    }
                    row.Add(q);
                }
                row.Add(new Param { Name = d.Item, Type = TypeInfo.IntN(4) });
                string table = EnsureTable(db, d.Table, row);
                var values = row.ToDictionary(p => p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase);
                values[d.Item] = NextNumber(db, table, d.Item, new Dictionary<string, object>(), null);
                outcome.Affected += Insert(db, table, values);
            }
        }

        /// <summary>A settling (BAIXA…) or reversing (ESTORN…) procedure listed in settlements.txt: the installment rows
        /// whose key columns equal the non-empty key parameters get the status and the columns the line names. A
        /// settlement below the due amount, unless told to settle the whole title, gets the partial status, and its
        /// balance becomes a new open installment (numbered in the last key) due on the date given.</summary>
        void Settle(SqliteConnection db, SettleRule rule, List<Param> ps, Outcome outcome)
        {
            outcome.Affected = 0;
            string table = FindTable(db, rule.Table);
            if (table == null) return;
            var stored = TableColumns(db, table);
            bool Has(string c) => stored.Any(x => x.Name.Equals(c, StringComparison.OrdinalIgnoreCase));
            Param Arg(string n) => ps.FirstOrDefault(p => p.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
            var where = rule.Keys.Where(k => Has(k) && !IsEmptyKey(Arg(k)?.Value)).ToDictionary(k => k, k => Arg(k).Value, StringComparer.OrdinalIgnoreCase);
            if (where.Count == 0) return;
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var (col, param) in rule.Set)
            {
                var p = param.Length == 0 ? null : Arg(param);
                EnsureColumn(db, table, col, p == null || Untyped(p) ? null : p.Type);
                values[col] = p?.Value;
            }
            rule.Opt.TryGetValue("status", out var status);
            if (rule.Opt.TryGetValue("partial", out var partial) && rule.Opt.TryGetValue("paid", out var paidName) && rule.Opt.TryGetValue("due", out var dueCol) && Has(dueCol))
            {
                object paid = Arg(paidName)?.Value, due = Scalar(db, "SELECT " + Q(dueCol) + " FROM " + Q(table) + Where(where, out var dargs) + " LIMIT 1", dargs);
                bool whole = rule.Opt.TryGetValue("whole", out var wholeName) && (Codec.ToText(Arg(wholeName)?.Value) ?? "").Trim().Equals("S", StringComparison.OrdinalIgnoreCase);
                if (paid != null && due != null && !whole && Codec.ToDouble(paid) < Codec.ToDouble(due))
                {
                    status = partial;
                    if (rule.Opt.TryGetValue("balance", out var balance) && balance.Contains(':') && rule.Opt.TryGetValue("open", out var open))
                    {   // the balance as a new open installment
                        var copy = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        using (var cmd = db.CreateCommand())
                        {
                            cmd.CommandText = "SELECT * FROM " + Q(table) + Where(where, out var cargs) + " LIMIT 1";
                            foreach (var a in cargs) cmd.Parameters.Add(a);
                            using var r = cmd.ExecuteReader();
                            if (r.Read()) for (int i = 0; i < r.FieldCount; i++) copy[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                        }
                        string last = rule.Keys.Last();
                        foreach (var col in rule.Set.Select(x => x.Col)) copy[col] = null;
                        var title = where.Where(w => !w.Key.Equals(last, StringComparison.OrdinalIgnoreCase)).ToDictionary(w => w.Key, w => w.Value, StringComparer.OrdinalIgnoreCase);
                        copy[last] = NextNumber(db, table, last, title, null);
                        copy[dueCol] = Codec.ToDouble(due) - Codec.ToDouble(paid);
                        copy["status"] = open;
                        copy[balance.Split(':')[0].Trim()] = Arg(balance.Split(':')[1].Trim())?.Value;
                        if (rule.Opt.TryGetValue("number", out var number)) copy[number] = copy[last];
                        Insert(db, table, copy);
                        // the title counts it among its installments
                        if (rule.Opt.TryGetValue("count", out var count))
                            Update(db, table, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { [count] = Scalar(db, "SELECT COUNT(*) FROM " + Q(table) + Where(title, out var targs), targs) }, title);
                    }
                }
            }
            if (status != null) { EnsureColumn(db, table, "status", null); values["status"] = status; }
            outcome.Affected = Update(db, table, values, where);
        }

        long Insert(SqliteConnection db, string table, Dictionary<string, object> values)
        {
            var cols = values.Keys.ToList();
            using var cmd = db.CreateCommand();
            cmd.CommandText = "INSERT INTO " + Q(table) + " (" + string.Join(", ", cols.Select(Q)) + ") VALUES (" +
                string.Join(", ", cols.Select((c, i) => "$v" + i)) + ")";
            for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("$v" + i, Codec.ToStore(values[cols[i]]));
            return cmd.ExecuteNonQuery();
        }

        long Update(SqliteConnection db, string table, Dictionary<string, object> values, Dictionary<string, object> where)
        {
            var cols = values.Keys.Where(k => !where.ContainsKey(k)).ToList();
            string w = Where(where, out var args);
            if (cols.Count == 0)
                return Convert.ToInt64(Scalar(db, "SELECT COUNT(*) FROM " + Q(table) + w, args));
            using var cmd = db.CreateCommand();
            cmd.CommandText = "UPDATE " + Q(table) + " SET " + string.Join(", ", cols.Select((c, i) => Q(c) + " = $u" + i)) + w;
            for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("$u" + i, Codec.ToStore(values[cols[i]]));
            foreach (var a in args) cmd.Parameters.Add(a);
            return cmd.ExecuteNonQuery();
        }

        // ------------------------------------------------------------------ delete and query

        void Delete(SqliteConnection db, string entity, List<Param> ps, Outcome outcome)
        {
            string table = FindTable(db, entity);
            outcome.Affected = 0;
            // SQL Server fails a DELETE from a missing table with error 208; here the call reports
            // 0 rows and no error. When no parameter names a stored column, nothing is deleted at
            // all.
            if (table == null) return;
            var cols = TableColumns(db, table);
            var where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
                if (p.Value != null && cols.Any(c => c.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase)))
                    where[p.Name] = p.Value;
            if (where.Count == 0) return;
            // the items details.txt keeps for these header rows (matched through its key columns) go with them
            foreach (var d in _details.Values.Where(d => d.Header.Equals(entity, StringComparison.OrdinalIgnoreCase) && d.Keys[0] != "-"))
                if (FindTable(db, d.Table) is string items && d.Keys.All(k => cols.Any(c => c.Name.Equals(k, StringComparison.OrdinalIgnoreCase)))
                    && d.Columns.All(c => TableColumns(db, items).Any(s => s.Name.Equals(c, StringComparison.OrdinalIgnoreCase))))
                {
                    using var del = db.CreateCommand();
                    del.CommandText = "DELETE FROM " + Q(items) + " WHERE EXISTS (SELECT 1 FROM " + Q(table) + Where(where, out var dargs)
                        + string.Concat(d.Keys.Select((k, i) => " AND " + Q(table) + "." + Q(k) + " = " + Q(items) + "." + Q(d.Columns[i]))) + ")";
                    foreach (var a in dargs) del.Parameters.Add(a);
                    del.ExecuteNonQuery();
                }
            using var cmd = db.CreateCommand();
            cmd.CommandText = "DELETE FROM " + Q(table) + Where(where, out var args);
            foreach (var a in args) cmd.Parameters.Add(a);
            outcome.Affected = cmd.ExecuteNonQuery();
        }

        void Query(SqliteConnection db, string proc, string table, List<Param> ps, Outcome outcome)
        {
            _columns.TryGetValue(proc, out var listed);
            if (listed != null && listed.Length == 0) listed = null;
            // SQL Server fails a SELECT on a missing table with error 208. Here a table not yet
            // stored answers with an empty result set whose columns are all typed nvarchar.
            if (table == null)
            {
                // nothing stored yet: an empty result set, with the listed columns (else the parameters' names,
                // which is what the table would be made of)
                var emptyNames = listed ?? ps.Where(p => !string.IsNullOrEmpty(p.Name)).Select(p => p.Name)
                    .Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
                if (emptyNames.Length == 0) return;
                var empty = new ResultSet();
                foreach (var c in emptyNames) empty.Columns.Add(new ResultColumn(c, TypeInfo.NVarChar(false)));
                outcome.Sets.Add(empty);
                return;
            }
            var stored = TableColumns(db, table);
            var where = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
            {
                if (p.Value == null || (p.Value is string s && s.Trim().Length == 0)) continue;
                // a code of 0 (no row has it) filters nothing, as an omitted one
                if (p.Name != null && (IsKeyName(p.Name) || IsDetailName(p.Name) || p.Name.StartsWith("fk_", StringComparison.OrdinalIgnoreCase)) && IsEmptyKey(p.Value)) continue;
                var col = stored.FirstOrDefault(c => c.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                // a name or description given as a search filter matches the rows that contain it
                if (col != null) where[col.Name] = p.Value is string t && System.Text.RegularExpressions.Regex.IsMatch(col.Name, "^(nome|razao|dsc|desc)", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ? "%" + t.Trim() + "%" : p.Value;
            }
            var rows = new List<object[]>();
            using (var cmd = db.CreateCommand())
            {
                string w = Where(where, out var args);
                // a flag parameter of filters.txt narrows the rows by the condition written there
                if (_filters.TryGetValue(proc, out var flags))
                    foreach (var f in flags.Where(f => string.Equals(Codec.ToText(ps.FirstOrDefault(p => p.Name.Equals(f.Param, StringComparison.OrdinalIgnoreCase))?.Value)?.Trim(), f.Value, StringComparison.OrdinalIgnoreCase)))
                        w += (w.Length == 0 ? " WHERE (" : " AND (") + f.Condition + ")";
                w = RangeFilter(w, proc, stored, ps, cmd);
                w = ListedFilter(db, w, table, stored, listed, ps, cmd);
                // SQL Server promises no row order without ORDER BY; here rows always come sorted
                // by SQLite's rowid.
                cmd.CommandText = "SELECT " + string.Join(", ", stored.Select(c => Q(c.Name))) + " FROM " + Q(table) + w + " ORDER BY rowid";
                foreach (var a in args) cmd.Parameters.Add(a);
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    var row = new object[stored.Count];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
            }
            // the listed columns first, then every other stored one (a DataSet filled from the procedure reads those too)
            var names = (listed ?? new string[0]).Concat(stored.Select(c => c.Name)
                .Where(n => listed == null || !listed.Contains(n, StringComparer.OrdinalIgnoreCase))).ToArray();
            var set = new ResultSet();
            var map = names.Select(n => stored.FindIndex(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase))).ToArray();
            foreach (var row in rows) set.Rows.Add(map.Select(i => i < 0 ? null : row[i]).ToArray());
            var looked = new string[names.Length];
            var others = new Lazy<List<(string Name, List<StoredColumn> Cols)>>(() => OtherTables(db, table));
            for (int k = 0; k < names.Length; k++)
                if (map[k] < 0 && rows.Count > 0) looked[k] = HeaderLookUp(db, table, stored, rows, names[k], set, k, false) ?? LookUp(db, others.Value, stored, rows, names[k], set, k)
                    ?? HeaderLookUp(db, table, stored, rows, names[k], set, k, true);
            for (int k = 0; k < names.Length; k++)
            {
                string decl = map[k] < 0 ? looked[k] ?? "" : stored[map[k]].Decl;
                set.Columns.Add(new ResultColumn(names[k], ColumnType(decl, set.Rows.Select(r => r[k]), DeclScale(decl))));
            }
            Finish(set);
            outcome.Sets.Add(set);
        }

        /// <summary>A parameter naming a listed column the table lacks, which the rows show read through one of their fk_X
        /// codes (fk_cod_clie → CLIENTE.cod_clie → cpf_cnpj_clie), keeps the rows whose linked row has that value.</summary>
        static string ListedFilter(SqliteConnection db, string w, string table, List<StoredColumn> stored, string[] listed, List<Param> ps, SqliteCommand cmd)
        {
            if (listed == null) return w;
            List<(string Name, List<StoredColumn> Cols)> others = null;
            foreach (var p in ps)
            {
                if (p.Name == null || p.Value == null || (p.Value is string s && s.Trim().Length == 0)) continue;
                if (IsKeyName(p.Name) || IsDetailName(p.Name) || p.Name.StartsWith("fk_", StringComparison.OrdinalIgnoreCase)) continue;
                if (!listed.Contains(p.Name, StringComparer.OrdinalIgnoreCase) || stored.Any(c => c.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase))) continue;
                others ??= OtherTables(db, table);
                var via = stored.Where(f => f.Name.StartsWith("fk_", StringComparison.OrdinalIgnoreCase))
                    .SelectMany(f => others.Where(o => o.Cols.Any(c => c.Name.Equals(f.Name.Substring(3), StringComparison.OrdinalIgnoreCase))
                        && o.Cols.Any(c => c.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase))).Select(o => (Fk: f.Name, o.Name)))
                    .FirstOrDefault();
                if (via.Fk == null) continue;
                string n = "$l" + cmd.Parameters.Count;
                w += (w.Length == 0 ? " WHERE " : " AND ") + Q(via.Fk) + " IN (SELECT " + Q(via.Fk.Substring(3)) + " FROM " + Q(via.Name) +
                    " WHERE " + Q(p.Name) + " = " + n + " COLLATE NOCASE)";
                cmd.Parameters.Add(new SqliteParameter(n, Codec.ToStore(p.Value)));
            }
            return w;
        }

        /// <summary>A listed column the table lacks, read through one of the row's fk_X codes from the table
        /// that holds X and that column (fk_cod_clie → CLIENTE.cod_clie → cpf_cnpj_clie); its declared type, or null.</summary>
        static List<(string Name, List<StoredColumn> Cols)> OtherTables(SqliteConnection db, string table)
        {
            var tables = new List<string>();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name";
                using var r = cmd.ExecuteReader();
                while (r.Read()) tables.Add(r.GetString(0));
            }
            return tables.Where(t => !t.Equals(table, StringComparison.OrdinalIgnoreCase)).Select(t => (t, TableColumns(db, t))).ToList();
        }

        static string LookUp(SqliteConnection db, List<(string Name, List<StoredColumn> Cols)> tables, List<StoredColumn> stored, List<object[]> rows, string column, ResultSet set, int k)
        {
            for (int f = 0; f < stored.Count; f++)
            {
                if (!stored[f].Name.StartsWith("fk_", StringComparison.OrdinalIgnoreCase)) continue;
                string key = stored[f].Name.Substring(3);
                foreach (var (t, cols) in tables)
                {
                    var want = cols.FirstOrDefault(c => c.Name.Equals(column, StringComparison.OrdinalIgnoreCase));
                    if (want == null || !cols.Any(c => c.Name.Equals(key, StringComparison.OrdinalIgnoreCase))) continue;
                    for (int i = 0; i < rows.Count; i++)
                        if (rows[i][f] != null)
                            set.Rows[i][k] = Scalar(db, "SELECT " + Q(want.Name) + " FROM " + Q(t) + " WHERE " + Q(key) + " = $v LIMIT 1",
                                new List<SqliteParameter> { new SqliteParameter("$v", rows[i][f]) }) is var v && !(v is DBNull) ? v : null;
                    return want.Decl;
                }
            }
            return null;
        }

        // ------------------------------------------------------------------ SQL text

        /// <summary>Runs a SQL text batch on the store after trivial rewrites; SQLite's refusal becomes a SQL Server error.</summary>
        public Outcome RunSql(SqliteConnection db, string sql, List<Param> ps)
        {
            if (Statement(db, sql) is Outcome answered) return answered; // statements.txt
            ps = Variables(ref sql, ps);
            string text = Rewrite(sql);
            var outcome = new Outcome();
            if (text.Trim().Trim(';').Trim().Length == 0) { outcome.Affected = -1; return outcome; }
            try
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = text;
                foreach (var p in ps)
                    cmd.Parameters.AddWithValue("@" + p.Name, Codec.ToStore(p.Value));
                using var r = cmd.ExecuteReader();
                do
                {
                    if (r.FieldCount == 0) continue;
                    var set = new ResultSet();
                    var decls = new string[r.FieldCount];
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        try { decls[i] = r.GetDataTypeName(i); } catch { decls[i] = ""; }
                    }
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                        set.Rows.Add(row);
                    }
                    for (int i = 0; i < r.FieldCount; i++)
                        set.Columns.Add(new ResultColumn(r.GetName(i), ColumnType(decls[i], set.Rows.Select(x => x[i]), 0)));
                    Finish(set);
                    outcome.Sets.Add(set);
                } while (r.NextResult());
                outcome.Affected = r.RecordsAffected;
            }
            catch (SqliteException e)
            {
                // SQL Server reports its own error numbers, such as 208 for an unknown table or
                // 102 for a syntax error. Every statement SQLite refuses comes back as 50000, with
                // SQLite's message and the start of the SQL, its whitespace collapsed and cut at
                // 300 characters.
                throw new SqlError(50000, "The SQL Server stand-in does not run this statement (it is no SQL engine; SQLite says: " +
                    e.Message.Replace("SQLite Error " + e.SqliteErrorCode + ": ", "") + "): " + Shorten(sql));
            }
            catch (InvalidOperationException e)
            {
                throw new SqlError(50000, "The SQL Server stand-in does not run this statement (" + e.Message + "): " + Shorten(sql));
            }
            return outcome;
        }

        static string Shorten(string s)
        {
            s = Regex.Replace(s ?? "", @"\s+", " ").Trim();
            return s.Length > 300 ? s.Substring(0, 300) + "..." : s;
        }

        /// <summary>Trivial rewrites only: database/schema prefixes, N'' literals, a few same-meaning functions.</summary>
        static string Rewrite(string sql)
        {
            string s = sql;
            // Every database name in front of dbo is dropped. A query that names another database
            // therefore reads this one SQLite store, where SQL Server would read that database.
            s = Regex.Replace(s, @"(\[\w+\]|\b\w+)\s*\.\s*(\[dbo\]|\bdbo)\s*\.\s*", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\s*\.\s*", "", RegexOptions.IgnoreCase);
            // SQL Server's NOLOCK reads rows that other transactions have not committed yet. With
            // the hint removed, a read here sees only what SQLite has committed, plus this
            // connection's own changes.
            s = Regex.Replace(s, @"\bwith\s*\(\s*nolock\s*\)|\(\s*nolock\s*\)", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bN'", "'");
            // getdate() becomes local time as text of the form yyyy-MM-dd HH:mm:ss.fff, not a
            // datetime value. Arithmetic on it, such as getdate() + 1, therefore does not add a
            // day as it does in SQL Server.
            s = Regex.Replace(s, @"\bgetdate\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bisnull\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            // In SQL Server, CAST(x AS date) drops the time of day. As TEXT here the stored value
            // is kept whole, time included, so comparing it with a plain date can fail where SQL
            // Server matches.
            s = Regex.Replace(s, @"\bas\s+(date|datetime|smalldatetime|datetime2)\s*\)", "AS TEXT)", RegexOptions.IgnoreCase);
            // With SET NOCOUNT removed, the batch's row count still goes into Affected. SQL Server
            // with NOCOUNT ON leaves the count out.
            s = Regex.Replace(s, @"\bset\s+nocount\s+(on|off)\s*;?", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bsys\s*\.\s*(\w+)", "sys_$1", RegexOptions.IgnoreCase); // system views: system.sql's sys_X tables
            // text joined with + beside a quoted literal ('a' + x): SQLite joins text with ||
            s = Regex.Replace(s, @"'(?:[^']|'')*'(\s*\+)?|\+(?=\s*')", m => m.Value == "+" ? "||" : m.Groups[1].Success ? m.Value.Substring(0, m.Value.Length - 1) + "||" : m.Value);
            s = Regex.Replace(s, @"\balter\s+index\s+\w+\s+on\s+[\w\[\]\.]+\s+(reorganize|rebuild)\b(\s*with\s*\([^)]*\))?\s*;?", "", RegexOptions.IgnoreCase); // index upkeep: nothing to do here
            // The + rewrite above only touches a + with a quoted literal beside it, so 'Sr. ' +
            // nome joins text. nome + sobrenome stays +, which SQLite reads as numeric addition
            // (non-numeric text counts as 0), where SQL Server joins the two strings.
            return s;
        }

        // ------------------------------------------------------------------ store helpers

        sealed class StoredColumn { public string Name; public string Decl; }

        static string Q(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        static string Where(Dictionary<string, object> where, out List<SqliteParameter> args)
        {
            args = new List<SqliteParameter>();
            if (where.Count == 0) return "";
            var parts = new List<string>();
            int i = 0;
            foreach (var kv in where)
            {
                string n = "$w" + i++;
                object v = Codec.ToStore(kv.Value);
                // SQL Server's = never treats % as a wildcard. Here any text value holding % is
                // compared with LIKE, so a value of 50% also matches 500 and 50 units.
                if (v is string s && s.Contains('%')) parts.Add(Q(kv.Key) + " LIKE " + n);
                else if (v is string) parts.Add(Q(kv.Key) + " = " + n + " COLLATE NOCASE");
                else parts.Add(Q(kv.Key) + " = " + n);
                args.Add(new SqliteParameter(n, v));
            }
            return " WHERE " + string.Join(" AND ", parts);
        }

        static object Scalar(SqliteConnection db, string sql, List<SqliteParameter> args)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            foreach (var a in args) cmd.Parameters.Add(a);
            var v = cmd.ExecuteScalar();
            return v is DBNull ? null : v;
        }

        static void Atomically(SqliteConnection db, Action work)
        {
            // BEGIN IMMEDIATE takes SQLite's write lock at once, and the whole call commits or
            // rolls back as one. SQL Server runs a procedure outside a transaction statement by
            // statement, so a failure midway there keeps the statements already done.
            Exec(db, "BEGIN IMMEDIATE");
            try { work(); Exec(db, "COMMIT"); }
            catch { try { Exec(db, "ROLLBACK"); } catch { } throw; }
        }

        public static void Exec(SqliteConnection db, string sql)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        static string FindTable(SqliteConnection db, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var v = Scalar(db, "SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name = $n COLLATE NOCASE",
                new List<SqliteParameter> { new SqliteParameter("$n", name) });
            return v as string;
        }

        static List<StoredColumn> TableColumns(SqliteConnection db, string table)
        {
            var list = new List<StoredColumn>();
            using var cmd = db.CreateCommand();
            cmd.CommandText = "PRAGMA table_info(" + Q(table) + ")";
            using var r = cmd.ExecuteReader();
            while (r.Read()) list.Add(new StoredColumn { Name = r.GetString(1), Decl = r.IsDBNull(2) ? "" : r.GetString(2) });
            return list;
        }

        static string ColumnDecl(SqliteConnection db, string table, string column) =>
            TableColumns(db, table).FirstOrDefault(c => c.Name.Equals(column, StringComparison.OrdinalIgnoreCase))?.Decl ?? "";

        static bool Untyped(Param p) => p.Type == null || (p.Value == null && p.Type.Type == TdsType.NVarChar && !p.Output) || p.Type.Type == TdsType.Null;

        string EnsureTable(SqliteConnection db, string entity, List<Param> ps)
        {
            string table = FindTable(db, entity);
            // SQL Server fails on a missing table (208) or column (207). Here a save creates the
            // table from its parameters: one column per name, with the parameter's SQL type when
            // it carries one. A later save that sends a new name adds that column, so a misspelt
            // parameter gives a new column rather than an error.
            if (table == null)
            {
                var cols = ps.GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase).Select(g => g.First())
                    .Select(p => Q(p.Name) + (Untyped(p) ? "" : " " + p.Type.SqlDeclaration()));
                try { Exec(db, "CREATE TABLE " + Q(entity) + " (" + string.Join(", ", cols) + ")"); }
                catch (SqliteException) when (FindTable(db, entity) != null) { }
                return FindTable(db, entity) ?? entity;
            }
            var have = new HashSet<string>(TableColumns(db, table).Select(c => c.Name), StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
                if (!have.Contains(p.Name))
                {
                    EnsureColumn(db, table, p.Name, Untyped(p) ? null : p.Type);
                    have.Add(p.Name);
                }
            return table;
        }

        static void EnsureColumn(SqliteConnection db, string table, string column, TypeInfo type)
        {
            if (TableColumns(db, table).Any(c => c.Name.Equals(column, StringComparison.OrdinalIgnoreCase))) return;
            try { Exec(db, "ALTER TABLE " + Q(table) + " ADD COLUMN " + Q(column) + (type == null ? "" : " " + type.SqlDeclaration())); }
            catch (SqliteException e) when (e.Message.Contains("duplicate column")) { }
        }

        // ------------------------------------------------------------------ result column types

        static int DeclScale(string decl)
        {
            var m = Regex.Match(decl ?? "", @"\(\s*\d+\s*,\s*(\d+)\s*\)");
            return m.Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>TDS type of a result column: from the stored column's declared type, checked against the
        /// values; from the values themselves when the column has no SQL Server type.</summary>
        static TypeInfo ColumnType(string decl, IEnumerable<object> values, int minScale)
        {
            var vals = values.Where(v => v != null).ToList();
            string d = (decl ?? "").ToUpperInvariant();
            int paren = d.IndexOf('(');
            string baseType = (paren >= 0 ? d.Substring(0, paren) : d).Trim();
            TypeInfo t = null;
            switch (baseType)
            {
                case "INT": case "SMALLINT": case "TINYINT": case "BIGINT":
                    // SQLite lets an INT column hold any 64-bit number, which SQL Server would
                    // refuse on insert. Here a value outside the int range sends the column as an
                    // 8-byte integer. SMALLINT and TINYINT go at their own width only when every
                    // value is a whole number that fits; otherwise they go as 4 bytes.
                    t = baseType == "BIGINT" || vals.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue)) ? TypeInfo.IntN(8) : TypeInfo.IntN(4);
                    if (baseType == "SMALLINT" && t.MaxLen == 4 && vals.All(v => v is long l && l >= short.MinValue && l <= short.MaxValue)) t = TypeInfo.IntN(2);
                    if (baseType == "TINYINT" && t.MaxLen == 4 && vals.All(v => v is long l && l >= 0 && l <= 255)) t = TypeInfo.IntN(1);
                    break;
                case "BIT": t = TypeInfo.BitN(); break;
                case "FLOAT": case "DOUBLE": case "DOUBLE PRECISION": t = TypeInfo.FltN(); break;
                case "MONEY": t = TypeInfo.MoneyN(8); break;
                case "SMALLMONEY": t = TypeInfo.MoneyN(4); break;
                case "DECIMAL": case "NUMERIC":
                {
                    // SQL Server sends a decimal column with its declared precision and scale;
                    // here both come from the values. The scale is the larger of minScale and the
                    // values' own scale, and the precision is at least 18 and at most 38.
                    // DECIMAL(10,2) holding 1234.5, with minScale 2 and no value scale above 2,
                    // goes as precision 18, scale 2 rather than 10, 2.
                    int scale = Math.Max(minScale, vals.Count == 0 ? 0 : vals.Max(Codec.ScaleOf));
                    int intDigits = 1;
                    foreach (var v in vals)
                        try { intDigits = Math.Max(intDigits, Math.Truncate(Math.Abs(Codec.ToDecimal(v))).ToString(CultureInfo.InvariantCulture).Length); } catch { }
                    int precision = Math.Min(38, Math.Max(18, intDigits + scale));
                    t = TypeInfo.DecimalN((byte)precision, (byte)Math.Min(scale, precision - 1));
                    break;
                }
                // SQL Server sends date, datetime2 and datetimeoffset as types of their own, the
                // last with its offset. Here every date and time column goes as the one
                // TypeInfo.DateTimN type.
                case "DATETIME": case "SMALLDATETIME": case "DATE": case "DATETIME2": case "DATETIMEOFFSET":
                    t = TypeInfo.DateTimN(); break;
                // Every text kind goes as nvarchar: max when declared MAX, ntext or xml, or when
                // any value is longer than 4000 characters. SQL Server would send char and varchar
                // as non-Unicode types, pad char(n) values with spaces to n, and send
                // uniqueidentifier as a GUID. None of that happens here.
                case "CHAR": case "NCHAR": case "VARCHAR": case "NVARCHAR": case "NTEXT": case "XML": case "UNIQUEIDENTIFIER": case "SYSNAME":
                    t = TypeInfo.NVarChar(d.Contains("MAX") || baseType == "NTEXT" || baseType == "XML" || vals.Any(v => Codec.ToText(v).Length > 4000));
                    break;
                case "VARBINARY": case "BINARY": case "IMAGE":
                    t = TypeInfo.VarBinary(true); break;
            }
            // SQLite stores any value in any column, so a declared type that cannot carry one of
            // the values gives way to a type read from the values (Infer). A column with no SQL
            // Server type is typed the same way. SQL Server always sends the declared type.
            if (t != null && Fits(t, vals)) return t;
            return Infer(vals);
        }

        static bool Fits(TypeInfo t, List<object> vals)
        {
            var scratch = new TdsWriter();
            foreach (var v in vals)
            {
                if (t.Type == TdsType.IntN && !(v is long) && !(v is double dd && Math.Floor(dd) == dd) && !(v is string)) return false;
                if (t.Type == TdsType.BitN && v is string s && s.Trim() != "0" && s.Trim() != "1") return false;
                try { scratch.Value(t, FromStore(v)); } catch { return false; }
            }
            return true;
        }

        static TypeInfo Infer(List<object> vals)
        {
            if (vals.Count == 0) return TypeInfo.NVarChar(false);
            if (vals.All(v => v is long))
                return vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? TypeInfo.IntN(4) : TypeInfo.IntN(8);
            if (vals.All(v => v is long || v is double)) return TypeInfo.FltN();
            if (vals.All(v => v is byte[])) return TypeInfo.VarBinary(true);
            return TypeInfo.NVarChar(vals.Any(v => Codec.ToText(v).Length > 4000));
        }

        static object FromStore(object v) => v is DBNull ? null : v;

        /// <summary>Stored values into the shape the column's TDS type sends (text for text columns).</summary>
        static void Finish(ResultSet set)
        {
            for (int k = 0; k < set.Columns.Count; k++)
            {
                var t = set.Columns[k].Type;
                if (t.IsUnicode || t.IsAnsi)
                    foreach (var row in set.Rows) row[k] = row[k] == null ? null : Codec.ToText(row[k]);
            }
        }
    }
}
