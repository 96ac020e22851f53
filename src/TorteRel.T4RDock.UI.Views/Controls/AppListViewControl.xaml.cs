/*
 * User control that exposes two bindable dependency properties: an item collection and a brush for
 * the list background. Both default to null and have no change callbacks, so the CLR wrappers only
 * read and write the registered values. Construction loads the XAML content, and any failure there
 * is logged at Critical level instead of being thrown.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using FenleTra.T4RDock.Services.Logger;

namespace TorteRel.T4RDock.UI.Views.Controls
{
    /// <summary>
    /// Interaction logic for AppListViewControl.xaml
    /// </summary>
    public partial class AppListViewControl : UserControl
    {
        /// <summary>
        /// Typed as the non-generic IEnumerable, so any collection can be bound. Null means no
        /// items.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(AppListViewControl), new PropertyMetadata(null));
       
        /// <summary>
        /// Null by default, which means no brush is set unless one is bound or assigned.
        /// </summary>
        public static readonly DependencyProperty ListBackgroundProperty = 
            DependencyProperty.Register("ListBackground", typeof(Brush), typeof(AppListViewControl), new PropertyMetadata(null));

        public AppListViewControl()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:adebe499-cdc7-46b7-b894-56838e371122" + "\n" + "Unexpected error occurred", ex, LoggingLevel.Critical);
            }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Brush ListBackground
        {
            get { return (Brush)GetValue(ListBackgroundProperty); }
            set { SetValue(ListBackgroundProperty, value); }
        }
    }
}
