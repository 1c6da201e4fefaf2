/*
 * Pairs one Gamme with a list of strings in a single serializable object whose two members are
 * written in a fixed order, Gamme first. Each setter stores a changed value and raises
 * PropertyChanged with that property's name, and it stays silent when the value is equal to the
 * one already held.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class GammeWithIntitules : INotifyPropertyChanged
    {
        Gamme gamme;
        List<string> intitules;

        [DataMember(Order = 0)]
        public Gamme Gamme
        {
            get => gamme;
            set
            {
                if (Equals(gamme, value)) return;
                gamme = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gamme)));
            }
        }
        [DataMember(Order = 1)]
        public List<string> Intitules
        {
            get => intitules;
            set
            {
                // List<string> does not override Equals, so this compares references: assigning a
                // new list with the same strings still raises the event, while adding to the held
                // list in place raises none.
                if (Equals(intitules, value)) return;
                intitules = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitules)));
            }
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
            => PropertyChanged?.Invoke(this, eventArgs);
        #endregion
    }
}
