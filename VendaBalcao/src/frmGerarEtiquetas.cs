/*
 * Builds barcode labels for the products that match the chosen group and product code, in one of
 * three ways chosen by the radio buttons. With rdbEtqPDF, the paper chosen in cboPapel and the
 * label size, font and spacing boxes are used to lay the labels out as cells of an iTextSharp
 * table in a PDF, which is then opened. With rdbEtqZebra, printer command text is written to a
 * file two labels at a time, and a batch file is run after each pair. With rdbEtqPimaco, the work
 * is handed to frmGerarEtiquetas2. cboPapel_SelectedIndexChanged must have set the paper fields
 * before EtiquetaConfiguravel runs, and btnPesquisar_Click enforces this by refusing to continue
 * with no paper selected.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rectangle = iTextSharp.text.Rectangle;

namespace VendaBalcao
{
    public partial class frmGerarEtiquetas : Form
    {
        /// <summary>
        /// Converts centimetres typed by the user into PDF units. For example, a 5 cm label width
        /// becomes 5 × 28.3527 ≈ 141.76.
        /// </summary>
        const double _pxlXcm = 28.3527;
        /// <summary>
        /// The company code, name and tax id are given by the caller. The code filters the product
        /// query, and the name is printed on labels.
        /// </summary>
        int _CodEmp;
        string _NomeEmp;
        string _CnpjEmp;
        List<Produto> lstProduto = new List<Produto>();
        Produto objProduto = new Produto();
        /// <summary>
        /// The page rectangle and its size in cm are set together by cboPapel_SelectedIndexChanged
        /// and are read only by EtiquetaConfiguravel. They stay null and 0 until a paper is picked.
        /// </summary>
        Rectangle _Papel;
        double _largPapel = 0;
        double _altPapel = 0;
        /// <summary>
        /// These are recomputed on every PDF run from the paper size and the label size.
        /// </summary>
        int _nrColunasPrevista = 0, _nrLinhasPrevista = 0;
        /// <summary>
        /// Holds the folder, and after a PDF run the full path of the generated file.
        /// </summary>
        public string _Caminho_Nome_Arq = string.Empty;

        /// <summary>
        /// The group list is loaded at construction, so cboFamilia is filled before the form is
        /// shown.
        /// </summary>
        public frmGerarEtiquetas(int iCodEmp, string sNomeEmp, string sCnpjEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NomeEmp = sNomeEmp;
            _CnpjEmp = sCnpjEmp;
            _Caminho_Nome_Arq = @"c:\temp\";
            CarregarFamilia();
        }

        /// <summary>
        /// Dispatches on the checked radio button. If none is checked, the click does nothing.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Only the configurable path is validated here, in this order: paper selected, company
            // font size given when the name is printed, width and height both given, and width at
            // least 2 cm. The product font, barcode font and spacing boxes are parsed later inside
            // EtiquetaConfiguravel.
            if (rdbEtqPDF.Checked == true)
            {
                if (cboPapel.SelectedIndex == -1)
                {
                    MessageBox.Show("Deve ser informado o papel a ser utilizado!");
                    cboPapel.Focus();
                    return;
                }
                if (chkNmEmpresa.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtFonteEmpresa.Text))
                    {
                        MessageBox.Show("Deve ser informado o tamanho da fonte da empresa!");
                        return;
                    }
                }
                if (txtAlt.Text != String.Empty && txtLarg.Text != String.Empty)
                {
                    // Parsed with the current culture, so the decimal separator follows the
                    // Windows settings. A width of 1.5 is rejected, while 2 passes.
                    if ((float.Parse(txtLarg.Text) < 2))
                    {
                        MessageBox.Show("Tamanho inválido, tente outra configuração de Etiquetas!", "Atenção...");
                    }
                    else
                        EtiquetaConfiguravel();
                }
                else
                {
                    MessageBox.Show("Deve ser informada a Configuração do Tamanho da Etiqueta!", "Atenção...");
                    txtLarg.Focus();
                }
            }
            else if (rdbEtqZebra.Checked == true)
                EtiquetaZebraTLP2844();
            else if(rdbEtqPimaco.Checked == true)
            {
                // Prefixing "0" lets an empty quantity parse as 0, while "12" becomes "012" and
                // parses as 12.
                frmGerarEtiquetas2 frm = new frmGerarEtiquetas2(_CodEmp, txtCodProd.Text,int.Parse("0" + txtQtde.Text));
                frm.Show();
            }
        }

        /// <summary>
        /// Maps the selected display text to its size in cm and to the matching iTextSharp page
        /// size. Text that matches no branch leaves the previous values in place. Each of the
        /// eleven items in cboPapel has a branch.
        /// </summary>
        private void cboPapel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPapel.SelectedItem.ToString() == "A0 - 84,1 x 118,9 cm")
            {
                _largPapel = 84.1;
                _altPapel = 118.9;
                _Papel = PageSize.A0;
            }
            else if (cboPapel.SelectedItem.ToString() == "A1 - 59,4 x 84,1 cm")
            {
                _largPapel = 59.4;
                _altPapel = 84.1;
                _Papel = PageSize.A1;
            }
            else if (cboPapel.SelectedItem.ToString() == "A2 - 42,0 x 59,4 cm")
            {
                _largPapel = 42;
                _altPapel = 59.4;
                _Papel = PageSize.A2;
            }
            else if (cboPapel.SelectedItem.ToString() == "A3 - 29,7 x 42,0 cm")
            {
                _largPapel = 29.7;
                _altPapel = 42;
                _Papel = PageSize.A3;
            }
            else if (cboPapel.SelectedItem.ToString() == "A4 - 21,0 x 29,7 cm")
            {
                _largPapel = 21;
                _altPapel = 29.7;
                _Papel = PageSize.A4;
            }

            else if (cboPapel.SelectedItem.ToString() == "A5 - 14,8 x 21,0 cm")
            {
                _largPapel = 14.8;
                _altPapel = 21;
                _Papel = PageSize.A5;
            }

            else if (cboPapel.SelectedItem.ToString() == "A6 - 10,5 x 14,8 cm")
            {
                _largPapel = 10.5;
                _altPapel = 14.8;
                _Papel = PageSize.A6;
            }

            else if (cboPapel.SelectedItem.ToString() == "A7 - 7,4 x 10,5 cm")
            {
                _largPapel = 7.4;
                _altPapel = 10.5;
                _Papel = PageSize.A7;
            }

            else if (cboPapel.SelectedItem.ToString() == "A8 - 5,2 x 7,4 cm")
            {
                _largPapel = 5.2;
                _altPapel = 7.4;
                _Papel = PageSize.A8;
            }

            else if (cboPapel.SelectedItem.ToString() == "A9 - 3,7 x 5,2 cm")
            {
                _largPapel = 3.7;
                _altPapel = 5.2;
                _Papel = PageSize.A9;
            }

            else if (cboPapel.SelectedItem.ToString() == "A10 - 2,6 x 3,7 cm")
            {
                _largPapel = 2.6;
                _altPapel = 3.7;
                _Papel = PageSize.A10;
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control does. Enter (13) is
        /// swallowed and replaced by Tab, which moves focus to the next field.
        /// </summary>
        private void frmGerarEtiquetas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// This handler is wired to both rdbEtqPDF and rdbEtqZebra, and it reads only rdbEtqPDF.
        /// The size settings are therefore enabled exactly while the configurable option is
        /// checked.
        /// </summary>
        private void rdbEtqPDF_CheckedChanged(object sender, EventArgs e)
        {
            grpConfiguracao.Enabled = rdbEtqPDF.Checked;
        }

        /// <summary>
        /// Fills cboFamilia from GrupoProdutoFacade, with a "..." item put first. Any exception is
        /// swallowed, leaving the combo unbound.
        /// </summary>
        private void CarregarFamilia()
        {
            try
            {
                List<GrupoProduto> lstGrProduto = new List<GrupoProduto>();
                List<GrupoProduto> lst = GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto());
                lstGrProduto = new List<GrupoProduto>(lst);

                // The placeholder is a fresh GrupoProduto, so its cod_grupo is whatever a new
                // instance holds. That value is what CarregarProdutos sees when the placeholder is
                // selected.
                List<GrupoProduto> lstNewGrProduto = new List<GrupoProduto>();
                GrupoProduto objGrProduto = new GrupoProduto();
                objGrProduto.nome_grupo = "...";
                lstNewGrProduto.Add(objGrProduto);
                foreach (var item in lstGrProduto)
                {
                    lstNewGrProduto.Add(item);
                }
                cboFamilia.DisplayMember = "nome_grupo";
                cboFamilia.ValueMember = "cod_grupo";
                // DisplayMember and ValueMember are set before DataSource, so binding uses the
                // right properties from the start.
                cboFamilia.DataSource = lstNewGrProduto;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds a filter object from the form and asks ProdutoFacade for matching products. The
        /// PDF and printer paths both expect the result to have Tables[0] with columns cod_barras,
        /// nome_grupo and preco_venda.
        /// </summary>
        private DataSet CarregarProdutos()
        {
            Produto objProduto = new Produto();
            DataSet dsDados = new DataSet();
            
            // A code made only of spaces counts as empty and adds no code filter.
            if(!txtCodProd.Text.Trim().Equals(String.Empty))
                objProduto.cod_produto = txtCodProd.Text.Trim();
           
            // A group filter is added only when the selected value is not null.
            if(cboFamilia.SelectedValue != null)
                objProduto.fk_cod_grupo = cboFamilia.SelectedValue.ToString();

            objProduto.fk_cod_emp = _CodEmp;

            dsDados = ProdutoFacade.Instance.ListaProduto(objProduto);
            return dsDados;
        }

        /// <summary>
        /// Lays out one table cell per label copy in an iTextSharp document sized to the chosen
        /// paper. Each cell holds a nested three-row table: the text, then the EAN-13 barcode, then
        /// the price. The document is written to Etiquetas.pdf and opened with the default viewer.
        /// </summary>
        private void EtiquetaConfiguravel()
        {
            DataSet dsDados = CarregarProdutos();
            iTextSharp.text.Table TablePDF;
            // Margins are given in PDF units in iTextSharp's order: left, right, top, bottom.
            iTextSharp.text.Document PDFDoc = new iTextSharp.text.Document(_Papel, 0.9f, 0.2f, 1.2f, 0.5f);
            // Columns are the paper width divided by the label width, rounded down, and rows are
            // the paper height divided by the label height, rounded to the nearest whole number
            // with halves to even. On A4, 21 / 5 = 4.2 gives 4 columns and 29.7 / 3 = 9.9 gives
            // 10 rows.
            _nrColunasPrevista = Convert.ToInt32(Math.Floor(_largPapel / Double.Parse(txtLarg.Text)));
            _nrLinhasPrevista = Convert.ToInt32(_altPapel / Double.Parse(txtAlt.Text));
            // The predicted rows are scaled by the quantity, with an empty box counting as 1. For
            // example, 10 rows with quantity 2 gives 20.
            _nrLinhasPrevista = _nrLinhasPrevista * int.Parse(txtQtde.Text.Trim() == string.Empty ? "1" : txtQtde.Text.Trim());
            float comprimento = float.Parse(txtLarg.Text) * float.Parse(_pxlXcm.ToString());
            float altura = float.Parse(txtAlt.Text) * float.Parse(_pxlXcm.ToString());

            // The path is reset on every run because the file name is appended to this field
            // below. Without the reset, a second run would append "Etiquetas.pdf" twice.
            _Caminho_Nome_Arq = @"c:\temp\";

            FileStream fs = null;
            try
            {
                if (!Directory.Exists(_Caminho_Nome_Arq))
                {
                    Directory.CreateDirectory(_Caminho_Nome_Arq);
                }
                _Caminho_Nome_Arq += "Etiquetas.pdf";
                // FileMode.Create overwrites any earlier file. The stream is kept in fs so the
                // finally block can close it.
                PdfWriter wri = PdfWriter.GetInstance(PDFDoc, fs = new FileStream(_Caminho_Nome_Arq, FileMode.Create));
                PDFDoc.Open();
                // The test compares the predicted cell count with the number of product rows, not
                // with rows times quantity. With 4 columns and 20 rows (80 cells) and 50 products,
                // the table is 4 × 20. With 100 products it is 4 × (100 / 4) = 4 × 25, using
                // integer division.
                if ((_nrColunasPrevista * _nrLinhasPrevista) > dsDados.Tables[0].Rows.Count)
                    TablePDF = new Table(_nrColunasPrevista, _nrLinhasPrevista);
                else
                    TablePDF = new Table(_nrColunasPrevista, (dsDados.Tables[0].Rows.Count/_nrColunasPrevista));
                TablePDF.Width = 100;

                TablePDF.Border = Rectangle.BOX;
                TablePDF.Dimension.SetSize(_largPapel, _nrLinhasPrevista * Double.Parse(txtAlt.Text));
                // Every entry gets the same label width, so the columns are equal in width.
                int[] widths = new int[_nrColunasPrevista];
                for (int i = 0; i < _nrColunasPrevista; i++)
                {
                    widths[i] = (Convert.ToInt32(comprimento)); //width for each "column" on the first row
                }
                TablePDF.SetWidths(widths);
                
                PdfContentByte cb;
                cb = wri.DirectContent;
                // One EAN-13 barcode object is reused for all labels. Its Code and Size are
                // overwritten before each image is made.
                BarcodeEan codeEAN = new BarcodeEan();
                codeEAN.CodeType = iTextSharp.text.pdf.Barcode.EAN13;
                codeEAN.StartStopText = false;
                
                // Each product is repeated quantity times. A product with an empty cod_barras gets
                // no label at all.
                for (int i = 0; i < dsDados.Tables[0].Rows.Count; i++)
                {
                    for (int z = 0; z < int.Parse(txtQtde.Text.Trim() == string.Empty ? "1":txtQtde.Text.Trim()); z++)
                    {
                        if (dsDados.Tables[0].Rows[i]["cod_barras"].ToString() != String.Empty)
                        {
                            iTextSharp.text.Table TableEtiqueta = new iTextSharp.text.Table(1, 3);

                            TablePDF.Padding = 1f;

                            TableEtiqueta.Border = Rectangle.BOX;
                            
                            string Valor = string.Empty;
                            if (chkValor.Checked == true)
                            {
                                try
                                {
                                    // The price uses the current culture's separators. A missing
                                    // or non-numeric price is caught, leaving Valor empty.
                                    Valor = "R$ " + double.Parse(dsDados.Tables[0].Rows[i]["preco_venda"].ToString()).ToString("#,##0.00");
                                }
                                catch { }
                            }
                            // The second text line comes from the nome_grupo column of the result.
                            string nomeFantasia = dsDados.Tables[0].Rows[i]["nome_grupo"].ToString();
                            codeEAN.Code = dsDados.Tables[0].Rows[i]["cod_barras"].ToString();
                            cb.SetHorizontalScaling(comprimento);
                            // Size sets the font size of the digits printed under the bars.
                            codeEAN.Size = float.Parse(txtTamFonte.Text);

                            iTextSharp.text.Image img = codeEAN.CreateImageWithBarcode(cb, iTextSharp.text.BaseColor.Black, iTextSharp.text.BaseColor.Black);
                            img.WidthPercentage = 100f;

                            iTextSharp.text.Paragraph paragraph = null;
                            // The company name goes above the group name only when chkNmEmpresa is
                            // checked. Its font size comes from txtFonteEmpresa, which the click
                            // handler checks for emptiness in that case.
                            if (chkNmEmpresa.Checked == true)
                                paragraph = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(_NomeEmp) { Font = { Size = float.Parse(txtFonteEmpresa.Text) } });

                            iTextSharp.text.Phrase phrase = new iTextSharp.text.Phrase(nomeFantasia);
                            phrase.Font.Size = float.Parse(txtTamFonteProduto.Text);
                            iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph(phrase);
                            iTextSharp.text.Cell TableEtiquetaCell = new iTextSharp.text.Cell();
                            // Leading from txtEspacamento sets the line spacing between the
                            // company and group lines.
                            TableEtiquetaCell.Leading = float.Parse(txtEspacamento.Text);
                            if (paragraph != null)
                                TableEtiquetaCell.Add(paragraph);
                            TableEtiquetaCell.Add(paragraph2);
                            TableEtiquetaCell.Border = 0;
                            TableEtiquetaCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                            TableEtiquetaCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;

                            TableEtiqueta.AddCell(TableEtiquetaCell);

                            iTextSharp.text.Cell TableImageCell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph());

                            // The offsets place the barcode image 0 units sideways and 1 unit down
                            // within its chunk.
                            TableImageCell.Add(new iTextSharp.text.Chunk(img, 0, -1));
                            TableImageCell.Border = 0;
                            TableImageCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                            TableImageCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_TOP;
                            TableEtiqueta.AddCell(TableImageCell);

                            //coluna valor
                            iTextSharp.text.Cell TablePrecoCell = new iTextSharp.text.Cell();

                            if (chkValor.Checked == true)
                            {
                                iTextSharp.text.Phrase PhrasePreco = new iTextSharp.text.Phrase(Valor);
                                // The price font is fixed at 5, whatever the other font boxes say.
                                PhrasePreco.Font.Size = 5;
                                iTextSharp.text.Paragraph paragraphPreco = new iTextSharp.text.Paragraph(PhrasePreco);
                                TablePrecoCell.Add(paragraphPreco);
                            }
                            else
                                TablePrecoCell.Add(new iTextSharp.text.Paragraph(Environment.NewLine));
                            TablePrecoCell.Border = 0;
                            TablePrecoCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_TOP;
                            TablePrecoCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                            TableEtiqueta.AddCell(TablePrecoCell);
                            
                            // The nested label table is wrapped in a cell, so each label takes one
                            // slot of the outer grid.
                            TablePDF.AddCell(new iTextSharp.text.Cell(TableEtiqueta));

                        }
                    }
                }
                // The outer table is added once, after all labels are built, and then the document
                // is closed to finish the file.
                PDFDoc.Add(TablePDF);
                PDFDoc.Close();
                try
                {
                    // Opens the PDF with the program Windows associates with it. If that fails, a
                    // message is shown and the method returns, and the finally block still closes
                    // the stream.
                    System.Diagnostics.Process.Start(_Caminho_Nome_Arq);
                }
                catch
                {
                    MessageBox.Show("Não foi encontrado o leitor de arquivo PDF");
                    return;
                }
                PDFDoc.Close();
            }
            catch (Exception e)
            {
                // Shows the full exception text, stack trace included, for any failure while
                // building the file.
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // fs is still null if the failure happened before the stream was created.
                fs?.Close();
            }
        }

        /// <summary>
        /// Writes printer command text to a file in the working directory, two labels per file.
        /// After each pair it runs a batch file and waits for it to finish. Each label carries the
        /// company name, the group name, the barcode printed twice with its digits under each copy,
        /// and the price. The price is included whatever chkValor says.
        /// </summary>
        private void EtiquetaZebraTLP2844()
        {
            try
            {
                DataSet dsDados = CarregarProdutos();

                // Unlike the PDF path, an empty result stops here with a message.
                if (dsDados.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("Produto não encontrado!", "Atenção...");
                    return;
                }

                string nmEmpresa = _NomeEmp;
                string cnpj = FuncoesGerais.Instance.CentralizarString(string.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(_CnpjEmp)), 30);
                string cdBarras = string.Empty, nomeFantasia = string.Empty, vlVenda = string.Empty, endereco = string.Empty;
                StreamWriter Arq;
                bool p = false;
                for (int i = 0; i < dsDados.Tables[0].Rows.Count; i++)
                {
                    // Product and price text go through CentralizarString with widths 30 and 20
                    // before being written.
                    nomeFantasia = FuncoesGerais.Instance.CentralizarString(dsDados.Tables[0].Rows[i]["nome_grupo"].ToString(), 30);
                    cdBarras = dsDados.Tables[0].Rows[i]["cod_barras"].ToString();
                    try
                    {
                        // A price that fails to parse yields an empty price line instead of
                        // stopping the run.
                        vlVenda = FuncoesGerais.Instance.CentralizarString("R$ " + double.Parse(dsDados.Tables[0].Rows[i]["preco_venda"].ToString()).ToString("#,##0.00"), 20);
                    }
                    catch
                    {
                        vlVenda = string.Empty;
                    }
                    if (cdBarras != string.Empty)
                    {
                        for (int z = 0; z < int.Parse(txtQtde.Text.Trim() == string.Empty ? "1" : txtQtde.Text.Trim()); z++)
                        {
                            // p toggles with every copy and carries across products, so a pair can
                            // mix two different products. On odd copies a new file is started with
                            // the left-half lines. On even copies the right-half lines are
                            // appended, and then the file is printed.
                            p = !p;

                            if (p == true)
                            {
                                // Passing false to StreamWriter overwrites the file, which
                                // discards the pair printed before.
                                Arq = new StreamWriter(@"EtiquetaZebra.txt", false);
                                Arq.WriteLine("N");
                                Arq.WriteLine("A0,310,2,1,1,1,N," + @"""         " + nmEmpresa + @"""");
                                Arq.WriteLine("A0,285,2,1,1,1,N," + @"""         " + nomeFantasia + @"""");
                                Arq.WriteLine("B30,205,0,1,2,3,64,N," + @"""" + cdBarras + @"""");
                                Arq.WriteLine("A0,185,2,1,1,1,N," + @"""                " + cdBarras + @"""");
                                Arq.WriteLine("B30,75,0,1,2,3,64,N," + @"""" + cdBarras + @"""");
                                Arq.WriteLine("A0,55,2,1,1,1,N," + @"""                " + cdBarras + @"""");
                                Arq.WriteLine("A0,35,2,3,1,1,N," + @"""      " + vlVenda + @"""");
                                Arq.Close();
                            }
                            else
                            {
                                Arq = new StreamWriter(@"EtiquetaZebra.txt", true);
                                Arq.WriteLine(@"A630,310,2,1,1,1,N," + @"""" + nmEmpresa + @"""");
                                Arq.WriteLine(@"A630,285,2,1,1,1,N," + @"""" + nomeFantasia + @"""");
                                Arq.WriteLine(@"B360,205,0,1,2,3,64,N," + @"""" + cdBarras + @"""");
                                Arq.WriteLine(@"A630,185,2,1,1,1,N," + @"""       " + cdBarras + @"         """);
                                Arq.WriteLine(@"B360,75,0,1,2,3,64,N," + @"""" + cdBarras + @"""");
                                Arq.WriteLine(@"A630,55,2,1,1,1,N," + @"""       " + cdBarras + @"         """);
                                Arq.WriteLine(@"A630,35,2,3,1,1,N," + @"""" + vlVenda + @"""");
                                // P1 closes the pair's command block before the batch file runs.
                                Arq.WriteLine("P1");
                                Arq.Close();

                                // The batch runs after the second label of each pair, or after
                                // a lone last label below.
                                System.Diagnostics.Process process = new System.Diagnostics.Process();
                                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(@"ImprimeEtiqueta.bat");
                                process.StartInfo = startInfo;
                                process.Start();
                                process.WaitForExit();
                            }
                        }
                    }
                } //-- Principal (FOR)
                // Prints a lone last label. For example, with 3 copies: copy 1 starts a file, copy
                // 2 completes it and prints, copy 3 starts a new file, and this block adds P1 and
                // prints it. That makes two batch runs in total.
                if (p == true)
                {
                    Arq = new StreamWriter(@"EtiquetaZebra.txt", true);
                    Arq.WriteLine("P1");
                    Arq.Close();

                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo = new System.Diagnostics.ProcessStartInfo(@"ImprimeEtiqueta.bat");
                    process.Start();
                    process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                // Covers any failure, such as a missing batch file or an unreadable result row.
                MessageBox.Show("Erro ao imprimir: " + ex.Message, "Atenção...");
                return;
            }
        }

        private void grpConfiguracao_Enter(object sender, EventArgs e)
        {

        }

        private void teste()
        {
            float colunas = 3f;
            float linhas = 9f;
            float posX = 0f;
            float posY = 0f;
            float contador = 0f;
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4, 5f, 5f, 1f, 1f);
            try
            {
                try
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/codes.pdf", FileMode.Create));
                    document.Open();
                    DataTable dtCodigos = new DataTable();
                    dtCodigos.Columns.Add("ID");
                    dtCodigos.Columns.Add("Price");
                    for (int i = 0; i < 30; i++)
                    {
                        DataRow row = dtCodigos.NewRow();
                        row["ID"] = "ZS00000000000000" + i.ToString();
                        row["Price"] = "100," + i.ToString();
                        dtCodigos.Rows.Add(row);
                    }
                    for (int i = 0; i < dtCodigos.Rows.Count; i++)
                    {
                        if (i % (linhas * colunas) == 0f)
                        {
                            document.NewPage();
                            contador = 0f;
                        }
                        posX = 24f * (contador % colunas);
                        if (contador % colunas == 0f)
                            posY = 12f * (contador / colunas);
                        contador++;

                        PdfContentByte cbNome = writer.DirectContent;
                        BaseFont fonteNome = BaseFont.CreateFont("Times-BoldItalic", "Cp1252", false);
                        cbNome.SetFontAndSize(fonteNome, 2f);
                        cbNome.BeginText();
                        cbNome.SetTextMatrix(posX + 1.2f, posY + 9.5f);
                        cbNome.ShowText("Confecções Exemplo");
                        cbNome.EndText();

                        PdfContentByte cbPreco = writer.DirectContent;
                        BaseFont fontePreco = BaseFont.CreateFont("Helvetica", "Cp1252", false);
                        cbPreco.SetFontAndSize(fontePreco, 1.3f);
                        cbPreco.BeginText();
                        cbPreco.SetTextMatrix(posX + 17.5f, posY + 1f);
                        cbPreco.ShowText(dtCodigos.Rows[i]["Price"].ToString());
                        cbPreco.EndText();

                        PdfContentByte cbCodigo = writer.DirectContent;
                        Barcode128 code128 = new Barcode128();
                        code128.TextAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        code128.Code = dtCodigos.Rows[i]["ID"].ToString();
                        code128.StartStopText = false;
                        code128.CodeType = iTextSharp.text.pdf.Barcode.EAN13;
                        code128.Extended = true;
                        iTextSharp.text.Image img = code128.CreateImageWithBarcode(cbCodigo, iTextSharp.text.BaseColor.Black, iTextSharp.text.BaseColor.Black);
                        cbCodigo.SetTextMatrix(1.5f, 3f);
                        img.ScaleToFit(60f, 5f);
                        img.SetAbsolutePosition(posX + 1.5f, posY + 1f);
                        cbCodigo.AddImage(img);
                    }
                    document.Close();
                    System.Diagnostics.Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/codes.pdf");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                document.Close();
            }
        }
    }
}
