using System.Drawing;
using System.Resources;

namespace EmissaoEtiquetaMilafen.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("EmissaoEtiquetaMilafen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap logo_simbolo
        {
            get { return (Bitmap)ResourceManager.GetObject("logo_simbolo"); }
        }
    }
}
