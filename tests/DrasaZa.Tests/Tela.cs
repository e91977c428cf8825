using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace DrasaZa.Tests
{
    // Drives a screen of the desktop program (VendaBalcao) in the tests' process, under the X display the tests run in: the
    // screen is made with the arguments FrmPrincipal's menu handler gives it, after the logon's session state (user,
    // Brazilian culture as run.sh sets). An action's message boxes are answered and their texts kept; the dialogs and
    // report windows it opens are kept too.
    public sealed class Tela : IDisposable
    {
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Form Form;
        /// <summary>The texts of the message boxes of the last action, in order.</summary>
        public readonly List<string> Mensagens = new List<string>();
        /// <summary>The forms the last action opened (modal ones as they were when they opened, then closed).</summary>
        public readonly List<Form> Abertas = new List<Form>();
        /// <summary>The answers the next message boxes get, in order (then OK/Yes).</summary>
        public readonly Queue<DialogResult> Respostas = new Queue<DialogResult>();
        /// <summary>What to do with a modal dialog the action opens (fill it, press its button) before it is closed.</summary>
        public Action<Form> AoAbrirDialogo;

        public static void Sessao()
        {
            var br = new CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentCulture = br;
            Thread.CurrentThread.CurrentUICulture = br;
            if (VendaBalcao.UsuarioCurrent.Instance.Usuario == null)
                VendaBalcao.UsuarioCurrent.Instance.Usuario = UsuarioFacade.Instance.ListUsuario(new Usuario { login_user = "admin", fk_cod_emp = 1 }).FirstOrDefault();
        }

        Tela(Form form) { Form = form; }

        /// <summary>Makes the screen T with the menu handler's arguments and shows it.</summary>
        public static Tela Abrir<T>(params object[] argumentos) where T : Form
        {
            Sessao();
            Tela tela = null;
            var vazia = new Tela(null);
            vazia.Executar(() => tela = new Tela((Form)Activator.CreateInstance(typeof(T), argumentos)));
            tela.Mensagens.AddRange(vazia.Mensagens);
            tela.Executar(() => tela.Form.Show());
            return tela;
        }

        /// <summary>Drives a dialog the last action opened (from AoAbrirDialogo): the message boxes and dialogs of its own
        /// actions are answered and kept as a screen's are (its own watch, for the nested modal loops).</summary>
        public static Tela De(Form dialogo) => new Tela(dialogo);

        /// <summary>Runs an action of the screen; the message boxes it shows are answered and kept (Mensagens), the
        /// forms it opens are kept (Abertas).</summary>
        public Tela Executar(Action acao)
        {
            Mensagens.Clear();
            Abertas.Clear();
            var antes = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Vigiar(antes, acao);
            foreach (Form f in Application.OpenForms.Cast<Form>())
                if (!antes.Contains(f)) Abertas.Add(f);
            return this;
        }

        // Runs an action while a timer answers the message boxes it shows and closes the modal dialogs it opens, after
        // AoAbrirDialogo ran on them (watched the same way: a timer does not tick again while its handler runs).
        void Vigiar(HashSet<Form> antes, Action acao)
        {
            var relogio = new System.Windows.Forms.Timer { Interval = 50 };
            relogio.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (antes.Contains(f) || !f.Modal) continue;
                    antes.Add(f);
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        Mensagens.Add((string)f.GetType().GetField("msgbox_text", Todos).GetValue(f));
                        f.DialogResult = Respostas.Count > 0 ? Respostas.Dequeue() : DialogResult.OK;
                        if (f.DialogResult == DialogResult.OK && f.Controls.OfType<Button>().All(b => b.Text != "OK"))
                            f.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        Abertas.Add(f);
                        if (AoAbrirDialogo != null) Vigiar(antes, () => AoAbrirDialogo(f));
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    }
                    f.Close();
                }
            };
            relogio.Start();
            try { acao(); Application.DoEvents(); }
            finally { relogio.Stop(); relogio.Dispose(); }
        }

        /// <summary>Presses a button (or menu item) of the screen.</summary>
        public Tela Clicar(string nome)
        {
            object c = Campo(nome);
            return Executar(() =>
            {
                if (c is Button b) b.PerformClick();
                else if (c is ToolStripItem t) t.PerformClick();
                else c.GetType().GetMethod("OnClick", Todos).Invoke(c, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>Calls a method of the screen (its own handlers and helpers, private ones too).</summary>
        public object Chamar(string metodo, params object[] argumentos)
        {
            object resultado = null;
            var m = Form.GetType().GetMethods(Todos).First(x => x.Name == metodo && x.GetParameters().Length == argumentos.Length);
            Executar(() =>
            {
                try { resultado = m.Invoke(Form, argumentos); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            });
            return resultado;
        }

        /// <summary>A field of the screen (its controls are the designer's fields), by name.</summary>
        public object Campo(string nome)
        {
            for (var t = Form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, Todos | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(Form);
            }
            return Form.Controls.Find(nome, true).FirstOrDefault() ?? throw new ArgumentException("no field " + nome + " in " + Form.GetType().Name);
        }

        public T Campo<T>(string nome) => (T)Campo(nome);

        /// <summary>Types a text into a box (the box's own events run as when a user types and leaves it).</summary>
        public Tela Digitar(string nome, string texto)
        {
            var c = Campo<Control>(nome);
            return Executar(() => { c.Text = texto; c.GetType().GetMethod("OnLeave", Todos).Invoke(c, new object[] { EventArgs.Empty }); });
        }

        /// <summary>Picks the entry of a list whose text contains the given text.</summary>
        public Tela Escolher(string nome, string texto)
        {
            var c = Campo<ComboBox>(nome);
            int i = Enumerable.Range(0, c.Items.Count).First(k => c.GetItemText(c.Items[k]).IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0);
            return Executar(() => c.SelectedIndex = i);
        }

        /// <summary>Edits a grid's cell as a user does, through the grid's own editing (as Mono's grid does it): a check box
        /// cell, once drawn, is clicked in its middle as the mouse does it, as often as cliques (each click ticks or clears
        /// it); a combo box cell gets the entry of the given text picked in its list. The edit then ends as leaving the cell
        /// ends it.</summary>
        public Tela EditarCelula(string grade, string coluna, int linha, string texto = null, int cliques = 1)
        {
            var g = Campo<DataGridView>(grade);
            return Executar(() =>
            {
                g.CurrentCell = g[coluna, linha];
                if (g.CurrentCell is DataGridViewCheckBoxCell)
                {
                    g.Refresh();
                    var r = g.GetCellDisplayRectangle(g.CurrentCell.ColumnIndex, linha, false);
                    var clique = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                    for (int i = 0; i < cliques; i++)
                        foreach (string evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                            typeof(DataGridView).GetMethod(evento, Todos).Invoke(g, new object[] { clique });
                }
                else
                {
                    g.BeginEdit(true);
                    var lista = (ComboBox)g.EditingControl;
                    lista.SelectedIndex = lista.FindStringExact(texto);
                }
                g.EndEdit();
            });
        }

        /// <summary>The rows of each data source of the report a window shows (its ReportViewer), by data source name.</summary>
        public static Dictionary<string, DataTable> Relatorio(Form janela)
        {
            var viewer = Todas(janela).OfType<ReportViewer>().First();
            var dados = new Dictionary<string, DataTable>();
            foreach (ReportDataSource ds in viewer.LocalReport.DataSources)
                dados[ds.Name ?? ""] = Tabela(ds.Value);
            return dados;
        }

        /// <summary>The parameters of the report a window shows (its ReportViewer), by name (values joined with ", ").</summary>
        public static Dictionary<string, string> Parametros(Form janela)
        {
            var report = Todas(janela).OfType<ReportViewer>().First().LocalReport;
            var lista = (IEnumerable<ReportParameter>)typeof(LocalReport).GetProperty("ParameterList", Todos).GetValue(report);
            return lista.ToDictionary(p => p.Name, p => string.Join(", ", p.Values.Cast<string>()));
        }

        /// <summary>The report window the last action opened.</summary>
        public Form JanelaDeRelatorio() => Abertas.First(f => Todas(f).OfType<ReportViewer>().Any());

        static IEnumerable<Control> Todas(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todas(x)));

        /// <summary>A data source's value (DataTable, DataSet, DataView, BindingSource, list of objects) as a table.</summary>
        public static DataTable Tabela(object valor)
        {
            if (valor is DataTable dt) return dt;
            if (valor is DataSet ds) return ds.Tables[0];
            if (valor is DataView dv) return dv.ToTable();
            var tabela = new DataTable();
            if (!(valor is IEnumerable itens)) itens = valor == null ? new object[0] : new[] { valor };
            var props = ListBindingHelper.GetListItemProperties(valor);
            foreach (PropertyDescriptor p in props) tabela.Columns.Add(p.Name, typeof(object));
            foreach (var item in itens)
                tabela.Rows.Add(props.Cast<PropertyDescriptor>().Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return tabela;
        }

        public void Dispose()
        {
            foreach (var f in Abertas.Where(f => !f.IsDisposed)) f.Dispose();
            if (Form != null && !Form.IsDisposed) Executar(() => Form.Close());
            Form?.Dispose();
            // The screen's objects are finalized here, while nothing draws: libgdiplus under Mono corrupts its heap when
            // the finalizer thread frees drawing objects while a screen draws (see build-and-test.sh).
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
