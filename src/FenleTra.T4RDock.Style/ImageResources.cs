/*
 * Each read of Options_32x32_ builds a new BitmapImage from the options icon embedded in this
 * assembly.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace FenleTra.T4RDock.Style
{
    public static class ImageResources
    {
        public static ImageSource Options_32x32_ =>
            new BitmapImage(new Uri("pack://application:,,,/FenleTra.T4RDock.Style;component/Resources/Options_32x32.png"));
    }
}
