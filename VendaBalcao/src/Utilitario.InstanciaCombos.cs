using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class Utilitario
    {
        #region Instância

        static private readonly Utilitario objUtilitario = new Utilitario();

        /// <summary>
        /// Instância única usada por todas as telas.
        /// </summary>
        static public Utilitario Instance { get { return objUtilitario; } }

        /// <summary>
        /// Caminho do último arquivo HTML de boletos gerado.
        /// </summary>
        private string _arquivo;

        #endregion

        #region Enums

        /// <summary>
        /// Forma de escrever um valor por extenso.
        /// </summary>
        public enum TipoValorExtenso
        {
            Monetario,
            Porcentagem,
            Decimal
        }

        /// <summary>
        /// Tipo do documento fiscal enviado ao CRM.
        /// </summary>
        public enum TipoDocumentoCRM
        {
            Cancelamento,
            CartaCorrecao
        }

        #endregion

        #region Texto

        /// <summary>
        /// Mantém apenas os dígitos e o separador decimal da cultura atual (ex.: "R$ 1.234,50x" fica "1234,50").
        /// </summary>
        public string RetirarAlfanumericos(string sTexto)
        {
            if (string.IsNullOrEmpty(sTexto)) return string.Empty;

            string sSeparador = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            StringBuilder sb = new StringBuilder();
            foreach (char c in sTexto)
            {
                if (char.IsDigit(c) || sSeparador.IndexOf(c) >= 0) sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Completa o texto com zeros à esquerda até o tamanho informado; um texto maior fica como está.
        /// </summary>
        public string ZerosEsquerda(string sTexto, int iTamanho)
        {
            return (sTexto ?? string.Empty).Trim().PadLeft(iTamanho, '0');
        }

        /// <summary>
        /// Mensagem da exceção; com bIncluirInternas, seguida das mensagens das exceções internas, uma por linha.
        /// </summary>
        public string FormatarInnerException(Exception ex, bool bIncluirInternas)
        {
            if (ex == null) return string.Empty;

            StringBuilder sb = new StringBuilder(ex.Message);
            Exception inner = ex.InnerException;
            while (bIncluirInternas && inner != null)
            {
                sb.Append(Environment.NewLine).Append(inner.Message);
                inner = inner.InnerException;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Descrição das parcelas da condição de pagamento: uma linha por parcela com número, vencimento
        /// (data base + dias do item) e valor (percentual do item sobre o total).
        /// </summary>
        public string FormatarParcelas(int iCodPgto, DateTime dtBase, double dValorTotal, string sSimboloMoeda)
        {
            CondicaoPagamentoItem objItem = new CondicaoPagamentoItem();
            objItem.cod_pgto = iCodPgto;
            List<CondicaoPagamentoItem> lstItens = CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(objItem);

            string sSimbolo = string.IsNullOrEmpty(sSimboloMoeda) ? string.Empty : sSimboloMoeda.Trim() + " ";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lstItens.Count; i++)
            {
                if (sb.Length > 0) sb.Append(Environment.NewLine);
                sb.AppendFormat("{0}/{1} - {2:dd/MM/yyyy} - {3}{4:#,##0.00}", i + 1, lstItens.Count,
                    dtBase.AddDays(lstItens[i].dias), sSimbolo, Math.Round(dValorTotal * lstItens[i].percentual / 100d, 2));
            }
            return sb.ToString();
        }

        #endregion

        #region Máscaras

        /// <summary>
        /// Máscara de CPF ou CNPJ conforme o tipo do fornecedor ("F" pessoa física, "J" jurídica); outro tipo fica sem máscara.
        /// </summary>
        public void MaskCpfCnpj(MaskedTextBox txt, string sTipoForn)
        {
            string sTexto = ApenasDigitos(txt.Text);
            string sTipo = (sTipoForn ?? string.Empty).Trim().ToUpper();

            if (sTipo == "F")
                txt.Mask = "000,000,000-00";
            else if (sTipo == "J")
                txt.Mask = "00,000,000/0000-00";
            else
                txt.Mask = string.Empty;

            txt.Text = sTexto;
        }

        /// <summary>
        /// Máscara de CPF ou CNPJ conforme o tipo do fornecedor de código iCodForn.
        /// </summary>
        public void MaskCpfCnpj(MaskedTextBox txt, int iCodForn)
        {
            Fornecedor objForn = new Fornecedor();
            objForn.cod_forn = iCodForn;
            List<Fornecedor> lstForn = FornecedorFacade.Instance.ListFornecedor(objForn);
            if (lstForn.Count > 0) MaskCpfCnpj(txt, lstForn[0].tipo_forn);
        }

        /// <summary>
        /// Máscara do telefone pelo primeiro dígito: começando com 9 (celular de 9 dígitos) "00000-0000", senão "0000-0000".
        /// </summary>
        public void SetMaskTelByDig9(MaskedTextBox txt)
        {
            string sDigitos = ApenasDigitos(txt.Text);
            string sMask = sDigitos.StartsWith("9") ? "00000-0000" : "0000-0000";
            if (txt.Mask == sMask) return;

            txt.Mask = sMask;
            txt.Text = sDigitos;
            txt.SelectionStart = txt.Text.Length;
        }

        private static string ApenasDigitos(string sTexto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sTexto ?? string.Empty) if (char.IsDigit(c)) sb.Append(c);
            return sb.ToString();
        }

        #endregion

        #region Combos

        /// <summary>
        /// Carrega o combobox de empresas ("..." primeiro).
        /// </summary>
        public void CarregaComboBoxEmpresa(ComboBox cmb)
        {
            try
            {
                List<Empresa> lista = new List<Empresa>();
                lista.Add(new Empresa() { nome_emp = "..." });
                lista.AddRange(EmpresaFacade.Instance.ListEmpresa(new Empresa()));

                cmb.ValueMember = "cod_emp";
                cmb.DisplayMember = "nome_emp";
                cmb.DataSource = lista;
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Empresas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carrega o combobox de bancos da empresa ("..." primeiro).
        /// </summary>
        public void CarregaComboBoxBanco(ComboBox cmb, int? iCodEmp)
        {
            CarregaComboBoxBanco(cmb, iCodEmp, false);
        }

        /// <summary>
        /// Carrega o combobox de bancos da empresa com a opção "Caixa" (valor 999999999).
        /// </summary>
        public void CarregaComboBoxBancoComCaixa(ComboBox cmb, int? iCodEmp)
        {
            CarregaComboBoxBanco(cmb, iCodEmp, true);
        }

        private void CarregaComboBoxBanco(ComboBox cmb, int? iCodEmp, bool bComCaixa)
        {
            try
            {
                List<Banco> lista = new List<Banco>();
                lista.Add(new Banco() { nome_banco = "..." });
                if (bComCaixa) lista.Add(new Banco() { seq_banco = 999999999, nome_banco = "Caixa" });

                foreach (Banco b in BancoFacade.Instance.ListBanco(new Banco() { fk_cod_emp = iCodEmp }))
                {
                    b.nome_banco = b.agencia + "/" + b.conta + " - " + b.nome_banco;
                    lista.Add(b);
                }

                cmb.ValueMember = "seq_banco";
                cmb.DisplayMember = "nome_banco";
                cmb.DataSource = lista;
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Bancos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carrega o combobox de centros de custo ("..." com valor vazio primeiro).
        /// </summary>
        public void CarregaComboBoxCentroCusto(ComboBox cmb)
        {
            try
            {
                List<CentroCusto> lista = new List<CentroCusto>();
                lista.Add(new CentroCusto() { cod_cc = string.Empty, nome_cc = "..." });
                lista.AddRange(CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto()));

                cmb.ValueMember = "cod_cc";
                cmb.DisplayMember = "nome_cc";
                cmb.DataSource = lista;
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Centro de Custo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carrega o combobox de sub-centros de custo do centro de custo informado ("..." com valor vazio primeiro).
        /// Sem centro de custo, fica só o "...".
        /// </summary>
        public void CarregaComboBoxSubCentroCusto(ComboBox cmb, object fk_cod_cc)
        {
            try
            {
                string sCodCC = fk_cod_cc == null ? string.Empty : fk_cod_cc.ToString();

                List<SubCentroCusto> lista = new List<SubCentroCusto>();
                lista.Add(new SubCentroCusto() { sub_cod_cc = string.Empty, nome_cc = "..." });
                if (!string.IsNullOrEmpty(sCodCC))
                    lista.AddRange(SubCentroCustoFacade.Instance.ListSubCentroCusto(new SubCentroCusto() { fk_cod_cc = sCodCC }));

                cmb.ValueMember = "sub_cod_cc";
                cmb.DisplayMember = "nome_cc";
                cmb.DataSource = lista;
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Sub-Centro de Custo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carrega o combobox de condições de pagamento ("..." primeiro).
        /// </summary>
        public void CarregaComboBoxCondPagto(ComboBox cmb)
        {
            CarregaComboBoxCondPagto(cmb, false);
        }

        /// <summary>
        /// Carrega o combobox de condições de pagamento com a opção "Contra Apresentação" (valor "CP").
        /// </summary>
        public void CarregaComboBoxCondPagtoeContraApresentacao(ComboBox cmb)
        {
            CarregaComboBoxCondPagto(cmb, true);
        }

        private void CarregaComboBoxCondPagto(ComboBox cmb, bool bContraApresentacao)
        {
            try
            {
                List<CondicaoPagamento> lista = new List<CondicaoPagamento>();
                // With "Contra Apresentação" it is the first entry (index 0: no installments), else "...".
                if (bContraApresentacao) lista.Add(new CondicaoPagamento() { cod_pgto = "CP", nome_pgto = "Contra Apresentação" });
                else lista.Add(new CondicaoPagamento() { cod_pgto = null, nome_pgto = "..." });
                lista.AddRange(CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(new CondicaoPagamento()));

                cmb.ValueMember = "cod_pgto";
                cmb.DisplayMember = "nome_pgto";
                cmb.DataSource = lista;
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Condição de Pagamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carrega o combobox de grupos de produto ("..." com valor vazio primeiro).
        /// </summary>
        public void CarregaComboBoxGrupoProduto(ComboBox cmb)
        {
            try
            {
                List<GrupoProduto> lista = new List<GrupoProduto>();
                lista.Add(new GrupoProduto() { cod_grupo = string.Empty, nome_grupo = "..." });
                lista.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));

                cmb.ValueMember = "cod_grupo";
                cmb.DisplayMember = "nome_grupo";
                cmb.DataSource = lista;
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Grupo de Produto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carrega o combobox de situação tributária do ICMS da empresa, como "código - descrição".
        /// sListarTodas "S" lista todas as situações, não só as do regime da empresa.
        /// </summary>
        public void CarregaComboBoxSitTributICMS(ComboBox cmb, int iCodEmp, string sListarTodas = null)
        {
            try
            {
                List<SituacaoTribut_ICMS> lista = new List<SituacaoTribut_ICMS>();
                lista.Add(new SituacaoTribut_ICMS() { descr = "..." });
                foreach (SituacaoTribut_ICMS item in SituacaoTribut_ICMSFacade.Instance.ListSituacaoTribut_ICMS(new SituacaoTribut_ICMS() { fk_cod_emp = iCodEmp, listar_todas = sListarTodas }))
                {
                    item.descr = item.sit_tribut_icms + " - " + item.descr;
                    lista.Add(item);
                }

                cmb.DisplayMember = "descr";
                cmb.ValueMember = "sit_tribut_icms";
                cmb.DataSource = lista;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Carrega o combobox de situação tributária do IPI, como "código - descrição".
        /// </summary>
        public void CarregaComboBoxSitTributIPI(ComboBox cmb)
        {
            try
            {
                List<SituacaoTribut_IPI> lista = new List<SituacaoTribut_IPI>();
                lista.Add(new SituacaoTribut_IPI() { descr = "..." });
                foreach (SituacaoTribut_IPI item in SituacaoTribut_IPIFacade.Instance.ListSituacaoTribut_IPI(new SituacaoTribut_IPI()))
                {
                    item.descr = item.sit_tribut_ipi + " - " + item.descr;
                    lista.Add(item);
                }

                cmb.DisplayMember = "descr";
                cmb.ValueMember = "sit_tribut_ipi";
                cmb.DataSource = lista;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Carrega o combobox de situação tributária do COFINS, como "código - descrição".
        /// </summary>
        public void CarregaComboBoxSitTributCofins(ComboBox cmb)
        {
            try
            {
                List<SituacaoTribut_Cofins> lista = new List<SituacaoTribut_Cofins>();
                lista.Add(new SituacaoTribut_Cofins() { descr = "..." });
                foreach (SituacaoTribut_Cofins item in SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(new SituacaoTribut_Cofins()))
                {
                    item.descr = item.sit_tribut_cofins + " - " + item.descr;
                    lista.Add(item);
                }

                cmb.DisplayMember = "descr";
                cmb.ValueMember = "sit_tribut_cofins";
                cmb.DataSource = lista;
            }
            catch
            {
            }
        }

        #endregion
    }
}
