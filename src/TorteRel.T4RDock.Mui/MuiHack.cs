/*
 * Defines an empty public class whose constructor does nothing.
 */
using System.Windows.Media.Animation;

namespace TorteRel.T4RDock.Mui
{
    public class MuiHack
    {
        public MuiHack()
        {
        }
    }
}
