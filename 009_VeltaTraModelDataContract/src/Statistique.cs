/*
 * Represents a statistic entry with an Id, a label and audit data: the creator, the creation and
 * modification dates, and the creating user. It is a data contract whose six members serialize in
 * Order 0 to 5. Every setter follows the same guard: compare with the backing field, return on
 * equality, otherwise store the value and raise PropertyChanged. No setter touches another member,
 * so DateModification is not refreshed when other properties change.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Statistique
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class Statistique : INotifyPropertyChanged
    {
        #region Attribute(s)

        private short id;
        private string intitule;
        private string createur;
        private System.DateTime dateModification;
        private System.DateTime dateCreation;
        private string utilisateurCreateur;
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Leaves every field at its default; instances read back by the data contract serializer
        /// are created without this constructor and then filled through the property setters.
        /// </summary>
        public Statistique()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne l'id de la propriété object Statistique.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return id; }
            set
            {
                // Numeric comparison on short; the default before assignment is 0.
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(PropertyChangedArgs.Id);
            }
        }

        /// <summary>
        /// Désigne l'intitule de la propriété object Statistique.
        /// </summary>
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal))
                {
                    return;
                }

                intitule = value;
                OnPropertyChanged(PropertyChangedArgs.Intitule);
            }
        }

        /// <summary>
        /// Désigne le createur de la propriété object Statistique.
        /// </summary>
        [DataMember(Order = 2)]
        public string Createur
        {
            get { return createur; }
            set
            {
                if (string.Equals(createur, value, StringComparison.Ordinal))
                {
                    return;
                }

                createur = value;
                OnPropertyChanged(PropertyChangedArgs.Createur);
            }
        }

        /// <summary>
        /// Désigne le dateModification de la propriété object Statistique.
        /// </summary>
        [DataMember(Order = 3)]
        public System.DateTime DateModification
        {
            get { return dateModification; }
            set
            {
                // Ticks-only comparison: the same instant with a different DateTimeKind is not
                // treated as a change, so the field keeps its previous Kind.
                if (DateTime.Equals(dateModification, value))
                {
                    return;
                }

                dateModification = value;
                OnPropertyChanged(PropertyChangedArgs.DateModification);
            }
        }

        /// <summary>
        /// Désigne le dateCreation de la propriété object Statistique.
        /// </summary>
        [DataMember(Order = 4)]
        public System.DateTime DateCreation
        {
            get { return dateCreation; }
            set
            {
                // An unset DateCreation is DateTime.MinValue, so explicitly assigning MinValue to
                // a new instance raises nothing.
                if (DateTime.Equals(dateCreation, value))
                {
                    return;
                }

                dateCreation = value;
                OnPropertyChanged(PropertyChangedArgs.DateCreation);
            }
        }

        /// <summary>
        /// Désigne le utilisateurCreateur de la propriété object Statistique.
        /// </summary>
        [DataMember(Order = 5)]
        public string UtilisateurCreateur
        {
            get { return utilisateurCreateur; }
            set
            {
                // Createur and UtilisateurCreateur are separate strings; setting one never updates
                // the other.
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    return;
                }

                utilisateurCreateur = value;
                OnPropertyChanged(PropertyChangedArgs.UtilisateurCreateur);
            }
        }

        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers receive this instance as sender along with the PropertyNames argument, so they
        /// can read the new value back from the property it names.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
