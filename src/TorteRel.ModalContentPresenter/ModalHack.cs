namespace TorteRel.ModalContentPresenter
{
    /// <summary>
    /// Constructed at startup so that this assembly is loaded.
    /// </summary>
    public class ModalHack
    {
        public ModalHack()
        {
        }
    }
}
