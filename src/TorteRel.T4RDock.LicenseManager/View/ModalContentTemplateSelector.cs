/*
 * Chooses the DataTemplate for the license window's modal overlay from the LMWindowViewModel's
 * ModalWindowType. MessageBox maps to SystemNotification, and AwaitForServer maps to
 * AwaitForServer. Any other item, or any exception, yields null.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace TorteRel.T4RDock.LicenseManager.View
{
    public enum ModalContentWindowType
    {
        MessageBox,
        AwaitForServer,
    }

    public class ModalContentTemplateSelector : DataTemplateSelector
    {
        public DataTemplate AwaitForServer { get; set; }
        public DataTemplate SystemNotification { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            try
            {
                if (item is LMWindowViewModel lmViewModel)
                {
                    /*workaround for selecting different DataTemplates as ContentTemplate*/
                    PropertyChangedEventHandler lambda = null;
                    // A template is not chosen again just because a view-model property changes.
                    // So a one-shot handler waits for the next ModalWindowType change, removes
                    // itself and resets the presenter's selector to null and back. That makes
                    // SelectTemplate run again and attach a fresh handler.
                    lambda = (object o, PropertyChangedEventArgs args) =>
                    {
                        if (args.PropertyName == nameof(lmViewModel.ModalWindowType))
                        {
                            lmViewModel.PropertyChanged -= lambda;
                            ContentPresenter presenter = (ContentPresenter)container;
                            // Assigning null first matters, because setting the same selector
                            // again would not count as a change.
                            presenter.ContentTemplateSelector = null;
                            presenter.ContentTemplateSelector = this;
                        }
                    };
                    lmViewModel.PropertyChanged += lambda;
                    /*end workaround*/

                    switch (lmViewModel.ModalWindowType)
                    {
                        case ModalContentWindowType.MessageBox:
                            return SystemNotification;
                        case ModalContentWindowType.AwaitForServer:
                            return AwaitForServer;
                    }
                }
            }
            catch
            {

            }
            return null;
        }
    }
}
