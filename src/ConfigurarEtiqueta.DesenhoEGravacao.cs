/*
 * Draws the label designer preview, lets the user select and drag its items with the mouse, and
 * saves a label model with all its items to SQL Server. Painting walks the visible items in
 * ascending Ordem, and hit testing walks them in descending Ordem, so the item on top is the one a
 * click picks. The mouse handlers share _itemSelecionado, _arrastando and _ultimoPontoMouse:
 * MouseDown starts a drag, MouseMove moves the item by the pointer's change, and MouseUp ends it.
 * Saving goes through BtnSalvarModelo_Click, which picks update or insert from _codigoModeloAtual.
 * Both paths use the shared comando and conn inside one transaction, reset them in finally, and
 * then reload the model combo with the saved code selected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Principal;

namespace EmissaoEtiquetaMilafen
{
    public partial class ConfigurarEtiqueta : Form
    {
        /// <summary>
        /// Takes the selected item's Id first so the selection can be restored after the refresh.
        /// When atualizarLista is false, only the panel is repainted. If no item in _itens still
        /// has that Id, nothing is selected again.
        /// </summary>
        private void AtualizarListaComSelecao(bool atualizarLista)
        {
            // Captured as an Id, not a reference, because the lookup below matches on Id in
            // whatever _itens holds after the refresh.
            Guid? idSelecionado = _itemSelecionado?.Id;

            if (atualizarLista)
                AtualizarLista();
            else
                pnlEtiqueta.Invalidate();

            if (idSelecionado.HasValue)
            {
                LabelItemData selecionado = _itens.FirstOrDefault(x => x.Id == idSelecionado.Value);

                if (selecionado != null)
                    SelecionarItem(selecionado);
            }
        }

        /// <summary>
        /// Default form, which refreshes the whole list rather than only repainting the panel.
        /// </summary>
        private void AtualizarListaComSelecao()
        {
            AtualizarListaComSelecao(true);
        }

        /// <summary>
        /// Clears to white, frames the panel, then draws each visible item in ascending Ordem. An
        /// item with a higher Ordem is drawn later and covers lower ones.
        /// </summary>
        private void PnlEtiqueta_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clear(Color.White);

            // DrawRectangle with width w covers w+1 pixels, so Width-1 and Height-1 keep the right
            // and bottom edges inside the panel.
            using (Pen borda = new Pen(Color.DarkGray, 1))
                e.Graphics.DrawRectangle(borda, 0, 0, pnlEtiqueta.Width - 1, pnlEtiqueta.Height - 1);

            // This ascending order is the reverse of the one BuscarItemNoPonto uses, so the item a
            // click picks is the one painted on top.
            foreach (LabelItemData item in _itens.Where(x => x.Visivel).OrderBy(x => x.Ordem))
                DesenharItem(e.Graphics, item, item == _itemSelecionado);

            // Counts every item, hidden ones included, so a model whose items are all hidden shows
            // an empty panel without the hint.
            lblInfoPreview.Visible = _itens.Count == 0;
        }

        /// <summary>
        /// Builds the item's area with a minimum size of 1x1 and branches on Tipo. Linha and
        /// Retangulo return early, so the border, text and dashed selection box below apply only to
        /// the other types.
        /// </summary>
        private void DesenharItem(Graphics g, LabelItemData item, bool selecionado)
        {
            // Math.Max keeps a zero or negative size from giving an empty rectangle. For example,
            // Width 0 becomes 1 pixel wide.
            Rectangle area = new Rectangle(item.X, item.Y, Math.Max(1, item.Width), Math.Max(1, item.Height));

            // A line is drawn only along the area's top edge, so its Height has no effect on the
            // drawing.
            if (item.Tipo == TipoItemEtiqueta.Linha)
            {
                using (Pen linha = new Pen(Color.Black, 2))
                    g.DrawLine(linha, area.Left, area.Top, area.Right, area.Top);

                if (selecionado)
                {
                    using (Pen selecao = new Pen(Color.Blue, 1))
                    {
                        selecao.DashStyle = DashStyle.Dash;
                        // Shows selection as a dashed band 6 pixels tall, centred on the line.
                        // This is the same band BuscarItemNoPonto treats as clickable.
                        g.DrawRectangle(selecao, new Rectangle(area.Left, area.Top - 3, area.Width, 6));
                    }
                }

                return;
            }

            if (item.Tipo == TipoItemEtiqueta.Retangulo)
            {
                // A selected rectangle turns blue and 2 pixels thick instead of getting the dashed
                // box the other types use.
                using (Pen retangulo = new Pen(selecionado ? Color.Blue : Color.Black, selecionado ? 2 : 1))
                    g.DrawRectangle(retangulo, area);

                return;
            }

            // Only the text, field and barcode types reach this point, so Borda matters only for
            // them.
            if (item.Borda)
            {
                using (Pen borda = new Pen(Color.Black, 1))
                    g.DrawRectangle(borda, area);
            }

            string texto = ObterTextoPreview(item);

            // FontStyle.Regular is zero, so OR-ing the two choices gives Bold, Italic, both or
            // neither. For example, Negrito true and Italico false gives Bold. TamanhoFonte must
            // be positive, because Font rejects sizes of zero or less.
            using (Font fonte = new Font(
                item.NomeFonte,
                item.TamanhoFonte,
                (item.Negrito ? FontStyle.Bold : FontStyle.Regular) |
                (item.Italico ? FontStyle.Italic : FontStyle.Regular)))
            using (SolidBrush pincel = new SolidBrush(Color.Black))
            {
                // The text is centred vertically, aligned horizontally by the item's own setting,
                // and cut with an ellipsis when it does not fit the area.
                StringFormat formato = new StringFormat();
                formato.Alignment = item.Alinhamento;
                formato.LineAlignment = StringAlignment.Center;
                formato.Trimming = StringTrimming.EllipsisCharacter;

                // Draws sample bars inset 8 pixels on each side and 6 pixels apart, plus a fixed
                // sample number near the bottom. For an area 100 wide at X 0, bars fall at 8, 14
                // and so on up to 86, which makes 14 bars. An area 16 pixels wide or less gets no
                // bars.
                if (item.Tipo == TipoItemEtiqueta.CodigoBarras)
                {
                    using (Pen barras = new Pen(Color.Black, 2))
                    {
                        int left = area.Left + 8;
                        int right = area.Right - 8;
                        int top = area.Top + 5;
                        int bottom = area.Bottom - 8;

                        for (int x = left; x < right; x += 6)
                            g.DrawLine(barras, x, top, x, bottom);
                    }

                    using (Font fonteCodigo = new Font("Arial", 7))
                        g.DrawString("7891234567890", fonteCodigo, Brushes.Black, area.Left + 6, area.Bottom - 14);
                }
                else
                {
                    // Drawing into the area rectangle clips the text to the item's bounds.
                    g.DrawString(texto, fonte, pincel, area, formato);
                }

                formato.Dispose();
            }

            // Drawn after the contents so the dashed selection box stays visible on top of text
            // and border.
            if (selecionado)
            {
                using (Pen selecao = new Pen(Color.Blue, 1))
                {
                    selecao.DashStyle = DashStyle.Dash;
                    g.DrawRectangle(selecao, area);
                }
            }
        }

        /// <summary>
        /// Returns sample text for the preview. Texto falls back to "TEXTO" when blank, and Campo
        /// maps CampoOrigem to a fixed example value. Any other type returns TextoFixo unchanged.
        /// </summary>
        private string ObterTextoPreview(LabelItemData item)
        {
            if (item.Tipo == TipoItemEtiqueta.Texto)
                return string.IsNullOrWhiteSpace(item.TextoFixo) ? "TEXTO" : item.TextoFixo;

            if (item.Tipo == TipoItemEtiqueta.CodigoBarras)
                return "CÓDIGO DE BARRAS";

            if (item.Tipo == TipoItemEtiqueta.Campo)
            {
                // The match is exact and case-sensitive. A null or unknown CampoOrigem falls to
                // default and shows "CAMPO".
                switch (item.CampoOrigem)
                {
                    case "Descricao": return "DESCRIÇÃO DO PRODUTO";
                    case "DescricaoResumida": return "DESCRIÇÃO RESUMIDA";
                    case "Preco": return "R$ 10,99";
                    case "PrecoPromocao": return "R$ 8,99";
                    case "PrecoPrazo": return "3x R$ 3,66";
                    case "CodigoProduto": return "COD: 12345";
                    case "CodigoBarras": return "7891234567890";
                    case "Validade": return "VAL: 10/12/2026";
                    case "Unidade": return "UN";
                    default: return "CAMPO";
                }
            }

            return item.TextoFixo;
        }

        /// <summary>
        /// A click on an item selects it and starts a drag from that point. A click on empty space
        /// clears the selection in both the panel and the list and calls
        /// AtualizarControlesItem(false).
        /// </summary>
        private void PnlEtiqueta_MouseDown(object sender, MouseEventArgs e)
        {
            LabelItemData item = BuscarItemNoPonto(e.Location);

            if (item != null)
            {
                SelecionarItem(item);
                // These two fields hand the drag to MouseMove. MouseUp clears the flag.
                _arrastando = true;
                _ultimoPontoMouse = e.Location;
            }
            else
            {
                _itemSelecionado = null;
                lstItens.ClearSelected();
                AtualizarControlesItem(false);
                pnlEtiqueta.Invalidate();
            }
        }

        /// <summary>
        /// Moves the item by the pointer's change since the previous event, then clamps it inside
        /// the panel. For example, with a panel 300 wide, an item 80 wide dragged to X 250 would
        /// overflow (250 + 80 = 330), so X becomes 220.
        /// </summary>
        private void PnlEtiqueta_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_arrastando || _itemSelecionado == null)
                return;

            int deltaX = e.X - _ultimoPontoMouse.X;
            int deltaY = e.Y - _ultimoPontoMouse.Y;

            _itemSelecionado.X += deltaX;
            _itemSelecionado.Y += deltaY;

            // The left and top clamps run first. The right and bottom clamps then use Math.Max(0,
            // …), so an item larger than the panel ends at 0. For example, an item 400 wide in a
            // 300 panel gives Max(0, -100) = 0.
            if (_itemSelecionado.X < 0)
                _itemSelecionado.X = 0;

            if (_itemSelecionado.Y < 0)
                _itemSelecionado.Y = 0;

            if (_itemSelecionado.X + _itemSelecionado.Width > pnlEtiqueta.Width)
                _itemSelecionado.X = Math.Max(0, pnlEtiqueta.Width - _itemSelecionado.Width);

            if (_itemSelecionado.Y + _itemSelecionado.Height > pnlEtiqueta.Height)
                _itemSelecionado.Y = Math.Max(0, pnlEtiqueta.Height - _itemSelecionado.Height);

            // The anchor moves to the pointer even when the item was clamped. After the pointer
            // passes an edge, moving back moves the item at once.
            _ultimoPontoMouse = e.Location;

            // Called on each move step after X and Y have changed.
            CarregarPropriedadesDoItem();
            pnlEtiqueta.Invalidate();
        }

        /// <summary>
        /// Only ends the drag. The new position exists only in memory until the model is saved.
        /// </summary>
        private void PnlEtiqueta_MouseUp(object sender, MouseEventArgs e)
        {
            _arrastando = false;
        }

        /// <summary>
        /// Hidden items are skipped, and items are checked from highest Ordem down, so the first
        /// hit is the topmost one. Returns null when no item contains the point.
        /// </summary>
        private LabelItemData BuscarItemNoPonto(Point ponto)
        {
            foreach (LabelItemData item in _itens.Where(x => x.Visivel).OrderByDescending(x => x.Ordem))
            {
                Rectangle area = new Rectangle(item.X, item.Y, Math.Max(1, item.Width), Math.Max(1, item.Height));

                if (item.Tipo == TipoItemEtiqueta.Linha)
                {
                    // Rectangle.Contains excludes the right and bottom edges, so a line at Y 50 is
                    // hit on rows 47 to 52. This lets a thin line be clicked without pixel
                    // precision.
                    Rectangle areaLinha = new Rectangle(area.X, area.Y - 3, area.Width, 6);

                    if (areaLinha.Contains(ponto))
                        return item;
                }
                else
                {
                    if (area.Contains(ponto))
                        return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Resets the layout to 90 by 30, 3 columns by 10 rows, margins of 5 and spacing of 2. It
        /// also clears the items, the selection, the stored driver settings and the intensity.
        /// </summary>
        private void BtnNovoModelo_Click(object sender, EventArgs e)
        {
            txtNomeModelo.Clear();
            cmbTipoEtiqueta.SelectedIndex = 0;

            numLargura.Value = 90;
            numAltura.Value = 30;
            numColunas.Value = 3;
            numLinhas.Value = 10;

            numMargemEsq.Value = 5;
            numMargemDir.Value = 5;
            numMargemSup.Value = 5;
            numMargemInf.Value = 5;
            numEspacoH.Value = 2;
            numEspacoV.Value = 2;

            _itens.Clear();
            _itemSelecionado = null;
            // Zero means no saved model is loaded, so the next save goes to SalvarNovoModelo as an
            // insert.
            _codigoModeloAtual = 0;
            _configDriver = null;
            _configDriverImpressora = null;
            numIntensidade.Value = 0;

            AtualizarLista();
            AtualizarControlesItem(false);
            AtualizarTamanhoPreview();
            AtualizarStatus("Novo modelo iniciado.");
        }

        /// <summary>
        /// Requires a name and at least one item. With a model loaded, Yes updates it in place. No
        /// falls through to an insert, which creates a separate model and leaves the loaded one
        /// unchanged.
        /// </summary>
        private void BtnSalvarModelo_Click(object sender, EventArgs e)
        {
            if (txtNomeModelo.Text.Trim() == "")
            {
                MessageBox.Show("Informe o nome do modelo!", "Cadastro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNomeModelo.Focus();
                return;
            }

            if (_itens.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos 1 item na etiqueta!", "Cadastro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only a code above zero counts as a saved model.
            if (_codigoModeloAtual > 0)
            {
                DialogResult resposta = MessageBox.Show(
                    "Deseja atualizar o modelo existente?",
                    "Atualizar Modelo",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (resposta == DialogResult.Yes)
                {
                    AtualizarModelo();
                    return;
                }
            }

            SalvarNovoModelo();
        }

        /// <summary>
        /// Appends the three print-configuration parameters to the shared comando. Both the INSERT
        /// and the UPDATE reference them, so each caller must call this after clearing and before
        /// executing. Convert.ToByte rounds a fractional value and throws OverflowException outside
        /// 0 to 255. The callers' catch then rolls the transaction back.
        /// </summary>
        private void AdicionarParametrosConfigImpressao()
        {
            // Size -1 declares varbinary(max). A null _configDriver is stored as NULL.
            comando.Parameters.Add("@ConfigDriver", SqlDbType.VarBinary, -1).Value =
                _configDriver ?? (object)DBNull.Value;

            comando.Parameters.AddWithValue(
                "@ConfigDriverImpressora",
                string.IsNullOrWhiteSpace(_configDriverImpressora)
                    ? (object)DBNull.Value
                    : _configDriverImpressora);

            comando.Parameters.AddWithValue(
                "@IntensidadeImpressao",
                Convert.ToByte(numIntensidade.Value));
        }

        /// <summary>
        /// Repeats the checks so it holds even when called directly. It inserts the header, reads
        /// the new Codigo, then inserts each item against that code in one transaction. Any
        /// exception rolls everything back, so a header is never left without its items.
        /// </summary>
        private void SalvarNovoModelo()
        {
            if (txtNomeModelo.Text.Trim() == "")
            {
                MessageBox.Show("Informe o nome do modelo!", "Cadastro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNomeModelo.Focus();
                return;
            }

            if (_itens.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos 1 item na etiqueta!", "Cadastro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            SqlTransaction transacao = null;
            // Stays 0 unless the header insert returns a code.
            int novoCodigo = 0;

            bool modeloSalvo = false;

            try
            {
                SqlConnection conexao = conn.conectar();
                comando.Connection = conexao;
                transacao = conexao.BeginTransaction();
                comando.Transaction = transacao;

                // Cleared first because comando is shared and may still hold parameters from an
                // earlier statement.
                comando.Parameters.Clear();

                // AjusteHorizontal and AjusteVertical start at 0, and DataCadastro comes from the
                // server clock. SCOPE_IDENTITY in the same batch returns the identity generated by
                // this insert, which ExecuteScalar then reads.
                comando.CommandText = @"
INSERT INTO dbo.EtiquetaModelo
(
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
    IntensidadeImpressao,
    DataCadastro
)
VALUES
(
    @NomeModelo,
    @TipoEtiqueta,
    @LarguraEtiqueta,
    @AlturaEtiqueta,
    @Colunas,
    @Linhas,
    @EspacoH,
    @EspacoV,
    @MargemEsq,
    @MargemDir,
    @MargemSup,
    @MargemInf,
    @Impressora,
    0,
    0,
    @VisualizarAntes,
    @Copias,
    @ConfigDriver,
    @ConfigDriverImpressora,
    @IntensidadeImpressao,
    GETDATE()
);

SELECT CAST(SCOPE_IDENTITY() AS INT);";

                comando.Parameters.AddWithValue("@NomeModelo", txtNomeModelo.Text.Trim());
                comando.Parameters.AddWithValue("@TipoEtiqueta", cmbTipoEtiqueta.Text);
                // Width and height are declared as decimal(10,2). The other NumericUpDown values
                // go through AddWithValue, which infers the SQL type from their decimal Value.
                comando.Parameters.Add("@LarguraEtiqueta", SqlDbType.Decimal).Precision = 10;
                comando.Parameters["@LarguraEtiqueta"].Scale = 2;
                comando.Parameters["@LarguraEtiqueta"].Value = numLargura.Value;

                comando.Parameters.Add("@AlturaEtiqueta", SqlDbType.Decimal).Precision = 10;
                comando.Parameters["@AlturaEtiqueta"].Scale = 2;
                comando.Parameters["@AlturaEtiqueta"].Value = numAltura.Value;

                comando.Parameters.AddWithValue("@Colunas", numColunas.Value);
                comando.Parameters.AddWithValue("@Linhas", numLinhas.Value);
                comando.Parameters.AddWithValue("@EspacoH", numEspacoH.Value);
                comando.Parameters.AddWithValue("@EspacoV", numEspacoV.Value);
                comando.Parameters.AddWithValue("@MargemEsq", numMargemEsq.Value);
                comando.Parameters.AddWithValue("@MargemDir", numMargemDir.Value);
                comando.Parameters.AddWithValue("@MargemSup", numMargemSup.Value);
                comando.Parameters.AddWithValue("@MargemInf", numMargemInf.Value);
                comando.Parameters.AddWithValue("@Impressora", string.IsNullOrWhiteSpace(cmbImpressora.Text) ? (object)DBNull.Value : cmbImpressora.Text);
                comando.Parameters.AddWithValue("@VisualizarAntes", chkVisualizarAntes.Checked);
                comando.Parameters.AddWithValue("@Copias", numCopias.Value);

                AdicionarParametrosConfigImpressao();

                novoCodigo = Convert.ToInt32(comando.ExecuteScalar());

                // Items are inserted in Ordem order, and Ordem is also stored, so the saved
                // stacking does not depend on insertion order.
                foreach (LabelItemData item in _itens.OrderBy(x => x.Ordem))
                {
                    // Cleared on every pass because the same parameter names are added again for
                    // each item.
                    comando.Parameters.Clear();

                    comando.CommandText = @"
INSERT INTO dbo.EtiquetaModeloItem
(
    CodEtiquetaModelo,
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
)
VALUES
(
    @CodEtiquetaModelo,
    @TipoItem,
    @CampoOrigem,
    @TextoFixo,
    @PosX,
    @PosY,
    @Largura,
    @Altura,
    @NomeFonte,
    @TamanhoFonte,
    @Negrito,
    @Italico,
    @Borda,
    @Visivel,
    @Alinhamento,
    @Ordem
)";

                    comando.Parameters.AddWithValue("@CodEtiquetaModelo", novoCodigo);
                    // Tipo and Alinhamento are stored as enum member names. Blank strings for
                    // CampoOrigem, TextoFixo and NomeFonte are stored as NULL.
                    comando.Parameters.AddWithValue("@TipoItem", item.Tipo.ToString());
                    comando.Parameters.AddWithValue("@CampoOrigem", string.IsNullOrWhiteSpace(item.CampoOrigem) ? (object)DBNull.Value : item.CampoOrigem);
                    comando.Parameters.AddWithValue("@TextoFixo", string.IsNullOrWhiteSpace(item.TextoFixo) ? (object)DBNull.Value : item.TextoFixo);
                    comando.Parameters.AddWithValue("@PosX", item.X);
                    comando.Parameters.AddWithValue("@PosY", item.Y);
                    comando.Parameters.AddWithValue("@Largura", item.Width);
                    comando.Parameters.AddWithValue("@Altura", item.Height);
                    comando.Parameters.AddWithValue("@NomeFonte", string.IsNullOrWhiteSpace(item.NomeFonte) ? (object)DBNull.Value : item.NomeFonte);
                    comando.Parameters.AddWithValue("@TamanhoFonte", item.TamanhoFonte);
                    comando.Parameters.AddWithValue("@Negrito", item.Negrito);
                    comando.Parameters.AddWithValue("@Italico", item.Italico);
                    comando.Parameters.AddWithValue("@Borda", item.Borda);
                    comando.Parameters.AddWithValue("@Visivel", item.Visivel);
                    comando.Parameters.AddWithValue("@Alinhamento", item.Alinhamento.ToString());
                    comando.Parameters.AddWithValue("@Ordem", item.Ordem);

                    comando.ExecuteNonQuery();
                }

                // _codigoModeloAtual changes only after the commit. If anything fails, it stays 0
                // and a retry inserts again.
                transacao.Commit();
                _codigoModeloAtual = novoCodigo;
                modeloSalvo = true;
                MessageBox.Show("Cadastro realizado com sucesso!", "Cadastro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AtualizarStatus("Modelo salvo com sucesso.");
            }
            catch (Exception ex)
            {
                // The transaction is null when connecting or BeginTransaction itself threw, so
                // there is nothing to roll back.
                if (transacao != null)
                    transacao.Rollback();

                MessageBox.Show("Erro ao salvar modelo:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and failure alike, so the next user of comando gets it empty and
                // detached from this connection.
                comando.Parameters.Clear();
                comando.Transaction = null;
                comando.Connection = null;
                conn.desconectar();
            }

            // Runs after finally has released the connection and outside the try, so a reload
            // problem is never reported as a save error.
            if (modeloSalvo)
                RecarregarModelosSelecionando(novoCodigo);
        }

        /// <summary>
        /// Relies on the caller's validation. It updates the header row by Codigo, deletes all of
        /// the model's items, then re-inserts the current _itens, all in one transaction. A failure
        /// therefore restores both the old header and the old items.
        /// </summary>
        private void AtualizarModelo()
        {
            SqlTransaction transacao = null;

            bool modeloAtualizado = false;

            try
            {
                SqlConnection conexao = conn.conectar();
                comando.Connection = conexao;
                transacao = conexao.BeginTransaction();
                comando.Transaction = transacao;

                comando.Parameters.Clear();

                // Leaves AjusteHorizontal, AjusteVertical and DataCadastro as stored and stamps
                // DataAlteracao.
                comando.CommandText = @"
            UPDATE dbo.EtiquetaModelo
            SET 
                NomeModelo = @NomeModelo,
                TipoEtiqueta = @TipoEtiqueta,
                LarguraEtiqueta = @LarguraEtiqueta,
                AlturaEtiqueta = @AlturaEtiqueta,
                Colunas = @Colunas,
                Linhas = @Linhas,
                EspacoH = @EspacoH,
                EspacoV = @EspacoV,
                MargemEsq = @MargemEsq,
                MargemDir = @MargemDir,
                MargemSup = @MargemSup,
                MargemInf = @MargemInf,
                Impressora = @Impressora,
                VisualizarAntes = @VisualizarAntes,
                Copias = @Copias,
                ConfigDriver = @ConfigDriver,
                ConfigDriverImpressora = @ConfigDriverImpressora,
                IntensidadeImpressao = @IntensidadeImpressao,
                DataAlteracao = GETDATE()
            WHERE Codigo = @Codigo";

                // SqlClient binds parameters by name, so adding @Codigo first does not affect the
                // statement.
                comando.Parameters.AddWithValue("@Codigo", _codigoModeloAtual);
                comando.Parameters.AddWithValue("@NomeModelo", txtNomeModelo.Text.Trim());
                comando.Parameters.AddWithValue("@TipoEtiqueta", cmbTipoEtiqueta.Text);
                comando.Parameters.AddWithValue("@LarguraEtiqueta", numLargura.Value);
                comando.Parameters.AddWithValue("@AlturaEtiqueta", numAltura.Value);
                comando.Parameters.AddWithValue("@Colunas", numColunas.Value);
                comando.Parameters.AddWithValue("@Linhas", numLinhas.Value);
                comando.Parameters.AddWithValue("@EspacoH", numEspacoH.Value);
                comando.Parameters.AddWithValue("@EspacoV", numEspacoV.Value);
                comando.Parameters.AddWithValue("@MargemEsq", numMargemEsq.Value);
                comando.Parameters.AddWithValue("@MargemDir", numMargemDir.Value);
                comando.Parameters.AddWithValue("@MargemSup", numMargemSup.Value);
                comando.Parameters.AddWithValue("@MargemInf", numMargemInf.Value);
                comando.Parameters.AddWithValue("@Impressora", string.IsNullOrWhiteSpace(cmbImpressora.Text) ? (object)DBNull.Value : cmbImpressora.Text);
                comando.Parameters.AddWithValue("@VisualizarAntes", chkVisualizarAntes.Checked);
                comando.Parameters.AddWithValue("@Copias", numCopias.Value);

                AdicionarParametrosConfigImpressao();

                comando.ExecuteNonQuery();

                comando.Parameters.Clear();
                // Replacing every item is simpler than matching rows. Items removed in the
                // designer disappear, and the rest come back as new rows.
                comando.CommandText = @"
            DELETE FROM dbo.EtiquetaModeloItem
            WHERE CodEtiquetaModelo = @Codigo";
                comando.Parameters.AddWithValue("@Codigo", _codigoModeloAtual);
                comando.ExecuteNonQuery();

                foreach (LabelItemData item in _itens.OrderBy(x => x.Ordem))
                {
                    comando.Parameters.Clear();

                    comando.CommandText = @"
                INSERT INTO dbo.EtiquetaModeloItem
                (CodEtiquetaModelo, TipoItem, CampoOrigem, TextoFixo, PosX, PosY, 
                 Largura, Altura, NomeFonte, TamanhoFonte, Negrito, Italico, 
                 Borda, Visivel, Alinhamento, Ordem)
                VALUES
                (@CodEtiquetaModelo, @TipoItem, @CampoOrigem, @TextoFixo, @PosX, @PosY,
                 @Largura, @Altura, @NomeFonte, @TamanhoFonte, @Negrito, @Italico,
                 @Borda, @Visivel, @Alinhamento, @Ordem)";

                    // Uses the existing code, since no new header is created on this path.
                    comando.Parameters.AddWithValue("@CodEtiquetaModelo", _codigoModeloAtual);
                    comando.Parameters.AddWithValue("@TipoItem", item.Tipo.ToString());
                    comando.Parameters.AddWithValue("@CampoOrigem", string.IsNullOrWhiteSpace(item.CampoOrigem) ? (object)DBNull.Value : item.CampoOrigem);
                    comando.Parameters.AddWithValue("@TextoFixo", string.IsNullOrWhiteSpace(item.TextoFixo) ? (object)DBNull.Value : item.TextoFixo);
                    comando.Parameters.AddWithValue("@PosX", item.X);
                    comando.Parameters.AddWithValue("@PosY", item.Y);
                    comando.Parameters.AddWithValue("@Largura", item.Width);
                    comando.Parameters.AddWithValue("@Altura", item.Height);
                    comando.Parameters.AddWithValue("@NomeFonte", string.IsNullOrWhiteSpace(item.NomeFonte) ? (object)DBNull.Value : item.NomeFonte);
                    comando.Parameters.AddWithValue("@TamanhoFonte", item.TamanhoFonte);
                    comando.Parameters.AddWithValue("@Negrito", item.Negrito);
                    comando.Parameters.AddWithValue("@Italico", item.Italico);
                    comando.Parameters.AddWithValue("@Borda", item.Borda);
                    comando.Parameters.AddWithValue("@Visivel", item.Visivel);
                    comando.Parameters.AddWithValue("@Alinhamento", item.Alinhamento.ToString());
                    comando.Parameters.AddWithValue("@Ordem", item.Ordem);

                    comando.ExecuteNonQuery();
                }

                // The success flag is set only after the commit, so the reload below runs only for
                // committed changes.
                transacao.Commit();
                modeloAtualizado = true;
                MessageBox.Show("Modelo atualizado com sucesso!", "Atualizar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AtualizarStatus("Modelo atualizado com sucesso.");
            }
            catch (Exception ex)
            {
                if (transacao != null)
                    transacao.Rollback();

                MessageBox.Show("Erro ao atualizar modelo:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                comando.Parameters.Clear();
                comando.Transaction = null;
                comando.Connection = null;
                conn.desconectar();
            }

            if (modeloAtualizado)
                RecarregarModelosSelecionando(_codigoModeloAtual);
        }

        /// <summary>
        /// Reloads the combo and selects the entry whose Codigo matches. If none matches, the
        /// selection stays as the reload left it. The status text is saved first and written back
        /// afterwards, so the save message stays visible.
        /// </summary>
        private void RecarregarModelosSelecionando(int codigoModelo)
        {
            string statusAtual = lblStatus.Text;

            CarregarModelosDisponiveis();

            for (int i = 0; i < cmbModelosSalvos.Items.Count; i++)
            {
                // Entries that are not ModeloItem are skipped.
                ModeloItem modelo = cmbModelosSalvos.Items[i] as ModeloItem;

                if (modelo != null && modelo.Codigo == codigoModelo)
                {
                    // Setting SelectedIndex raises the combo's SelectedIndexChanged event.
                    cmbModelosSalvos.SelectedIndex = i;
                    break;
                }
            }

            AtualizarStatus(statusAtual);
        }

        /// <summary>
        /// Writes nothing to the database. It appends " - CÓPIA" to the name and zeroes the code,
        /// so the next save inserts the current layout, items and driver settings as a new model.
        /// For example, "Gondola" becomes "Gondola - CÓPIA".
        /// </summary>
        private void BtnDuplicarModelo_Click(object sender, EventArgs e)
        {
            string nomeAtual = txtNomeModelo.Text.Trim();

            if (string.IsNullOrWhiteSpace(nomeAtual))
            {
                MessageBox.Show("Informe o nome do modelo antes de duplicar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            txtNomeModelo.Text = nomeAtual + " - CÓPIA";
            _codigoModeloAtual = 0;

            AtualizarStatus("Modelo duplicado. Salve para gravar a cópia.");
        }
    }
}
