/*
 * Checks the print tab. The intensity buttons and number stay in step, and the preview lays out
 * one copy of the label in every grid cell. A higher intensity darkens the output, and real
 * printing sends the chosen number of copies to the "Etiquetas" queue as a PDF. Printer setup
 * reports its errors as messages. Page images are checked by counting dark pixels in regions
 * computed from the label measurements in hundredths of an inch.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EmissaoEtiquetaMilafen.Testes
{
    // Impressão na fila CUPS-PDF "Etiquetas" que stubs/impressora-pdf.sh cria.
    public class ImpressaoTestes
    {
        /// <summary>
        /// Counts the pixels with brightness below 0.5 inside area. The area is clipped to the page
        /// first, so callers can pass an oversized box such as 10000 × 10000 to mean the whole page
        /// without GetPixel going out of range.
        /// </summary>
        private static int PixelsEscuros(Bitmap pagina, Rectangle area)
        {
            int escuros = 0;
            area.Intersect(new Rectangle(Point.Empty, pagina.Size));
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (pagina.GetPixel(x, y).GetBrightness() < 0.5f) escuros++;
            return escuros;
        }

        /// <summary>
        /// Opens the print tab, picks the "Etiquetas" printer and sets whether printing shows a
        /// preview first; the print tests call this before pressing any print button.
        /// </summary>
        private static void PrepararImpressao(Tela tela, bool visualizarAntes)
        {
            tela.Clicar("btnAbaImpressao");
            tela.Controle<ComboBox>("cmbImpressora").SelectedItem = "Etiquetas";
            tela.Controle<CheckBox>("chkVisualizarAntes").Checked = visualizarAntes;
        }

        // imprime pelo botão, com as páginas guardadas em memória em vez de ir à impressora
        private static Bitmap ImprimirEmMemoria(Tela tela)
        {
            // Swapping the form's print controller for PreviewPrintController renders the pages to
            // images instead of a printer. Single then fails unless exactly one page came out.
            PreviewPrintController memoria = new PreviewPrintController();
            tela.Campo<PrintDocument>("_printDocument").PrintController = memoria;
            tela.Clicar("btnImprimir");
            return (Bitmap)memoria.GetPreviewPageInfo().Single().Image;
        }

        /// <summary>
        /// The radio buttons and the numeric field drive each other both ways, and the label shows
        /// the number with its name. With no saved driver data, the driver status reads the system
        /// default.
        /// </summary>
        [Fact]
        public void IntensidadeLigaBotoesAoNumero()
        {
            Tela.Rodar(tela =>
            {
                tela.Clicar("btnAbaImpressao");
                tela.Controle<RadioButton>("rbIntensidade2").PerformClick();
                Assert.Equal(2, tela.Controle<NumericUpDown>("numIntensidade").Value);
                Assert.Equal("2 · Média", tela.Controle<Label>("lblIntensidade").Text);

                tela.Valor("numIntensidade", 3);
                Assert.True(tela.Controle<RadioButton>("rbIntensidade3").Checked);
                Assert.False(tela.Controle<RadioButton>("rbIntensidade2").Checked);
                Assert.Equal("3 · Forte", tela.Controle<Label>("lblIntensidade").Text);
                Assert.Equal("Padrão do Windows", tela.Controle<Label>("lblDriverStatus").Text);
            });
        }

        /// <summary>
        /// With 3 columns × 2 rows, the preview page must hold six labels, each showing its
        /// rectangle, with no dark pixel outside the label cells.
        /// </summary>
        [Fact]
        public void VisualizarMostraCadaEtiquetaDaGradeComSeusItens()
        {
            Tela.Rodar(tela =>
            {
                tela.Valor("numLinhas", 2);
                tela.Clicar("btnAdicionarRetangulo");
                tela.Clicar("btnAdicionarTexto");
                PrepararImpressao(tela, false);
                tela.Clicar("btnVisualizarImpressao");

                Assert.Equal(new[] { "(visualização)" }, tela.Mensagens);
                Bitmap pagina = (Bitmap)tela.PaginasVisualizadas.Single().Image;
                // 90 × 30 mm = 354 × 118 centésimos de polegada; margens de 5 mm = 20; espaço de 2 mm = 8
                float escala = pagina.Width / (3 * 354f + 2 * 8 + 2 * 20);
                // The page height is 2 × 118 + 8 + 2 × 20 = 284 units, with one pixel allowed for
                // rounding.
                Assert.InRange(pagina.Height, (2 * 118 + 8 + 2 * 20) * escala - 1, (2 * 118 + 8 + 2 * 20) * escala + 1);
                int dentroDasEtiquetas = 0;
                for (int coluna = 0; coluna < 3; coluna++)
                    for (int linha = 0; linha < 2; linha++)
                    {
                        // Each cell origin sits after the 20-unit margin and steps by the label
                        // size plus the gap: 354 + 8 = 362 across and 118 + 8 = 126 down.
                        Rectangle etiqueta = Rectangle.Round(new RectangleF((20 + coluna * 362) * escala, (20 + linha * 126) * escala, 354 * escala, 118 * escala));
                        // A 4 × 50 strip starting 8 units in from the cell corner must contain the
                        // rectangle's left edge.
                        Rectangle retangulo = Rectangle.Round(new RectangleF(etiqueta.X + 8 * escala, etiqueta.Y + 8 * escala, 4 * escala, 50 * escala));
                        Assert.True(PixelsEscuros(pagina, retangulo) > 0, "retângulo da etiqueta " + coluna + "," + linha);
                        dentroDasEtiquetas += PixelsEscuros(pagina, etiqueta);
                    }
                // The cells do not overlap, so if their dark counts add up to the whole page's
                // count, nothing was drawn in the margins or gaps.
                Assert.Equal(PixelsEscuros(pagina, new Rectangle(Point.Empty, pagina.Size)), dentroDasEtiquetas);
            });
        }

        /// <summary>
        /// Using one label per page keeps a single text item on the page; intensity 3 must produce
        /// more dark pixels than the default.
        /// </summary>
        [Fact]
        public void IntensidadeMaiorEngrossaOTexto()
        {
            Tela.Rodar(tela =>
            {
                tela.Valor("numColunas", 1);
                tela.Valor("numLinhas", 1);
                tela.Clicar("btnAdicionarTexto");
                PrepararImpressao(tela, false);
                int normal = PixelsEscuros(ImprimirEmMemoria(tela), new Rectangle(0, 0, 10000, 10000));
                tela.Controle<RadioButton>("rbIntensidade3").PerformClick();
                int forte = PixelsEscuros(ImprimirEmMemoria(tela), new Rectangle(0, 0, 10000, 10000));
                Assert.True(normal > 0);
                Assert.True(forte > normal, normal + " → " + forte);
            });
        }

        /// <summary>
        /// With preview on, Imprimir only previews. With preview off and 2 copies, a PDF must
        /// appear in ~/PDF holding two pages of the whole sheet.
        /// </summary>
        [Fact]
        public void ImprimirMandaAsCopiasParaAImpressoraOuVisualizaAntes()
        {
            Tela.Rodar(tela =>
            {
                string pasta = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
                Directory.CreateDirectory(pasta);
                string[] antes = Directory.GetFiles(pasta);
                tela.Clicar("btnAdicionarTexto");
                tela.Clicar("btnAdicionarLinha");

                PrepararImpressao(tela, true);
                tela.Clicar("btnImprimir");
                Assert.Equal(new[] { "(visualização)" }, tela.Mensagens);
                Assert.NotEqual("Comando de impressão enviado.", tela.Status);

                tela.Controle<CheckBox>("chkVisualizarAntes").Checked = false;
                tela.Valor("numCopias", 2);
                tela.Clicar("btnImprimir");
                Assert.Equal("Comando de impressão enviado.", tela.Status);

                string pdf = null;
                // Polls every 100 ms for up to 60 s for a file that was not there before. It waits
                // for the closing %%EOF so that a half-written PDF is not parsed.
                for (int espera = 0; espera < 600 && pdf == null; espera++)
                {
                    Thread.Sleep(100);
                    string novo = Directory.GetFiles(pasta).Except(antes).FirstOrDefault();
                    // Code page 28591 (Latin-1) maps every byte to one char, so the binary PDF can
                    // be searched as text.
                    string conteudo = novo == null ? null : File.ReadAllText(novo, Encoding.GetEncoding(28591));
                    if (conteudo != null && conteudo.TrimEnd().EndsWith("%%EOF"))
                        pdf = conteudo;
                }
                Assert.NotNull(pdf);
                MatchCollection paginas = Regex.Matches(pdf, @"/MediaBox\s*\[0 0 (\d+) (\d+)\]");
                // There is one MediaBox per page, so two copies give two pages.
                Assert.Equal(2, paginas.Count);
                // 3 × 10 etiquetas de 90 × 30 mm: 1118 × 1292 centésimos de polegada, em pontos
                Assert.InRange(int.Parse(paginas[0].Groups[1].Value), 1118 * 0.72 - 1, 1118 * 0.72 + 1);
                // 1292 is 10 × 118 + 9 × 8 + 2 × 20, and 0.72 converts hundredths of an inch to
                // points at 72 per inch.
                Assert.InRange(int.Parse(paginas[0].Groups[2].Value), 1292 * 0.72 - 1, 1292 * 0.72 + 1);
            });
        }

        /// <summary>
        /// With no printer chosen, setup refuses with a prompt. With a printer chosen, opening the
        /// driver setup fails here and reports the error, giving exactly two messages.
        /// </summary>
        [Fact]
        public void ConfigurarImpressoraPedeUmaEDependeDoDriverDoWindows()
        {
            Tela.Rodar(tela =>
            {
                tela.Clicar("btnAbaImpressao");
                tela.Controle<ComboBox>("cmbImpressora").SelectedIndex = -1;
                tela.Clicar("btnConfigurarImpressora");
                tela.Controle<ComboBox>("cmbImpressora").SelectedItem = "Etiquetas";
                tela.Clicar("btnConfigurarImpressora");

                Assert.Equal("Selecione uma impressora primeiro.", tela.Mensagens[0]);
                Assert.StartsWith("Erro ao abrir configuração da impressora:", tela.Mensagens[1]);
                Assert.Equal(2, tela.Mensagens.Count);
            });
        }
    }
}
