/*
 * Prints product labels into a PDF on a chosen label-sheet layout. The button checks the quantity,
 * builds a product filter from the company and the optional code, and hands the result table and
 * the selected model row to GerarPdf. GerarPdf converts the model's millimetres to points with Mm.
 * It then walks one running position counter across every product and copy, starting a new page
 * whenever a sheet fills. For each position it computes the label's top-left corner and lets
 * DesenharEtiqueta draw the text and the optional barcode there. The combo box index and the
 * _Modelos row index must stay aligned, since the selection picks the row.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VendaBalcao
{
    /// <summary>
    /// Product labels on Pimaco sheets: the chosen sheet model gives the label grid, and each
    /// product found for the code is printed the number of times asked, with name, code, price and
    /// its EAN-13 barcode. The PDF is written to c:\temp\EtiquetasPimaco.pdf and opened.
    /// </summary>
    public partial class frmGerarEtiquetas2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Company code copied into every product filter.
        /// </summary>
        private int _CodEmp;

        /// <summary>
        /// Sheet models: name, page, columns, rows, label width and height, left and top margins,
        /// horizontal and vertical gaps (sizes in millimetres).
        /// </summary>
        private static readonly object[][] _Modelos = new object[][]
        {
            new object[] { "6180 - Carta - 30 etiquetas (66,7 x 25,4 mm)", PageSize.Letter, 3, 10, 66.7f, 25.4f, 4.8f, 12.7f, 3.1f, 0f },
            new object[] { "6181 - Carta - 20 etiquetas (101,6 x 25,4 mm)", PageSize.Letter, 2, 10, 101.6f, 25.4f, 4.0f, 12.7f, 4.8f, 0f },
            new object[] { "A4256 - A4 - 33 etiquetas (63,5 x 25,4 mm)", PageSize.A4, 3, 11, 63.5f, 25.4f, 7.2f, 8.8f, 2.5f, 0f },
            new object[] { "A4251 - A4 - 65 etiquetas (38,2 x 21,2 mm)", PageSize.A4, 5, 13, 38.2f, 21.2f, 4.8f, 10.7f, 2.5f, 0f },
            new object[] { "A4262 - A4 - 16 etiquetas (99,0 x 33,9 mm)", PageSize.A4, 2, 8, 99.0f, 33.9f, 4.7f, 12.9f, 2.5f, 0f }
        };

        public frmGerarEtiquetas2(int iCodEmp, string sCodProduto, int iQtde)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            txtCodProd.Text = sCodProduto;
            // Zero or negative quantities are shown as 1.
            txtQtde.Text = (iQtde <= 0 ? 1 : iQtde).ToString();

            foreach (object[] modelo in _Modelos)
                cboModelo.Items.Add(modelo[0]);
            // Selecting the first model up front means SelectedIndex is never -1 when the button
            // is clicked, since the list style does not allow free text.
            cboModelo.SelectedIndex = 0;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            int iQtde;
            // Text like "abc", "0" or "-2" is rejected before any query runs.
            if (!int.TryParse(txtQtde.Text.Trim(), out iQtde) || iQtde <= 0)
            {
                MessageBox.Show("Informe a quantidade de etiquetas!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQtde.Focus();
                return;
            }

            Produto filtro = new Produto();
            filtro.fk_cod_emp = _CodEmp;
            // A blank code leaves cod_produto unset, so only the company is set on the filter.
            if (txtCodProd.Text.Trim() != string.Empty)
                filtro.cod_produto = txtCodProd.Text.Trim();

            DataSet ds;
            try
            {
                ds = ProdutoFacade.Instance.ListaProduto(filtro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar produtos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An empty result stops here, before any file is created.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Nenhum produto encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The selected combo index picks the matching model row.
                string sArquivo = GerarPdf(ds.Tables[0], iQtde, _Modelos[cboModelo.SelectedIndex]);
                System.Diagnostics.Process.Start(sArquivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar etiquetas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static float Mm(float mm)
        {
            // 72 points per inch divided by 25.4 mm per inch: 25.4 mm gives 72 pt, and 66.7 mm
            // gives about 189.1 pt.
            return mm * 72f / 25.4f;
        }

        private string GerarPdf(DataTable dt, int iQtde, object[] modelo)
        {
            Rectangle pagina = (Rectangle)modelo[1];
            int iColunas = (int)modelo[2];
            int iLinhas = (int)modelo[3];
            float fLarg = Mm((float)modelo[4]);
            float fAlt = Mm((float)modelo[5]);
            float fMargEsq = Mm((float)modelo[6]);
            float fMargTopo = Mm((float)modelo[7]);
            float fGapH = Mm((float)modelo[8]);
            float fGapV = Mm((float)modelo[9]);

            string sPasta = @"c:\temp\";
            if (!Directory.Exists(sPasta))
                Directory.CreateDirectory(sPasta);
            string sArquivo = Path.Combine(sPasta, "EtiquetasPimaco.pdf");

            // Zero margins, because every label is placed with absolute coordinates on the direct
            // content.
            Document doc = new Document(pagina, 0, 0, 0, 0);
            // FileMode.Create truncates, so each run replaces the previous EtiquetasPimaco.pdf.
            using (FileStream fs = new FileStream(sArquivo, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                PdfContentByte cb = writer.DirectContent;
                BaseFont fonte = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                int iPosicao = 0;
                // Labels per sheet; for model 6180, 3 × 10 = 30.
                int iPorPagina = iColunas * iLinhas;
                foreach (DataRow row in dt.Rows)
                {
                    for (int n = 0; n < iQtde; n++)
                    {
                        // The counter never resets between products, so a new page starts at
                        // positions 30, 60 and so on, never before the first label.
                        if (iPosicao > 0 && iPosicao % iPorPagina == 0)
                            doc.NewPage();

                        int iNaPagina = iPosicao % iPorPagina;
                        // Example on 6180 at position 4: column 4 % 3 = 1 and row 4 / 3 = 1. That
                        // gives x ≈ 13.6 + 1 × (189.1 + 8.8) ≈ 211.5 pt.
                        float x = fMargEsq + (iNaPagina % iColunas) * (fLarg + fGapH);
                        // PDF y grows upward, so rows are measured down from the page height. For
                        // the same label, yTopo = 792 − 36 − 1 × (72 + 0) = 684 pt.
                        float yTopo = pagina.Height - fMargTopo - (iNaPagina / iColunas) * (fAlt + fGapV);

                        DesenharEtiqueta(cb, fonte, row, x, yTopo, fLarg, fAlt);
                        iPosicao++;
                    }
                }
                doc.Close();
            }
            return sArquivo;
        }

        private void DesenharEtiqueta(PdfContentByte cb, BaseFont fonte, DataRow row, float x, float yTopo, float fLarg, float fAlt)
        {
            // nome_grupo and cod_produto must be columns of the table; cod_barras is optional and
            // counts as empty when absent.
            string sNome = Convert.ToString(row["nome_grupo"]);
            string sCodigo = Convert.ToString(row["cod_produto"]);
            string sBarras = row.Table.Columns.Contains("cod_barras") ? Convert.ToString(row["cod_barras"]) : string.Empty;

            cb.BeginText();
            cb.SetFontAndSize(fonte, 7f);
            // The name is cut to 40 characters. Both text lines sit 10 and 19 pt below the label
            // top, 4 pt in from the left.
            cb.ShowTextAligned(Element.ALIGN_LEFT, sNome.Length > 40 ? sNome.Substring(0, 40) : sNome, x + 4, yTopo - 10, 0);
            cb.ShowTextAligned(Element.ALIGN_LEFT, "Cód.: " + sCodigo, x + 4, yTopo - 19, 0);
            // The price is printed only when the box is checked, the column exists and the value
            // is not null. It is right-aligned 4 pt inside the label. The format follows the
            // current culture, e.g. 1234.5 gives "1.234,50" under pt-BR.
            if (chkValor.Checked && row.Table.Columns.Contains("preco_venda") && row["preco_venda"] != DBNull.Value)
                cb.ShowTextAligned(Element.ALIGN_RIGHT, "R$ " + Convert.ToDouble(row["preco_venda"]).ToString("#,##0.00"), x + fLarg - 4, yTopo - 19, 0);
            cb.EndText();

            if (sBarras != string.Empty)
            {
                try
                {
                    BarcodeEan ean = new BarcodeEan();
                    ean.CodeType = Barcode.EAN13;
                    ean.Code = sBarras;
                    // Bar height is at least 8 pt: a 25.4 mm (72 pt) label gets 40 pt, and a 21.2
                    // mm (about 60 pt) label gets about 28 pt.
                    ean.BarHeight = Math.Max(8f, fAlt - 32f);
                    Image img = ean.CreateImageWithBarcode(cb, BaseColor.Black, BaseColor.Black);
                    // The image is shrunk to fit the label width minus 8 pt and the height minus
                    // 24 pt, keeping it below the text. It is then anchored 3 pt above the label's
                    // bottom edge.
                    img.ScaleToFit(fLarg - 8, fAlt - 24);
                    img.SetAbsolutePosition(x + 4, yTopo - fAlt + 3);
                    cb.AddImage(img);
                }
                catch
                {
                    // A code that is not a valid EAN-13 leaves the label without a barcode.
                }
            }
        }
    }
}
