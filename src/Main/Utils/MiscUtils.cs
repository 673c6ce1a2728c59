using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace NetworkChanger2.Main.Utils
{
    class MiscUtils
    {
        /// <summary>
        /// Builds a pack URI into the named assembly's Resources folder; the resource must be
        /// compiled into that assembly.
        /// </summary>
        public static ImageSource doGetImageSourceFromResource(string psAssemblyName, string psResourceName)
        {
            var lOUri = new Uri("pack://application:,,,/" + psAssemblyName + ";component/Resources/" + psResourceName, UriKind.RelativeOrAbsolute);
            return new BitmapImage(lOUri);
        }
    }
}
