using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Etat de santé du service (IHealthService, IVersionService).
    /// Le contrat ne nomme que le type ; aucun appelant ne lit de membre.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class HealthStatus : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
