/*
 * Saves, updates, duplicates and loads label models through the form, then checks the database
 * rows directly with ad-hoc SQL. Montar fills in a known model, and ItensMontados holds the item
 * rows it must produce. Consultar runs parameterised queries against the same connection string
 * the form reads. The tests share one database, so each model gets a unique name, and counts are
 * taken by name or compared before and after.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EmissaoEtiquetaMilafen.ConfigurarEtiqueta;

namespace EmissaoEtiquetaMilafen.Testes
{
    // Salvar, atualizar, duplicar e carregar modelos no banco que stubs/rodar.sh testes sobe.
    public class ModelosTestes
    {
        private static List<object[]> Consultar(string sql, params object[] valores)
        {
            using (SqlConnection conexao = new SqlConnection(ConfigurationManager.ConnectionStrings["Milafen"].ConnectionString))
            using (SqlCommand comando = new SqlCommand(sql, conexao))
            {
                for (int i = 0; i < valores.Length; i++) comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexao.Open();
                List<object[]> linhas = new List<object[]>();
                using (SqlDataReader leitor = comando.ExecuteReader())
                    while (leitor.Read())
                    {
                        object[] linha = new object[leitor.FieldCount];
                        leitor.GetValues(linha);
                        linhas.Add(linha.Select(v => v == DBNull.Value ? null : v).ToArray());
                    }
                return linhas;
            }
        }

        /// <summary>
        /// Counts the stored models with exactly this name, which tells an update apart from a new
        /// insert.
        /// </summary>
        private static int Modelos(string nome)
        {
            return Consultar("SELECT Codigo FROM dbo.EtiquetaModelo WHERE NomeModelo = @p0", nome).Count;
        }

        /// <summary>
        /// Sets every sheet and print field away from its default and adds three items, fully
        /// editing the first. A random 8-hex-character suffix keeps the name unique across runs
        /// sharing the database, so Modelos(nome) counts only this test's rows.
        /// </summary>
        private static string Montar(Tela tela)
        {
            string nome = "Modelo " + Guid.NewGuid().ToString("N").Substring(0, 8);
            tela.Controle<TextBox>("txtNomeModelo").Text = nome;
            tela.Controle<ComboBox>("cmbTipoEtiqueta").SelectedItem = "Gôndola";
            tela.Valor("numLargura", 62.5m);
            tela.Valor("numAltura", 28.25m);
            tela.Valor("numColunas", 2);
            tela.Valor("numLinhas", 7);
            tela.Valor("numMargemEsq", 1);
            tela.Valor("numMargemDir", 2);
            tela.Valor("numMargemSup", 3);
            tela.Valor("numMargemInf", 4);
            tela.Valor("numEspacoH", 6);
            tela.Valor("numEspacoV", 7);
            tela.Valor("numCopias", 3);
            tela.Valor("numIntensidade", 2);
            tela.Controle<CheckBox>("chkVisualizarAntes").Checked = false;

            tela.Clicar("btnAdicionarTexto");
            tela.Controle<TextBox>("txtTextoFixo").Text = "PROMO";
            tela.Valor("numItemX", 20);
            tela.Valor("numItemY", 5);
            tela.Valor("numItemWidth", 120);
            tela.Valor("numItemHeight", 30);
            tela.Controle<ComboBox>("cmbFonte").SelectedItem = "Verdana";
            tela.Valor("numFonte", 12);
            tela.Controle<CheckBox>("chkNegrito").Checked = true;
            tela.Controle<CheckBox>("chkItalico").Checked = true;
            tela.Controle<ComboBox>("cmbAlinhamento").SelectedItem = "Centro";
            tela.Clicar("btnAdicionarPreco");
            tela.Clicar("btnAdicionarRetangulo");
            return nome;
        }

        /// <summary>
        /// Expected EtiquetaModeloItem rows for Montar, in the column order of Itens: type, field,
        /// fixed text, X, Y, width, height, font, size, bold, italic, border, visible, alignment
        /// and order. The Preco field is bold by default and the rectangle has a border. Alignment
        /// is stored by enum name, Ordem counts from 1, and the type is stored as "Retangulo" while
        /// the layer shows "Retângulo".
        /// </summary>
        private static readonly object[][] ItensMontados =
        {
            new object[] { "Texto", null, "PROMO", 20, 5, 120, 30, "Verdana", 12f, true, true, false, true, "Center", 1 },
            new object[] { "Campo", "Preco", null, 10, 18, 140, 28, "Arial", 10f, true, false, false, true, "Near", 2 },
            new object[] { "Retangulo", null, null, 10, 26, 160, 50, "Arial", 10f, false, false, true, true, "Near", 3 },
        };

        /// <summary>
        /// Reads the items of one model ordered by Ordem, in the same column order as
        /// ItensMontados.
        /// </summary>
        private static List<object[]> Itens(int codigo)
        {
            return Consultar(@"SELECT TipoItem, CampoOrigem, TextoFixo, PosX, PosY, Largura, Altura, NomeFonte, TamanhoFonte,
                Negrito, Italico, Borda, Visivel, Alinhamento, Ordem FROM dbo.EtiquetaModeloItem WHERE CodEtiquetaModelo = @p0 ORDER BY Ordem", codigo);
        }

        /// <summary>
        /// A first save inserts the model and its items, selects the new entry in the saved-models
        /// combo and records its code in _codigoModeloAtual.
        /// </summary>
        [Fact]
        public void SalvarGravaOModeloEOsItens()
        {
            Tela.Rodar(tela =>
            {
                string nome = Montar(tela);
                tela.Clicar("btnSalvarModelo");

                Assert.Equal(new[] { "Cadastro realizado com sucesso!" }, tela.Mensagens);
                int codigo = tela.Campo<int>("_codigoModeloAtual");
                ModeloItem selecionado = (ModeloItem)tela.Controle<ComboBox>("cmbModelosSalvos").SelectedItem;
                Assert.Equal(codigo, selecionado.Codigo);
                // The combo shows the name followed by the type in parentheses.
                Assert.Equal(nome + " (Gôndola)", selecionado.ToString());
                Assert.Equal("Modelo salvo com sucesso.", tela.Status);

                object[] modelo = Consultar(@"SELECT NomeModelo, TipoEtiqueta, LarguraEtiqueta, AlturaEtiqueta, Colunas, Linhas, EspacoH, EspacoV,
                    MargemEsq, MargemDir, MargemSup, MargemInf, Impressora, VisualizarAntes, Copias, ConfigDriver, IntensidadeImpressao, DataAlteracao
                    FROM dbo.EtiquetaModelo WHERE Codigo = @p0", codigo).Single();
                // Sizes and margins come back as decimal, counts as int and intensity as byte.
                // ConfigDriver and DataAlteracao are null after a first insert.
                Assert.Equal(new object[] { nome, "Gôndola", 62.5m, 28.25m, 2, 7, 6m, 7m, 1m, 2m, 3m, 4m, "Etiquetas", false, 3, null, (byte)2, null }, modelo);
                Assert.Equal(ItensMontados, Itens(codigo));
            });
        }

        /// <summary>
        /// Save checks the name before the items. A model with no name or no items writes nothing
        /// and keeps code 0.
        /// </summary>
        [Fact]
        public void SalvarSemNomeOuSemItensNaoGrava()
        {
            Tela.Rodar(tela =>
            {
                int antes = Consultar("SELECT Codigo FROM dbo.EtiquetaModelo").Count;
                tela.Clicar("btnAdicionarTexto");
                tela.Clicar("btnSalvarModelo");
                // New clears the items, and the name is then set, so the second save fails on the
                // item count instead of the name.
                tela.Clicar("btnNovoModelo");
                tela.Controle<TextBox>("txtNomeModelo").Text = "Sem itens";
                tela.Clicar("btnSalvarModelo");

                Assert.Equal(new[] { "Informe o nome do modelo!", "Adicione pelo menos 1 item na etiqueta!" }, tela.Mensagens);
                Assert.Equal(antes, Consultar("SELECT Codigo FROM dbo.EtiquetaModelo").Count);
                Assert.Equal(0, tela.Campo<int>("_codigoModeloAtual"));
            });
        }

        /// <summary>
        /// Saving an already-saved model asks whether to update it. Yes rewrites the row and its
        /// items in place; No inserts another row under the same name.
        /// </summary>
        [Fact]
        public void SalvarDeNovoAtualizaComSimOuCriaOutroComNao()
        {
            Tela.Rodar(tela =>
            {
                string nome = Montar(tela);
                tela.Clicar("btnSalvarModelo");
                int codigo = tela.Campo<int>("_codigoModeloAtual");

                tela.Valor("numLargura", 70);
                // Removing index 1 drops the Preco field, leaving Texto and Retangulo to be
                // stored.
                tela.Controle<ListBox>("lstItens").SelectedIndex = 1;
                tela.Clicar("btnRemoverItem");
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnSalvarModelo");

                Assert.Equal(new[] { "Cadastro realizado com sucesso!", "Deseja atualizar o modelo existente?", "Modelo atualizado com sucesso!" }, tela.Mensagens);
                object[] modelo = Consultar("SELECT LarguraEtiqueta, DataAlteracao FROM dbo.EtiquetaModelo WHERE Codigo = @p0", codigo).Single();
                Assert.Equal(70m, modelo[0]);
                // An update fills DataAlteracao, which was null after the first insert.
                Assert.NotNull(modelo[1]);
                Assert.Equal(new[] { "Texto", "Retangulo" }, Itens(codigo).Select(i => i[0]));
                // Ordem is renumbered to 1, 2 after the removal instead of keeping 1, 3.
                Assert.Equal(new object[] { 1, 2 }, Itens(codigo).Select(i => i[14]));
                Assert.Equal(1, Modelos(nome));

                tela.Respostas.Enqueue(DialogResult.No);
                tela.Clicar("btnSalvarModelo");
                Assert.Equal("Cadastro realizado com sucesso!", tela.Mensagens.Last());
                Assert.NotEqual(codigo, tela.Campo<int>("_codigoModeloAtual"));
                Assert.Equal(2, Modelos(nome));
            });
        }

        /// <summary>
        /// Duplicate appends " - CÓPIA" to the name, and the next save inserts without asking and
        /// leaves the original untouched. Both models then carry identical items.
        /// </summary>
        [Fact]
        public void DuplicarFazACopiaNoProximoSalvar()
        {
            Tela.Rodar(tela =>
            {
                string nome = Montar(tela);
                tela.Clicar("btnSalvarModelo");
                int original = tela.Campo<int>("_codigoModeloAtual");

                tela.Clicar("btnDuplicarModelo");
                Assert.Equal(nome + " - CÓPIA", tela.Controle<TextBox>("txtNomeModelo").Text);
                Assert.Equal("Modelo duplicado. Salve para gravar a cópia.", tela.Status);
                tela.Clicar("btnSalvarModelo");

                Assert.Equal(new[] { "Cadastro realizado com sucesso!", "Cadastro realizado com sucesso!" }, tela.Mensagens);
                int copia = tela.Campo<int>("_codigoModeloAtual");
                Assert.NotEqual(original, copia);
                Assert.Equal(1, Modelos(nome));
                Assert.Equal(1, Modelos(nome + " - CÓPIA"));
                Assert.Equal(ItensMontados, Itens(original));
                Assert.Equal(ItensMontados, Itens(copia));

                // A name made of one space counts as missing.
                tela.Controle<TextBox>("txtNomeModelo").Text = " ";
                tela.Clicar("btnDuplicarModelo");
                Assert.Equal("Informe o nome do modelo antes de duplicar.", tela.Mensagens.Last());
            });
        }

        /// <summary>
        /// Loading fills every field from the stored model. Buscar refuses when nothing is
        /// selected, and asks first when the form already has items.
        /// </summary>
        [Fact]
        public void CarregarPreencheOFormularioEPerguntaAntesDeTrocarItens()
        {
            Tela.Rodar(tela =>
            {
                string nome = Montar(tela);
                tela.Clicar("btnSalvarModelo");
                int codigo = tela.Campo<int>("_codigoModeloAtual");
                tela.Clicar("btnNovoModelo");
                // o Novo não volta estes; só o Carregar traz de novo os salvos
                tela.Valor("numCopias", 1);
                tela.Controle<CheckBox>("chkVisualizarAntes").Checked = true;
                tela.Controle<ComboBox>("cmbImpressora").SelectedIndex = -1;
                ComboBox modelos = tela.Controle<ComboBox>("cmbModelosSalvos");
                // With no model selected, Buscar warns and leaves the form as New left it, copies
                // included.
                modelos.SelectedIndex = -1;

                tela.Clicar("btnBuscar");
                Assert.Equal("Selecione um modelo para carregar!", tela.Mensagens.Last());
                Assert.Equal(0, tela.Campo<int>("_codigoModeloAtual"));
                Assert.Equal("", tela.Controle<TextBox>("txtNomeModelo").Text);
                Assert.Equal(1, tela.Controle<NumericUpDown>("numCopias").Value);

                // A successful load restores the twelve numeric values, the preview flag, the
                // printer and the intensity label. It then rebuilds the layers from the stored
                // items with nothing selected.
                modelos.SelectedItem = modelos.Items.Cast<ModeloItem>().Single(m => m.Codigo == codigo);
                tela.Clicar("btnBuscar");
                Assert.Equal("Modelo carregado com sucesso!", tela.Mensagens.Last());
                Assert.Equal(codigo, tela.Campo<int>("_codigoModeloAtual"));
                Assert.Equal(nome, tela.Controle<TextBox>("txtNomeModelo").Text);
                Assert.Equal("Gôndola", tela.Controle<ComboBox>("cmbTipoEtiqueta").Text);
                Assert.Equal(new decimal[] { 62.5m, 28.25m, 2, 7, 1, 2, 3, 4, 6, 7, 3, 2 },
                    new[] { "numLargura", "numAltura", "numColunas", "numLinhas", "numMargemEsq", "numMargemDir", "numMargemSup",
                        "numMargemInf", "numEspacoH", "numEspacoV", "numCopias", "numIntensidade" }.Select(n => tela.Controle<NumericUpDown>(n).Value));
                Assert.False(tela.Controle<CheckBox>("chkVisualizarAntes").Checked);
                Assert.Equal("Etiquetas", tela.Controle<ComboBox>("cmbImpressora").SelectedItem);
                Assert.Equal("2 · Média", tela.Controle<Label>("lblIntensidade").Text);
                Assert.Equal(new[] { "1. Texto: PROMO", "2. Campo: Preco", "3. Retângulo" },
                    tela.Camadas);
                LabelItemData texto = tela.Itens[0];
                Assert.Equal(new object[] { 20, 5, 120, 30, "Verdana", 12f, true, true, false, true, System.Drawing.StringAlignment.Center },
                    new object[] { texto.X, texto.Y, texto.Width, texto.Height, texto.NomeFonte, texto.TamanhoFonte, texto.Negrito, texto.Italico,
                        texto.Borda, texto.Visivel, texto.Alinhamento });
                Assert.Equal(TipoItemEtiqueta.Retangulo, tela.Itens[2].Tipo);
                Assert.Null(tela.Selecionado);

                // With items present, Buscar asks before replacing them. No keeps the four current
                // items; Yes replaces them with the three stored ones.
                tela.Clicar("btnAdicionarLinha");
                tela.Respostas.Enqueue(DialogResult.No);
                tela.Clicar("btnBuscar");
                Assert.Equal("Existem itens no modelo atual. Deseja realmente carregar outro modelo?", tela.Mensagens.Last());
                Assert.Equal(4, tela.Itens.Count);

                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnBuscar");
                Assert.Equal("Modelo carregado com sucesso!", tela.Mensagens.Last());
                Assert.Equal(3, tela.Itens.Count);
            });
        }

        /// <summary>
        /// Runs Tela.Rodar twice. The second form starts with the combo filled from the database,
        /// one entry per stored model. Its selected entry matches the model saved in the first run,
        /// and no message is shown.
        /// </summary>
        [Fact]
        public void AoIniciarListaOsModelosSalvos()
        {
            string nome = null;
            int codigo = 0;
            Tela.Rodar(tela =>
            {
                nome = Montar(tela);
                tela.Clicar("btnSalvarModelo");
                codigo = tela.Campo<int>("_codigoModeloAtual");
            });
            Tela.Rodar(tela =>
            {
                ComboBox modelos = tela.Controle<ComboBox>("cmbModelosSalvos");
                Assert.Equal(Consultar("SELECT Codigo FROM dbo.EtiquetaModelo").Count, modelos.Items.Count);
                ModeloItem primeiro = (ModeloItem)modelos.SelectedItem;
                Assert.Equal(codigo, primeiro.Codigo);
                Assert.Equal(nome, primeiro.Nome);
                Assert.Equal("Gôndola", primeiro.Tipo);
                Assert.Empty(tela.Mensagens);
            });
        }

        [Fact]
        public void CarregarMostraDeQueImpressoraEAConfiguracaoDoDriver()
        {
            // Inserts a model directly, with three driver bytes recorded for the "Etiquetas"
            // printer, and reads its code back through SCOPE_IDENTITY.
            int codigo = Convert.ToInt32(Consultar(@"INSERT INTO dbo.EtiquetaModelo (NomeModelo, TipoEtiqueta, LarguraEtiqueta, AlturaEtiqueta, Colunas,
                Linhas, EspacoH, EspacoV, MargemEsq, MargemDir, MargemSup, MargemInf, Impressora, AjusteHorizontal, AjusteVertical, VisualizarAntes,
                Copias, ConfigDriver, ConfigDriverImpressora, IntensidadeImpressao, DataCadastro)
                VALUES ('Com driver', 'A4', 90, 30, 3, 10, 2, 2, 5, 5, 5, 5, 'Etiquetas', 0, 0, 1, 1, @p0, @p1, 0, GETDATE());
                SELECT CAST(SCOPE_IDENTITY() AS INT);", new byte[] { 1, 2, 3 }, "Etiquetas").Single()[0]);
            Tela.Rodar(tela =>
            {
                ComboBox modelos = tela.Controle<ComboBox>("cmbModelosSalvos");
                modelos.SelectedItem = modelos.Items.Cast<ModeloItem>().Single(m => m.Codigo == codigo);
                // The stored model has no items, so Buscar loads without asking. The bytes land in
                // _configDriver, and the status says the setup is saved because the printer names
                // match.
                tela.Clicar("btnBuscar");
                Assert.Equal(new byte[] { 1, 2, 3 }, tela.Campo<byte[]>("_configDriver"));
                Assert.Equal("Configuração salva", tela.Controle<Label>("lblDriverStatus").Text);

                // After the stored printer name changes, reloading reports the driver setup as
                // belonging to another printer.
                Consultar("UPDATE dbo.EtiquetaModelo SET ConfigDriverImpressora = 'Outra', NomeModelo = 'De outra' WHERE Codigo = @p0", codigo);
                tela.Clicar("btnBuscar");
                Assert.Equal("De outra impressora", tela.Controle<Label>("lblDriverStatus").Text);
            });
        }
    }
}
