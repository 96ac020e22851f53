namespace TorteRel.T4RDock.UI.ViewModels
{
    /// <summary>
    /// The dock pane's DataContext.
    /// </summary>
    public class MainViewModel
    {
    }
}
