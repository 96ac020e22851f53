/*
 * Code-behind for a pack information view. Its constructor builds the XAML content and logs any
 * build failure instead of throwing, so the host keeps loading.
 */
using FenleTra.T4RDock.Services.Logger;
using System;
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Interaction logic for PackInfo.xaml
    /// </summary>
    public partial class PackInfo : UserControl
    {
        public PackInfo()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine(ex);
            }
        }
    }
}
