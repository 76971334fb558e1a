/*
 * Paints and restyles the label setup form. It owner-draws the item list with a one-letter type
 * chip, keeps the intensity radio buttons and the numeric spinner in step, and refreshes the size
 * and grid summary chips. It also draws a scaled preview of the label sheet and shows whether the
 * saved driver configuration belongs to the selected printer. The two intensity handlers call each
 * other, so the _sincronizandoIntensidade flag stops the radios from writing back into the spinner
 * while the spinner is setting them. AtualizarResumoEtiqueta invalidates pnlPreviaFolha, so the
 * preview repaints from the current numeric values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace EmissaoEtiquetaMilafen
{
    public partial class ConfigurarEtiqueta : Form
    {
        /// <summary>
        /// Entries that are not LabelItemData still draw, using a "?" chip and their own ToString
        /// text.
        /// </summary>
        private void lstItens_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when the list is empty or has no item to paint, so nothing is drawn.
            if (e.Index < 0 || e.Index >= lstItens.Items.Count) return;
            LabelItemData item = lstItens.Items[e.Index] as LabelItemData;
            bool selecionado = (e.State & DrawItemState.Selected) == DrawItemState.Selected;

            // The whole row is cleared to white first, so the selection fill lands on this
            // rectangle, inset 2px on each side and 1px top and bottom, and shows as a band.
            Rectangle r = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 1, e.Bounds.Width - 4, e.Bounds.Height - 2);
            using (SolidBrush fundo = new SolidBrush(Color.White))
            {
                e.Graphics.FillRectangle(fundo, e.Bounds);
            }
            if (selecionado)
            {
                using (SolidBrush fundoSel = new SolidBrush(CorIndigoClaro))
                {
                    e.Graphics.FillRectangle(fundoSel, r);
                }
            }

            // A 20×20 chip is centred vertically: with r.Height 28 it sits 4px below r.Y.
            Rectangle chip = new Rectangle(r.X + 6, r.Y + (r.Height - 20) / 2, 20, 20);
            using (SolidBrush chipFundo = new SolidBrush(selecionado ? CorIndigo : CorFundo))
            {
                e.Graphics.FillRectangle(chipFundo, chip);
            }
            string letra = item != null ? LetraDoTipo(item.Tipo) : "?";
            using (Font chipFonte = new Font("Segoe UI", 8, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, letra, chipFonte, chip,
                    selecionado ? Color.White : CorAbaInativa,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            string descricao = item != null ? item.ToString() : lstItens.Items[e.Index].ToString();
            // Hidden items (Visivel false) use the soft colour even when selected and get an "
            // (oculto)" suffix.
            Color corTexto = (item == null || item.Visivel) ? (selecionado ? CorIndigo : CorTexto) : CorTextoSuave;
            // The text starts 8px right of the chip and ends 4px before r.Right; EndEllipsis
            // truncates longer descriptions.
            Rectangle textoR = new Rectangle(chip.Right + 8, r.Y, r.Right - chip.Right - 12, r.Height);
            using (Font textoFonte = new Font("Segoe UI", 9, selecionado ? FontStyle.Bold : FontStyle.Regular))
            {
                TextRenderer.DrawText(e.Graphics, descricao + ((item == null || item.Visivel) ? "" : "  (oculto)"),
                    textoFonte, textoR, corTexto,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Maps each item type to its chip letter; any other value gives "?".
        /// </summary>
        private static string LetraDoTipo(TipoItemEtiqueta tipo)
        {
            switch (tipo)
            {
                case TipoItemEtiqueta.Texto: return "T";
                case TipoItemEtiqueta.Campo: return "C";
                case TipoItemEtiqueta.Linha: return "L";
                case TipoItemEtiqueta.Retangulo: return "R";
                case TipoItemEtiqueta.CodigoBarras: return "B";
                default: return "?";
            }
        }

        /// <summary>
        /// Shared by the three style checkboxes, it recolours all of them whatever the sender.
        /// </summary>
        private void AtualizarEstiloToggle(object sender, EventArgs e)
        {
            CheckBox[] toggles = { chkNegrito, chkItalico, chkBorda };
            foreach (CheckBox toggle in toggles) toggle.ForeColor = toggle.Checked ? CorIndigo : CorTexto;
        }

        /// <summary>
        /// Each radio's Tag holds its intensity as text. Every radio is recoloured on check and
        /// uncheck, but only the newly checked one goes on to set the spinner.
        /// </summary>
        private void rbIntensidade_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null) return;
            rb.ForeColor = rb.Checked ? Color.White : CorAbaInativa;
            // Skipped while numIntensidade_ValueChanged is checking the radios, which would
            // otherwise loop back into the spinner.
            if (!rb.Checked || _sincronizandoIntensidade) return;
            int valor;
            if (int.TryParse(Convert.ToString(rb.Tag), out valor))
            {
                // Clamped to the spinner's range, so a Tag of 5 with Maximum 3 gives 3.
                decimal alvo = Math.Max(numIntensidade.Minimum, Math.Min(numIntensidade.Maximum, valor));
                // When the value is already equal, ValueChanged would not fire, so the handler is
                // called directly to still refresh the radios and the label.
                if (numIntensidade.Value != alvo) numIntensidade.Value = alvo;
                else numIntensidade_ValueChanged(null, EventArgs.Empty);
            }
        }

        private void numIntensidade_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is truncated to an int, which indexes the radios and
            // NomesIntensidade.
            int valor = (int)numIntensidade.Value;
            // The finally block resets the flag even if setting a radio throws.
            _sincronizandoIntensidade = true;
            try
            {
                RadioButton[] radios = { rbIntensidade0, rbIntensidade1, rbIntensidade2, rbIntensidade3 };
                for (int i = 0; i < radios.Length; i++)
                {
                    // Only the radio at index valor is checked. A value outside 0–3 leaves every
                    // radio unchecked.
                    radios[i].Checked = (i == valor);
                    radios[i].ForeColor = (i == valor) ? Color.White : CorAbaInativa;
                }
            }
            finally
            {
                _sincronizandoIntensidade = false;
            }
            // Text changes only for valid indices. The label is then right-aligned to the panel's
            // right edge.
            if (valor >= 0 && valor < NomesIntensidade.Length) lblIntensidade.Text = valor + " · " + NomesIntensidade[valor];
            lblIntensidade.Left = pnlIntensidade.Right - lblIntensidade.Width;
        }

        private void AtualizarResumoEtiqueta(object sender, EventArgs e)
        {
            // A blank type falls back to "Etiqueta". The "0.##" format drops trailing zeros, so
            // 100.50 shows as 100.5.
            string tipo = string.IsNullOrWhiteSpace(cmbTipoEtiqueta.Text) ? "Etiqueta" : cmbTipoEtiqueta.Text;
            lblChipMedidas.Text = string.Format("{0} · {1:0.##} × {2:0.##} mm", tipo, numLargura.Value, numAltura.Value);
            lblChipGrade.Text = string.Format("{0} coluna(s) × {1} linha(s)", numColunas.Value, numLinhas.Value);
            // The grid chip is placed 8px after the measures chip's current right edge.
            lblChipGrade.Left = lblChipMedidas.Right + 8;
            pnlPreviaFolha.Invalidate();
        }

        private void pnlPreviaFolha_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Columns and rows count as at least 1. At most 6 rows are drawn, and the rest are
            // summarised in a caption.
            int colunas = Math.Max(1, (int)numColunas.Value);
            int linhas = Math.Max(1, (int)numLinhas.Value);
            int linhasVisiveis = Math.Min(linhas, 6);

            float etW = (float)numLargura.Value;
            float etH = (float)numAltura.Value;
            float hGap = (float)numEspacoH.Value;
            float vGap = (float)numEspacoV.Value;
            float ml = (float)numMargemEsq.Value, mr = (float)numMargemDir.Value;
            float mt = (float)numMargemSup.Value, mb = (float)numMargemInf.Value;

            // Sheet size in mm is the margins plus the labels plus the gaps between them: 2
            // columns of 50 with a gap of 3 and margins of 5 give 5+100+3+5 = 113.
            float folhaW = ml + colunas * etW + (colunas - 1) * hGap + mr;
            float folhaH = mt + linhasVisiveis * etH + (linhasVisiveis - 1) * vGap + mb;
            if (folhaW <= 0 || folhaH <= 0) return;

            // 18px at the bottom is reserved for the "+ N linha(s)" caption only when rows are cut
            // off.
            int densidadeH = (linhas > linhasVisiveis) ? 18 : 0;
            float disponivelW = pnlPreviaFolha.Width - 16;
            float disponivelH = pnlPreviaFolha.Height - 16 - densidadeH;
            // One scale fits both dimensions inside the panel less 8px padding per side, keeping
            // the sheet's proportions.
            float escala = Math.Min(disponivelW / folhaW, disponivelH / folhaH);

            float desenhoW = folhaW * escala;
            float desenhoH = folhaH * escala;
            // The sheet is centred horizontally and pinned 8px from the top.
            float offsetX = (pnlPreviaFolha.Width - desenhoW) / 2f;
            float offsetY = 8f;

            using (SolidBrush fundoFolha = new SolidBrush(Color.White))
            using (Pen bordaFolha = new Pen(CorBorda))
            {
                g.FillRectangle(fundoFolha, offsetX, offsetY, desenhoW, desenhoH);
                g.DrawRectangle(bordaFolha, offsetX, offsetY, desenhoW, desenhoH);
            }

            using (SolidBrush fundoEtiqueta = new SolidBrush(CorIndigoClaro))
            using (Pen bordaEtiqueta = new Pen(Color.FromArgb(190, 186, 236)))
            {
                for (int linha = 0; linha < linhasVisiveis; linha++)
                {
                    for (int coluna = 0; coluna < colunas; coluna++)
                    {
                        // Each cell's position is the margin plus its index times (label size +
                        // gap), converted to pixels by the same scale.
                        float x = offsetX + (ml + coluna * (etW + hGap)) * escala;
                        float y = offsetY + (mt + linha * (etH + vGap)) * escala;
                        g.FillRectangle(fundoEtiqueta, x, y, etW * escala, etH * escala);
                        g.DrawRectangle(bordaEtiqueta, x, y, etW * escala, etH * escala);
                    }
                }
            }

            // The caption goes in the bottom 20px band and counts the rows not drawn.
            if (linhas > linhasVisiveis)
            {
                TextRenderer.DrawText(g,
                    "+ " + (linhas - linhasVisiveis) + " linha(s)",
                    this.Font,
                    new Rectangle(0, pnlPreviaFolha.Height - 20, pnlPreviaFolha.Width, 18),
                    CorTextoSuave,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Shows one of three states: no saved driver data, data saved for the selected printer, or
        /// data saved for a different printer.
        /// </summary>
        private void AtualizarStatusDriver(object sender, EventArgs e)
        {
            if (lblDriverStatus == null) return;
            string impressoraAtual = cmbImpressora.SelectedItem != null ? cmbImpressora.SelectedItem.ToString() : "";
            // Null or empty driver bytes mean the Windows default settings are used.
            if (_configDriver == null || _configDriver.Length == 0)
            {
                lblDriverStatus.Text = "Padrão do Windows";
                lblDriverStatus.BackColor = CorFundo;
                lblDriverStatus.ForeColor = CorTextoSuave;
            }
            else if (string.Equals(_configDriverImpressora, impressoraAtual, StringComparison.OrdinalIgnoreCase))
            {
                // Printer names are compared case-insensitively. An empty selection compares as
                // "".
                lblDriverStatus.Text = "Configuração salva";
                lblDriverStatus.BackColor = CorTealClaro;
                lblDriverStatus.ForeColor = CorTealEscuro;
            }
            else
            {
                lblDriverStatus.Text = "De outra impressora";
                lblDriverStatus.BackColor = Color.FromArgb(255, 244, 224);
                lblDriverStatus.ForeColor = Color.FromArgb(0x8a, 0x53, 0x00);
            }
            // Right-aligns the status badge with a 12px margin inside the driver card.
            lblDriverStatus.Left = pnlDriverCard.Width - lblDriverStatus.Width - 12;
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
