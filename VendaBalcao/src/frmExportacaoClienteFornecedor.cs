using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmExportacaoClienteFornecedor : Form
    {
        /// <summary>
        /// Company code from the constructor, used as the fk_cod_emp filter in both queries.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Filter objects are rebuilt on every export, so nothing from an earlier run carries into
        /// the query.
        /// </summary>
        private Cliente objClie;
        /// <summary>
        /// Filled only when the combo selects clients (index 0 or 1); otherwise it keeps any
        /// earlier value but is not written.
        /// </summary>
        private List<Cliente> lstClie;
        private Fornecedor objForn;
        private List<Fornecedor> lstForn;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the form is used.
        /// </summary>
        public frmExportacaoClienteFornecedor(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        /// <summary>
        /// Trims the value (null becomes empty), cuts it to the width and pads it on the right with
        /// spaces, so the result is always exactly tamanho characters. Campo("  ABC ", 5) gives
        /// "ABC  ", and Campo("ABCDEFG", 5) gives "ABCDE".
        /// </summary>
        private static string Campo(string valor, int tamanho)
        {
            string v = (valor ?? "").Trim();
            return (v.Length > tamanho ? v.Substring(0, tamanho) : v).PadRight(tamanho, ' ');
        }

        private void frmExportacaoClienteFornecedor_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which makes both groups visible. The
            // designer starts them hidden.
            cboFiltro.SelectedIndex = 0;
            chkClieTodos.Checked = true;
            chkFornTodos.Checked = true;
        }

        private void GerarArquivo()
        {
            try
            {
                if (cboFiltro.SelectedIndex == 0 || cboFiltro.SelectedIndex == 1)  //Todos ou Cliente
                {
                    objClie = new Cliente();
                    objClie.fk_cod_emp = _CodEmp;
                    // With "Somente ativos" checked, the query filters on desativado "N".
                    // Otherwise the field stays null, which is also the case when both boxes are
                    // unchecked.
                    objClie.desativado = (chkClieAtivo.Checked ? "N" : null);
                    lstClie = ClienteFacade.Instance.ListCliente(objClie);
                }

                if (cboFiltro.SelectedIndex == 0 || cboFiltro.SelectedIndex == 2) //Todos ou Fornecedor
                {
                    objForn = new Fornecedor();
                    objForn.fk_cod_emp = _CodEmp;
                    objForn.desativado = (chkFornAtivo.Checked ? "N" : null);
                    lstForn = FornecedorFacade.Instance.ListFornecedor(objForn);
                }

                string ext = "txt";
                SaveFileDialog dialog = new SaveFileDialog();
                // Both {0} and {1} receive "txt", giving a *.txt filter plus an all-files option.
                dialog.Filter = string.Format("Arquivos de Retorno (*.{0})|*.{1}|Todos Arquivos (*.*)|*.*", ext, ext);
                // The suggested name is CLIE_FORN_ followed by the current date as ddMMyyyy and
                // ".txt".
                dialog.FileName = string.Format("{0}{1}{2}", "CLIE_FORN_", DateTime.Now.ToString("ddMMyyyy"), "." + ext); 

                // If the dialog is cancelled, nothing is written and no message is shown, even
                // though the lists were already queried.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // With ASCII encoding, characters outside ASCII, such as accented letters, are
                    // written as '?'. Each character still takes one byte, so the column widths
                    // hold.
                    System.IO.StreamWriter wr = new System.IO.StreamWriter(dialog.OpenFile(), System.Text.Encoding.ASCII);
                    string linha;

                    //Cliente
                    if (cboFiltro.SelectedIndex == 0 || cboFiltro.SelectedIndex == 1)  //Todos ou Cliente
                    {
                        try
                        {
                            // Any exception inside this try ends the client loop silently. Lines
                            // already written stay, and the supplier section still runs.
                            foreach (Cliente clie in lstClie)
                            {
                                // Field order fixes the column positions. The line is
                                // 4+6+60+30+1+10+30+5+15+30+30+2+8+4+15+14+20+15+11+15+1+5+5+3+1+4+1+1+1+1+8+1+1
                                // = 358 characters, with the C/F flag at column 101.
                                linha = "9991";         // Identificação do Cliente
                                linha += new string(' ', 6);  // Código do Cliente
                                // Padded fields are also cut to their width, so every later
                                // column keeps its position.
                                linha += Campo(clie.razao_soc_clie, 60); //nome cliente
                                linha += Campo(clie.nome_fant_clie, 30); //apelido do cliente
                                linha += "C"; // indicador Cliente(C) ou Fornecedor (F)
                                linha += new string(' ', 10);    //data do cadastro da tab.8
                                // A value that is null or empty becomes 30 spaces. A
                                // whitespace-only value passes IsNullOrEmpty, trims to "" and is
                                // padded to 30 spaces, so both cases give the same result.
                                linha += string.IsNullOrEmpty(clie.endereco_comr) ? new string(' ', 30) : clie.endereco_comr.Trim().Length > 30 ? clie.endereco_comr.Trim().Substring(0, 30).PadRight(30, ' ') : clie.endereco_comr.Trim().PadRight(30, ' ');//endereco cliente tamanho 30
                                // The number is right-aligned with zeros, so "12" becomes "00012"
                                // and "123456" is cut to "12345". A whitespace-only value trims to
                                // "" and becomes "00000", not blanks.
                                linha += string.IsNullOrEmpty(clie.numero) ? new string(' ', 5) : clie.numero.Trim().Length > 5 ? clie.numero.Trim().Substring(0, 5).PadLeft(5, '0') : clie.numero.Trim().PadLeft(5, '0'); //numero endereco
                                linha += string.IsNullOrEmpty(clie.complemento) ? new string(' ', 15) : clie.complemento.Trim().Length > 15 ? clie.complemento.Trim().Substring(0, 15).PadRight(15, ' ') : clie.complemento.Trim().PadRight(15, ' '); //complemento endereco
                                linha += Campo(clie.bairro_comr, 30);    //bairro
                                linha += string.IsNullOrEmpty(clie.nome_cida) ? new string(' ', 30) : clie.nome_cida.Trim().Length > 30 ? clie.nome_cida.Trim().Substring(0, 30).PadRight(30, ' ') : clie.nome_cida.Trim().PadRight(30, ' ');   //nome da cidade
                                linha += Campo(clie.uf_com, 2); //Estado
                                // CEP is zero-padded on the left to 8 characters. A 9-character
                                // value with a hyphen keeps its first 8 characters.
                                linha += string.IsNullOrEmpty(clie.cep_comr) ? new string(' ', 8) : clie.cep_comr.Trim().Length > 8 ? clie.cep_comr.Trim().Substring(0, 8).PadLeft(8, '0') : clie.cep_comr.Trim().PadLeft(8, '0');    //cep da cidade
                                // A DDD of "11" becomes "0011". A value longer than 4 is cut
                                // without padding because it is already 4 characters.
                                linha += string.IsNullOrEmpty(clie.ddd_comr) ? new string(' ', 4) : clie.ddd_comr.Trim().Length > 4 ? clie.ddd_comr.Trim().Substring(0, 4) : clie.ddd_comr.Trim().PadLeft(4, '0'); //ddd do fone1 do cliente
                                linha += Campo(clie.telefone_comr, 15);    //fone1 do cliente
                                // The single cpf_cnpj_clie value goes to this 14-character column
                                // only when its trimmed length is 14, and to the 11-character
                                // column below only when it is 11. Any other length leaves both
                                // columns blank.
                                linha += (clie.cpf_cnpj_clie ?? "").Trim().Length == 14 ? clie.cpf_cnpj_clie.Trim() : new string(' ', 14); //cnpj do cliente tamanho 14
                                linha += Campo(clie.rg_ie_clie, 20); //Inscricao estadual do cliente
                                linha += string.IsNullOrEmpty(clie.inscr_municipal) ? new string(' ', 15) : clie.inscr_municipal.Trim().Length > 15 ? clie.inscr_municipal.Trim().Substring(0, 15).PadRight(15, ' ') : clie.inscr_municipal.Trim().PadRight(15, ' '); //IE do município
                                linha += (clie.cpf_cnpj_clie ?? "").Trim().Length == 11 ? clie.cpf_cnpj_clie.Trim() : new string(' ', 11); //cpf do cliente
                                linha += new string(' ', 15);
                                linha += new string(' ', 1);  //indicador de Produtor Rural
                                // The client's reduced account fills the revenue column,
                                // zero-padded to 5, and the expense column after it stays blank.
                                // The supplier line swaps the two.
                                linha += string.IsNullOrEmpty(clie.cta_cont_reduzida) ? new string(' ', 5) : clie.cta_cont_reduzida.Trim().Length > 5 ? clie.cta_cont_reduzida.Trim().Substring(0, 5).PadLeft(5, '0') : clie.cta_cont_reduzida.Trim().PadLeft(5, '0'); //conta contábil reduzida para receitas.
                                linha += new string(' ', 5);  //conta despesa
                                linha += new string(' ', 3);  //cod da natureza 
                                linha += new string(' ', 1);  //Tipo Natureza (tabela 16)
                                linha += new string(' ', 4);  //Classificação orcamentária (tabela 16)
                                linha += new string(' ', 1);  //nao usado
                                linha += new string(' ', 1);  //Inscrição do empregador (tabela de Centro de Custo)
                                linha += new string(' ', 1);  //CEI empregador
                                linha += new string(' ', 1);
                                // This is the export date, not the record's own registration date.
                                linha += DateTime.Now.ToString("ddMMyyyy"); //data cad cliente
                                linha += new string(' ', 1);  //retorno email NFSe
                                linha += new string(' ', 1);  //Tipo de Emitente
                                // WriteLine appends the line terminator after the 358 characters.
                                wr.WriteLine(linha);
                            }
                        }
                        catch
                        {

                        }
                    }

                    //Fornecedores

                    if (cboFiltro.SelectedIndex == 0 || cboFiltro.SelectedIndex == 2)  //Todos ou Fornecedor
                    {
                        try
                        {
                            foreach (Fornecedor forn in lstForn)
                            {
                                // Same layout as the client line. The differences are the "F"
                                // flag, a blank municipal IE, and the account placed in the
                                // expense column instead of revenue.
                                linha = "9991";         // Identificação do Cliente
                                linha += new string(' ', 6);  // Código do Cliente
                                linha += Campo(forn.razao_soc_forn, 60); //nome fornecedor
                                linha += Campo(forn.nome_fant_forn, 30); //apelido do fornecedor
                                linha += "F"; // indicador Cliente(C) ou Fornecedor (F)
                                linha += new string(' ', 10);    //data do cadastro da tab.8
                                linha += string.IsNullOrEmpty(forn.endereco) ? new string(' ', 30) : forn.endereco.Trim().Length > 30 ? forn.endereco.Trim().Substring(0, 30).PadRight(30, ' ') : forn.endereco.Trim().PadRight(30, ' ');//endereco fornecedor tamanho 30
                                linha += string.IsNullOrEmpty(forn.numero) ? new string(' ', 5) : forn.numero.Trim().Length > 5 ? forn.numero.Trim().Substring(0, 5).PadLeft(5, '0') : forn.numero.Trim().PadLeft(5, '0'); //numero endereco
                                linha += string.IsNullOrEmpty(forn.complemento) ? new string(' ', 15) : forn.complemento.Trim().Length > 15 ? forn.complemento.Trim().Substring(0, 15).PadRight(15, ' ') : forn.complemento.Trim().PadRight(15, ' '); //complemento endereco
                                linha += Campo(forn.bairro, 30);    //bairro
                                linha += string.IsNullOrEmpty(forn.nome_cida) ? new string(' ', 30) : forn.nome_cida.Trim().Length > 30 ? forn.nome_cida.Trim().Substring(0, 30).PadRight(30, ' ') : forn.nome_cida.Trim().PadRight(30, ' ');   //nome da cidade
                                linha += Campo(forn.uf, 2); //Estado
                                linha += string.IsNullOrEmpty(forn.cep) ? new string(' ', 8) : forn.cep.Trim().Length > 8 ? forn.cep.Trim().Substring(0, 8).PadLeft(8, '0') : forn.cep.Trim().PadLeft(8, '0');    //cep da cidade
                                linha += string.IsNullOrEmpty(forn.ddd) ? new string(' ', 4) : forn.ddd.Trim().Length > 4 ? forn.ddd.Trim().Substring(0, 4) : forn.ddd.Trim().PadLeft(4, '0'); //ddd do fone1 do fornecedor
                                linha += Campo(forn.telefone, 15);    //fone1 do fornecedor
                                // cnpj_forn feeds both the CNPJ column (length 14) and the CPF
                                // column below (length 11).
                                linha += (forn.cnpj_forn ?? "").Trim().Length == 14 ? forn.cnpj_forn.Trim() : new string(' ', 14); //cnpj do fornecedor tamanho 14
                                linha += Campo(forn.ie_forn, 20); //Inscricao estadual do fornecedor
                                linha += new string(' ', 15); //IE do municipio (tabela 13)
                                linha += (forn.cnpj_forn ?? "").Trim().Length == 11 ? forn.cnpj_forn.Trim() : new string(' ', 11); //cpf do fornecedor
                                linha += new string(' ', 15);
                                linha += new string(' ', 1);  //indicador de Produtor Rural
                                linha += new string(' ', 5);  //conta receita
                                linha += string.IsNullOrEmpty(forn.cta_cont_reduzida) ? new string(' ', 5) : forn.cta_cont_reduzida.Trim().Length > 5 ? forn.cta_cont_reduzida.Trim().Substring(0, 5).PadLeft(5, '0') : forn.cta_cont_reduzida.Trim().PadLeft(5, '0'); //conta contábil reduzida para despesas.
                                linha += new string(' ', 3);  //cod da natureza 
                                linha += new string(' ', 1);  //Tipo Natureza (tabela 16)
                                linha += new string(' ', 4);  //Classificação orcamentária (tabela 16)
                                linha += new string(' ', 1);  //nao usado
                                linha += new string(' ', 1);  //Inscrição do empregador (tabela de Centro de Custo)
                                linha += new string(' ', 1);  //CEI empregador
                                linha += new string(' ', 1);
                                linha += DateTime.Now.ToString("ddMMyyyy"); 
                                linha += new string(' ', 1);  //retorno email NFSe
                                linha += new string(' ', 1);  //Tipo de Emitente
                                wr.WriteLine(linha);
                            }
                        }
                        catch
                        {

                        }
                    }

                    // Closing flushes the buffered text to the file. The success message appears
                    // even when a section loop stopped early on an exception.
                    wr.Close();
                    MessageBox.Show("Arquivo gerado com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Failures outside the section loops, such as a facade query, the dialog or
                // opening the file, come out as a new Exception whose message starts with the
                // prefix. btnGerarArquivo_Click does not catch it.
                throw new Exception("Erro ao gerar o arquivo. " + ex.Message);
            }
        }

        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            GerarArquivo();
        }

        private void chkClieAtivo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClieAtivo.Checked)
                chkClieTodos.Checked = false;
        }

        private void chkClieTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the other box raises its CheckedChanged, but that handler does nothing when
            // its box is unchecked, so the two handlers do not call each other in a loop.
            if (chkClieTodos.Checked)
                chkClieAtivo.Checked = false;
        }

        private void chkFornAtivo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFornAtivo.Checked)
                chkFornTodos.Checked = false;
        }

        private void chkFornTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFornTodos.Checked)
                chkFornAtivo.Checked = false;
        }

        /// <summary>
        /// Index 0 shows both groups, 1 only clients and 2 only suppliers. Index -1, meaning no
        /// selection, hides both.
        /// </summary>
        private void cboFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFiltro.SelectedIndex == 0)   //Todos
            {
                grpClie.Visible = true;
                grpForn.Visible = true;
            }
            else
                if (cboFiltro.SelectedIndex == 1)   //Clientes
                {
                    grpClie.Visible = true;
                    grpForn.Visible = false;
                }
                else
                    if (cboFiltro.SelectedIndex == 2)   //Fornecedores
                    {
                        grpClie.Visible = false;
                        grpForn.Visible = true;
                    }
                    else               //Nenhum
                    {
                        grpClie.Visible = false;
                        grpForn.Visible = false;
                    }
        }
    }
}
