/*
 * Prints and previews a grid of labels sized from the form's millimetre inputs, and loads saved
 * label models from the database into the form. Before printing, the code sets the printer name,
 * applies a stored driver configuration blob when it belongs to that printer, sets the copy count
 * and zero margins, then builds a custom paper size. The PrintPage handler then draws every
 * visible item into each label cell, scaling from the on-screen label panel to printer units. The
 * driver blob and its printer name are shared fields: the configure button or a model load fills
 * them, and printing reads them. The remaining handlers load models through the shared command
 * object, lay out the dotted preview canvas and switch among three tab panels.
 */
using Principal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EmissaoEtiquetaMilafen
{
    public partial class ConfigurarEtiqueta : Form
    {
        /// <summary>
        /// Runs the same setup steps as BtnImprimir, so a preview opened directly reflects the
        /// current inputs. BtnImprimir also calls this handler when preview-first is checked, which
        /// repeats the setup harmlessly.
        /// </summary>
        private void BtnVisualizarImpressao_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbImpressora.SelectedItem != null)
                    _printDocument.PrinterSettings.PrinterName = cmbImpressora.SelectedItem.ToString();
                // Must follow the PrinterName assignment, because the stored blob is applied only
                // when its printer name matches. The blob also carries paper settings, so
                // AplicarPapelPersonalizado runs afterwards to impose the custom size on top of
                // it.
                AplicarConfigDriver();
                // The decimal-to-short cast drops any fraction and throws OverflowException for
                // values outside the short range; the catch below turns that into an error
                // message.
                _printDocument.PrinterSettings.Copies = (short)numCopias.Value;
                _printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                AplicarPapelPersonalizado();
                // Saved before the dialog takes over the document, so it can be put back once the
                // dialog closes.
                PrintController controladorImpressao = _printDocument.PrintController;
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    preview.Document = _printDocument;
                    preview.Width = 1000;
                    preview.Height = 700;
                    preview.ShowDialog();
                }
                // a visualização do Mono deixa o documento com o controlador dela; o Imprimir volta a usar a impressora
                _printDocument.PrintController = controladorImpressao;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir visualização:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbImpressora.SelectedItem != null)
                    _printDocument.PrinterSettings.PrinterName = cmbImpressora.SelectedItem.ToString();
                AplicarConfigDriver();
                _printDocument.PrinterSettings.Copies = (short)numCopias.Value;
                _printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                AplicarPapelPersonalizado();
                // With preview-first checked, control passes to the preview handler and this
                // method returns, so nothing is sent to the printer from here.
                if (chkVisualizarAntes.Checked) { BtnVisualizarImpressao_Click(sender, e); return; }
                // Raises PrintPage once; because that handler sets HasMorePages to false, the
                // whole grid goes out as a single page.
                _printDocument.Print();
                AtualizarStatus("Comando de impressão enviado.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao imprimir:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the printer driver's own settings dialog and keeps the result only in the two
        /// fields; it reaches the database only when the model is saved.
        /// </summary>
        private void BtnConfigurarImpressora_Click(object sender, EventArgs e)
        {
            if (cmbImpressora.SelectedItem == null)
            { MessageBox.Show("Selecione uma impressora primeiro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            string impressora = cmbImpressora.SelectedItem.ToString();
            try
            {
                // The stored blob seeds the dialog only when it belongs to the same printer,
                // compared case-insensitively; otherwise the dialog starts from the driver
                // defaults.
                byte[] configuracao = _configDriver != null && string.Equals(_configDriverImpressora, impressora, StringComparison.OrdinalIgnoreCase) ? _configDriver : null;
                byte[] configCapturada = CapturarConfigDriver(impressora, configuracao);
                // A null result means the dialog did not return OK, and the fields keep their
                // earlier values.
                if (configCapturada == null)
                { AtualizarStatus("Configuração da impressora cancelada."); return; }
                _configDriver = configCapturada;
                _configDriverImpressora = impressora;
                AtualizarStatus("Configuração da impressora capturada. Salve o modelo para gravar.");
            }
            catch (Exception ex) { MessageBox.Show("Erro ao abrir configuração da impressora:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Copies the stored configuration bytes into unmanaged memory and passes that pointer to
        /// both the printer settings and the default page settings. It does nothing when the blob
        /// is empty or was captured for a different printer, so one driver's blob is never handed
        /// to another.
        /// </summary>
        private void AplicarConfigDriver()
        {
            if (_configDriver == null || _configDriver.Length == 0) return;
            if (!string.Equals(_configDriverImpressora, _printDocument.PrinterSettings.PrinterName, StringComparison.OrdinalIgnoreCase)) return;
            IntPtr ptr = Marshal.AllocHGlobal(_configDriver.Length);
            try { Marshal.Copy(_configDriver, 0, ptr, _configDriver.Length); _printDocument.PrinterSettings.SetHdevmode(ptr); _printDocument.DefaultPageSettings.SetHdevmode(ptr); }
            finally { Marshal.FreeHGlobal(ptr); }
        }

        /// <summary>
        /// Calls DocumentProperties twice: first with mode 0 to learn the buffer size, then with
        /// the in-buffer, prompt and out-buffer flags to show the dialog seeded from configEntrada
        /// and write the result into configSaida. It returns the captured bytes, or null when the
        /// dialog result is not IDOK.
        /// </summary>
        private byte[] CapturarConfigDriver(string impressora, byte[] configAtual)
        {
            IntPtr hDevModeGuardado = IntPtr.Zero;
            IntPtr configEntrada = IntPtr.Zero;
            try
            {
                // The input comes either from a copy of the given bytes in AllocHGlobal memory, or
                // from a new PrinterSettings' configuration handle locked with GlobalLock. Which
                // one was used decides how the finally block releases it.
                if (configAtual != null && configAtual.Length > 0) { configEntrada = Marshal.AllocHGlobal(configAtual.Length); Marshal.Copy(configAtual, 0, configEntrada, configAtual.Length); }
                else { PrinterSettings settings = new PrinterSettings { PrinterName = impressora }; if (!settings.IsValid) throw new Exception("Impressora '" + impressora + "' não encontrada."); hDevModeGuardado = settings.GetHdevmode(settings.DefaultPageSettings); configEntrada = GlobalLock(hDevModeGuardado); }
                // Mode 0 asks only for the size of the full buffer, including any driver-private
                // data after the public fields.
                int tamanho = DocumentProperties(this.Handle, IntPtr.Zero, impressora, IntPtr.Zero, IntPtr.Zero, 0);
                // A zero or negative size means the driver could not be queried, so there is
                // nothing to prompt with.
                if (tamanho <= 0) throw new Exception("Não foi possível ler as configurações do driver.");
                IntPtr configSaida = Marshal.AllocHGlobal(tamanho);
                try
                {
                    int resultado = DocumentProperties(this.Handle, IntPtr.Zero, impressora, configSaida, configEntrada, DM_IN_BUFFER | DM_IN_PROMPT | DM_OUT_BUFFER);
                    if (resultado != IDOK) return null;
                    // The whole driver-sized buffer is returned so that driver-private settings
                    // are kept along with the public ones.
                    byte[] buffer = new byte[tamanho]; Marshal.Copy(configSaida, buffer, 0, tamanho); return buffer;
                }
                finally { Marshal.FreeHGlobal(configSaida); }
            }
            finally
            {
                // A handle from GetHdevmode is unlocked and freed with GlobalFree. Only otherwise
                // is configEntrada treated as an AllocHGlobal copy, so the locked pointer is never
                // passed to FreeHGlobal.
                if (hDevModeGuardado != IntPtr.Zero) { GlobalUnlock(hDevModeGuardado); GlobalFree(hDevModeGuardado); }
                else if (configEntrada != IntPtr.Zero) { Marshal.FreeHGlobal(configEntrada); }
            }
        }

        /// <summary>
        /// Lays out labels in a grid measured in hundredths of an inch, starting at the left and
        /// top margins and advancing by label size plus spacing. Example: with a 2 mm margin (8),
        /// 50 mm width (197) and 3 mm gap (12), the second column starts at 8 + 197 + 12 = 217.
        /// Each value is rounded separately, so positions can drift slightly from the exact
        /// millimetre sum.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int colunas = (int)numColunas.Value;
            int linhas = (int)numLinhas.Value;
            int widthPrinter = MmToPrinterUnit(numLargura.Value);
            int heightPrinter = MmToPrinterUnit(numAltura.Value);
            int spacingXPrinter = MmToPrinterUnit(numEspacoH.Value);
            int spacingYPrinter = MmToPrinterUnit(numEspacoV.Value);
            int offsetXPrinter = MmToPrinterUnit(numMargemEsq.Value);
            int offsetYPrinter = MmToPrinterUnit(numMargemSup.Value);

            // Anti-aliasing off and single-bit grid-fitted text give solid black pixels with no
            // grey blended edges.
            e.Graphics.SmoothingMode = SmoothingMode.None;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.None;

            int posY = offsetYPrinter;
            for (int linha = 0; linha < linhas; linha++)
            {
                int posX = offsetXPrinter;
                for (int coluna = 0; coluna < colunas; coluna++)
                {
                    Rectangle areaEtiqueta = new Rectangle(posX, posY, widthPrinter, heightPrinter);
                    // Only visible items are drawn, in ascending Ordem, so a later item paints
                    // over an earlier one where they overlap; every cell gets the same items in
                    // the same order.
                    foreach (var item in _itens.Where(x => x.Visivel).OrderBy(x => x.Ordem))
                    {
                        DesenharItemImpressao(e.Graphics, item, areaEtiqueta);
                    }
                    posX += widthPrinter + spacingXPrinter;
                }
                posY += heightPrinter + spacingYPrinter;
            }
            // The full grid fits one page, so printing always stops after this page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Maps an item from the on-screen label panel's pixel coordinates into one printer cell,
        /// using separate X and Y factors (cell size divided by panel size). Example: a 197-unit
        /// cell over a 400 px panel gives escalaX 0.4925, so an item at X 100 lands 49 units into
        /// the cell. Width and height never fall below 1.
        /// </summary>
        private void DesenharItemImpressao(Graphics g, LabelItemData item, Rectangle areaEtiqueta)
        {
            float escalaX = (float)areaEtiqueta.Width / pnlEtiqueta.Width;
            float escalaY = (float)areaEtiqueta.Height / pnlEtiqueta.Height;

            int x = areaEtiqueta.X + (int)(item.X * escalaX);
            int y = areaEtiqueta.Y + (int)(item.Y * escalaY);
            int width = Math.Max(1, (int)(item.Width * escalaX));
            int height = Math.Max(1, (int)(item.Height * escalaY));

            Rectangle rect = new Rectangle(x, y, width, height);
            int intensidade = (int)numIntensidade.Value;
            // Intensity 0 gives a 1-wide pen, 1 or 2 give 2, and 3 or more give 3.
            float penWidth = intensidade == 0 ? 1 : (intensidade < 3 ? 2 : 3);

            // A line item draws only a horizontal stroke along the top of its box and returns
            // before border or text handling.
            if (item.Tipo == TipoItemEtiqueta.Linha)
            {
                using (Pen p = new Pen(Color.Black, penWidth)) { g.DrawLine(p, rect.Left, rect.Top, rect.Right, rect.Top); }
                return;
            }
            // A rectangle item is an outline only, with no text.
            if (item.Tipo == TipoItemEtiqueta.Retangulo)
            {
                using (Pen p = new Pen(Color.Black, penWidth)) { g.DrawRectangle(p, rect); }
                return;
            }
            // The border option applies to every remaining type, including barcodes.
            if (item.Borda)
                using (Pen p = new Pen(Color.Black, penWidth)) { g.DrawRectangle(p, rect); }

            // Draws uniform 1-wide vertical bars every 3 units, inset 4 at each side, 2 at the top
            // and 8 at the bottom, then the fixed digit string near the bottom edge. The pattern
            // is the same for every item.
            if (item.Tipo == TipoItemEtiqueta.CodigoBarras)
            {
                using (Pen barPen = new Pen(Color.Black, 1))
                {
                    int left = rect.Left + 4;
                    int right = rect.Right - 4;
                    int top = rect.Top + 2;
                    int bottom = rect.Bottom - 8;
                    for (int xBar = left; xBar < right; xBar += 3)
                        g.DrawLine(barPen, xBar, top, xBar, bottom);
                }
                // The font scales by the smaller of the two factors and never drops below 6
                // points. Example: size 10 with factors 0.49 and 0.5 gives 4.9, raised to 6.
                float fontSizePrint = Math.Max(6f, item.TamanhoFonte * Math.Min(escalaX, escalaY));
                using (Font font = new Font("Arial", fontSizePrint))
                    g.DrawString("7891234567890", font, Brushes.Black, rect.Left + 2, rect.Bottom - (int)(fontSizePrint + 2));
                return;
            }

            {
                float fontSizePrint = Math.Max(6f, item.TamanhoFonte * Math.Min(escalaX, escalaY));
                // Regular style is 0, so OR-ing the bold and italic flags gives Regular, Bold,
                // Italic or both.
                using (Font font = new Font(item.NomeFonte, fontSizePrint, (item.Negrito ? FontStyle.Bold : 0) | (item.Italico ? FontStyle.Italic : 0)))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = item.Alinhamento;
                    sf.LineAlignment = StringAlignment.Center;
                    // With no wrapping and no trimming, text longer than the box is clipped at the
                    // layout rectangle's edge rather than moved to a new line or ended with an
                    // ellipsis.
                    sf.Trimming = StringTrimming.None;
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                    
                    string texto = ObterTextoPreview(item);
                    // Intensity thickens text by drawing it more than once, not by changing the
                    // font weight.
                    DesenharTextoComIntensidade(g, texto, font, rect, sf, intensidade);
                }
            }
        }

        /// <summary>
        /// Builds a heavier stroke by redrawing the same string at small offsets. Intensity 0 draws
        /// once, 1 twice (adds 0.5 right), 2 three times (adds 1.0 right), and 3 or more five times
        /// (adds 0.5 down and a 0.5 diagonal). Values above 3 add no further draws.
        /// </summary>
        private void DesenharTextoComIntensidade(Graphics g, string texto, Font font, Rectangle rect, StringFormat sf, int intensidade)
        {
            List<PointF> offsets = new List<PointF> { new PointF(0, 0) };
            
            if (intensidade >= 1) offsets.Add(new PointF(0.5f, 0)); 
            if (intensidade >= 2) offsets.Add(new PointF(1.0f, 0)); 
            if (intensidade >= 3) { offsets.Add(new PointF(0, 0.5f)); offsets.Add(new PointF(0.5f, 0.5f)); }

            foreach (var offset in offsets)
            {
                RectangleF rectWithOffset = new RectangleF(rect.X + offset.X, rect.Y + offset.Y, rect.Width, rect.Height);
                g.DrawString(texto, font, Brushes.Black, rectWithOffset, sf);
            }
        }

        /// <summary>
        /// Produces the display names that ConverterTextoParaTipo reads back, so every name
        /// produced here maps back to the same type.
        /// </summary>
        private string ConverterTipoParaTexto(TipoItemEtiqueta tipo)
        {
            switch (tipo)
            {
                case TipoItemEtiqueta.Texto: return "Texto";
                case TipoItemEtiqueta.Campo: return "Campo";
                case TipoItemEtiqueta.Linha: return "Linha";
                case TipoItemEtiqueta.Retangulo: return "Retângulo";
                case TipoItemEtiqueta.CodigoBarras: return "Código de Barras";
                default: return "Texto";
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive. It accepts both the accented and unaccented
        /// rectangle names, plus two barcode spellings; any other string, including an empty one,
        /// becomes Texto.
        /// </summary>
        private TipoItemEtiqueta ConverterTextoParaTipo(string texto)
        {
            switch (texto)
            {
                case "Texto": return TipoItemEtiqueta.Texto;
                case "Campo": return TipoItemEtiqueta.Campo;
                case "Linha": return TipoItemEtiqueta.Linha;
                case "Retângulo":
                case "Retangulo": return TipoItemEtiqueta.Retangulo;
                case "CodigoBarras":
                case "Código de Barras": return TipoItemEtiqueta.CodigoBarras;
                default: return TipoItemEtiqueta.Texto;
            }
        }

        /// <summary>
        /// Converts millimetres to hundredths of an inch, the unit used by PaperSize and the print
        /// coordinates here. Example: 25.4 mm gives 100, and 10 mm gives 39.37, rounded to 39.
        /// Math.Round rounds halves to even, so 0.635 mm (2.5) becomes 2.
        /// </summary>
        private int MmToPrinterUnit(decimal mm)
        {
            const decimal MmPorPolegada = 25.4m;
            decimal valor = mm / MmPorPolegada * 100m;
            return (int)Math.Round((double)valor);
        }

        /// <summary>
        /// Sizes the paper to exactly fit the grid: label sizes, the gaps between them, and all
        /// four margins. Example: 2 columns of 50 mm (197 each), one 3 mm gap (12) and 2 mm side
        /// margins (8 + 8) give 422 units, about 107 mm. The document margins stay at zero, and
        /// PrintPage applies the left and top offsets itself, so the right and bottom margins only
        /// enlarge the paper.
        /// </summary>
        private void AplicarPapelPersonalizado()
        {
            int colunas = (int)numColunas.Value;
            int linhas = (int)numLinhas.Value;
            int widthPrinter = MmToPrinterUnit(numLargura.Value);
            int heightPrinter = MmToPrinterUnit(numAltura.Value);
            int spacingXPrinter = MmToPrinterUnit(numEspacoH.Value);
            int spacingYPrinter = MmToPrinterUnit(numEspacoV.Value);
            int margemEsqPrinter = MmToPrinterUnit(numMargemEsq.Value);
            int margemDirPrinter = MmToPrinterUnit(numMargemDir.Value);
            int margemSupPrinter = MmToPrinterUnit(numMargemSup.Value);
            int margemInfPrinter = MmToPrinterUnit(numMargemInf.Value);

            int totalWidth = colunas * widthPrinter + (colunas - 1) * spacingXPrinter + margemEsqPrinter + margemDirPrinter;
            int totalHeight = linhas * heightPrinter + (linhas - 1) * spacingYPrinter + margemSupPrinter + margemInfPrinter;

            System.Drawing.Printing.PaperSize papel = new System.Drawing.Printing.PaperSize("EtiquetaPersonalizada", totalWidth, totalHeight);
            _printDocument.DefaultPageSettings.PaperSize = papel;
            _printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // With OriginAtMargins false and zero margins, PrintPage coordinates start at the page
            // corner, which the offsets in PrintPage rely on.
            _printDocument.OriginAtMargins = false;
            _printDocument.DefaultPageSettings.Landscape = false;
        }
        private void txbCodigo_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the model combo with every saved model, newest first, and selects the first entry
        /// when there is one. It uses the shared command and connection, and the finally block
        /// clears and disconnects them whether or not the query succeeded.
        /// </summary>
        private void CarregarModelosDisponiveis()
        {
            try
            {
                SqlConnection conexao = conn.conectar();
                comando.Connection = conexao;
                comando.Parameters.Clear();
                comando.CommandText = @"
            SELECT 
                Codigo,
                NomeModelo,
                TipoEtiqueta,
                DataCadastro
            FROM dbo.EtiquetaModelo
            ORDER BY DataCadastro DESC";
                SqlDataReader dr = comando.ExecuteReader();
                cmbModelosSalvos.Items.Clear();
                while (dr.Read())
                {
                    cmbModelosSalvos.Items.Add(new ModeloItem
                    {
                        Codigo = Convert.ToInt32(dr["Codigo"]),
                        Nome = dr["NomeModelo"].ToString(),
                        Tipo = dr["TipoEtiqueta"].ToString()
                    });
                }
                dr.Close();
                if (cmbModelosSalvos.Items.Count > 0)
                    cmbModelosSalvos.SelectedIndex = 0;
                // The status line reports the count even when it is zero.
                AtualizarStatus($"{cmbModelosSalvos.Items.Count} modelo(s) encontrado(s).");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar modelos:\n" + ex.Message,
                                "Erro",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Limpar parâmetros e desconectar
                comando.Parameters.Clear();
                comando.Connection = null;
                conn.desconectar();
            }
        }

        /// <summary>
        /// Runs two queries on the same command: the model header, then its items ordered by Ordem.
        /// If no header row exists, the form fields and _codigoModeloAtual keep their earlier
        /// values, but the item list is still reloaded and the success message still appears.
        /// </summary>
        private void CarregarModelo(int codigoModelo)
        {
            try
            {
                SqlConnection conexao = conn.conectar();
                comando.Connection = conexao;

                comando.Parameters.Clear();

                // Carregar dados principais
                comando.CommandText = @"
            SELECT 
                Codigo,
                NomeModelo,
                TipoEtiqueta,
                LarguraEtiqueta,
                AlturaEtiqueta,
                Colunas,
                Linhas,
                EspacoH,
                EspacoV,
                MargemEsq,
                MargemDir,
                MargemSup,
                MargemInf,
                Impressora,
                AjusteHorizontal,
                AjusteVertical,
                                VisualizarAntes,
                Copias,
                ConfigDriver,
                ConfigDriverImpressora,
                IntensidadeImpressao
            FROM dbo.EtiquetaModelo
            WHERE Codigo = @Codigo";

                comando.Parameters.AddWithValue("@Codigo", codigoModelo);

                SqlDataReader dr = comando.ExecuteReader();

                if (dr.Read())
                {
                    txtNomeModelo.Text = dr["NomeModelo"].ToString();
                    cmbTipoEtiqueta.Text = dr["TipoEtiqueta"].ToString();
                    // NumericUpDown.Value throws when a value falls outside Minimum and Maximum,
                    // so each stored number goes through LimitarValorNumerico with its target
                    // control first.
                    numLargura.Value = LimitarValorNumerico(Convert.ToDecimal(dr["LarguraEtiqueta"]), numLargura);
                    numAltura.Value = LimitarValorNumerico(Convert.ToDecimal(dr["AlturaEtiqueta"]), numAltura);
                    numColunas.Value = LimitarValorNumerico(Convert.ToDecimal(dr["Colunas"]), numColunas);
                    numLinhas.Value = LimitarValorNumerico(Convert.ToDecimal(dr["Linhas"]), numLinhas);
                    numEspacoH.Value = LimitarValorNumerico(Convert.ToDecimal(dr["EspacoH"]), numEspacoH);
                    numEspacoV.Value = LimitarValorNumerico(Convert.ToDecimal(dr["EspacoV"]), numEspacoV);
                    numMargemEsq.Value = LimitarValorNumerico(Convert.ToDecimal(dr["MargemEsq"]), numMargemEsq);
                    numMargemDir.Value = LimitarValorNumerico(Convert.ToDecimal(dr["MargemDir"]), numMargemDir);
                    numMargemSup.Value = LimitarValorNumerico(Convert.ToDecimal(dr["MargemSup"]), numMargemSup);
                    numMargemInf.Value = LimitarValorNumerico(Convert.ToDecimal(dr["MargemInf"]), numMargemInf);
                    // The saved printer is selected only if the combo already lists it; otherwise
                    // the current selection stays.
                    if (!dr.IsDBNull(dr.GetOrdinal("Impressora")))
                    {
                        string impressora = dr["Impressora"].ToString();
                        if (cmbImpressora.Items.Contains(impressora)) cmbImpressora.SelectedItem = impressora;
                    }
                    chkVisualizarAntes.Checked = Convert.ToBoolean(dr["VisualizarAntes"]);
                    numCopias.Value = LimitarValorNumerico(Convert.ToDecimal(dr["Copias"]), numCopias);
                    // A null column leaves _configDriver null, so AplicarConfigDriver skips
                    // applying it at print time.
                    _configDriver = dr.IsDBNull(dr.GetOrdinal("ConfigDriver")) ? null : (byte[])dr["ConfigDriver"];
                    _configDriverImpressora = dr.IsDBNull(dr.GetOrdinal("ConfigDriverImpressora")) ? null : dr["ConfigDriverImpressora"].ToString();
                    // Intensity is clamped inline; for example, a stored 5 with a Maximum of 3
                    // becomes 3.
                    numIntensidade.Value = Math.Min(numIntensidade.Maximum, Math.Max(numIntensidade.Minimum, Convert.ToDecimal(dr["IntensidadeImpressao"])));
                    _codigoModeloAtual = codigoModelo;
                }

                // The reader must be closed before the same command runs its next query on this
                // connection.
                dr.Close();

                // Carregar itens da etiqueta
                comando.Parameters.Clear();
                // The parameter list was just cleared, so @Codigo is added again below for this
                // query.
                comando.CommandText = @"
            SELECT 
                Codigo,
                TipoItem,
                CampoOrigem,
                TextoFixo,
                PosX,
                PosY,
                Largura,
                Altura,
                NomeFonte,
                TamanhoFonte,
                Negrito,
                Italico,
                Borda,
                Visivel,
                Alinhamento,
                Ordem
            FROM dbo.EtiquetaModeloItem
            WHERE CodEtiquetaModelo = @Codigo
            ORDER BY Ordem";

                comando.Parameters.AddWithValue("@Codigo", codigoModelo);

                dr = comando.ExecuteReader();
                // Cleared only after the item query has opened, so a failure in that query leaves
                // the previous items in place.
                _itens.Clear();

                while (dr.Read())
                {
                    // Each loaded item gets a new Guid, so ids differ from one load to the next,
                    // and the database Codigo is not kept. A null font becomes Arial, and null
                    // texts become empty strings.
                    var item = new LabelItemData
                    {
                        Id = Guid.NewGuid(),
                        Tipo = ConverterTextoParaTipo(dr["TipoItem"].ToString()),
                        CampoOrigem = dr.IsDBNull(dr.GetOrdinal("CampoOrigem"))
                            ? ""
                            : dr["CampoOrigem"].ToString(),
                        TextoFixo = dr.IsDBNull(dr.GetOrdinal("TextoFixo"))
                            ? ""
                            : dr["TextoFixo"].ToString(),
                        X = Convert.ToInt32(dr["PosX"]),
                        Y = Convert.ToInt32(dr["PosY"]),
                        Width = Convert.ToInt32(dr["Largura"]),
                        Height = Convert.ToInt32(dr["Altura"]),
                        NomeFonte = dr.IsDBNull(dr.GetOrdinal("NomeFonte"))
                            ? "Arial"
                            : dr["NomeFonte"].ToString(),
                        TamanhoFonte = Convert.ToSingle(dr["TamanhoFonte"]),
                        Negrito = Convert.ToBoolean(dr["Negrito"]),
                        Italico = Convert.ToBoolean(dr["Italico"]),
                        Borda = Convert.ToBoolean(dr["Borda"]),
                        Visivel = Convert.ToBoolean(dr["Visivel"]),
                        Ordem = Convert.ToInt32(dr["Ordem"])
                    };

                    string alinhamento = dr["Alinhamento"].ToString();
                    // The alignment is stored by name. Center and Far map directly; anything else,
                    // including Near, an empty string or a null column, becomes Near.
                    switch (alinhamento)
                    {
                        case "Center":
                            item.Alinhamento = StringAlignment.Center;
                            break;
                        case "Far":
                            item.Alinhamento = StringAlignment.Far;
                            break;
                        default:
                            item.Alinhamento = StringAlignment.Near;
                            break;
                    }

                    _itens.Add(item);
                }

                dr.Close();

                // Atualizar interface
                _itemSelecionado = null;
                AtualizarLista();
                AtualizarControlesItem(false);
                AtualizarTamanhoPreview();
                AtualizarStatus($"Modelo '{txtNomeModelo.Text}' carregado com {_itens.Count} item(ns).");
                MessageBox.Show("Modelo carregado com sucesso!", "Carregar Modelo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar modelo:\n" + ex.Message,
                                "Erro",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Limpar parâmetros e desconectar
                comando.Parameters.Clear();
                comando.Connection = null;
                conn.desconectar();
            }
        }

        /// <summary>
        /// Asks for confirmation before a load would replace items already on the form; any answer
        /// other than Yes cancels.
        /// </summary>
        private void BtnCarregarModelo_Click(object sender, EventArgs e)
        {
            if (cmbModelosSalvos.SelectedItem == null)
            {
                MessageBox.Show("Selecione um modelo para carregar!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ModeloItem modelo = (ModeloItem)cmbModelosSalvos.SelectedItem;

            if (_itens.Count > 0)
            {
                DialogResult result = MessageBox.Show("Existem itens no modelo atual. Deseja realmente carregar outro modelo?",
                                                      "Confirmação",
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;
            }

            CarregarModelo(modelo.Codigo);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search button runs the same load path, with the same selection check and
            // confirmation.
            BtnCarregarModelo_Click(sender, e);
        }

        private void btnSalvarModelo_Click_1(object sender, EventArgs e)
        {

        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {

        }

        private void btnVisualizarImpressao_Click_1(object sender, EventArgs e)
        {

        }

        private void btnAdicionarDescricao_Click(object sender, EventArgs e)
        {
           
        }

        private void btnAdicionarDescricaoResumida_Click(object sender, EventArgs e)
        {
     
        }
        /// <summary>
        /// Turns on double buffering for the three drawing panels, sizes and centres the preview,
        /// and shows the first tab. It then calls several handlers with a null sender to bring the
        /// dependent displays in line with the initial control values.
        /// </summary>
        private void FormLayout_Load(object sender, EventArgs e)
        {
            AtivarDoubleBuffer(pnlCanvas);
            AtivarDoubleBuffer(pnlAreaPreview);
            AtivarDoubleBuffer(pnlPreviaFolha);
            AjustarAreaPreview();
            SelecionarAba(0);
            numIntensidade_ValueChanged(null, EventArgs.Empty);
            AtualizarResumoEtiqueta(null, EventArgs.Empty);
            AtualizarStatusDriver(null, EventArgs.Empty);
            AtualizarEstiloToggle(null, EventArgs.Empty);
        }

        private static void AtivarDoubleBuffer(Control controle)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection;
            // if the property is not found, the call is skipped.
            PropertyInfo prop = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            if (prop != null) prop.SetValue(controle, true, null);
        }

        /// <summary>
        /// Sizes the preview area from the form's client size, less fixed margins scaled by DPI.
        /// Example: at 144 DPI the scale is 1.5, so a 1600-wide client loses 1080 and gets 520. The
        /// result is clamped to at least 200 by 150 and otherwise to the canvas size, then centred
        /// with non-negative offsets.
        /// </summary>
        private void AjustarAreaPreview()
        {
            // While the form is minimized, its client size collapses, so the layout is left as it
            // is.
            if (WindowState == FormWindowState.Minimized) return;

            float scale;
            using (Graphics g = CreateGraphics())
            {
                scale = g.DpiX / 96f;
            }

            int larguraPreview = ClientSize.Width - (int)Math.Round(720 * scale);
            int alturaPreview = ClientSize.Height - (int)Math.Round(152 * scale);

            larguraPreview = Math.Max(200, Math.Min(larguraPreview, pnlCanvas.ClientSize.Width));
            alturaPreview = Math.Max(150, Math.Min(alturaPreview, pnlCanvas.ClientSize.Height));

            pnlAreaPreview.Size = new Size(larguraPreview, alturaPreview);
            pnlAreaPreview.Location = new Point(Math.Max(0, (pnlCanvas.ClientSize.Width - larguraPreview) / 2), Math.Max(0, (pnlCanvas.ClientSize.Height - alturaPreview) / 2));
            pnlCanvas.Invalidate();
        }

        private void pnlCanvas_Resize(object sender, EventArgs e)
        {
            AjustarAreaPreview();
        }

        /// <summary>
        /// Paints a 2-by-2 dot every 16 pixels, only within the clip rectangle. For the preview
        /// panel, the grid is shifted by the panel's position modulo 16, so its dots line up with
        /// the canvas dots behind it. Example: with Left at 37 the shift is 5, and the local dot at
        /// 11 sits at canvas 48, a multiple of 16.
        /// </summary>
        private void PintarPontilhado(object sender, PaintEventArgs e)
        {
            Control controle = (Control)sender;
            int offsetX = 0;
            int offsetY = 0;
            if (controle == pnlAreaPreview)
            {
                offsetX = pnlAreaPreview.Left % 16;
                offsetY = pnlAreaPreview.Top % 16;
            }

            Rectangle area = e.ClipRectangle;
            using (SolidBrush pincel = new SolidBrush(CorPonto))
            {
                // Rounds the clip origin down to a multiple of 16, so partial repaints draw dots
                // at the same places as full ones.
                int inicioX = ((area.Left / 16) * 16) - offsetX;
                int inicioY = ((area.Top / 16) * 16) - offsetY;
                for (int y = inicioY; y <= area.Bottom; y += 16)
                {
                    for (int x = inicioX; x <= area.Right; x += 16)
                    {
                        e.Graphics.FillRectangle(pincel, x + 16 - 1, y + 16 - 1, 2, 2);
                    }
                }
            }
        }

        private void btnAbaItem_Click(object sender, EventArgs e)
        {
            SelecionarAba(0);
        }

        private void btnAbaEtiqueta_Click(object sender, EventArgs e)
        {
            SelecionarAba(1);
        }

        private void btnAbaImpressao_Click(object sender, EventArgs e)
        {
            SelecionarAba(2);
        }

        /// <summary>
        /// Shows exactly one tab panel and styles its button as active; an index outside 0 to 2
        /// hides all three. Switching to the label tab repaints the sheet preview, and switching to
        /// the print tab refreshes the driver status.
        /// </summary>
        private void SelecionarAba(int indice)
        {
            pnlAbaItem.Visible = indice == 0;
            pnlAbaEtiqueta.Visible = indice == 1;
            pnlAbaImpressao.Visible = indice == 2;
            EstilizarAba(btnAbaItem, indice == 0);
            EstilizarAba(btnAbaEtiqueta, indice == 1);
            EstilizarAba(btnAbaImpressao, indice == 2);
            if (indice == 1) pnlPreviaFolha.Invalidate();
            if (indice == 2) AtualizarStatusDriver(null, EventArgs.Empty);
        }

        /// <summary>
        /// An active tab gets a white background, indigo text and the active font; inactive tabs
        /// use the form background and a grey hover colour.
        /// </summary>
        private void EstilizarAba(Button botao, bool ativa)
        {
            botao.BackColor = ativa ? Color.White : CorFundo;
            botao.ForeColor = ativa ? CorIndigo : CorAbaInativa;
            botao.Font = ativa ? FonteAbaAtiva : FonteAbaInativa;
            botao.FlatAppearance.MouseOverBackColor = ativa ? Color.White : Color.FromArgb(228, 232, 238);
        }
    }
}
