/*
 * Holds the colours, tab fonts and intensity names that the ConfigurarEtiqueta form shares as
 * static fields, plus the nested types that describe label content. LabelItemData carries one
 * item's position, size, font, style and visibility. TipoItemEtiqueta decides how an item
 * describes itself in ToString. ModeloItem pairs a numeric code with a name and a type string for
 * display. Every member is static or nested, so none of it holds per-form state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Principal;

namespace EmissaoEtiquetaMilafen
{
    public partial class ConfigurarEtiqueta : Form
    {
        #region Paleta

        private static readonly Color CorIndigo = Color.FromArgb(15, 10, 152);
        private static readonly Color CorIndigoClaro = Color.FromArgb(236, 235, 250);
        private static readonly Color CorTealEscuro = Color.FromArgb(0, 107, 107);
        private static readonly Color CorTealClaro = Color.FromArgb(224, 242, 242);
        private static readonly Color CorFundo = Color.FromArgb(238, 241, 245);
        private static readonly Color CorTexto = Color.FromArgb(27, 32, 51);
        private static readonly Color CorTextoSuave = Color.FromArgb(90, 98, 117);
        private static readonly Color CorBorda = Color.FromArgb(214, 219, 227);
        private static readonly Color CorPonto = Color.FromArgb(201, 209, 218);
        private static readonly Color CorAbaInativa = Color.FromArgb(59, 69, 82);
        /// <summary>
        /// Both tab fonts are static readonly, so each is created once and shared by every form
        /// instance.
        /// </summary>
        private static readonly Font FonteAbaAtiva = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);
        private static readonly Font FonteAbaInativa = new Font("Segoe UI Semibold", 9F, FontStyle.Regular);

        /// <summary>
        /// Indexes 0 to 3 map in order to Normal, Leve, Média and Forte; any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] NomesIntensidade = { "Normal", "Leve", "Média", "Forte" };

        #endregion

        #region Tipo auxiliar interno

        // Representa um item da etiqueta já com a API antiga (X,Y,W,H por item).
        // Mantido como classe normal (sem records) para rodar em .NET Framework 4.8.
        public class LabelItemData
        {
            public Guid Id { get; set; }
            public TipoItemEtiqueta Tipo { get; set; }
            public string TextoFixo { get; set; }
            public string CampoOrigem { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
            public string NomeFonte { get; set; }
            public float TamanhoFonte { get; set; }
            public bool Negrito { get; set; }
            public bool Italico { get; set; }
            public bool Borda { get; set; }
            public bool Visivel { get; set; }
            public int Ordem { get; set; }
            public StringAlignment Alinhamento { get; set; }

            /// <summary>
            /// TextoFixo and CampoOrigem start as empty strings, so ToString never concatenates
            /// null for them. Id stays Guid.Empty, Ordem stays 0 and Tipo stays Texto until set.
            /// </summary>
            public LabelItemData()
            {
                TextoFixo = "";
                CampoOrigem = "";
                Width = 100;
                Height = 25;
                NomeFonte = "Arial";
                TamanhoFonte = 10f;
                Visivel = true;
                Alinhamento = StringAlignment.Near;
            }

            public override string ToString()
            {
                string desc;
                // A Texto item with blank or whitespace text shows just "Texto". A Campo item
                // always appends CampoOrigem, even when it is empty.
                switch (Tipo)
                {
                    case TipoItemEtiqueta.Texto:
                        desc = string.IsNullOrWhiteSpace(TextoFixo) ? "Texto" : "Texto: " + TextoFixo;
                        break;
                    case TipoItemEtiqueta.Campo:
                        desc = "Campo: " + CampoOrigem;
                        break;
                    case TipoItemEtiqueta.Linha:
                        desc = "Linha";
                        break;
                    case TipoItemEtiqueta.Retangulo:
                        desc = "Retângulo";
                        break;
                    case TipoItemEtiqueta.CodigoBarras:
                        desc = "Código de Barras";
                        break;
                    // This case is reached only by values cast to TipoItemEtiqueta outside its
                    // five members.
                    default:
                        desc = "Item";
                        break;
                }
                // For example, Ordem 3, Tipo Campo and CampoOrigem "Lote" give "3. Campo: Lote".
                return Ordem + ". " + desc;
            }
        }

        /// <summary>
        /// Members number from Texto = 0 to CodigoBarras = 4, so default(TipoItemEtiqueta) is
        /// Texto.
        /// </summary>
        public enum TipoItemEtiqueta
        {
            Texto,
            Campo,
            Linha,
            Retangulo,
            CodigoBarras
        }

        public class ModeloItem
        {
            public int Codigo { get; set; }
            public string Nome { get; set; }
            public string Tipo { get; set; }

            public override string ToString()
            {
                // A null Nome or Tipo concatenates as empty, so Nome "Padrão" with Tipo null gives
                // "Padrão ()".
                return Nome + " (" + Tipo + ")";
            }
        }

        #endregion
    }
}
