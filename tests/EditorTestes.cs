/*
 * Drives the label editor form inside Tela.Rodar and checks what the user sees after each action:
 * the start-up defaults, adding items from the toolbar buttons, reordering and removing layers,
 * editing an item through its property controls, dragging on the label preview, changing the sheet
 * settings and starting a new model. Controls are found by their designer names, so renaming one
 * breaks these tests. Layer order is checked through tela.Camadas, the numbered texts of the layer
 * list. The items themselves are checked through tela.Itens and tela.Selecionado, which hold the
 * LabelItemData objects the controls edit.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EmissaoEtiquetaMilafen.ConfigurarEtiqueta;

namespace EmissaoEtiquetaMilafen.Testes
{
    public class EditorTestes
    {
        /// <summary>
        /// Checks the state right after the form opens: the title, the logo image, the status text,
        /// the default choice in each combo, the fixed-text box starting disabled, the size chip
        /// for a 90 × 30 mm thermal label, the item tab shown first and the "Etiquetas" printer in
        /// the list.
        /// </summary>
        [Fact]
        public void IniciaComATelaPronta()
        {
            Tela.Rodar(tela =>
            {
                Assert.Equal("Editor de Etiquetas - Milafen", tela.Form.Text);
                Assert.NotNull(tela.Controle<PictureBox>("picLogo").Image);
                Assert.Equal("Pronto para montar etiquetas.", tela.Status);
                Assert.Equal("Térmica", tela.Controle<ComboBox>("cmbTipoEtiqueta").Text);
                Assert.Equal("Texto", tela.Controle<ComboBox>("cmbTipoItem").Text);
                Assert.Equal("Descricao", tela.Controle<ComboBox>("cmbCampoOrigem").Text);
                Assert.Equal("Esquerda", tela.Controle<ComboBox>("cmbAlinhamento").Text);
                Assert.False(tela.Controle<TextBox>("txtTextoFixo").Enabled);
                Assert.Equal("Térmica · 90 × 30 mm", tela.Controle<Label>("lblChipMedidas").Text);
                Assert.True(tela.Controle<Panel>("pnlAbaItem").Visible);
                Assert.Contains("Etiquetas", tela.Controle<ComboBox>("cmbImpressora").Items.Cast<string>());
            });
        }

        /// <summary>
        /// Each add button must append its item and select it, both in tela.Selecionado and in the
        /// list box, so that the property panel edits the newest item.
        /// </summary>
        [Fact]
        public void CadaBotaoAdicionaSeuItemSelecionado()
        {
            Tela.Rodar(tela =>
            {
                string[] botoes = { "btnAdicionarTexto", "btnAdicionarDescricao", "btnAdicionarDescricaoResumida", "btnAdicionarPreco",
                    "btnAdicionarPromocao", "btnAdicionarPrecoPrazo", "btnAdicionarCodigo", "btnAdicionarCodigoBarras",
                    "btnAdicionarLinha", "btnAdicionarRetangulo" };
                foreach (string botao in botoes)
                {
                    tela.Clicar(botao);
                    Assert.Same(tela.Itens.Last(), tela.Selecionado);
                    Assert.Same(tela.Selecionado, tela.Controle<ListBox>("lstItens").SelectedItem);
                }

                // Layer texts are numbered from 1 in insertion order and name the type. Texto
                // items also show their fixed text, and Campo items show their source field.
                Assert.Equal(new[] { "1. Texto: NOVO TEXTO", "2. Campo: Descricao", "3. Campo: DescricaoResumida", "4. Campo: Preco",
                    "5. Campo: PrecoPromocao", "6. Campo: PrecoPrazo", "7. Campo: CodigoProduto", "8. Código de Barras",
                    "9. Linha", "10. Retângulo" }, tela.Camadas);

                var itens = tela.Itens;
                Assert.True(itens[3].Negrito);
                Assert.False(itens[4].Negrito);
                Assert.Equal(new Size(180, 40), new Size(itens[7].Width, itens[7].Height));
                Assert.Equal(new Size(120, 2), new Size(itens[8].Width, itens[8].Height));
                Assert.Equal(new Size(140, 28), new Size(itens[0].Width, itens[0].Height));
                Assert.True(itens[9].Borda);
                Assert.Equal(new Size(160, 50), new Size(itens[9].Width, itens[9].Height));

                // After the last click the property panel shows the rectangle, and the fixed-text
                // box is enabled for it. The status names the item by its layer text.
                Assert.Equal("Retângulo", tela.Controle<ComboBox>("cmbTipoItem").Text);
                Assert.Equal(160, tela.Controle<NumericUpDown>("numItemWidth").Value);
                Assert.True(tela.Controle<CheckBox>("chkBorda").Checked);
                Assert.True(tela.Controle<TextBox>("txtTextoFixo").Enabled);
                Assert.Equal("Item '10. Retângulo' adicionado.", tela.Status);
            });
        }

        /// <summary>
        /// Three layers (Texto, Preco, Linha) exercise up, down and remove, including the cases at
        /// each end of the list where the move does nothing.
        /// </summary>
        [Fact]
        public void CamadasSelecionamTrocamERemovem()
        {
            Tela.Rodar(tela =>
            {
                tela.Clicar("btnAdicionarTexto");
                tela.Clicar("btnAdicionarPreco");
                tela.Clicar("btnAdicionarLinha");
                ListBox lista = tela.Controle<ListBox>("lstItens");

                lista.SelectedIndex = 0;
                Assert.Equal("NOVO TEXTO", tela.Selecionado.TextoFixo);
                Assert.Equal("NOVO TEXTO", tela.Controle<TextBox>("txtTextoFixo").Text);
                Assert.Equal("Texto", tela.Controle<ComboBox>("cmbTipoItem").Text);

                // Moving up the first layer leaves the order as it was.
                tela.Clicar("btnSubirItem");
                Assert.Equal("1. Texto: NOVO TEXTO", lista.Items[0].ToString());

                // Moving Texto down swaps it with Preco, renumbers both texts, and the selection
                // follows Texto to index 1.
                tela.Clicar("btnDescerItem");
                Assert.Equal(new[] { "1. Campo: Preco", "2. Texto: NOVO TEXTO", "3. Linha" }, tela.Camadas);
                Assert.Equal(1, lista.SelectedIndex);

                // Down on the last layer does nothing; up then moves Linha from position 3 to 2,
                // above Texto.
                lista.SelectedIndex = 2;
                tela.Clicar("btnDescerItem");
                Assert.Equal("3. Linha", lista.Items[2].ToString());
                tela.Clicar("btnSubirItem");
                Assert.Equal(new[] { "1. Campo: Preco", "2. Linha", "3. Texto: NOVO TEXTO" }, tela.Camadas);

                // Removing renumbers the layers that remain, clears the selection and disables the
                // item controls and the remove button. The status still quotes the removed item's
                // old text "2. Linha".
                lista.SelectedIndex = 1;
                tela.Clicar("btnRemoverItem");
                Assert.Equal(new[] { "1. Campo: Preco", "2. Texto: NOVO TEXTO" }, tela.Camadas);
                Assert.Null(tela.Selecionado);
                Assert.False(tela.Controle<NumericUpDown>("numItemX").Enabled);
                Assert.False(tela.Controle<Button>("btnRemoverItem").Enabled);
                Assert.Equal("Item '2. Linha' removido.", tela.Status);
            });
        }

        /// <summary>
        /// Each property control must write straight into the selected LabelItemData, and the layer
        /// text must follow the fixed text as it is typed.
        /// </summary>
        [Fact]
        public void CadaControleDoItemMudaOItem()
        {
            Tela.Rodar(tela =>
            {
                tela.Clicar("btnAdicionarTexto");
                LabelItemData item = tela.Selecionado;

                tela.Controle<TextBox>("txtTextoFixo").Text = "OFERTA";
                tela.Valor("numItemX", 33);
                tela.Valor("numItemY", 12);
                tela.Valor("numItemWidth", 150);
                tela.Valor("numItemHeight", 30);
                tela.Controle<ComboBox>("cmbFonte").SelectedItem = "Verdana";
                tela.Valor("numFonte", 14);
                tela.Controle<CheckBox>("chkNegrito").Checked = true;
                tela.Controle<CheckBox>("chkItalico").Checked = true;
                tela.Controle<CheckBox>("chkBorda").Checked = true;
                Assert.Equal("1. Texto: OFERTA", tela.Controle<ListBox>("lstItens").Items[0].ToString());
                Assert.Equal(new Rectangle(33, 12, 150, 30), new Rectangle(item.X, item.Y, item.Width, item.Height));
                Assert.Equal("Verdana", item.NomeFonte);
                Assert.Equal(14f, item.TamanhoFonte);
                Assert.True(item.Negrito && item.Italico && item.Borda);

                // The alignment names map as follows: Centro to Center, Direita to Far and
                // Esquerda to Near.
                ComboBox alinhamento = tela.Controle<ComboBox>("cmbAlinhamento");
                alinhamento.SelectedItem = "Centro";
                Assert.Equal(StringAlignment.Center, item.Alinhamento);
                alinhamento.SelectedItem = "Direita";
                Assert.Equal(StringAlignment.Far, item.Alinhamento);
                alinhamento.SelectedItem = "Esquerda";
                Assert.Equal(StringAlignment.Near, item.Alinhamento);

                // Turning a Texto item into Campo keeps the same object, so tipo and source field
                // both change on the item already held.
                tela.Controle<ComboBox>("cmbTipoItem").SelectedItem = "Campo";
                tela.Controle<ComboBox>("cmbCampoOrigem").SelectedItem = "PrecoPrazo";
                Assert.Equal(TipoItemEtiqueta.Campo, item.Tipo);
                Assert.Equal("PrecoPrazo", item.CampoOrigem);

                // Changing the type resizes the item. Linha forces height 2 and writes it back to
                // the height control; Código de Barras sets height 40.
                tela.Controle<ComboBox>("cmbTipoItem").SelectedItem = "Linha";
                Assert.Equal(2, item.Height);
                Assert.Equal(2, tela.Controle<NumericUpDown>("numItemHeight").Value);
                tela.Controle<ComboBox>("cmbTipoItem").SelectedItem = "Código de Barras";
                Assert.Equal(TipoItemEtiqueta.CodigoBarras, item.Tipo);
                Assert.Equal(40, item.Height);

                // A hidden item is skipped by hit-testing. The point (40, 20) lies inside the
                // item's box at (33, 12) sized 150 × 40, yet the click selects nothing.
                tela.Controle<CheckBox>("chkVisivel").Checked = false;
                Assert.False(item.Visivel);
                tela.Mouse("Down", 40, 20);
                Assert.Null(tela.Selecionado);
            });
        }

        /// <summary>
        /// The rectangle starts at (10, 10) sized 160 × 50, so a press at (100, 50) hits it. It
        /// misses the text at (10, 18) sized 140 × 28, which ends at y 46.
        /// </summary>
        [Fact]
        public void ArrastarMoveOItemDentroDaEtiqueta()
        {
            Tela.Rodar(tela =>
            {
                tela.Clicar("btnAdicionarRetangulo");
                tela.Clicar("btnAdicionarTexto");
                LabelItemData retangulo = tela.Itens[0];
                Panel etiqueta = tela.Controle<Panel>("pnlEtiqueta");

                tela.Mouse("Down", 100, 50);
                Assert.Same(retangulo, tela.Selecionado);
                // Moving the pointer by (30, 10) moves the rectangle by the same amount, from (10,
                // 10) to (40, 20), and the X control follows.
                tela.Mouse("Move", 130, 60);
                Assert.Equal(new Point(40, 20), new Point(retangulo.X, retangulo.Y));
                Assert.Equal(40, tela.Controle<NumericUpDown>("numItemX").Value);

                // Positions are clamped so the whole 160 × 50 rectangle stays inside the label
                // panel. A far move right and down gives (width − 160, height − 50); a far move
                // left and up gives (0, 0).
                tela.Mouse("Move", 2000, 2000);
                Assert.Equal(new Point(etiqueta.Width - 160, etiqueta.Height - 50), new Point(retangulo.X, retangulo.Y));
                tela.Mouse("Move", -2000, -2000);
                Assert.Equal(Point.Empty, new Point(retangulo.X, retangulo.Y));
                // After mouse up, a move no longer drags the item.
                tela.Mouse("Up", 0, 0);
                tela.Mouse("Move", 100, 100);
                Assert.Equal(Point.Empty, new Point(retangulo.X, retangulo.Y));

                // A press on an empty corner of the label clears the selection in the list and
                // disables the item controls.
                tela.Mouse("Down", etiqueta.Width - 2, etiqueta.Height - 2);
                Assert.Null(tela.Selecionado);
                Assert.Equal(-1, tela.Controle<ListBox>("lstItens").SelectedIndex);
                Assert.False(tela.Controle<CheckBox>("chkNegrito").Enabled);
            });
        }

        /// <summary>
        /// On the sheet tab, each setting updates the two chips, the preview panel size and the
        /// status.
        /// </summary>
        [Fact]
        public void FolhaAtualizaResumoEEtiqueta()
        {
            Tela.Rodar(tela =>
            {
                tela.Clicar("btnAbaEtiqueta");
                Assert.True(tela.Controle<Panel>("pnlAbaEtiqueta").Visible);
                Assert.False(tela.Controle<Panel>("pnlAbaItem").Visible);

                tela.Controle<ComboBox>("cmbTipoEtiqueta").SelectedItem = "Gôndola";
                tela.Valor("numLargura", 60);
                tela.Valor("numAltura", 25);
                tela.Valor("numColunas", 2);
                tela.Valor("numLinhas", 8);
                Assert.Equal("Gôndola · 60 × 25 mm", tela.Controle<Label>("lblChipMedidas").Text);
                Assert.Equal("2 coluna(s) × 8 linha(s)", tela.Controle<Label>("lblChipGrade").Text);
                // The preview is not drawn at a fixed scale. 60 × 25 mm gives 240 × 100, which is
                // 4 per mm; 20 × 10 mm gives 120 × 60, which is 6 per mm. A 2000 mm width is
                // capped at the preview area width minus 40.
                Assert.Equal(new Size(240, 100), tela.Controle<Panel>("pnlEtiqueta").Size);
                Assert.Equal("Medidas do modelo atualizadas.", tela.Status);

                tela.Valor("numLargura", 20);
                tela.Valor("numAltura", 10);
                Assert.Equal(new Size(120, 60), tela.Controle<Panel>("pnlEtiqueta").Size);
                tela.Valor("numLargura", 2000);
                Assert.Equal(tela.Controle<Panel>("pnlAreaPreview").Width - 40, tela.Controle<Panel>("pnlEtiqueta").Width);

                // The print tab replaces the sheet tab in the same way the sheet tab replaced the
                // item tab.
                tela.Clicar("btnAbaImpressao");
                Assert.True(tela.Controle<Panel>("pnlAbaImpressao").Visible);
                Assert.False(tela.Controle<Panel>("pnlAbaEtiqueta").Visible);
            });
        }

        /// <summary>
        /// Every field is first moved off its default and a layer is added, so New has to reset
        /// each one: the name, the label type, all eleven numeric settings, the items, the
        /// selection, the current model code and the intensity label.
        /// </summary>
        [Fact]
        public void NovoVoltaAoPadrao()
        {
            Tela.Rodar(tela =>
            {
                string[] numericos = { "numLargura", "numAltura", "numColunas", "numLinhas", "numMargemEsq", "numMargemDir",
                    "numMargemSup", "numMargemInf", "numEspacoH", "numEspacoV", "numIntensidade" };
                tela.Controle<TextBox>("txtNomeModelo").Text = "Rascunho";
                tela.Controle<ComboBox>("cmbTipoEtiqueta").SelectedItem = "A4";
                foreach (string numerico in numericos)
                    tela.Valor(numerico, 1);
                tela.Clicar("btnAdicionarTexto");

                tela.Clicar("btnNovoModelo");
                Assert.Equal("", tela.Controle<TextBox>("txtNomeModelo").Text);
                Assert.Equal("Térmica", tela.Controle<ComboBox>("cmbTipoEtiqueta").Text);
                // Expected defaults in the order of numericos: 90 × 30 mm, 3 columns, 10 rows, 5
                // mm on each margin, 2 mm spacing and intensity 0.
                Assert.Equal(new decimal[] { 90, 30, 3, 10, 5, 5, 5, 5, 2, 2, 0 }, numericos.Select(n => tela.Controle<NumericUpDown>(n).Value));
                Assert.Empty(tela.Itens);
                Assert.Empty(tela.Controle<ListBox>("lstItens").Items);
                Assert.Null(tela.Selecionado);
                Assert.Equal(0, tela.Campo<int>("_codigoModeloAtual"));
                Assert.Equal("0 · Normal", tela.Controle<Label>("lblIntensidade").Text);
                Assert.Equal("Novo modelo iniciado.", tela.Status);
            });
        }
    }
}
