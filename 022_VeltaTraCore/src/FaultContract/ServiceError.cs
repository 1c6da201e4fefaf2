using System.Runtime.Serialization;

namespace VeltaTra.Model.FaultContract
{
    /// <summary>
    /// Détail des FaultException renvoyées par les services (ExceptionHelper.ThrowFaultException).
    /// </summary>
    [DataContract]
    public class ServiceError
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string ExceptionType { get; set; }
    }
}
