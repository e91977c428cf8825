using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Prints the duplicata (trade bill) of one receivable instalment: issuer, drawee, number,
    /// instalment, issue and due dates and amount, drawn on a PrintDocument with a preview.
    /// </summary>
    public partial class frmImpressaDuplicataCR : Form
    {
        private ContasReceber _contasReceber;
        private Empresa _empresa;

        public frmImpressaDuplicataCR(ContasReceber contasReceber)
        {
            InitializeComponent();

            _contasReceber = contasReceber;
            printDocument.DocumentName = "Duplicata " + _contasReceber.numr_dupl;
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            ppcDuplicata.Document = printDocument;
        }

        private void frmImpressaDuplicataCR_Load(object sender, EventArgs e)
        {
            try
            {
                List<Empresa> lst = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = _contasReceber.fk_cod_emp });
                _empresa = lst.Count > 0 ? lst[0] : new Empresa();
            }
            catch (Exception ex)
            {
                _empresa = new Empresa();
                MessageBox.Show("Erro ao carregar a empresa: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ppcDuplicata.InvalidatePreview();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Font titulo = new Font("Arial", 14, FontStyle.Bold);
            Font rotulo = new Font("Arial", 8, FontStyle.Bold);
            Font texto = new Font("Arial", 10);
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top, largura = e.MarginBounds.Width;
            Empresa emp = _empresa ?? new Empresa();

            g.DrawString(emp.nome_emp, titulo, Brushes.Black, x, y); y += 24;
            g.DrawString((emp.endereco + ", " + emp.numero + " - " + emp.bairro).Trim(' ', ',', '-'), texto, Brushes.Black, x, y); y += 16;
            g.DrawString((emp.nome_cida + " / " + emp.uf + "  CEP " + emp.cep).Trim(' ', '/'), texto, Brushes.Black, x, y); y += 16;
            g.DrawString("CNPJ: " + emp.cnpj_emp_formatado + "   IE: " + emp.IE, texto, Brushes.Black, x, y); y += 28;

            g.DrawString("DUPLICATA", titulo, Brushes.Black, x + largura / 2 - 50, y); y += 30;

            string[,] campos =
            {
                { "Nº da duplicata", _contasReceber.numr_dupl + (string.IsNullOrEmpty(_contasReceber.parcela) ? "" : " - " + _contasReceber.parcela) },
                { "Nota fiscal", _contasReceber.fk_nf },
                { "Data de emissão", _contasReceber.data_emissao.HasValue ? _contasReceber.data_emissao.Value.ToString("dd/MM/yyyy") : "" },
                { "Vencimento", _contasReceber.data_vencimento.HasValue ? _contasReceber.data_vencimento.Value.ToString("dd/MM/yyyy") : "" },
                { "Valor", (_contasReceber.valor_receber ?? 0).ToString("#,##0.00") },
                { "Sacado", string.IsNullOrEmpty(_contasReceber.nome_clie_doc) ? _contasReceber.nome_fant_clie : _contasReceber.nome_clie_doc },
                { "CPF/CNPJ", _contasReceber.cpf_cnpj_clie },
                { "Praça de pagamento", (_contasReceber.nome_cida_clie + " / " + _contasReceber.uf_clie).Trim(' ', '/') }
            };
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                g.DrawRectangle(Pens.Black, x, y, largura, 34);
                g.DrawString(campos[i, 0], rotulo, Brushes.Black, x + 4, y + 2);
                g.DrawString(campos[i, 1] ?? string.Empty, texto, Brushes.Black, x + 4, y + 15);
                y += 34;
            }

            y += 40;
            g.DrawString("Reconheço(emos) a exatidão desta DUPLICATA, na importância acima, que pagarei(emos) a "
                + emp.nome_emp + " ou à sua ordem na praça e vencimento indicados.", texto, Brushes.Black,
                new RectangleF(x, y, largura, 40));
            y += 80;
            g.DrawLine(Pens.Black, x, y, x + largura / 2, y);
            g.DrawString("Data do aceite", rotulo, Brushes.Black, x, y + 2);
            g.DrawLine(Pens.Black, x + largura / 2 + 20, y, x + largura, y);
            g.DrawString("Assinatura do sacado", rotulo, Brushes.Black, x + largura / 2 + 20, y + 2);
            e.HasMorePages = false;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = printDocument;
                if (dlg.ShowDialog() == DialogResult.OK)
                    printDocument.Print();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
