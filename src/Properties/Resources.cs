using System.Drawing;
using System.Resources;

namespace 黒板係.Properties {

    /// <summary>
    /// Resources.resx の画像 (新着アイコン・ポップアップ背景)
    /// </summary>
    internal class Resources {
        private static ResourceManager resourceMan = new ResourceManager("黒板係.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap newly {
            get { return (Bitmap)resourceMan.GetObject("newly"); }
        }

        internal static Bitmap POP {
            get { return (Bitmap)resourceMan.GetObject("POP"); }
        }
    }
}
