using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Imports customers and suppliers from a fixed-width text file in the layout that
    /// frmExportacaoClienteFornecedor writes (record "9991", C/F indicator at column 101). A
    /// record whose CNPJ/CPF already exists in the company is skipped.
    /// </summary>
    public partial class frmImportacaoClienteFornecedor : Form
    {
        private int _CodEmp;

        public frmImportacaoClienteFornecedor(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "Arquivos texto (*.txt)|*.txt|Todos Arquivos (*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = dlg.FileName;
            }
        }

        private static string Campo(string linha, int inicio, int tamanho)
        {
            if (linha.Length <= inicio) return string.Empty;
            return linha.Substring(inicio, Math.Min(tamanho, linha.Length - inicio)).Trim();
        }

        private string CodigoCidade(string sNome, string sUF)
        {
            if (sNome == string.Empty) return null;
            List<Cidade> lista = CidadeFacade.Instance.ListCidade(new Cidade() { nome_cida = sNome, uf = sUF });
            foreach (Cidade c in lista)
                if (string.Equals(c.nome_cida, sNome, StringComparison.OrdinalIgnoreCase))
                    return c.cod_cida;
            return lista.Count > 0 ? lista[0].cod_cida : null;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtArquivo.Text.Trim()))
            {
                MessageBox.Show("Selecione o arquivo a importar.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnArquivo.Focus();
                return;
            }
            lstResultado.Items.Clear();
            int iClientes = 0, iFornecedores = 0, iLinha = 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (string linha in File.ReadAllLines(txtArquivo.Text.Trim(), Encoding.GetEncoding("ISO-8859-1")))
                {
                    iLinha++;
                    if (!linha.StartsWith("9991")) continue;
                    string sRazao = Campo(linha, 10, 60), sFantasia = Campo(linha, 70, 30), sTipo = Campo(linha, 100, 1);
                    string sEndereco = Campo(linha, 111, 30), sNumero = Campo(linha, 141, 5), sCompl = Campo(linha, 146, 15);
                    string sBairro = Campo(linha, 161, 30), sCidade = Campo(linha, 191, 30), sUF = Campo(linha, 221, 2);
                    string sCep = Campo(linha, 223, 8), sDDD = Campo(linha, 231, 4), sFone = Campo(linha, 235, 15);
                    string sCnpj = Campo(linha, 250, 14), sIE = Campo(linha, 264, 20), sIM = Campo(linha, 284, 15), sCpf = Campo(linha, 299, 11);
                    string sDoc = sCnpj != string.Empty ? sCnpj : sCpf;
                    if (sRazao == string.Empty || sDoc == string.Empty)
                    {
                        lstResultado.Items.Add("Linha " + iLinha + ": sem nome ou CNPJ/CPF, ignorada.");
                        continue;
                    }
                    if (sFantasia == string.Empty) sFantasia = sRazao.Length > 30 ? sRazao.Substring(0, 30) : sRazao;
                    try
                    {
                        if (sTipo == "C")
                        {
                            if (ClienteFacade.Instance.ListCliente(new Cliente() { fk_cod_emp = _CodEmp, cpf_cnpj_clie = sDoc }).Exists(c => c.cpf_cnpj_clie == sDoc))
                            {
                                lstResultado.Items.Add("Linha " + iLinha + ": cliente " + sDoc + " já cadastrado.");
                                continue;
                            }
                            Cliente clie = new Cliente();
                            clie.fk_cod_emp = _CodEmp;
                            clie.flag_inclusao = "S";
                            clie.razao_soc_clie = sRazao;
                            clie.nome_fant_clie = sFantasia;
                            clie.cpf_cnpj_clie = sDoc;
                            clie.tipo_clie = sDoc.Length == 11 ? "F" : "J";
                            clie.rg_ie_clie = sIE;
                            clie.inscr_municipal = sIM;
                            clie.endereco_comr = sEndereco;
                            clie.numero = sNumero.TrimStart('0');
                            clie.complemento = sCompl;
                            clie.bairro_comr = sBairro;
                            clie.cep_comr = sCep;
                            clie.fk_cod_cida_comr = CodigoCidade(sCidade, sUF);
                            clie.ddd_comr = sDDD.TrimStart('0');
                            clie.telefone_comr = sFone;
                            clie.desativado = "N";
                            ClienteFacade.Instance.SalvarCliente(clie);
                            iClientes++;
                        }
                        else if (sTipo == "F")
                        {
                            if (FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp, cnpj_forn = sDoc }).Exists(f => f.cnpj_forn == sDoc))
                            {
                                lstResultado.Items.Add("Linha " + iLinha + ": fornecedor " + sDoc + " já cadastrado.");
                                continue;
                            }
                            Fornecedor forn = new Fornecedor();
                            forn.fk_cod_emp = _CodEmp;
                            forn.flag_inclusao = "S";
                            forn.razao_soc_forn = sRazao;
                            forn.nome_fant_forn = sFantasia;
                            forn.cnpj_forn = sDoc;
                            forn.tipo_forn = sDoc.Length == 11 ? "F" : "J";
                            forn.ie_forn = sIE;
                            forn.endereco = sEndereco;
                            forn.numero = sNumero.TrimStart('0');
                            forn.complemento = sCompl;
                            forn.bairro = sBairro;
                            forn.cep = sCep;
                            forn.uf = sUF;
                            forn.fk_cod_cida = CodigoCidade(sCidade, sUF);
                            forn.ddd = sDDD.TrimStart('0');
                            forn.telefone = sFone;
                            forn.desativado = "N";
                            FornecedorFacade.Instance.SalvarFornecedor(forn);
                            iFornecedores++;
                        }
                        else
                            lstResultado.Items.Add("Linha " + iLinha + ": indicador C/F inválido.");
                    }
                    catch (Exception ex)
                    {
                        lstResultado.Items.Add("Linha " + iLinha + ": erro - " + ex.Message);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            MessageBox.Show(iClientes + " cliente(s) e " + iFornecedores + " fornecedor(es) importado(s).", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
