using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Etat de santé du service (IHealthService, IVersionService) ; la sonde de l'agent de mise à jour lit Version.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class HealthStatus : INotifyPropertyChanged
    {
        private string version;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Version du service (quatre nombres).
        /// </summary>
        [DataMember(Order = 0)]
        public string Version
        {
            get { return this.version; }
            set
            {
                if (this.version != value)
                {
                    this.version = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Version)));
                }
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
