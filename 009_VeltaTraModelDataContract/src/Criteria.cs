using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Critère de sélection : comparaison, appartenance à une liste ou combinaison logique de critères.
    /// Les types dérivés sont déclarés connus, si bien qu'un arbre de critères passe tel quel (SOAP et JSON).
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    [KnownType(typeof(CriteriaComparison))]
    [KnownType(typeof(CriteriaIn))]
    [KnownType(typeof(CriteriaLogical))]
    public abstract class Criteria : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
