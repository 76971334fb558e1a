using System.Windows.Forms;
using System.Drawing;

namespace EmissaoEtiquetaMilafen
{
    partial class ConfigurarEtiqueta
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurarEtiqueta));
            this.panelTopo = new System.Windows.Forms.Panel();
            this.pnlTopoLinha = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblSubtitulo = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cmbModelosSalvos = new System.Windows.Forms.ComboBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.pnlTopoSeparador = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNomeModelo = new System.Windows.Forms.TextBox();
            this.btnNovoModelo = new System.Windows.Forms.Button();
            this.btnDuplicarModelo = new System.Windows.Forms.Button();
            this.btnSalvarModelo = new System.Windows.Forms.Button();
            this.panelEsquerdo = new System.Windows.Forms.Panel();
            this.pnlEsquerdoLinha = new System.Windows.Forms.Panel();
            this.lblAdicionar = new System.Windows.Forms.Label();
            this.btnAdicionarTexto = new System.Windows.Forms.Button();
            this.lblCampos = new System.Windows.Forms.Label();
            this.btnAdicionarDescricao = new System.Windows.Forms.Button();
            this.btnAdicionarDescricaoResumida = new System.Windows.Forms.Button();
            this.btnAdicionarPreco = new System.Windows.Forms.Button();
            this.btnAdicionarPromocao = new System.Windows.Forms.Button();
            this.btnAdicionarPrecoPrazo = new System.Windows.Forms.Button();
            this.btnAdicionarCodigo = new System.Windows.Forms.Button();
            this.btnAdicionarCodigoBarras = new System.Windows.Forms.Button();
            this.lblFormas = new System.Windows.Forms.Label();
            this.btnAdicionarLinha = new System.Windows.Forms.Button();
            this.btnAdicionarRetangulo = new System.Windows.Forms.Button();
            this.pnlCamadasLinha = new System.Windows.Forms.Panel();
            this.lblCamadas = new System.Windows.Forms.Label();
            this.lstItens = new System.Windows.Forms.ListBox();
            this.btnSubirItem = new System.Windows.Forms.Button();
            this.btnDescerItem = new System.Windows.Forms.Button();
            this.btnRemoverItem = new System.Windows.Forms.Button();
            this.panelCentro = new System.Windows.Forms.Panel();
            this.pnlCanvas = new System.Windows.Forms.Panel();
            this.pnlToolbar = new System.Windows.Forms.Panel();
            this.pnlToolbarLinha = new System.Windows.Forms.Panel();
            this.lblChipMedidas = new System.Windows.Forms.Label();
            this.lblChipGrade = new System.Windows.Forms.Label();
            this.lblDicaArrastar = new System.Windows.Forms.Label();
            this.pnlAreaPreview = new System.Windows.Forms.Panel();
            this.pnlEtiqueta = new System.Windows.Forms.Panel();
            this.lblInfoPreview = new System.Windows.Forms.Label();
            this.panelDireito = new System.Windows.Forms.Panel();
            this.pnlDireitoLinha = new System.Windows.Forms.Panel();
            this.pnlAbasFundo = new System.Windows.Forms.Panel();
            this.btnAbaItem = new System.Windows.Forms.Button();
            this.btnAbaEtiqueta = new System.Windows.Forms.Button();
            this.btnAbaImpressao = new System.Windows.Forms.Button();
            this.pnlAbasLinha = new System.Windows.Forms.Panel();
            this.pnlAbaItem = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbTipoItem = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbCampoOrigem = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTextoFixo = new System.Windows.Forms.TextBox();
            this.lblPosicaoTitulo = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numItemX = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numItemY = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numItemWidth = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numItemHeight = new System.Windows.Forms.NumericUpDown();
            this.lblTextoTitulo = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbFonte = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.numFonte = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbAlinhamento = new System.Windows.Forms.ComboBox();
            this.lblEstilo = new System.Windows.Forms.Label();
            this.chkNegrito = new System.Windows.Forms.CheckBox();
            this.chkItalico = new System.Windows.Forms.CheckBox();
            this.chkBorda = new System.Windows.Forms.CheckBox();
            this.chkVisivel = new System.Windows.Forms.CheckBox();
            this.pnlAbaEtiqueta = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoEtiqueta = new System.Windows.Forms.ComboBox();
            this.lblTamanhoTitulo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numLargura = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numAltura = new System.Windows.Forms.NumericUpDown();
            this.lblGradeTitulo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numColunas = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numLinhas = new System.Windows.Forms.NumericUpDown();
            this.lblMargensTitulo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numMargemEsq = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numMargemDir = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numMargemSup = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numMargemInf = new System.Windows.Forms.NumericUpDown();
            this.lblEspacoTitulo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numEspacoH = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numEspacoV = new System.Windows.Forms.NumericUpDown();
            this.lblPreviaFolhaTitulo = new System.Windows.Forms.Label();
            this.pnlPreviaFolha = new System.Windows.Forms.Panel();
            this.pnlAbaImpressao = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbImpressora = new System.Windows.Forms.ComboBox();
            this.pnlDriverCard = new System.Windows.Forms.Panel();
            this.lblDriverTitulo = new System.Windows.Forms.Label();
            this.lblDriverStatus = new System.Windows.Forms.Label();
            this.lblDriverInfo = new System.Windows.Forms.Label();
            this.btnConfigurarImpressora = new System.Windows.Forms.Button();
            this.lblIntensidadeTitulo = new System.Windows.Forms.Label();
            this.lblIntensidade = new System.Windows.Forms.Label();
            this.pnlIntensidade = new System.Windows.Forms.Panel();
            this.rbIntensidade0 = new System.Windows.Forms.RadioButton();
            this.rbIntensidade1 = new System.Windows.Forms.RadioButton();
            this.rbIntensidade2 = new System.Windows.Forms.RadioButton();
            this.rbIntensidade3 = new System.Windows.Forms.RadioButton();
            this.numIntensidade = new System.Windows.Forms.NumericUpDown();
            this.lblIntensidadeAjuda = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numCopias = new System.Windows.Forms.NumericUpDown();
            this.chkVisualizarAntes = new System.Windows.Forms.CheckBox();
            this.btnVisualizarImpressao = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTopo.SuspendLayout();
            this.panelEsquerdo.SuspendLayout();
            this.panelCentro.SuspendLayout();
            this.pnlCanvas.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlAreaPreview.SuspendLayout();
            this.pnlEtiqueta.SuspendLayout();
            this.panelDireito.SuspendLayout();
            this.pnlAbasFundo.SuspendLayout();
            this.pnlAbaItem.SuspendLayout();
            this.pnlAbaEtiqueta.SuspendLayout();
            this.pnlAbaImpressao.SuspendLayout();
            this.pnlDriverCard.SuspendLayout();
            this.pnlIntensidade.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFonte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLargura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAltura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLinhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemEsq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemInf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEspacoH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEspacoV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntensidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCopias)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTopo
            // 
            this.panelTopo.Controls.Add(this.pnlTopoLinha);
            this.panelTopo.Controls.Add(this.picLogo);
            this.panelTopo.Controls.Add(this.lblTitulo);
            this.panelTopo.Controls.Add(this.lblSubtitulo);
            this.panelTopo.Controls.Add(this.lblModelo);
            this.panelTopo.Controls.Add(this.cmbModelosSalvos);
            this.panelTopo.Controls.Add(this.btnBuscar);
            this.panelTopo.Controls.Add(this.pnlTopoSeparador);
            this.panelTopo.Controls.Add(this.label1);
            this.panelTopo.Controls.Add(this.txtNomeModelo);
            this.panelTopo.Controls.Add(this.btnNovoModelo);
            this.panelTopo.Controls.Add(this.btnDuplicarModelo);
            this.panelTopo.Controls.Add(this.btnSalvarModelo);
            this.panelTopo.Location = new System.Drawing.Point(0, 0);
            this.panelTopo.Name = "panelTopo";
            this.panelTopo.BackColor = System.Drawing.Color.White;
            this.panelTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopo.Size = new System.Drawing.Size(1360, 64);
            // 
            // pnlTopoLinha
            // 
            this.pnlTopoLinha.Name = "pnlTopoLinha";
            this.pnlTopoLinha.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlTopoLinha.Location = new System.Drawing.Point(0, 63);
            this.pnlTopoLinha.Size = new System.Drawing.Size(1360, 1);
            this.pnlTopoLinha.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // picLogo
            // 
            this.picLogo.Image = global::EmissaoEtiquetaMilafen.Properties.Resources.logo_simbolo;
            this.picLogo.Location = new System.Drawing.Point(16, 11);
            this.picLogo.Size = new System.Drawing.Size(38, 42);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.Name = "picLogo";
            this.picLogo.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(62, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Editor de Etiquetas";
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.AutoSize = true;
            this.lblSubtitulo.Location = new System.Drawing.Point(64, 35);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Text = "ObvaNo";
            this.lblSubtitulo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblSubtitulo.ForeColor = System.Drawing.Color.FromArgb(0, 107, 107);
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(240, 23);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Text = "Modelo";
            this.lblModelo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbModelosSalvos
            // 
            this.cmbModelosSalvos.Location = new System.Drawing.Point(290, 20);
            this.cmbModelosSalvos.Size = new System.Drawing.Size(250, 23);
            this.cmbModelosSalvos.Name = "cmbModelosSalvos";
            this.cmbModelosSalvos.TabIndex = 1;
            this.cmbModelosSalvos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbModelosSalvos.BackColor = System.Drawing.Color.White;
            this.cmbModelosSalvos.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbModelosSalvos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelosSalvos.FormattingEnabled = true;
            this.cmbModelosSalvos.Items.AddRange(new object[] {
            "Térmica",
            "Gôndola",
            "A4",
            "Bobina",
            "Personalizada"});
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(548, 16);
            this.btnBuscar.Size = new System.Drawing.Size(92, 31);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Carregar";
            this.btnBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.BackColor = System.Drawing.Color.White;
            this.btnBuscar.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnBuscar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnBuscar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // pnlTopoSeparador
            // 
            this.pnlTopoSeparador.Name = "pnlTopoSeparador";
            this.pnlTopoSeparador.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlTopoSeparador.Location = new System.Drawing.Point(654, 18);
            this.pnlTopoSeparador.Size = new System.Drawing.Size(1, 28);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(668, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Nome";
            this.label1.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // txtNomeModelo
            // 
            this.txtNomeModelo.Location = new System.Drawing.Point(710, 20);
            this.txtNomeModelo.Size = new System.Drawing.Size(240, 23);
            this.txtNomeModelo.Name = "txtNomeModelo";
            this.txtNomeModelo.TabIndex = 3;
            this.txtNomeModelo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeModelo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            // 
            // btnNovoModelo
            // 
            this.btnNovoModelo.Location = new System.Drawing.Point(1052, 16);
            this.btnNovoModelo.Size = new System.Drawing.Size(86, 31);
            this.btnNovoModelo.Name = "btnNovoModelo";
            this.btnNovoModelo.Text = "Novo";
            this.btnNovoModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovoModelo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovoModelo.UseVisualStyleBackColor = false;
            this.btnNovoModelo.TabIndex = 4;
            this.btnNovoModelo.BackColor = System.Drawing.Color.White;
            this.btnNovoModelo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnNovoModelo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnNovoModelo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.btnNovoModelo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // 
            // btnDuplicarModelo
            // 
            this.btnDuplicarModelo.Location = new System.Drawing.Point(1144, 16);
            this.btnDuplicarModelo.Size = new System.Drawing.Size(94, 31);
            this.btnDuplicarModelo.Name = "btnDuplicarModelo";
            this.btnDuplicarModelo.Text = "Duplicar";
            this.btnDuplicarModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuplicarModelo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDuplicarModelo.UseVisualStyleBackColor = false;
            this.btnDuplicarModelo.TabIndex = 5;
            this.btnDuplicarModelo.BackColor = System.Drawing.Color.White;
            this.btnDuplicarModelo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnDuplicarModelo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnDuplicarModelo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.btnDuplicarModelo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // 
            // btnSalvarModelo
            // 
            this.btnSalvarModelo.Location = new System.Drawing.Point(1244, 16);
            this.btnSalvarModelo.Size = new System.Drawing.Size(100, 31);
            this.btnSalvarModelo.Name = "btnSalvarModelo";
            this.btnSalvarModelo.Text = "Salvar";
            this.btnSalvarModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarModelo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarModelo.UseVisualStyleBackColor = false;
            this.btnSalvarModelo.TabIndex = 6;
            this.btnSalvarModelo.BackColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.btnSalvarModelo.ForeColor = System.Drawing.Color.White;
            this.btnSalvarModelo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnSalvarModelo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.btnSalvarModelo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(42, 35, 181);
            this.btnSalvarModelo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(10, 6, 110);
            this.btnSalvarModelo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSalvarModelo.Click += new System.EventHandler(this.btnSalvarModelo_Click_1);
            // 
            // panelEsquerdo
            // 
            this.panelEsquerdo.Controls.Add(this.pnlEsquerdoLinha);
            this.panelEsquerdo.Controls.Add(this.lblAdicionar);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarTexto);
            this.panelEsquerdo.Controls.Add(this.lblCampos);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarDescricao);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarDescricaoResumida);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarPreco);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarPromocao);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarPrecoPrazo);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarCodigo);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarCodigoBarras);
            this.panelEsquerdo.Controls.Add(this.lblFormas);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarLinha);
            this.panelEsquerdo.Controls.Add(this.btnAdicionarRetangulo);
            this.panelEsquerdo.Controls.Add(this.pnlCamadasLinha);
            this.panelEsquerdo.Controls.Add(this.lblCamadas);
            this.panelEsquerdo.Controls.Add(this.lstItens);
            this.panelEsquerdo.Controls.Add(this.btnSubirItem);
            this.panelEsquerdo.Controls.Add(this.btnDescerItem);
            this.panelEsquerdo.Controls.Add(this.btnRemoverItem);
            this.panelEsquerdo.Location = new System.Drawing.Point(0, 64);
            this.panelEsquerdo.Name = "panelEsquerdo";
            this.panelEsquerdo.BackColor = System.Drawing.Color.White;
            this.panelEsquerdo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEsquerdo.Size = new System.Drawing.Size(264, 674);
            // 
            // pnlEsquerdoLinha
            // 
            this.pnlEsquerdoLinha.Name = "pnlEsquerdoLinha";
            this.pnlEsquerdoLinha.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlEsquerdoLinha.Location = new System.Drawing.Point(263, 0);
            this.pnlEsquerdoLinha.Size = new System.Drawing.Size(1, 674);
            this.pnlEsquerdoLinha.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // lblAdicionar
            // 
            this.lblAdicionar.AutoSize = true;
            this.lblAdicionar.Location = new System.Drawing.Point(14, 14);
            this.lblAdicionar.Name = "lblAdicionar";
            this.lblAdicionar.Text = "ADICIONAR À ETIQUETA";
            this.lblAdicionar.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblAdicionar.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // btnAdicionarTexto
            // 
            this.btnAdicionarTexto.Location = new System.Drawing.Point(14, 36);
            this.btnAdicionarTexto.Size = new System.Drawing.Size(235, 36);
            this.btnAdicionarTexto.Name = "btnAdicionarTexto";
            this.btnAdicionarTexto.Text = "+  Texto fixo";
            this.btnAdicionarTexto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarTexto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarTexto.UseVisualStyleBackColor = false;
            this.btnAdicionarTexto.TabIndex = 7;
            this.btnAdicionarTexto.BackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarTexto.ForeColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.btnAdicionarTexto.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnAdicionarTexto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(190, 186, 236);
            this.btnAdicionarTexto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 220, 247);
            // 
            // lblCampos
            // 
            this.lblCampos.AutoSize = true;
            this.lblCampos.Location = new System.Drawing.Point(14, 84);
            this.lblCampos.Name = "lblCampos";
            this.lblCampos.Text = "Campos do produto";
            this.lblCampos.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // btnAdicionarDescricao
            // 
            this.btnAdicionarDescricao.Location = new System.Drawing.Point(14, 104);
            this.btnAdicionarDescricao.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarDescricao.Name = "btnAdicionarDescricao";
            this.btnAdicionarDescricao.Text = "Descrição";
            this.btnAdicionarDescricao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarDescricao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarDescricao.UseVisualStyleBackColor = false;
            this.btnAdicionarDescricao.TabIndex = 8;
            this.btnAdicionarDescricao.BackColor = System.Drawing.Color.White;
            this.btnAdicionarDescricao.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarDescricao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarDescricao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarDescricao.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btnAdicionarDescricao.Click += new System.EventHandler(this.btnAdicionarDescricao_Click);
            // 
            // btnAdicionarDescricaoResumida
            // 
            this.btnAdicionarDescricaoResumida.Location = new System.Drawing.Point(134, 104);
            this.btnAdicionarDescricaoResumida.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarDescricaoResumida.Name = "btnAdicionarDescricaoResumida";
            this.btnAdicionarDescricaoResumida.Text = "Desc. resumida";
            this.btnAdicionarDescricaoResumida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarDescricaoResumida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarDescricaoResumida.UseVisualStyleBackColor = false;
            this.btnAdicionarDescricaoResumida.TabIndex = 9;
            this.btnAdicionarDescricaoResumida.BackColor = System.Drawing.Color.White;
            this.btnAdicionarDescricaoResumida.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarDescricaoResumida.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarDescricaoResumida.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarDescricaoResumida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarDescricaoResumida.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btnAdicionarDescricaoResumida.Click += new System.EventHandler(this.btnAdicionarDescricaoResumida_Click);
            // 
            // btnAdicionarPreco
            // 
            this.btnAdicionarPreco.Location = new System.Drawing.Point(14, 146);
            this.btnAdicionarPreco.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarPreco.Name = "btnAdicionarPreco";
            this.btnAdicionarPreco.Text = "Preço";
            this.btnAdicionarPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarPreco.UseVisualStyleBackColor = false;
            this.btnAdicionarPreco.TabIndex = 10;
            this.btnAdicionarPreco.BackColor = System.Drawing.Color.White;
            this.btnAdicionarPreco.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarPreco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarPreco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarPreco.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // btnAdicionarPromocao
            // 
            this.btnAdicionarPromocao.Location = new System.Drawing.Point(134, 146);
            this.btnAdicionarPromocao.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarPromocao.Name = "btnAdicionarPromocao";
            this.btnAdicionarPromocao.Text = "Promoção";
            this.btnAdicionarPromocao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarPromocao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarPromocao.UseVisualStyleBackColor = false;
            this.btnAdicionarPromocao.TabIndex = 11;
            this.btnAdicionarPromocao.BackColor = System.Drawing.Color.White;
            this.btnAdicionarPromocao.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarPromocao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarPromocao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarPromocao.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // btnAdicionarPrecoPrazo
            // 
            this.btnAdicionarPrecoPrazo.Location = new System.Drawing.Point(14, 188);
            this.btnAdicionarPrecoPrazo.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarPrecoPrazo.Name = "btnAdicionarPrecoPrazo";
            this.btnAdicionarPrecoPrazo.Text = "Preço a prazo";
            this.btnAdicionarPrecoPrazo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarPrecoPrazo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarPrecoPrazo.UseVisualStyleBackColor = false;
            this.btnAdicionarPrecoPrazo.TabIndex = 12;
            this.btnAdicionarPrecoPrazo.BackColor = System.Drawing.Color.White;
            this.btnAdicionarPrecoPrazo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarPrecoPrazo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarPrecoPrazo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarPrecoPrazo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarPrecoPrazo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // btnAdicionarCodigo
            // 
            this.btnAdicionarCodigo.Location = new System.Drawing.Point(134, 188);
            this.btnAdicionarCodigo.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarCodigo.Name = "btnAdicionarCodigo";
            this.btnAdicionarCodigo.Text = "Código";
            this.btnAdicionarCodigo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarCodigo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarCodigo.UseVisualStyleBackColor = false;
            this.btnAdicionarCodigo.TabIndex = 13;
            this.btnAdicionarCodigo.BackColor = System.Drawing.Color.White;
            this.btnAdicionarCodigo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarCodigo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarCodigo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarCodigo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // btnAdicionarCodigoBarras
            // 
            this.btnAdicionarCodigoBarras.Location = new System.Drawing.Point(14, 230);
            this.btnAdicionarCodigoBarras.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarCodigoBarras.Name = "btnAdicionarCodigoBarras";
            this.btnAdicionarCodigoBarras.Text = "Cód. barras";
            this.btnAdicionarCodigoBarras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarCodigoBarras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarCodigoBarras.UseVisualStyleBackColor = false;
            this.btnAdicionarCodigoBarras.TabIndex = 14;
            this.btnAdicionarCodigoBarras.BackColor = System.Drawing.Color.White;
            this.btnAdicionarCodigoBarras.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarCodigoBarras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarCodigoBarras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarCodigoBarras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarCodigoBarras.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // lblFormas
            // 
            this.lblFormas.AutoSize = true;
            this.lblFormas.Location = new System.Drawing.Point(14, 278);
            this.lblFormas.Name = "lblFormas";
            this.lblFormas.Text = "Formas";
            this.lblFormas.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // btnAdicionarLinha
            // 
            this.btnAdicionarLinha.Location = new System.Drawing.Point(14, 298);
            this.btnAdicionarLinha.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarLinha.Name = "btnAdicionarLinha";
            this.btnAdicionarLinha.Text = "Linha";
            this.btnAdicionarLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarLinha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarLinha.UseVisualStyleBackColor = false;
            this.btnAdicionarLinha.TabIndex = 15;
            this.btnAdicionarLinha.BackColor = System.Drawing.Color.White;
            this.btnAdicionarLinha.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarLinha.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarLinha.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarLinha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarLinha.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // btnAdicionarRetangulo
            // 
            this.btnAdicionarRetangulo.Location = new System.Drawing.Point(134, 298);
            this.btnAdicionarRetangulo.Size = new System.Drawing.Size(115, 36);
            this.btnAdicionarRetangulo.Name = "btnAdicionarRetangulo";
            this.btnAdicionarRetangulo.Text = "Retângulo";
            this.btnAdicionarRetangulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdicionarRetangulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdicionarRetangulo.UseVisualStyleBackColor = false;
            this.btnAdicionarRetangulo.TabIndex = 16;
            this.btnAdicionarRetangulo.BackColor = System.Drawing.Color.White;
            this.btnAdicionarRetangulo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnAdicionarRetangulo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 224, 232);
            this.btnAdicionarRetangulo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 235, 250);
            this.btnAdicionarRetangulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarRetangulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            // 
            // pnlCamadasLinha
            // 
            this.pnlCamadasLinha.Name = "pnlCamadasLinha";
            this.pnlCamadasLinha.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlCamadasLinha.Location = new System.Drawing.Point(0, 348);
            this.pnlCamadasLinha.Size = new System.Drawing.Size(263, 1);
            // 
            // lblCamadas
            // 
            this.lblCamadas.AutoSize = true;
            this.lblCamadas.Location = new System.Drawing.Point(14, 360);
            this.lblCamadas.Name = "lblCamadas";
            this.lblCamadas.Text = "CAMADAS";
            this.lblCamadas.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblCamadas.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // lstItens
            // 
            this.lstItens.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstItens.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstItens.ItemHeight = 30;
            this.lstItens.IntegralHeight = false;
            this.lstItens.FormattingEnabled = true;
            this.lstItens.Location = new System.Drawing.Point(8, 382);
            this.lstItens.Size = new System.Drawing.Size(247, 236);
            this.lstItens.Name = "lstItens";
            this.lstItens.TabIndex = 17;
            this.lstItens.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstItens_DrawItem);
            // 
            // btnSubirItem
            // 
            this.btnSubirItem.Location = new System.Drawing.Point(14, 626);
            this.btnSubirItem.Size = new System.Drawing.Size(74, 34);
            this.btnSubirItem.Name = "btnSubirItem";
            this.btnSubirItem.Text = "\uE70E";
            this.btnSubirItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubirItem.UseVisualStyleBackColor = false;
            this.btnSubirItem.TabIndex = 18;
            this.btnSubirItem.BackColor = System.Drawing.Color.White;
            this.btnSubirItem.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnSubirItem.Font = new System.Drawing.Font("Segoe MDL2 Assets", 10F);
            this.btnSubirItem.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnSubirItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.btnSubirItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // btnDescerItem
            // 
            this.btnDescerItem.Location = new System.Drawing.Point(95, 626);
            this.btnDescerItem.Size = new System.Drawing.Size(74, 34);
            this.btnDescerItem.Name = "btnDescerItem";
            this.btnDescerItem.Text = "\uE70D";
            this.btnDescerItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescerItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDescerItem.UseVisualStyleBackColor = false;
            this.btnDescerItem.TabIndex = 19;
            this.btnDescerItem.BackColor = System.Drawing.Color.White;
            this.btnDescerItem.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnDescerItem.Font = new System.Drawing.Font("Segoe MDL2 Assets", 10F);
            this.btnDescerItem.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnDescerItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.btnDescerItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // btnRemoverItem
            // 
            this.btnRemoverItem.Location = new System.Drawing.Point(176, 626);
            this.btnRemoverItem.Size = new System.Drawing.Size(74, 34);
            this.btnRemoverItem.Name = "btnRemoverItem";
            this.btnRemoverItem.Text = "\uE74D";
            this.btnRemoverItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoverItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoverItem.UseVisualStyleBackColor = false;
            this.btnRemoverItem.TabIndex = 20;
            this.btnRemoverItem.BackColor = System.Drawing.Color.White;
            this.btnRemoverItem.ForeColor = System.Drawing.Color.FromArgb(161, 40, 40);
            this.btnRemoverItem.Font = new System.Drawing.Font("Segoe MDL2 Assets", 10F);
            this.btnRemoverItem.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(232, 180, 180);
            this.btnRemoverItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(253, 240, 240);
            this.btnRemoverItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // panelCentro
            // 
            this.panelCentro.Controls.Add(this.pnlCanvas);
            this.panelCentro.Controls.Add(this.pnlToolbar);
            this.panelCentro.Location = new System.Drawing.Point(264, 64);
            this.panelCentro.Name = "panelCentro";
            this.panelCentro.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.panelCentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCentro.Size = new System.Drawing.Size(756, 674);
            // 
            // pnlCanvas
            // 
            this.pnlCanvas.Controls.Add(this.pnlAreaPreview);
            this.pnlCanvas.Name = "pnlCanvas";
            this.pnlCanvas.BackColor = System.Drawing.Color.FromArgb(244, 246, 248);
            this.pnlCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCanvas.Location = new System.Drawing.Point(0, 44);
            this.pnlCanvas.Size = new System.Drawing.Size(756, 630);
            this.pnlCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.PintarPontilhado);
            this.pnlCanvas.Resize += new System.EventHandler(this.pnlCanvas_Resize);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.Controls.Add(this.pnlToolbarLinha);
            this.pnlToolbar.Controls.Add(this.lblChipMedidas);
            this.pnlToolbar.Controls.Add(this.lblChipGrade);
            this.pnlToolbar.Controls.Add(this.lblDicaArrastar);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.BackColor = System.Drawing.Color.White;
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlToolbar.Size = new System.Drawing.Size(756, 44);
            // 
            // pnlToolbarLinha
            // 
            this.pnlToolbarLinha.Name = "pnlToolbarLinha";
            this.pnlToolbarLinha.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlToolbarLinha.Location = new System.Drawing.Point(0, 43);
            this.pnlToolbarLinha.Size = new System.Drawing.Size(756, 1);
            this.pnlToolbarLinha.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // lblChipMedidas
            // 
            this.lblChipMedidas.AutoSize = true;
            this.lblChipMedidas.Location = new System.Drawing.Point(14, 11);
            this.lblChipMedidas.Name = "lblChipMedidas";
            this.lblChipMedidas.Text = "Térmica · 90 × 30 mm";
            this.lblChipMedidas.BackColor = System.Drawing.Color.FromArgb(224, 242, 242);
            this.lblChipMedidas.ForeColor = System.Drawing.Color.FromArgb(0, 107, 107);
            this.lblChipMedidas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblChipMedidas.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            // 
            // lblChipGrade
            // 
            this.lblChipGrade.AutoSize = true;
            this.lblChipGrade.Location = new System.Drawing.Point(170, 11);
            this.lblChipGrade.Name = "lblChipGrade";
            this.lblChipGrade.Text = "3 colunas × 10 linhas";
            this.lblChipGrade.BackColor = System.Drawing.Color.FromArgb(224, 242, 242);
            this.lblChipGrade.ForeColor = System.Drawing.Color.FromArgb(0, 107, 107);
            this.lblChipGrade.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblChipGrade.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            // 
            // lblDicaArrastar
            // 
            this.lblDicaArrastar.AutoSize = true;
            this.lblDicaArrastar.Location = new System.Drawing.Point(506, 14);
            this.lblDicaArrastar.Name = "lblDicaArrastar";
            this.lblDicaArrastar.Text = "Arraste os itens na etiqueta para posicionar";
            this.lblDicaArrastar.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            this.lblDicaArrastar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // 
            // pnlAreaPreview
            // 
            this.pnlAreaPreview.Controls.Add(this.pnlEtiqueta);
            this.pnlAreaPreview.Name = "pnlAreaPreview";
            this.pnlAreaPreview.BackColor = System.Drawing.Color.FromArgb(244, 246, 248);
            this.pnlAreaPreview.Location = new System.Drawing.Point(58, 11);
            this.pnlAreaPreview.Size = new System.Drawing.Size(640, 608);
            this.pnlAreaPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.PintarPontilhado);
            // 
            // pnlEtiqueta
            // 
            this.pnlEtiqueta.Controls.Add(this.lblInfoPreview);
            this.pnlEtiqueta.Name = "pnlEtiqueta";
            this.pnlEtiqueta.BackColor = System.Drawing.Color.White;
            this.pnlEtiqueta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEtiqueta.Location = new System.Drawing.Point(110, 200);
            this.pnlEtiqueta.Size = new System.Drawing.Size(420, 190);
            this.pnlEtiqueta.TabIndex = 0;
            // 
            // lblInfoPreview
            // 
            this.lblInfoPreview.AutoSize = true;
            this.lblInfoPreview.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblInfoPreview.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            this.lblInfoPreview.Location = new System.Drawing.Point(82, 82);
            this.lblInfoPreview.Name = "lblInfoPreview";
            this.lblInfoPreview.Text = "ÁREA DE MONTAGEM DA ETIQUETA";
            // 
            // panelDireito
            // 
            this.panelDireito.Controls.Add(this.pnlDireitoLinha);
            this.panelDireito.Controls.Add(this.pnlAbasFundo);
            this.panelDireito.Controls.Add(this.pnlAbasLinha);
            this.panelDireito.Controls.Add(this.pnlAbaItem);
            this.panelDireito.Controls.Add(this.pnlAbaEtiqueta);
            this.panelDireito.Controls.Add(this.pnlAbaImpressao);
            this.panelDireito.Location = new System.Drawing.Point(1020, 64);
            this.panelDireito.Name = "panelDireito";
            this.panelDireito.BackColor = System.Drawing.Color.White;
            this.panelDireito.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDireito.Size = new System.Drawing.Size(340, 674);
            // 
            // pnlDireitoLinha
            // 
            this.pnlDireitoLinha.Name = "pnlDireitoLinha";
            this.pnlDireitoLinha.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlDireitoLinha.Location = new System.Drawing.Point(0, 0);
            this.pnlDireitoLinha.Size = new System.Drawing.Size(1, 674);
            this.pnlDireitoLinha.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // pnlAbasFundo
            // 
            this.pnlAbasFundo.Controls.Add(this.btnAbaItem);
            this.pnlAbasFundo.Controls.Add(this.btnAbaEtiqueta);
            this.pnlAbasFundo.Controls.Add(this.btnAbaImpressao);
            this.pnlAbasFundo.Name = "pnlAbasFundo";
            this.pnlAbasFundo.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.pnlAbasFundo.Location = new System.Drawing.Point(13, 10);
            this.pnlAbasFundo.Size = new System.Drawing.Size(314, 36);
            // 
            // btnAbaItem
            // 
            this.btnAbaItem.Location = new System.Drawing.Point(2, 2);
            this.btnAbaItem.Size = new System.Drawing.Size(102, 32);
            this.btnAbaItem.Name = "btnAbaItem";
            this.btnAbaItem.Text = "Item";
            this.btnAbaItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbaItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbaItem.UseVisualStyleBackColor = false;
            this.btnAbaItem.TabIndex = 21;
            this.btnAbaItem.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.btnAbaItem.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.btnAbaItem.FlatAppearance.BorderSize = 0;
            this.btnAbaItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.btnAbaItem.Click += new System.EventHandler(this.btnAbaItem_Click);
            // 
            // btnAbaEtiqueta
            // 
            this.btnAbaEtiqueta.Location = new System.Drawing.Point(106, 2);
            this.btnAbaEtiqueta.Size = new System.Drawing.Size(102, 32);
            this.btnAbaEtiqueta.Name = "btnAbaEtiqueta";
            this.btnAbaEtiqueta.Text = "Etiqueta";
            this.btnAbaEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbaEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbaEtiqueta.UseVisualStyleBackColor = false;
            this.btnAbaEtiqueta.TabIndex = 22;
            this.btnAbaEtiqueta.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.btnAbaEtiqueta.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.btnAbaEtiqueta.FlatAppearance.BorderSize = 0;
            this.btnAbaEtiqueta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.btnAbaEtiqueta.Click += new System.EventHandler(this.btnAbaEtiqueta_Click);
            // 
            // btnAbaImpressao
            // 
            this.btnAbaImpressao.Location = new System.Drawing.Point(210, 2);
            this.btnAbaImpressao.Size = new System.Drawing.Size(102, 32);
            this.btnAbaImpressao.Name = "btnAbaImpressao";
            this.btnAbaImpressao.Text = "Impressão";
            this.btnAbaImpressao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbaImpressao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbaImpressao.UseVisualStyleBackColor = false;
            this.btnAbaImpressao.TabIndex = 23;
            this.btnAbaImpressao.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.btnAbaImpressao.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.btnAbaImpressao.FlatAppearance.BorderSize = 0;
            this.btnAbaImpressao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.btnAbaImpressao.Click += new System.EventHandler(this.btnAbaImpressao_Click);
            // 
            // pnlAbasLinha
            // 
            this.pnlAbasLinha.Name = "pnlAbasLinha";
            this.pnlAbasLinha.BackColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.pnlAbasLinha.Location = new System.Drawing.Point(1, 56);
            this.pnlAbasLinha.Size = new System.Drawing.Size(339, 1);
            this.pnlAbasLinha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // pnlAbaItem
            // 
            this.pnlAbaItem.Controls.Add(this.label13);
            this.pnlAbaItem.Controls.Add(this.cmbTipoItem);
            this.pnlAbaItem.Controls.Add(this.label14);
            this.pnlAbaItem.Controls.Add(this.cmbCampoOrigem);
            this.pnlAbaItem.Controls.Add(this.label15);
            this.pnlAbaItem.Controls.Add(this.txtTextoFixo);
            this.pnlAbaItem.Controls.Add(this.lblPosicaoTitulo);
            this.pnlAbaItem.Controls.Add(this.label16);
            this.pnlAbaItem.Controls.Add(this.numItemX);
            this.pnlAbaItem.Controls.Add(this.label17);
            this.pnlAbaItem.Controls.Add(this.numItemY);
            this.pnlAbaItem.Controls.Add(this.label18);
            this.pnlAbaItem.Controls.Add(this.numItemWidth);
            this.pnlAbaItem.Controls.Add(this.label19);
            this.pnlAbaItem.Controls.Add(this.numItemHeight);
            this.pnlAbaItem.Controls.Add(this.lblTextoTitulo);
            this.pnlAbaItem.Controls.Add(this.label20);
            this.pnlAbaItem.Controls.Add(this.cmbFonte);
            this.pnlAbaItem.Controls.Add(this.label21);
            this.pnlAbaItem.Controls.Add(this.numFonte);
            this.pnlAbaItem.Controls.Add(this.label22);
            this.pnlAbaItem.Controls.Add(this.cmbAlinhamento);
            this.pnlAbaItem.Controls.Add(this.lblEstilo);
            this.pnlAbaItem.Controls.Add(this.chkNegrito);
            this.pnlAbaItem.Controls.Add(this.chkItalico);
            this.pnlAbaItem.Controls.Add(this.chkBorda);
            this.pnlAbaItem.Controls.Add(this.chkVisivel);
            this.pnlAbaItem.Name = "pnlAbaItem";
            this.pnlAbaItem.BackColor = System.Drawing.Color.White;
            this.pnlAbaItem.Location = new System.Drawing.Point(1, 57);
            this.pnlAbaItem.Size = new System.Drawing.Size(339, 617);
            this.pnlAbaItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlAbaItem.AutoScroll = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 12);
            this.label13.Name = "label13";
            this.label13.Text = "Tipo";
            this.label13.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbTipoItem
            // 
            this.cmbTipoItem.Location = new System.Drawing.Point(14, 30);
            this.cmbTipoItem.Size = new System.Drawing.Size(150, 23);
            this.cmbTipoItem.Name = "cmbTipoItem";
            this.cmbTipoItem.TabIndex = 24;
            this.cmbTipoItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipoItem.BackColor = System.Drawing.Color.White;
            this.cmbTipoItem.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbTipoItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoItem.FormattingEnabled = true;
            this.cmbTipoItem.Items.AddRange(new object[] {
            "Texto",
            "Campo",
            "Linha",
            "Retângulo",
            "Código de Barras"});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(176, 12);
            this.label14.Name = "label14";
            this.label14.Text = "Campo de origem";
            this.label14.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbCampoOrigem
            // 
            this.cmbCampoOrigem.Location = new System.Drawing.Point(176, 30);
            this.cmbCampoOrigem.Size = new System.Drawing.Size(150, 23);
            this.cmbCampoOrigem.Name = "cmbCampoOrigem";
            this.cmbCampoOrigem.TabIndex = 25;
            this.cmbCampoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCampoOrigem.BackColor = System.Drawing.Color.White;
            this.cmbCampoOrigem.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbCampoOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampoOrigem.FormattingEnabled = true;
            this.cmbCampoOrigem.Items.AddRange(new object[] {
            "Descricao",
            "DescricaoResumida",
            "Preco",
            "PrecoPromocao",
            "PrecoPrazo",
            "CodigoProduto",
            "CodigoBarras",
            "Validade",
            "Unidade"});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 64);
            this.label15.Name = "label15";
            this.label15.Text = "Texto fixo";
            this.label15.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // txtTextoFixo
            // 
            this.txtTextoFixo.Location = new System.Drawing.Point(14, 82);
            this.txtTextoFixo.Size = new System.Drawing.Size(312, 23);
            this.txtTextoFixo.Name = "txtTextoFixo";
            this.txtTextoFixo.TabIndex = 26;
            this.txtTextoFixo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextoFixo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            // 
            // lblPosicaoTitulo
            // 
            this.lblPosicaoTitulo.AutoSize = true;
            this.lblPosicaoTitulo.Location = new System.Drawing.Point(14, 120);
            this.lblPosicaoTitulo.Name = "lblPosicaoTitulo";
            this.lblPosicaoTitulo.Text = "POSIÇÃO E TAMANHO";
            this.lblPosicaoTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblPosicaoTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 140);
            this.label16.Name = "label16";
            this.label16.Text = "X";
            this.label16.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numItemX
            // 
            this.numItemX.Location = new System.Drawing.Point(14, 158);
            this.numItemX.Size = new System.Drawing.Size(72, 23);
            this.numItemX.Name = "numItemX";
            this.numItemX.TabIndex = 27;
            this.numItemX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numItemX.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numItemX.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(94, 140);
            this.label17.Name = "label17";
            this.label17.Text = "Y";
            this.label17.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numItemY
            // 
            this.numItemY.Location = new System.Drawing.Point(94, 158);
            this.numItemY.Size = new System.Drawing.Size(72, 23);
            this.numItemY.Name = "numItemY";
            this.numItemY.TabIndex = 28;
            this.numItemY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numItemY.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numItemY.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(174, 140);
            this.label18.Name = "label18";
            this.label18.Text = "Largura";
            this.label18.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numItemWidth
            // 
            this.numItemWidth.Location = new System.Drawing.Point(174, 158);
            this.numItemWidth.Size = new System.Drawing.Size(72, 23);
            this.numItemWidth.Name = "numItemWidth";
            this.numItemWidth.TabIndex = 29;
            this.numItemWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numItemWidth.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numItemWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numItemWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(254, 140);
            this.label19.Name = "label19";
            this.label19.Text = "Altura";
            this.label19.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numItemHeight
            // 
            this.numItemHeight.Location = new System.Drawing.Point(254, 158);
            this.numItemHeight.Size = new System.Drawing.Size(72, 23);
            this.numItemHeight.Name = "numItemHeight";
            this.numItemHeight.TabIndex = 30;
            this.numItemHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numItemHeight.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numItemHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numItemHeight.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblTextoTitulo
            // 
            this.lblTextoTitulo.AutoSize = true;
            this.lblTextoTitulo.Location = new System.Drawing.Point(14, 196);
            this.lblTextoTitulo.Name = "lblTextoTitulo";
            this.lblTextoTitulo.Text = "TEXTO";
            this.lblTextoTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTextoTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 216);
            this.label20.Name = "label20";
            this.label20.Text = "Fonte";
            this.label20.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbFonte
            // 
            this.cmbFonte.Location = new System.Drawing.Point(14, 234);
            this.cmbFonte.Size = new System.Drawing.Size(200, 23);
            this.cmbFonte.Name = "cmbFonte";
            this.cmbFonte.TabIndex = 31;
            this.cmbFonte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFonte.BackColor = System.Drawing.Color.White;
            this.cmbFonte.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFonte.FormattingEnabled = true;
            this.cmbFonte.Items.AddRange(new object[] {
            "Arial",
            "Tahoma",
            "Verdana",
            "Calibri",
            "Microsoft Sans Serif"});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(222, 216);
            this.label21.Name = "label21";
            this.label21.Text = "Tamanho";
            this.label21.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numFonte
            // 
            this.numFonte.Location = new System.Drawing.Point(222, 234);
            this.numFonte.Size = new System.Drawing.Size(104, 23);
            this.numFonte.Name = "numFonte";
            this.numFonte.TabIndex = 32;
            this.numFonte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numFonte.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numFonte.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.numFonte.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFonte.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 270);
            this.label22.Name = "label22";
            this.label22.Text = "Alinhamento";
            this.label22.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbAlinhamento
            // 
            this.cmbAlinhamento.Location = new System.Drawing.Point(14, 288);
            this.cmbAlinhamento.Size = new System.Drawing.Size(150, 23);
            this.cmbAlinhamento.Name = "cmbAlinhamento";
            this.cmbAlinhamento.TabIndex = 33;
            this.cmbAlinhamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlinhamento.BackColor = System.Drawing.Color.White;
            this.cmbAlinhamento.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbAlinhamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlinhamento.FormattingEnabled = true;
            this.cmbAlinhamento.Items.AddRange(new object[] {
            "Esquerda",
            "Centro",
            "Direita"});
            // 
            // lblEstilo
            // 
            this.lblEstilo.AutoSize = true;
            this.lblEstilo.Location = new System.Drawing.Point(176, 270);
            this.lblEstilo.Name = "lblEstilo";
            this.lblEstilo.Text = "Estilo";
            this.lblEstilo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // chkNegrito
            // 
            this.chkNegrito.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkNegrito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkNegrito.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.chkNegrito.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(222, 220, 247);
            this.chkNegrito.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.chkNegrito.BackColor = System.Drawing.Color.White;
            this.chkNegrito.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.chkNegrito.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.chkNegrito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkNegrito.Location = new System.Drawing.Point(176, 286);
            this.chkNegrito.Size = new System.Drawing.Size(40, 28);
            this.chkNegrito.Name = "chkNegrito";
            this.chkNegrito.Text = "B";
            this.chkNegrito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkNegrito.TabIndex = 34;
            this.chkNegrito.UseVisualStyleBackColor = false;
            this.chkNegrito.CheckedChanged += new System.EventHandler(this.AtualizarEstiloToggle);
            // 
            // chkItalico
            // 
            this.chkItalico.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkItalico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkItalico.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.chkItalico.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(222, 220, 247);
            this.chkItalico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.chkItalico.BackColor = System.Drawing.Color.White;
            this.chkItalico.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.chkItalico.Font = new System.Drawing.Font("Georgia", 10F, System.Drawing.FontStyle.Italic);
            this.chkItalico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkItalico.Location = new System.Drawing.Point(220, 286);
            this.chkItalico.Size = new System.Drawing.Size(40, 28);
            this.chkItalico.Name = "chkItalico";
            this.chkItalico.Text = "I";
            this.chkItalico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkItalico.TabIndex = 35;
            this.chkItalico.UseVisualStyleBackColor = false;
            this.chkItalico.CheckedChanged += new System.EventHandler(this.AtualizarEstiloToggle);
            // 
            // chkBorda
            // 
            this.chkBorda.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBorda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBorda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.chkBorda.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(222, 220, 247);
            this.chkBorda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.chkBorda.BackColor = System.Drawing.Color.White;
            this.chkBorda.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.chkBorda.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBorda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkBorda.Location = new System.Drawing.Point(264, 286);
            this.chkBorda.Size = new System.Drawing.Size(62, 28);
            this.chkBorda.Name = "chkBorda";
            this.chkBorda.Text = "Borda";
            this.chkBorda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBorda.TabIndex = 36;
            this.chkBorda.UseVisualStyleBackColor = false;
            this.chkBorda.CheckedChanged += new System.EventHandler(this.AtualizarEstiloToggle);
            // 
            // chkVisivel
            // 
            this.chkVisivel.AutoSize = true;
            this.chkVisivel.Location = new System.Drawing.Point(14, 332);
            this.chkVisivel.Name = "chkVisivel";
            this.chkVisivel.Text = "Visível na etiqueta";
            this.chkVisivel.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.chkVisivel.TabIndex = 37;
            this.chkVisivel.UseVisualStyleBackColor = true;
            this.chkVisivel.Checked = true;
            this.chkVisivel.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // pnlAbaEtiqueta
            // 
            this.pnlAbaEtiqueta.Controls.Add(this.label2);
            this.pnlAbaEtiqueta.Controls.Add(this.cmbTipoEtiqueta);
            this.pnlAbaEtiqueta.Controls.Add(this.lblTamanhoTitulo);
            this.pnlAbaEtiqueta.Controls.Add(this.label3);
            this.pnlAbaEtiqueta.Controls.Add(this.numLargura);
            this.pnlAbaEtiqueta.Controls.Add(this.label4);
            this.pnlAbaEtiqueta.Controls.Add(this.numAltura);
            this.pnlAbaEtiqueta.Controls.Add(this.lblGradeTitulo);
            this.pnlAbaEtiqueta.Controls.Add(this.label5);
            this.pnlAbaEtiqueta.Controls.Add(this.numColunas);
            this.pnlAbaEtiqueta.Controls.Add(this.label6);
            this.pnlAbaEtiqueta.Controls.Add(this.numLinhas);
            this.pnlAbaEtiqueta.Controls.Add(this.lblMargensTitulo);
            this.pnlAbaEtiqueta.Controls.Add(this.label7);
            this.pnlAbaEtiqueta.Controls.Add(this.numMargemEsq);
            this.pnlAbaEtiqueta.Controls.Add(this.label8);
            this.pnlAbaEtiqueta.Controls.Add(this.numMargemDir);
            this.pnlAbaEtiqueta.Controls.Add(this.label9);
            this.pnlAbaEtiqueta.Controls.Add(this.numMargemSup);
            this.pnlAbaEtiqueta.Controls.Add(this.label10);
            this.pnlAbaEtiqueta.Controls.Add(this.numMargemInf);
            this.pnlAbaEtiqueta.Controls.Add(this.lblEspacoTitulo);
            this.pnlAbaEtiqueta.Controls.Add(this.label11);
            this.pnlAbaEtiqueta.Controls.Add(this.numEspacoH);
            this.pnlAbaEtiqueta.Controls.Add(this.label12);
            this.pnlAbaEtiqueta.Controls.Add(this.numEspacoV);
            this.pnlAbaEtiqueta.Controls.Add(this.lblPreviaFolhaTitulo);
            this.pnlAbaEtiqueta.Controls.Add(this.pnlPreviaFolha);
            this.pnlAbaEtiqueta.Name = "pnlAbaEtiqueta";
            this.pnlAbaEtiqueta.BackColor = System.Drawing.Color.White;
            this.pnlAbaEtiqueta.Location = new System.Drawing.Point(1, 57);
            this.pnlAbaEtiqueta.Size = new System.Drawing.Size(339, 617);
            this.pnlAbaEtiqueta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlAbaEtiqueta.AutoScroll = true;
            this.pnlAbaEtiqueta.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 12);
            this.label2.Name = "label2";
            this.label2.Text = "Tipo de etiqueta";
            this.label2.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbTipoEtiqueta
            // 
            this.cmbTipoEtiqueta.Location = new System.Drawing.Point(14, 30);
            this.cmbTipoEtiqueta.Size = new System.Drawing.Size(312, 23);
            this.cmbTipoEtiqueta.Name = "cmbTipoEtiqueta";
            this.cmbTipoEtiqueta.TabIndex = 38;
            this.cmbTipoEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipoEtiqueta.BackColor = System.Drawing.Color.White;
            this.cmbTipoEtiqueta.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbTipoEtiqueta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEtiqueta.FormattingEnabled = true;
            this.cmbTipoEtiqueta.Items.AddRange(new object[] {
            "Térmica",
            "Gôndola",
            "A4",
            "Bobina",
            "Personalizada"});
            this.cmbTipoEtiqueta.SelectedIndexChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // lblTamanhoTitulo
            // 
            this.lblTamanhoTitulo.AutoSize = true;
            this.lblTamanhoTitulo.Location = new System.Drawing.Point(14, 68);
            this.lblTamanhoTitulo.Name = "lblTamanhoTitulo";
            this.lblTamanhoTitulo.Text = "TAMANHO (mm)";
            this.lblTamanhoTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTamanhoTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 88);
            this.label3.Name = "label3";
            this.label3.Text = "Largura";
            this.label3.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numLargura
            // 
            this.numLargura.Location = new System.Drawing.Point(14, 106);
            this.numLargura.Size = new System.Drawing.Size(150, 23);
            this.numLargura.Name = "numLargura";
            this.numLargura.TabIndex = 39;
            this.numLargura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLargura.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numLargura.DecimalPlaces = 2;
            this.numLargura.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numLargura.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLargura.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numLargura.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(176, 88);
            this.label4.Name = "label4";
            this.label4.Text = "Altura";
            this.label4.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numAltura
            // 
            this.numAltura.Location = new System.Drawing.Point(176, 106);
            this.numAltura.Size = new System.Drawing.Size(150, 23);
            this.numAltura.Name = "numAltura";
            this.numAltura.TabIndex = 40;
            this.numAltura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numAltura.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numAltura.DecimalPlaces = 2;
            this.numAltura.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numAltura.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAltura.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numAltura.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // lblGradeTitulo
            // 
            this.lblGradeTitulo.AutoSize = true;
            this.lblGradeTitulo.Location = new System.Drawing.Point(14, 144);
            this.lblGradeTitulo.Name = "lblGradeTitulo";
            this.lblGradeTitulo.Text = "GRADE NA FOLHA";
            this.lblGradeTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblGradeTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 164);
            this.label5.Name = "label5";
            this.label5.Text = "Colunas";
            this.label5.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numColunas
            // 
            this.numColunas.Location = new System.Drawing.Point(14, 182);
            this.numColunas.Size = new System.Drawing.Size(150, 23);
            this.numColunas.Name = "numColunas";
            this.numColunas.TabIndex = 41;
            this.numColunas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numColunas.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numColunas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numColunas.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numColunas.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 164);
            this.label6.Name = "label6";
            this.label6.Text = "Linhas";
            this.label6.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numLinhas
            // 
            this.numLinhas.Location = new System.Drawing.Point(176, 182);
            this.numLinhas.Size = new System.Drawing.Size(150, 23);
            this.numLinhas.Name = "numLinhas";
            this.numLinhas.TabIndex = 42;
            this.numLinhas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLinhas.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numLinhas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLinhas.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numLinhas.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // lblMargensTitulo
            // 
            this.lblMargensTitulo.AutoSize = true;
            this.lblMargensTitulo.Location = new System.Drawing.Point(14, 220);
            this.lblMargensTitulo.Name = "lblMargensTitulo";
            this.lblMargensTitulo.Text = "MARGENS (mm)";
            this.lblMargensTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblMargensTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 240);
            this.label7.Name = "label7";
            this.label7.Text = "Esquerda";
            this.label7.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numMargemEsq
            // 
            this.numMargemEsq.Location = new System.Drawing.Point(14, 258);
            this.numMargemEsq.Size = new System.Drawing.Size(150, 23);
            this.numMargemEsq.Name = "numMargemEsq";
            this.numMargemEsq.TabIndex = 43;
            this.numMargemEsq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMargemEsq.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numMargemEsq.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargemEsq.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numMargemEsq.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(176, 240);
            this.label8.Name = "label8";
            this.label8.Text = "Direita";
            this.label8.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numMargemDir
            // 
            this.numMargemDir.Location = new System.Drawing.Point(176, 258);
            this.numMargemDir.Size = new System.Drawing.Size(150, 23);
            this.numMargemDir.Name = "numMargemDir";
            this.numMargemDir.TabIndex = 44;
            this.numMargemDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMargemDir.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numMargemDir.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargemDir.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numMargemDir.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 290);
            this.label9.Name = "label9";
            this.label9.Text = "Superior";
            this.label9.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numMargemSup
            // 
            this.numMargemSup.Location = new System.Drawing.Point(14, 308);
            this.numMargemSup.Size = new System.Drawing.Size(150, 23);
            this.numMargemSup.Name = "numMargemSup";
            this.numMargemSup.TabIndex = 45;
            this.numMargemSup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMargemSup.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numMargemSup.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargemSup.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numMargemSup.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(176, 290);
            this.label10.Name = "label10";
            this.label10.Text = "Inferior";
            this.label10.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numMargemInf
            // 
            this.numMargemInf.Location = new System.Drawing.Point(176, 308);
            this.numMargemInf.Size = new System.Drawing.Size(150, 23);
            this.numMargemInf.Name = "numMargemInf";
            this.numMargemInf.TabIndex = 46;
            this.numMargemInf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMargemInf.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numMargemInf.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargemInf.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numMargemInf.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // lblEspacoTitulo
            // 
            this.lblEspacoTitulo.AutoSize = true;
            this.lblEspacoTitulo.Location = new System.Drawing.Point(14, 346);
            this.lblEspacoTitulo.Name = "lblEspacoTitulo";
            this.lblEspacoTitulo.Text = "ESPAÇO ENTRE ETIQUETAS (mm)";
            this.lblEspacoTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblEspacoTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 366);
            this.label11.Name = "label11";
            this.label11.Text = "Horizontal";
            this.label11.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numEspacoH
            // 
            this.numEspacoH.Location = new System.Drawing.Point(14, 384);
            this.numEspacoH.Size = new System.Drawing.Size(150, 23);
            this.numEspacoH.Name = "numEspacoH";
            this.numEspacoH.TabIndex = 47;
            this.numEspacoH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numEspacoH.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numEspacoH.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numEspacoH.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numEspacoH.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(176, 366);
            this.label12.Name = "label12";
            this.label12.Text = "Vertical";
            this.label12.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numEspacoV
            // 
            this.numEspacoV.Location = new System.Drawing.Point(176, 384);
            this.numEspacoV.Size = new System.Drawing.Size(150, 23);
            this.numEspacoV.Name = "numEspacoV";
            this.numEspacoV.TabIndex = 48;
            this.numEspacoV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numEspacoV.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numEspacoV.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numEspacoV.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numEspacoV.ValueChanged += new System.EventHandler(this.AtualizarResumoEtiqueta);
            // 
            // lblPreviaFolhaTitulo
            // 
            this.lblPreviaFolhaTitulo.AutoSize = true;
            this.lblPreviaFolhaTitulo.Location = new System.Drawing.Point(14, 424);
            this.lblPreviaFolhaTitulo.Name = "lblPreviaFolhaTitulo";
            this.lblPreviaFolhaTitulo.Text = "PRÉVIA DA FOLHA";
            this.lblPreviaFolhaTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblPreviaFolhaTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // pnlPreviaFolha
            // 
            this.pnlPreviaFolha.Name = "pnlPreviaFolha";
            this.pnlPreviaFolha.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.pnlPreviaFolha.Location = new System.Drawing.Point(14, 444);
            this.pnlPreviaFolha.Size = new System.Drawing.Size(312, 150);
            this.pnlPreviaFolha.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPreviaFolha_Paint);
            // 
            // pnlAbaImpressao
            // 
            this.pnlAbaImpressao.Controls.Add(this.label24);
            this.pnlAbaImpressao.Controls.Add(this.cmbImpressora);
            this.pnlAbaImpressao.Controls.Add(this.pnlDriverCard);
            this.pnlAbaImpressao.Controls.Add(this.lblIntensidadeTitulo);
            this.pnlAbaImpressao.Controls.Add(this.lblIntensidade);
            this.pnlAbaImpressao.Controls.Add(this.pnlIntensidade);
            this.pnlAbaImpressao.Controls.Add(this.numIntensidade);
            this.pnlAbaImpressao.Controls.Add(this.lblIntensidadeAjuda);
            this.pnlAbaImpressao.Controls.Add(this.label25);
            this.pnlAbaImpressao.Controls.Add(this.numCopias);
            this.pnlAbaImpressao.Controls.Add(this.chkVisualizarAntes);
            this.pnlAbaImpressao.Controls.Add(this.btnVisualizarImpressao);
            this.pnlAbaImpressao.Controls.Add(this.btnImprimir);
            this.pnlAbaImpressao.Name = "pnlAbaImpressao";
            this.pnlAbaImpressao.BackColor = System.Drawing.Color.White;
            this.pnlAbaImpressao.Location = new System.Drawing.Point(1, 57);
            this.pnlAbaImpressao.Size = new System.Drawing.Size(339, 617);
            this.pnlAbaImpressao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlAbaImpressao.AutoScroll = true;
            this.pnlAbaImpressao.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 12);
            this.label24.Name = "label24";
            this.label24.Text = "Impressora";
            this.label24.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.Location = new System.Drawing.Point(14, 30);
            this.cmbImpressora.Size = new System.Drawing.Size(312, 23);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.TabIndex = 49;
            this.cmbImpressora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbImpressora.BackColor = System.Drawing.Color.White;
            this.cmbImpressora.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.cmbImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressora.FormattingEnabled = true;
            this.cmbImpressora.SelectedIndexChanged += new System.EventHandler(this.AtualizarStatusDriver);
            // 
            // pnlDriverCard
            // 
            this.pnlDriverCard.Controls.Add(this.lblDriverTitulo);
            this.pnlDriverCard.Controls.Add(this.lblDriverStatus);
            this.pnlDriverCard.Controls.Add(this.lblDriverInfo);
            this.pnlDriverCard.Controls.Add(this.btnConfigurarImpressora);
            this.pnlDriverCard.Name = "pnlDriverCard";
            this.pnlDriverCard.BackColor = System.Drawing.Color.FromArgb(246, 247, 250);
            this.pnlDriverCard.Location = new System.Drawing.Point(14, 68);
            this.pnlDriverCard.Size = new System.Drawing.Size(312, 112);
            // 
            // lblDriverTitulo
            // 
            this.lblDriverTitulo.AutoSize = true;
            this.lblDriverTitulo.Location = new System.Drawing.Point(12, 10);
            this.lblDriverTitulo.Name = "lblDriverTitulo";
            this.lblDriverTitulo.Text = "Driver da impressora";
            this.lblDriverTitulo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.lblDriverTitulo.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            // 
            // lblDriverStatus
            // 
            this.lblDriverStatus.AutoSize = true;
            this.lblDriverStatus.Location = new System.Drawing.Point(186, 9);
            this.lblDriverStatus.Name = "lblDriverStatus";
            this.lblDriverStatus.Text = "Padrão do Windows";
            this.lblDriverStatus.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.lblDriverStatus.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            this.lblDriverStatus.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblDriverStatus.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            // 
            // lblDriverInfo
            // 
            this.lblDriverInfo.AutoSize = true;
            this.lblDriverInfo.Location = new System.Drawing.Point(12, 32);
            this.lblDriverInfo.Name = "lblDriverInfo";
            this.lblDriverInfo.Text = "Meio-tom, fonte e temperatura (quando o driver oferece), só para este modelo.";
            this.lblDriverInfo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            this.lblDriverInfo.MaximumSize = new System.Drawing.Size(290, 0);
            // 
            // btnConfigurarImpressora
            // 
            this.btnConfigurarImpressora.Location = new System.Drawing.Point(12, 68);
            this.btnConfigurarImpressora.Size = new System.Drawing.Size(288, 32);
            this.btnConfigurarImpressora.Name = "btnConfigurarImpressora";
            this.btnConfigurarImpressora.Text = "Configurar impressora…";
            this.btnConfigurarImpressora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurarImpressora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigurarImpressora.UseVisualStyleBackColor = false;
            this.btnConfigurarImpressora.TabIndex = 50;
            this.btnConfigurarImpressora.BackColor = System.Drawing.Color.White;
            this.btnConfigurarImpressora.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnConfigurarImpressora.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnConfigurarImpressora.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            // 
            // lblIntensidadeTitulo
            // 
            this.lblIntensidadeTitulo.AutoSize = true;
            this.lblIntensidadeTitulo.Location = new System.Drawing.Point(14, 196);
            this.lblIntensidadeTitulo.Name = "lblIntensidadeTitulo";
            this.lblIntensidadeTitulo.Text = "INTENSIDADE";
            this.lblIntensidadeTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblIntensidadeTitulo.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // lblIntensidade
            // 
            this.lblIntensidade.AutoSize = true;
            this.lblIntensidade.Location = new System.Drawing.Point(250, 194);
            this.lblIntensidade.Name = "lblIntensidade";
            this.lblIntensidade.Text = "0 · Normal";
            this.lblIntensidade.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.lblIntensidade.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            // 
            // pnlIntensidade
            // 
            this.pnlIntensidade.Controls.Add(this.rbIntensidade0);
            this.pnlIntensidade.Controls.Add(this.rbIntensidade1);
            this.pnlIntensidade.Controls.Add(this.rbIntensidade2);
            this.pnlIntensidade.Controls.Add(this.rbIntensidade3);
            this.pnlIntensidade.Name = "pnlIntensidade";
            this.pnlIntensidade.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.pnlIntensidade.Location = new System.Drawing.Point(14, 216);
            this.pnlIntensidade.Size = new System.Drawing.Size(312, 36);
            // 
            // rbIntensidade0
            // 
            this.rbIntensidade0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntensidade0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIntensidade0.FlatAppearance.BorderSize = 0;
            this.rbIntensidade0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.rbIntensidade0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.rbIntensidade0.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.rbIntensidade0.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.rbIntensidade0.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.rbIntensidade0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIntensidade0.Location = new System.Drawing.Point(2, 2);
            this.rbIntensidade0.Size = new System.Drawing.Size(77, 32);
            this.rbIntensidade0.Name = "rbIntensidade0";
            this.rbIntensidade0.Text = "0";
            this.rbIntensidade0.Tag = "0";
            this.rbIntensidade0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIntensidade0.TabIndex = 51;
            this.rbIntensidade0.UseVisualStyleBackColor = false;
            this.rbIntensidade0.CheckedChanged += new System.EventHandler(this.rbIntensidade_CheckedChanged);
            // 
            // rbIntensidade1
            // 
            this.rbIntensidade1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntensidade1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIntensidade1.FlatAppearance.BorderSize = 0;
            this.rbIntensidade1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.rbIntensidade1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.rbIntensidade1.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.rbIntensidade1.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.rbIntensidade1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.rbIntensidade1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIntensidade1.Location = new System.Drawing.Point(79, 2);
            this.rbIntensidade1.Size = new System.Drawing.Size(77, 32);
            this.rbIntensidade1.Name = "rbIntensidade1";
            this.rbIntensidade1.Text = "1";
            this.rbIntensidade1.Tag = "1";
            this.rbIntensidade1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIntensidade1.TabIndex = 52;
            this.rbIntensidade1.UseVisualStyleBackColor = false;
            this.rbIntensidade1.CheckedChanged += new System.EventHandler(this.rbIntensidade_CheckedChanged);
            // 
            // rbIntensidade2
            // 
            this.rbIntensidade2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntensidade2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIntensidade2.FlatAppearance.BorderSize = 0;
            this.rbIntensidade2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.rbIntensidade2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.rbIntensidade2.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.rbIntensidade2.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.rbIntensidade2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.rbIntensidade2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIntensidade2.Location = new System.Drawing.Point(156, 2);
            this.rbIntensidade2.Size = new System.Drawing.Size(77, 32);
            this.rbIntensidade2.Name = "rbIntensidade2";
            this.rbIntensidade2.Text = "2";
            this.rbIntensidade2.Tag = "2";
            this.rbIntensidade2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIntensidade2.TabIndex = 53;
            this.rbIntensidade2.UseVisualStyleBackColor = false;
            this.rbIntensidade2.CheckedChanged += new System.EventHandler(this.rbIntensidade_CheckedChanged);
            // 
            // rbIntensidade3
            // 
            this.rbIntensidade3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIntensidade3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIntensidade3.FlatAppearance.BorderSize = 0;
            this.rbIntensidade3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.rbIntensidade3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(228, 232, 238);
            this.rbIntensidade3.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.rbIntensidade3.ForeColor = System.Drawing.Color.FromArgb(59, 69, 82);
            this.rbIntensidade3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.rbIntensidade3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIntensidade3.Location = new System.Drawing.Point(233, 2);
            this.rbIntensidade3.Size = new System.Drawing.Size(77, 32);
            this.rbIntensidade3.Name = "rbIntensidade3";
            this.rbIntensidade3.Text = "3";
            this.rbIntensidade3.Tag = "3";
            this.rbIntensidade3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbIntensidade3.TabIndex = 54;
            this.rbIntensidade3.UseVisualStyleBackColor = false;
            this.rbIntensidade3.CheckedChanged += new System.EventHandler(this.rbIntensidade_CheckedChanged);
            // 
            // numIntensidade
            // 
            this.numIntensidade.Location = new System.Drawing.Point(250, 216);
            this.numIntensidade.Size = new System.Drawing.Size(60, 23);
            this.numIntensidade.Name = "numIntensidade";
            this.numIntensidade.TabIndex = 55;
            this.numIntensidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIntensidade.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numIntensidade.Visible = false;
            this.numIntensidade.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numIntensidade.ValueChanged += new System.EventHandler(this.numIntensidade_ValueChanged);
            // 
            // lblIntensidadeAjuda
            // 
            this.lblIntensidadeAjuda.AutoSize = true;
            this.lblIntensidadeAjuda.Location = new System.Drawing.Point(14, 258);
            this.lblIntensidadeAjuda.Name = "lblIntensidadeAjuda";
            this.lblIntensidadeAjuda.Text = "Engrossa o traço na impressão, em qualquer impressora.";
            this.lblIntensidadeAjuda.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            this.lblIntensidadeAjuda.MaximumSize = new System.Drawing.Size(312, 0);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 292);
            this.label25.Name = "label25";
            this.label25.Text = "Cópias";
            this.label25.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            // 
            // numCopias
            // 
            this.numCopias.Location = new System.Drawing.Point(14, 310);
            this.numCopias.Size = new System.Drawing.Size(150, 23);
            this.numCopias.Name = "numCopias";
            this.numCopias.TabIndex = 56;
            this.numCopias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numCopias.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.numCopias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCopias.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkVisualizarAntes
            // 
            this.chkVisualizarAntes.AutoSize = true;
            this.chkVisualizarAntes.Location = new System.Drawing.Point(176, 312);
            this.chkVisualizarAntes.Name = "chkVisualizarAntes";
            this.chkVisualizarAntes.Text = "Visualizar antes";
            this.chkVisualizarAntes.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.chkVisualizarAntes.TabIndex = 57;
            this.chkVisualizarAntes.UseVisualStyleBackColor = true;
            this.chkVisualizarAntes.Checked = true;
            this.chkVisualizarAntes.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // btnVisualizarImpressao
            // 
            this.btnVisualizarImpressao.Location = new System.Drawing.Point(14, 561);
            this.btnVisualizarImpressao.Size = new System.Drawing.Size(152, 40);
            this.btnVisualizarImpressao.Name = "btnVisualizarImpressao";
            this.btnVisualizarImpressao.Text = "Visualizar";
            this.btnVisualizarImpressao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisualizarImpressao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVisualizarImpressao.UseVisualStyleBackColor = false;
            this.btnVisualizarImpressao.TabIndex = 58;
            this.btnVisualizarImpressao.BackColor = System.Drawing.Color.White;
            this.btnVisualizarImpressao.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.btnVisualizarImpressao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 227);
            this.btnVisualizarImpressao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.btnVisualizarImpressao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnVisualizarImpressao.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnVisualizarImpressao.Click += new System.EventHandler(this.btnVisualizarImpressao_Click_1);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(174, 561);
            this.btnImprimir.Size = new System.Drawing.Size(152, 40);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.TabIndex = 59;
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(15, 10, 152);
            this.btnImprimir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(42, 35, 181);
            this.btnImprimir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(10, 6, 110);
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1360, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(90, 98, 117);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(165, 17);
            this.lblStatus.Text = "Pronto para montar etiquetas.";
            this.lblStatus.TextChanged += new System.EventHandler(this.AtualizarStatusDriver);
            // 
            // ConfigurarEtiqueta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.ClientSize = new System.Drawing.Size(1360, 760);
            this.Controls.Add(this.panelCentro);
            this.Controls.Add(this.panelDireito);
            this.Controls.Add(this.panelEsquerdo);
            this.Controls.Add(this.panelTopo);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(27, 32, 51);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1300, 720);
            this.Name = "ConfigurarEtiqueta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editor de Etiquetas - Milafen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormLayout_Load);
            this.Load += new System.EventHandler(this.ConfigurarEtiqueta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFonte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLargura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAltura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLinhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemEsq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargemInf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEspacoH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEspacoV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntensidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCopias)).EndInit();
            this.panelTopo.ResumeLayout(false);
            this.panelTopo.PerformLayout();
            this.panelEsquerdo.ResumeLayout(false);
            this.panelEsquerdo.PerformLayout();
            this.panelCentro.ResumeLayout(false);
            this.panelCentro.PerformLayout();
            this.pnlCanvas.ResumeLayout(false);
            this.pnlCanvas.PerformLayout();
            this.pnlToolbar.ResumeLayout(false);
            this.pnlToolbar.PerformLayout();
            this.pnlAreaPreview.ResumeLayout(false);
            this.pnlAreaPreview.PerformLayout();
            this.pnlEtiqueta.ResumeLayout(false);
            this.pnlEtiqueta.PerformLayout();
            this.panelDireito.ResumeLayout(false);
            this.panelDireito.PerformLayout();
            this.pnlAbasFundo.ResumeLayout(false);
            this.pnlAbasFundo.PerformLayout();
            this.pnlAbaItem.ResumeLayout(false);
            this.pnlAbaItem.PerformLayout();
            this.pnlAbaEtiqueta.ResumeLayout(false);
            this.pnlAbaEtiqueta.PerformLayout();
            this.pnlAbaImpressao.ResumeLayout(false);
            this.pnlAbaImpressao.PerformLayout();
            this.pnlDriverCard.ResumeLayout(false);
            this.pnlDriverCard.PerformLayout();
            this.pnlIntensidade.ResumeLayout(false);
            this.pnlIntensidade.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
