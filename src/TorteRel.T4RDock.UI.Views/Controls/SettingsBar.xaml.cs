/*
 * Exposes a settings bar's actions as dependency properties, so a view model can bind the commands
 * the bar runs and the flags it reads. Four command properties (updates, help, license management,
 * newsfeed) default to null. Two boolean flags, for available updates and news, default to false.
 * The constructor only builds the XAML and logs any failure instead of throwing, so a broken bar
 * does not stop its host from loading.
 */
using FenleTra.T4RDock.Services.Logger;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TorteRel.T4RDock.UI.Views.Controls
{
    /// <summary>
    /// Interaction logic for SettingsBar.xaml
    /// </summary>
    public partial class SettingsBar : UserControl
    {
        public SettingsBar()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                // A failure while building the markup is logged and swallowed, which leaves the
                // control in place but possibly missing parts of its content.
                LoggerInternal.WriteLine(ex);
            }
        }

        /// <summary>
        /// The name registered here must equal the CLR property name, because XAML bindings look
        /// the property up by that name; the same holds for each registration below.
        /// </summary>
        public static readonly
            DependencyProperty UpdatesCommandProperty = DependencyProperty.Register(
            "UpdatesCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        public ICommand? UpdatesCommand
        {
            // Bindings read and write the value through the dependency property system directly,
            // so code added to these accessors would not run for bound updates.
            get { return (ICommand)GetValue(UpdatesCommandProperty); }
            set { SetValue(UpdatesCommandProperty, value); }
        }

        public static readonly
            DependencyProperty HelpCommandProperty = DependencyProperty.Register(
            "HelpCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        public ICommand? HelpCommand
        {
            get { return (ICommand)GetValue(HelpCommandProperty); }
            set { SetValue(HelpCommandProperty, value); }
        }

        public static readonly
            DependencyProperty LicenseManagementCommandProperty = DependencyProperty.Register(
            "LicenseManagementCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        public ICommand? LicenseManagementCommand
        {
            get { return (ICommand)GetValue(LicenseManagementCommandProperty); }
            set { SetValue(LicenseManagementCommandProperty, value); }
        }

        public static readonly
            DependencyProperty UpdateAvailableProperty = DependencyProperty.Register(
            "UpdateAvailable", typeof(bool), typeof(SettingsBar), new PropertyMetadata(false));

        public bool UpdateAvailable
        {
            // The cast cannot fail on an unset value, because the registered default is false
            // rather than null.
            get { return (bool)GetValue(UpdateAvailableProperty); }
            set { SetValue(UpdateAvailableProperty, value); }
        }

        public static readonly
            DependencyProperty NewsAvailableProperty = DependencyProperty.Register(
            "NewsAvailable", typeof(bool), typeof(SettingsBar), new PropertyMetadata(false));

        public bool NewsAvailable
        {
            get { return (bool)GetValue(NewsAvailableProperty); }
            set { SetValue(NewsAvailableProperty, value); }
        }

        public static readonly
            DependencyProperty NewsfeedCommandProperty = DependencyProperty.Register(
            "NewsfeedCommand", typeof(ICommand), typeof(SettingsBar), new PropertyMetadata(null));

        public ICommand NewsfeedCommand
        {
            get { return (ICommand)GetValue(NewsfeedCommandProperty); }
            set { SetValue(NewsfeedCommandProperty, value); }
        }
    }
}
