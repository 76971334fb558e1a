/*
 * A Windows Forms designer for product labels. The user adds text, data-field, barcode, line and
 * rectangle items to an in-memory list, edits the selected item's position, font and style through
 * the property controls, and sees it on a scaled preview panel. The constructor wires every
 * control event before the Load handler sets default selections, fills the printer list and sizes
 * the preview. Property handlers write back into the selected item only while
 * _carregandoPropriedades is clear, so copying an item into the controls never echoes back as an
 * edit. Stacking and list order come from each item's Ordem value, which adding, moving and
 * removing all maintain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Principal;

namespace EmissaoEtiquetaMilafen
{
    public partial class ConfigurarEtiqueta : Form
    {
        private Conexao conn = new Conexao();
        /// <summary>
        /// The item being edited, or null when nothing is selected; with null, every property
        /// handler returns early and the item controls stay disabled.
        /// </summary>
        private LabelItemData _itemSelecionado;
        private SqlCommand comando = new SqlCommand();
        /// <summary>
        /// Every item of the current label. Position in this list is only insertion order; display
        /// order always comes from sorting by Ordem.
        /// </summary>
        private readonly List<LabelItemData> _itens = new List<LabelItemData>();
        private readonly PrintDocument _printDocument = new PrintDocument();
        /// <summary>
        /// True only while CarregarPropriedadesDoItem pushes an item's values into the controls.
        /// The change events raised by those assignments see it and return, instead of writing
        /// half-loaded values back into the item.
        /// </summary>
        private bool _carregandoPropriedades = false;
        /// <summary>
        /// Drag state shared by the preview panel's mouse handlers wired in ConfigurarEventos.
        /// </summary>
        private bool _arrastando;
        private Point _ultimoPontoMouse;
        private const int DM_OUT_BUFFER = 2;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;
        private const int IDOK = 1;

        private Panel panelTopo;
        private Panel pnlTopoLinha;
        private PictureBox picLogo;
        private Label lblTitulo;
        private Label lblSubtitulo;
        private Label lblModelo;
        private ComboBox cmbModelosSalvos;
        private Button btnBuscar;
        private Panel pnlTopoSeparador;
        private Label label1;
        private TextBox txtNomeModelo;
        private Button btnNovoModelo;
        private Button btnDuplicarModelo;
        private Button btnSalvarModelo;
        private Panel panelEsquerdo;
        private Panel pnlEsquerdoLinha;
        private Label lblAdicionar;
        private Button btnAdicionarTexto;
        private Label lblCampos;
        private Button btnAdicionarDescricao;
        private Button btnAdicionarDescricaoResumida;
        private Button btnAdicionarPreco;
        private Button btnAdicionarPromocao;
        private Button btnAdicionarPrecoPrazo;
        private Button btnAdicionarCodigo;
        private Button btnAdicionarCodigoBarras;
        private Label lblFormas;
        private Button btnAdicionarLinha;
        private Button btnAdicionarRetangulo;
        private Panel pnlCamadasLinha;
        private Label lblCamadas;
        private ListBox lstItens;
        private Button btnSubirItem;
        private Button btnDescerItem;
        private Button btnRemoverItem;
        private Panel panelCentro;
        private Panel pnlCanvas;
        private Panel pnlToolbar;
        private Panel pnlToolbarLinha;
        private Label lblChipMedidas;
        private Label lblChipGrade;
        private Label lblDicaArrastar;
        private Panel pnlAreaPreview;
        private Panel pnlEtiqueta;
        private Label lblInfoPreview;
        private Panel panelDireito;
        private Panel pnlDireitoLinha;
        private Panel pnlAbasFundo;
        private Button btnAbaItem;
        private Button btnAbaEtiqueta;
        private Button btnAbaImpressao;
        private Panel pnlAbasLinha;
        private Panel pnlAbaItem;
        private Label label13;
        private ComboBox cmbTipoItem;
        private Label label14;
        private ComboBox cmbCampoOrigem;
        private Label label15;
        private TextBox txtTextoFixo;
        private Label lblPosicaoTitulo;
        private Label label16;
        private NumericUpDown numItemX;
        private Label label17;
        private NumericUpDown numItemY;
        private Label label18;
        private NumericUpDown numItemWidth;
        private Label label19;
        private NumericUpDown numItemHeight;
        private Label lblTextoTitulo;
        private Label label20;
        private ComboBox cmbFonte;
        private Label label21;
        private NumericUpDown numFonte;
        private Label label22;
        private ComboBox cmbAlinhamento;
        private Label lblEstilo;
        private CheckBox chkNegrito;
        private CheckBox chkItalico;
        private CheckBox chkBorda;
        private CheckBox chkVisivel;
        private Panel pnlAbaEtiqueta;
        private Label label2;
        private ComboBox cmbTipoEtiqueta;
        private Label lblTamanhoTitulo;
        private Label label3;
        private NumericUpDown numLargura;
        private Label label4;
        private NumericUpDown numAltura;
        private Label lblGradeTitulo;
        private Label label5;
        private NumericUpDown numColunas;
        private Label label6;
        private NumericUpDown numLinhas;
        private Label lblMargensTitulo;
        private Label label7;
        private NumericUpDown numMargemEsq;
        private Label label8;
        private NumericUpDown numMargemDir;
        private Label label9;
        private NumericUpDown numMargemSup;
        private Label label10;
        private NumericUpDown numMargemInf;
        private Label lblEspacoTitulo;
        private Label label11;
        private NumericUpDown numEspacoH;
        private Label label12;
        private NumericUpDown numEspacoV;
        private Label lblPreviaFolhaTitulo;
        private Panel pnlPreviaFolha;
        private Panel pnlAbaImpressao;
        private Label label24;
        private ComboBox cmbImpressora;
        private Panel pnlDriverCard;
        private Label lblDriverTitulo;
        private Label lblDriverStatus;
        private Label lblDriverInfo;
        private Button btnConfigurarImpressora;
        private Label lblIntensidadeTitulo;
        private Label lblIntensidade;
        private Panel pnlIntensidade;
        private RadioButton rbIntensidade0;
        private RadioButton rbIntensidade1;
        private RadioButton rbIntensidade2;
        private RadioButton rbIntensidade3;
        private NumericUpDown numIntensidade;
        private Label lblIntensidadeAjuda;
        private Label label25;
        private NumericUpDown numCopias;
        private CheckBox chkVisualizarAntes;
        private Button btnVisualizarImpressao;
        private Button btnImprimir;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;

        /// <summary>
        /// Win32 printer-driver settings call, declared with kernel32 global-memory lock, unlock
        /// and free for handling the driver buffer handle.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int DocumentProperties(IntPtr hWnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        [DllImport("kernel32.dll")]
        static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        static extern IntPtr GlobalFree(IntPtr hMem);

        private int _codigoModeloAtual = 0;
        private byte[] _configDriver = null;
        private string _configDriverImpressora = null;
        private bool _sincronizandoIntensidade = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because ConfigurarEventos subscribes to the controls
        /// it creates.
        /// </summary>
        public ConfigurarEtiqueta()
        {
            InitializeComponent();
            ConfigurarEventos();
            CarregarModelosDisponiveis();
        }

        /// <summary>
        /// Runs after the constructor has wired the events, so the default selections made in
        /// InicializarTela do raise handlers, but with no selected item they return without effect.
        /// </summary>
        private void ConfigurarEtiqueta_Load(object sender, EventArgs e)
        {
            InicializarTela();
        }

        private void ConfigurarEventos()
        {
            // Each add button passes a type, an initial fixed text and a source field name. Plain
            // text starts as "NOVO TEXTO", field and barcode items carry only a field name, and
            // shapes carry neither.
            btnAdicionarTexto.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Texto, "NOVO TEXTO", "");
            btnAdicionarDescricao.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Campo, "", "Descricao");
            btnAdicionarDescricaoResumida.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Campo, "", "DescricaoResumida");
            btnAdicionarPreco.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Campo, "", "Preco");
            btnAdicionarPromocao.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Campo, "", "PrecoPromocao");
            btnAdicionarPrecoPrazo.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Campo, "", "PrecoPrazo");
            btnAdicionarCodigo.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Campo, "", "CodigoProduto");
            btnAdicionarCodigoBarras.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.CodigoBarras, "", "CodigoBarras");
            btnAdicionarLinha.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Linha, "", "");
            btnAdicionarRetangulo.Click += (a, b) => AdicionarNovoItem(TipoItemEtiqueta.Retangulo, "", "");

            btnRemoverItem.Click += BtnRemoverItem_Click;
            btnSubirItem.Click += BtnSubirItem_Click;
            btnDescerItem.Click += BtnDescerItem_Click;
            lstItens.SelectedIndexChanged += LstItens_SelectedIndexChanged;

            // Property controls feed five handlers: text, type, source field, position and visual
            // style. numFonte is grouped with the position controls here but goes to the visual
            // handler.
            txtTextoFixo.TextChanged += PropriedadeTextoAlterada;
            cmbTipoItem.SelectedIndexChanged += PropriedadeTipoAlterada;
            cmbCampoOrigem.SelectedIndexChanged += PropriedadeCampoAlterada;
            cmbFonte.SelectedIndexChanged += PropriedadesVisuaisAlteradas;
            cmbAlinhamento.SelectedIndexChanged += PropriedadesVisuaisAlteradas;
            chkNegrito.CheckedChanged += PropriedadesVisuaisAlteradas;
            chkItalico.CheckedChanged += PropriedadesVisuaisAlteradas;
            chkBorda.CheckedChanged += PropriedadesVisuaisAlteradas;
            chkVisivel.CheckedChanged += PropriedadesVisuaisAlteradas;

            numItemX.ValueChanged += PropriedadesPosicionaisAlteradas;
            numItemY.ValueChanged += PropriedadesPosicionaisAlteradas;
            numItemWidth.ValueChanged += PropriedadesPosicionaisAlteradas;
            numItemHeight.ValueChanged += PropriedadesPosicionaisAlteradas;
            numFonte.ValueChanged += PropriedadesVisuaisAlteradas;

            // Only these four label measurements resize the preview.
            numLargura.ValueChanged += MedidasEtiquetaAlteradas;
            numAltura.ValueChanged += MedidasEtiquetaAlteradas;
            numColunas.ValueChanged += MedidasEtiquetaAlteradas;
            numLinhas.ValueChanged += MedidasEtiquetaAlteradas;

            // The preview panel both draws the items and handles dragging through its mouse
            // events.
            pnlEtiqueta.Paint += PnlEtiqueta_Paint;
            pnlEtiqueta.MouseDown += PnlEtiqueta_MouseDown;
            pnlEtiqueta.MouseMove += PnlEtiqueta_MouseMove;
            pnlEtiqueta.MouseUp += PnlEtiqueta_MouseUp;

            btnNovoModelo.Click += BtnNovoModelo_Click;
            btnSalvarModelo.Click += BtnSalvarModelo_Click;
            btnDuplicarModelo.Click += BtnDuplicarModelo_Click;
            btnVisualizarImpressao.Click += BtnVisualizarImpressao_Click;
            btnImprimir.Click += BtnImprimir_Click;
            btnConfigurarImpressora.Click += BtnConfigurarImpressora_Click;
            _printDocument.PrintPage += PrintDocument_PrintPage;
        }

        private void InicializarTela()
        {
            // Default selections are made before any item exists, and
            // AtualizarControlesItem(false) at the end leaves the item editors disabled until
            // something is added or picked.
            cmbTipoEtiqueta.SelectedIndex = 0;
            cmbTipoItem.SelectedIndex = 0;
            cmbCampoOrigem.SelectedIndex = 0;
            cmbFonte.SelectedItem = "Arial";
            cmbAlinhamento.SelectedIndex = 0;
            CarregarImpressoras();
            AtualizarTamanhoPreview();
            AtualizarLista();
            AtualizarStatus("Pronto para montar etiquetas.");
            AtualizarControlesItem(false);
        }

        /// <summary>
        /// Lists every installed printer by name and selects the first. With no printers installed
        /// the combo stays empty with nothing selected.
        /// </summary>
        private void CarregarImpressoras()
        {
            cmbImpressora.Items.Clear();
            foreach (string nome in PrinterSettings.InstalledPrinters)
            {
                cmbImpressora.Items.Add(nome);
            }

            if (cmbImpressora.Items.Count > 0)
                cmbImpressora.SelectedIndex = 0;
        }

        private void AtualizarStatus(string texto)
        {
            lblStatus.Text = texto;
        }

        /// <summary>
        /// Scales the label measurements to 4 pixels per unit, with a floor of 120 by 60 pixels.
        /// For example 50 by 30 gives 200 by 120, and 20 by 10 gives 120 by 60. Next it caps the
        /// size to the preview area less 40 pixels across and 60 down, then centres it with minimum
        /// offsets of 10 and 25. The cap is applied after the floor, so a small preview area can
        /// shrink the panel below the floor.
        /// </summary>
        private void AtualizarTamanhoPreview()
        {
            int largura = (int)numLargura.Value;
            int altura = (int)numAltura.Value;

            int larguraVisual = Math.Max(120, largura * 4);
            int alturaVisual = Math.Max(60, altura * 4);

            if (larguraVisual > pnlAreaPreview.Width - 40)
                larguraVisual = pnlAreaPreview.Width - 40;

            if (alturaVisual > pnlAreaPreview.Height - 60)
                alturaVisual = pnlAreaPreview.Height - 60;

            pnlEtiqueta.Size = new Size(larguraVisual, alturaVisual);
            pnlEtiqueta.Left = Math.Max(10, (pnlAreaPreview.ClientSize.Width - pnlEtiqueta.Width) / 2);
            pnlEtiqueta.Top = Math.Max(25, (pnlAreaPreview.ClientSize.Height - pnlEtiqueta.Height) / 2);

            // The hint label shows only while the label has no items.
            lblInfoPreview.Visible = _itens.Count == 0;
            pnlEtiqueta.Invalidate();
        }

        /// <summary>
        /// Rebuilds the list box in Ordem order; the list shows each item's ToString text. Clearing
        /// drops the list selection, and LstItens_SelectedIndexChanged ignores the resulting null,
        /// so _itemSelecionado survives and callers can reselect it afterwards.
        /// </summary>
        private void AtualizarLista()
        {
            lstItens.Items.Clear();
            foreach (LabelItemData item in _itens.OrderBy(x => x.Ordem))
            {
                lstItens.Items.Add(item);
            }

            lblInfoPreview.Visible = _itens.Count == 0;
            pnlEtiqueta.Invalidate();
        }

        /// <summary>
        /// Enables or disables all per-item editors together, including the remove and move
        /// buttons, so none of them can act with no item selected.
        /// </summary>
        private void AtualizarControlesItem(bool habilitar)
        {
            cmbTipoItem.Enabled = habilitar;
            cmbCampoOrigem.Enabled = habilitar;
            txtTextoFixo.Enabled = habilitar;
            numItemX.Enabled = habilitar;
            numItemY.Enabled = habilitar;
            numItemWidth.Enabled = habilitar;
            numItemHeight.Enabled = habilitar;
            cmbFonte.Enabled = habilitar;
            numFonte.Enabled = habilitar;
            cmbAlinhamento.Enabled = habilitar;
            chkNegrito.Enabled = habilitar;
            chkItalico.Enabled = habilitar;
            chkBorda.Enabled = habilitar;
            chkVisivel.Enabled = habilitar;
            btnRemoverItem.Enabled = habilitar;
            btnSubirItem.Enabled = habilitar;
            btnDescerItem.Enabled = habilitar;
        }

        /// <summary>
        /// Copies the selected item into the editors, or disables them when none is selected. The
        /// flag is cleared in finally so a failing assignment cannot leave every handler muted.
        /// </summary>
        private void CarregarPropriedadesDoItem()
        {
            if (_itemSelecionado == null)
            {
                AtualizarControlesItem(false);
                return;
            }

            _carregandoPropriedades = true;
            try
            {
                AtualizarControlesItem(true);
                cmbTipoItem.SelectedItem = ConverterTipoParaTexto(_itemSelecionado.Tipo);
                // An empty source field only displays "Descricao"; the item itself is not changed,
                // because the guard flag blocks the write-back.
                if (string.IsNullOrWhiteSpace(_itemSelecionado.CampoOrigem))
                    cmbCampoOrigem.SelectedItem = "Descricao";
                else
                    cmbCampoOrigem.SelectedItem = _itemSelecionado.CampoOrigem;
                txtTextoFixo.Text = _itemSelecionado.TextoFixo;
                // NumericUpDown.Value throws when set outside Minimum and Maximum, so stored
                // coordinates and sizes are clamped for display first.
                numItemX.Value = LimitarValorNumerico(_itemSelecionado.X, numItemX);
                numItemY.Value = LimitarValorNumerico(_itemSelecionado.Y, numItemY);
                numItemWidth.Value = LimitarValorNumerico(_itemSelecionado.Width, numItemWidth);
                numItemHeight.Value = LimitarValorNumerico(_itemSelecionado.Height, numItemHeight);
                // A font name the combo does not list shows the first font instead, again without
                // altering the item.
                if (cmbFonte.Items.Contains(_itemSelecionado.NomeFonte))
                    cmbFonte.SelectedItem = _itemSelecionado.NomeFonte;
                else
                    cmbFonte.SelectedIndex = 0;
                numFonte.Value = LimitarValorNumerico((decimal)_itemSelecionado.TamanhoFonte, numFonte);
                string alinhamento;
                // Maps Near, Center and Far to "Esquerda", "Centro" and "Direita", the reverse of
                // the mapping in PropriedadesVisuaisAlteradas. Any other value shows as left.
                switch (_itemSelecionado.Alinhamento)
                {
                    case StringAlignment.Center: alinhamento = "Centro"; break;
                    case StringAlignment.Far: alinhamento = "Direita"; break;
                    default: alinhamento = "Esquerda"; break;
                }
                cmbAlinhamento.SelectedItem = alinhamento;
                chkNegrito.Checked = _itemSelecionado.Negrito;
                chkItalico.Checked = _itemSelecionado.Italico;
                chkBorda.Checked = _itemSelecionado.Borda;
                chkVisivel.Checked = _itemSelecionado.Visivel;
            }
            finally
            {
                _carregandoPropriedades = false;
            }
        }

        /// <summary>
        /// Clamps a value into the control's range. If Maximum were 200, a stored 250 would display
        /// as 200.
        /// </summary>
        private decimal LimitarValorNumerico(decimal valor, NumericUpDown controle)
        {
            if (valor < controle.Minimum) return controle.Minimum;
            if (valor > controle.Maximum) return controle.Maximum;
            return valor;
        }

        /// <summary>
        /// New items get an Ordem one past the current highest, or 1 for an empty label, so they
        /// always sort last. Y is staggered 8 units per existing item; with three items the new one
        /// starts at Y 34. Lines default to 120 by 2 and other types to 140 by 28. Only the "Preco"
        /// field starts bold.
        /// </summary>
        private void AdicionarNovoItem(TipoItemEtiqueta tipo, string textoFixo, string campoOrigem)
        {
            int ordem = _itens.Count == 0 ? 1 : _itens.Max(x => x.Ordem) + 1;
            LabelItemData item = new LabelItemData()
            {
                Id = Guid.NewGuid(),
                Tipo = tipo,
                TextoFixo = textoFixo,
                CampoOrigem = campoOrigem,
                X = 10,
                Y = 10 + (_itens.Count * 8),
                Width = tipo == TipoItemEtiqueta.Linha ? 120 : 140,
                Height = tipo == TipoItemEtiqueta.Linha ? 2 : 28,
                NomeFonte = "Arial",
                TamanhoFonte = 10,
                Negrito = tipo == TipoItemEtiqueta.Campo && campoOrigem == "Preco",
                Italico = false,
                Borda = false,
                Visivel = true,
                Ordem = ordem,
                Alinhamento = StringAlignment.Near
            };
            // Barcodes and rectangles override the size set in the initializer; rectangles also
            // start with a border.
            if (tipo == TipoItemEtiqueta.CodigoBarras)
            {
                item.Width = 180;
                item.Height = 40;
            }
            if (tipo == TipoItemEtiqueta.Retangulo)
            {
                item.Width = 160;
                item.Height = 50;
                item.Borda = true;
            }

            // Adds the item, rebuilds the list so it exists there, and only then selects it,
            // because SelecionarItem looks it up among the list box entries.
            _itens.Add(item);
            AtualizarLista();
            SelecionarItem(item);
            AtualizarStatus("Item '" + item + "' adicionado.");
        }

        /// <summary>
        /// Matches by Id within the list box entries. If no entry matches, the list selection stays
        /// as it was but the item still becomes the edited one. Properties are loaded explicitly
        /// because setting an unchanged SelectedIndex raises no event.
        /// </summary>
        private void SelecionarItem(LabelItemData item)
        {
            _itemSelecionado = item;
            for (int i = 0; i < lstItens.Items.Count; i++)
            {
                LabelItemData atual = lstItens.Items[i] as LabelItemData;
                if (atual != null && atual.Id == item.Id)
                {
                    lstItens.SelectedIndex = i;
                    break;
                }
            }
            CarregarPropriedadesDoItem();
            pnlEtiqueta.Invalidate();
        }

        private void BtnRemoverItem_Click(object sender, EventArgs e)
        {
            if (_itemSelecionado == null)
                return;

            // The name is captured first because ToString cannot be used after the item is cleared
            // from selection.
            string nomeItem = _itemSelecionado.ToString();
            _itens.Remove(_itemSelecionado);
            // Renumbers the remaining items 1..n to close the gap. Removing the item with Ordem 2
            // from 1, 2, 3 leaves 1, 2.
            ReordenarItens();
            // Selection is cleared before the refresh so CarregarPropriedadesDoItem disables the
            // editors.
            _itemSelecionado = null;
            AtualizarLista();
            CarregarPropriedadesDoItem();
            AtualizarStatus("Item '" + nomeItem + "' removido.");
        }

        /// <summary>
        /// Swaps Ordem with the previous item in sorted order. An item already first (index 0) or
        /// not found (-1) is left alone. Swapping values keeps the set of Ordem numbers intact, and
        /// the item is reselected because the rebuild cleared the list selection.
        /// </summary>
        private void BtnSubirItem_Click(object sender, EventArgs e)
        {
            if (_itemSelecionado == null)
                return;

            List<LabelItemData> ordenados = _itens.OrderBy(x => x.Ordem).ToList();
            int indice = ordenados.FindIndex(x => x.Id == _itemSelecionado.Id);
            if (indice <= 0)
                return;

            TrocarOrdem(ordenados[indice], ordenados[indice - 1]);
            AtualizarLista();
            SelecionarItem(_itemSelecionado);
        }

        /// <summary>
        /// Mirror of moving up. Nothing happens for the last item or an item that is not found.
        /// </summary>
        private void BtnDescerItem_Click(object sender, EventArgs e)
        {
            if (_itemSelecionado == null)
                return;

            List<LabelItemData> ordenados = _itens.OrderBy(x => x.Ordem).ToList();
            int indice = ordenados.FindIndex(x => x.Id == _itemSelecionado.Id);
            if (indice < 0 || indice >= ordenados.Count - 1)
                return;

            TrocarOrdem(ordenados[indice], ordenados[indice + 1]);
            AtualizarLista();
            SelecionarItem(_itemSelecionado);
        }

        private void TrocarOrdem(LabelItemData a, LabelItemData b)
        {
            int auxiliar = a.Ordem;
            a.Ordem = b.Ordem;
            b.Ordem = auxiliar;
        }

        /// <summary>
        /// Assigns consecutive Ordem values from 1 in current sorted order, keeping relative
        /// stacking and removing gaps and duplicates.
        /// </summary>
        private void ReordenarItens()
        {
            int novaOrdem = 1;
            foreach (LabelItemData item in _itens.OrderBy(x => x.Ordem))
            {
                item.Ordem = novaOrdem;
                novaOrdem++;
            }
        }

        /// <summary>
        /// Only a real item changes the selection; the null raised while the list is being cleared
        /// is ignored.
        /// </summary>
        private void LstItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            LabelItemData item = lstItens.SelectedItem as LabelItemData;
            if (item != null)
            {
                _itemSelecionado = item;
                CarregarPropriedadesDoItem();
                pnlEtiqueta.Invalidate();
            }
        }

        /// <summary>
        /// Writes the fixed text straight into the item on every keystroke unless the editors are
        /// being loaded.
        /// </summary>
        private void PropriedadeTextoAlterada(object sender, EventArgs e)
        {
            if (_carregandoPropriedades)
                return;

            if (_itemSelecionado == null)
                return;

            _itemSelecionado.TextoFixo = txtTextoFixo.Text;
            AtualizarListaComSelecao();
        }

        /// <summary>
        /// Changing the type also adjusts the height: lines are forced to 2, and barcodes are
        /// raised to at least 40, so a text item 28 high becomes 40. Properties are then reloaded
        /// so numItemHeight shows the new height; the guard flag stops that reload from triggering
        /// this handler again.
        /// </summary>
        private void PropriedadeTipoAlterada(object sender, EventArgs e)
        {
            if (_carregandoPropriedades)
                return;

            if (_itemSelecionado == null || cmbTipoItem.SelectedItem == null)
                return;

            _itemSelecionado.Tipo = ConverterTextoParaTipo(cmbTipoItem.SelectedItem.ToString());
            if (_itemSelecionado.Tipo == TipoItemEtiqueta.Linha)
                _itemSelecionado.Height = 2;
            if (_itemSelecionado.Tipo == TipoItemEtiqueta.CodigoBarras && _itemSelecionado.Height < 40)
                _itemSelecionado.Height = 40;

            CarregarPropriedadesDoItem();
            AtualizarListaComSelecao();
        }

        /// <summary>
        /// Stores the chosen source field name as shown in the combo.
        /// </summary>
        private void PropriedadeCampoAlterada(object sender, EventArgs e)
        {
            if (_carregandoPropriedades)
                return;

            if (_itemSelecionado == null || cmbCampoOrigem.SelectedItem == null)
                return;

            _itemSelecionado.CampoOrigem = cmbCampoOrigem.SelectedItem.ToString();
            AtualizarListaComSelecao();
        }

        /// <summary>
        /// All four position controls are read together whenever any of them changes, so a single
        /// edit rewrites X, Y, width and height. Height never drops below 1.
        /// </summary>
        private void PropriedadesPosicionaisAlteradas(object sender, EventArgs e)
        {
            if (_carregandoPropriedades)
                return;

            if (_itemSelecionado == null)
                return;

            _itemSelecionado.X = (int)numItemX.Value;
            _itemSelecionado.Y = (int)numItemY.Value;
            _itemSelecionado.Width = (int)numItemWidth.Value;
            _itemSelecionado.Height = Math.Max(1, (int)numItemHeight.Value);
            AtualizarListaComSelecao(false);
            pnlEtiqueta.Invalidate();
        }

        /// <summary>
        /// Every visual property is reread from the controls on any single change. A missing font
        /// selection falls back to "Arial" and a missing alignment to left.
        /// </summary>
        private void PropriedadesVisuaisAlteradas(object sender, EventArgs e)
        {
            if (_carregandoPropriedades)
                return;

            if (_itemSelecionado == null)
                return;

            _itemSelecionado.NomeFonte = cmbFonte.SelectedItem != null ? cmbFonte.SelectedItem.ToString() : "Arial";
            _itemSelecionado.TamanhoFonte = (float)numFonte.Value;
            _itemSelecionado.Negrito = chkNegrito.Checked;
            _itemSelecionado.Italico = chkItalico.Checked;
            _itemSelecionado.Borda = chkBorda.Checked;
            _itemSelecionado.Visivel = chkVisivel.Checked;

            string valorAlinhamento = cmbAlinhamento.SelectedItem != null ? cmbAlinhamento.SelectedItem.ToString() : "Esquerda";
            // Turns the combo text back into a StringAlignment; any unrecognised text becomes
            // Near.
            switch (valorAlinhamento)
            {
                case "Centro":
                    _itemSelecionado.Alinhamento = StringAlignment.Center;
                    break;
                case "Direita":
                    _itemSelecionado.Alinhamento = StringAlignment.Far;
                    break;
                default:
                    _itemSelecionado.Alinhamento = StringAlignment.Near;
                    break;
            }

            AtualizarListaComSelecao(false);
            pnlEtiqueta.Invalidate();
        }

        /// <summary>
        /// Unlike the item handlers, this runs without a guard because it only resizes the preview
        /// and reports the change in the status bar.
        /// </summary>
        private void MedidasEtiquetaAlteradas(object sender, EventArgs e)
        {
            AtualizarTamanhoPreview();
            AtualizarStatus("Medidas do modelo atualizadas.");
        }
    }
}
