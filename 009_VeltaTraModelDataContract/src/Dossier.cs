using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Dossier Sage (document de vente étendu).
    /// Le contrat ne nomme que le type ; aucun appelant ne lit de membre.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Dossier : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
