using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Exports a price list's items to a ";"-separated text file and imports such a file back,
    /// replacing the list's items (values with "," or "." decimals).
    /// </summary>
    public partial class frmImpExpPreco : Form
    {
        private int _CodEmp;
        private const string Cabecalho = "seq_cod_produto;cod_produto;nome_produto;vlr_min;vlr_med;vlr_max;perc_comissao_min;perc_comissao_med;perc_comissao_max;perc_lucro_min;perc_lucro_med;perc_lucro_max";

        public frmImpExpPreco(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmImpExpPreco_Load(object sender, EventArgs e)
        {
            try
            {
                cboListaPreco.DisplayMember = "dsc_lista";
                cboListaPreco.ValueMember = "id";
                cboListaPreco.DataSource = ListaPrecoFacade.Instance.ListListaPreco(new ListaPreco());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar listas de preço..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private ListaPreco ListaSelecionada()
        {
            ListaPreco lista = cboListaPreco.SelectedItem as ListaPreco;
            if (lista == null)
                MessageBox.Show("Selecione a lista de preço.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return lista;
        }

        private static string N(double? d)
        {
            return d.GetValueOrDefault().ToString("0.######", CultureInfo.InvariantCulture);
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            ListaPreco lista = ListaSelecionada();
            if (lista == null) return;
            using (SaveFileDialog dlg = new SaveFileDialog() { Filter = "Arquivo CSV (*.csv)|*.csv", FileName = "ListaPreco_" + lista.id + ".csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                try
                {
                    ListaPrecoItens filtro = new ListaPrecoItens();
                    filtro.fk_id_lista_preco = lista.id;
                    filtro.fk_cod_emp = _CodEmp;
                    List<ListaPrecoItens> itens = ListaPrecoItensFacade.Instance.ListListaPrecoItens(filtro);
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(Cabecalho);
                    foreach (ListaPrecoItens i in itens)
                        sb.AppendLine(string.Join(";", new string[] { i.fk_seq_cod_produto.ToString(), i.cod_produto, (i.nome_produto ?? "").Replace(";", ","),
                            N(i.vlr_min), N(i.vlr_med), N(i.vlr_max), N(i.perc_comissao_min), N(i.perc_comissao_med), N(i.perc_comissao_max),
                            N(i.perc_lucro_min), N(i.perc_lucro_med), N(i.perc_lucro_max) }));
                    File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
                    MessageBox.Show(itens.Count + " item(ns) exportado(s).", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao exportar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private static string Numero(string s)
        {
            double d = double.Parse(s.Trim().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            ListaPreco lista = ListaSelecionada();
            if (lista == null) return;
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "Arquivo CSV (*.csv)|*.csv|Todos (*.*)|*.*" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                string[] campos = { "produto", "vlr_min", "vlr_med", "vlr_max", "com_min", "com_med", "com_max", "luc_min", "luc_med", "luc_max" };
                Dictionary<string, List<string>> rel = new Dictionary<string, List<string>>();
                foreach (string c in campos) rel[c] = new List<string>();
                int iLinha = 0;
                try
                {
                    foreach (string linha in File.ReadAllLines(dlg.FileName))
                    {
                        iLinha++;
                        if (linha.Trim() == string.Empty || linha.StartsWith("seq_cod_produto")) continue;
                        string[] p = linha.Split(';');
                        if (p.Length < 12) throw new FormatException("colunas insuficientes");
                        rel["produto"].Add(int.Parse(p[0].Trim()).ToString());
                        for (int i = 1; i < campos.Length; i++)
                            rel[campos[i]].Add(Numero(p[i + 2]));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Arquivo inválido na linha " + iLinha + ": " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (rel["produto"].Count == 0)
                {
                    MessageBox.Show("Nenhum item no arquivo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("Substituir os itens da lista \"" + lista.dsc_lista + "\" por " + rel["produto"].Count + " item(ns) do arquivo?", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                try
                {
                    lista.relacao_produto = string.Join("|", rel["produto"].ToArray());
                    lista.relacao_vlr_min = string.Join("|", rel["vlr_min"].ToArray());
                    lista.relacao_vlr_med = string.Join("|", rel["vlr_med"].ToArray());
                    lista.relacao_vlr_max = string.Join("|", rel["vlr_max"].ToArray());
                    lista.relacao_perc_comissao_min = string.Join("|", rel["com_min"].ToArray());
                    lista.relacao_perc_comissao_med = string.Join("|", rel["com_med"].ToArray());
                    lista.relacao_perc_comissao_max = string.Join("|", rel["com_max"].ToArray());
                    lista.relacao_perc_lucro_min = string.Join("|", rel["luc_min"].ToArray());
                    lista.relacao_perc_lucro_med = string.Join("|", rel["luc_med"].ToArray());
                    lista.relacao_perc_lucro_max = string.Join("|", rel["luc_max"].ToArray());
                    // The file holds no quantities: each product keeps the one its item has on the list (none for a new item).
                    Dictionary<string, string> qtde = new Dictionary<string, string>();
                    foreach (System.Data.DataRow r in ListaPrecoItensFacade.Instance.ListaListaPrecoItens(new ListaPrecoItens { fk_id_lista_preco = lista.id, fk_cod_emp = _CodEmp }).Tables[0].Rows)
                        qtde[Convert.ToString(r["fk_seq_cod_produto"])] = Convert.ToString(r["qtde_produto"], CultureInfo.InvariantCulture);
                    lista.relacao_qtde_produto = string.Join("|", rel["produto"].ConvertAll(p => qtde.ContainsKey(p) ? qtde[p] : "").ToArray());
                    ListaPrecoFacade.Instance.SalvarListaPreco(lista);
                    MessageBox.Show(rel["produto"].Count + " item(ns) importado(s).", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao importar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
