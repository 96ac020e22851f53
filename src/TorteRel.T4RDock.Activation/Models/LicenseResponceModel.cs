/*
 * Serializable data contract holding an integer success value and an optional code string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace TorteRel.T4RDock.Activation.Models
{
    [DataContract]
    public class LicenseResponceModel
    {
        [DataMember]
        public int success { get; set; }
        [DataMember]
        public string? code { get; set; }
    }


}
