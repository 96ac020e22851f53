/*
 * Code-behind for the activation screens: each user control's constructor calls
 * InitializeComponent to build the UI from its WPF markup before the control is used. Only the
 * trial request form adds behaviour, opening hyperlinks outside the app, and a value converter
 * turns a count into a visibility for bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace TorteRel.T4RDock.Activation
{
    public partial class ActivationField : UserControl
    {
        public ActivationField()
        {
            this.InitializeComponent();
        }
    }

    public partial class AdvancedOptionsControl : UserControl
    {
        public AdvancedOptionsControl()
        {
            this.InitializeComponent();
        }
    }

    public partial class AvailableCheckoutsView : UserControl
    {
        public AvailableCheckoutsView()
        {
            this.InitializeComponent();
        }
    }

    public partial class ClientInfoControl : UserControl
    {
        public ClientInfoControl()
        {
            this.InitializeComponent();
        }
    }

    public partial class ClientInfoStandaloneActivationControl : UserControl
    {
        public ClientInfoStandaloneActivationControl()
        {
            this.InitializeComponent();
        }
    }

    public partial class BorrowedLicenseList : UserControl
    {
        public BorrowedLicenseList()
        {
            this.InitializeComponent();
        }
    }

    public partial class FreeToolForm : UserControl
    {
        public FreeToolForm()
        {
            this.InitializeComponent();
        }
    }

    public partial class ManualActivationControl : UserControl
    {
        public ManualActivationControl()
        {
            this.InitializeComponent();
        }
    }

    public partial class TrialRequestFormControl : UserControl
    {
        public TrialRequestFormControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only absolute URIs are opened; for a relative one, Handled stays false so default
        /// navigation can still run, and any exception from launching is swallowed.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {
                if (e.Uri.IsAbsoluteUri)
                {
                    // UseShellExecute = true makes the shell open the URL with its default handler
                    // rather than treating it as a program path.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
                    e.Handled = true;
                }
            }
            catch
            {
                // Ignore navigation errors.
            }
        }
    }

    public class RemoveLicensesCountToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Value must be a boxed int, or the cast throws; for example 3 gives Visible and 0 or -1
        /// gives Collapsed, which frees the layout space.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((int)value > 0) return Visibility.Visible;
            else return Visibility.Collapsed;
        }

        /// <summary>
        /// Bindings using this converter must be one-way, since converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
        
    }
}
