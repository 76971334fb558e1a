/*
 * Runs a test body on its own STA thread that hosts a fresh ConfigurarEtiqueta form, then rethrows
 * any failure on the caller's thread with its original stack. A WinForms timer on that thread
 * checks the open modal forms every 100 ms. A print preview has its page images copied and is
 * cancelled. Other dialogs with a private msgbox_text field have their text recorded and get the
 * next queued answer, or OK. Helpers find controls by name, read the form's private fields by
 * reflection, and pump messages after input so handlers finish before the test goes on. Answers
 * must be queued before the action that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using EmissaoEtiquetaMilafen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmissaoEtiquetaMilafen.Testes
{
    // Abre o editor como o Program abre (new ConfigurarEtiqueta(), mostrado) numa thread de tela
    // e responde os diálogos modais que ele abrir, guardando o texto de cada um.
    public class Tela
    {
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        public ConfigurarEtiqueta Form { get; private set; }
        public List<string> Mensagens { get; } = new List<string>();
        public Queue<DialogResult> Respostas { get; } = new Queue<DialogResult>();
        public PreviewPageInfo[] PaginasVisualizadas { get; private set; }

        /// <summary>
        /// Blocks until the test body ends, and disposes the form even when the body throws.
        /// </summary>
        public static void Rodar(Action<Tela> teste)
        {
            Exception falha = null;
            Thread thread = new Thread(() =>
            {
                Tela tela = new Tela();
                // The timer lives on the test thread, so its Tick also fires inside the nested
                // message loop of a ShowDialog. That is how dialogs opened during teste(tela) get
                // answered.
                using (System.Windows.Forms.Timer vigia = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    vigia.Tick += (s, e) => tela.ResponderDialogos();
                    vigia.Start();
                    try
                    {
                        tela.Form = new ConfigurarEtiqueta();
                        tela.Form.Show();
                        // Lets the messages queued by Show run before the test body starts.
                        Application.DoEvents();
                        teste(tela);
                    }
                    catch (Exception ex)
                    {
                        falha = ex;
                    }
                    finally
                    {
                        if (tela.Form != null) tela.Form.Dispose();
                    }
                }
            });
            // WinForms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (falha != null) ExceptionDispatchInfo.Capture(falha).Throw();
        }

        private void ResponderDialogos()
        {
            // ToList takes a snapshot, because setting DialogResult closes a form and changes
            // OpenForms during the loop.
            foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                PrintPreviewDialog visualizacao = dialogo as PrintPreviewDialog;
                if (visualizacao != null)
                {
                    PreviewPageInfo[] paginas = (PreviewPageInfo[])typeof(PrintPreviewControl).GetField("page_infos", Privado).GetValue(visualizacao.PrintPreviewControl);
                    // A null array means the preview has no pages yet, so a later tick retries.
                    if (paginas == null) continue;
                    // Each image is copied to a new Bitmap, so the pages stay usable after the
                    // dialog goes away.
                    PaginasVisualizadas = paginas.Select(p => new PreviewPageInfo(new Bitmap(p.Image), p.PhysicalSize)).ToArray();
                    Mensagens.Add("(visualização)");
                    dialogo.DialogResult = DialogResult.Cancel;
                    continue;
                }
                FieldInfo texto = dialogo.GetType().GetField("msgbox_text", Privado);
                // Modal forms without this field are left open and untouched.
                if (texto == null) continue;
                Mensagens.Add((string)texto.GetValue(dialogo));
                // With Yes then No queued, the first message gets Yes, the second No, and any
                // later one OK.
                dialogo.DialogResult = Respostas.Count > 0 ? Respostas.Dequeue() : DialogResult.OK;
            }
        }

        public T Controle<T>(string nome) where T : Control
        {
            // Searches child controls recursively, and Single throws unless exactly one control
            // matches.
            return (T)Form.Controls.Find(nome, true).Single();
        }

        public T Campo<T>(string nome)
        {
            // A wrong field name makes GetField return null, so GetValue throws
            // NullReferenceException.
            return (T)typeof(ConfigurarEtiqueta).GetField(nome, Privado).GetValue(Form);
        }

        public void Clicar(string botao)
        {
            Controle<Button>(botao).PerformClick();
            Application.DoEvents();
        }

        public void Valor(string numerico, decimal valor)
        {
            Controle<NumericUpDown>(numerico).Value = valor;
            Application.DoEvents();
        }

        public void Mouse(string evento, int x, int y)
        {
            // Calls the protected handler named by the suffix, so "Down" runs OnMouseDown with
            // panel coordinates and no real input. Unlike Clicar, it pumps no messages afterward.
            typeof(Control).GetMethod("OnMouse" + evento, Privado)
                .Invoke(Controle<Panel>("pnlEtiqueta"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        public List<ConfigurarEtiqueta.LabelItemData> Itens
        {
            // Returns a sorted copy, so the form's own list keeps its order.
            get { return Campo<List<ConfigurarEtiqueta.LabelItemData>>("_itens").OrderBy(i => i.Ordem).ToList(); }
        }

        // as linhas da lista CAMADAS, como aparecem na tela
        public string[] Camadas
        {
            get { return Controle<ListBox>("lstItens").Items.Cast<object>().Select(i => i.ToString()).ToArray(); }
        }

        public ConfigurarEtiqueta.LabelItemData Selecionado
        {
            get { return Campo<ConfigurarEtiqueta.LabelItemData>("_itemSelecionado"); }
        }

        public string Status
        {
            get { return Campo<ToolStripStatusLabel>("lblStatus").Text; }
        }
    }
}
