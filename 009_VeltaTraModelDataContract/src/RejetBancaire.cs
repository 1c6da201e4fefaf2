using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Rejet bancaire d'une échéance.
    /// Le contrat ne nomme que le type ; aucun appelant ne lit de membre.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class RejetBancaire : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
