namespace FenleTra.T4RDock.Style
{
    /// <summary>
    /// Constructed at startup so that this assembly, with its resources, is loaded.
    /// </summary>
    public class StylesHack
    {
        public StylesHack()
        {
        }
    }
}
