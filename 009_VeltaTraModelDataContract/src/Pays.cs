/*
 * Holds one country record as a data contract whose ten members are written and read in the order
 * set by their DataMember Order values. Each property setter compares the incoming value with its
 * backing field and returns at once when they match. Otherwise it stores the value and then calls
 * OnPropertyChanged with the matching entry from the PropertyNames holder, imported as
 * PropertyChangedArgs. OnPropertyChanged forwards that argument object to any PropertyChanged
 * subscribers, so listeners hear only about real changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Pays
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class Pays : INotifyPropertyChanged
    {
        #region Attribute(s)

        /// <summary>
        /// All fields start at their type defaults until a setter runs: strings and Localisation
        /// are null, EstSepa is false, and both dates are DateTime.MinValue.
        /// </summary>
        private string intitule;
        private string code;
        private string codeEdi;
        private string codeIso;
        private bool estSepa;
        private string createur;
        private System.DateTime dateModification;
        private System.DateTime dateCreation;
        private string utilisateurCreateur;
        private LocalisationPays localisation;
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Runs only for instances built in code; DataContractSerializer creates deserialized
        /// instances without calling a constructor, so any setup added here would not reach objects
        /// read from a message.
        /// </summary>
        public Pays()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne l'intitule de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 0)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                // Ordinal comparison means null to null counts as equal and raises nothing, but
                // "fr" to "FR" or null to an empty string counts as a change and raises the event.
                if (string.Equals(intitule, value, StringComparison.Ordinal))
                {
                    return;
                }

                intitule = value;
                // The field is assigned before notifying, so a handler that reads Intitule already
                // gets the new value.
                OnPropertyChanged(PropertyChangedArgs.Intitule);
            }
        }

        /// <summary>
        /// Désigne le code de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 1)]
        public string Code
        {
            get { return code; }
            set
            {
                if (string.Equals(code, value, StringComparison.Ordinal))
                {
                    return;
                }

                code = value;
                OnPropertyChanged(PropertyChangedArgs.Code);
            }
        }

        /// <summary>
        /// Désigne le codeEdi de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 2)]
        public string CodeEdi
        {
            get { return codeEdi; }
            set
            {
                if (string.Equals(codeEdi, value, StringComparison.Ordinal))
                {
                    return;
                }

                codeEdi = value;
                OnPropertyChanged(PropertyChangedArgs.CodeEdi);
            }
        }

        /// <summary>
        /// Désigne le codeIso de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 3)]
        public string CodeIso
        {
            get { return codeIso; }
            set
            {
                if (string.Equals(codeIso, value, StringComparison.Ordinal))
                {
                    return;
                }

                codeIso = value;
                OnPropertyChanged(PropertyChangedArgs.CodeIso);
            }
        }

        /// <summary>
        /// Désigne le estSepa de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 4)]
        public bool EstSepa
        {
            get { return estSepa; }
            set
            {
                if (estSepa == value)
                {
                    return;
                }

                estSepa = value;
                OnPropertyChanged(PropertyChangedArgs.EstSepa);
            }
        }

        /// <summary>
        /// Désigne le createur de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 5)]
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
        /// Désigne le dateModification de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 6)]
        public System.DateTime DateModification
        {
            get { return dateModification; }
            set
            {
                // DateTime.Equals compares ticks only, so replacing a Local value with a Utc value
                // of the same ticks counts as no change: no event fires and the stored Kind stays
                // the old one.
                if (DateTime.Equals(dateModification, value))
                {
                    return;
                }

                dateModification = value;
                OnPropertyChanged(PropertyChangedArgs.DateModification);
            }
        }

        /// <summary>
        /// Désigne le dateCreation de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 7)]
        public System.DateTime DateCreation
        {
            get { return dateCreation; }
            set
            {
                if (DateTime.Equals(dateCreation, value))
                {
                    return;
                }

                dateCreation = value;
                OnPropertyChanged(PropertyChangedArgs.DateCreation);
            }
        }

        /// <summary>
        /// Désigne le utilisateurCreateur de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 8)]
        public string UtilisateurCreateur
        {
            get { return utilisateurCreateur; }
            set
            {
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    return;
                }

                utilisateurCreateur = value;
                OnPropertyChanged(PropertyChangedArgs.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// Désigne le localisation de la propriété object Pays.
        /// </summary>
        [DataMember(Order = 9)]
        public LocalisationPays Localisation
        {
            get { return localisation; }
            set
            {
                // The test relies on whatever the == operator means for LocalisationPays; only
                // when it reports a difference is the field replaced and the event raised.
                if (localisation == value)
                {
                    return;
                }

                localisation = value;
                OnPropertyChanged(PropertyChangedArgs.Localisation);
            }
        }

        /// <summary>
        /// The attribute targets the compiler-generated delegate field behind the event, so
        /// serializers that honor NonSerialized skip the subscriber list; the data contract
        /// serializer ignores it anyway because it has no DataMember.
        /// </summary>
        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call reads the delegate once, so with no subscribers, as on a
        /// freshly deserialized object, nothing happens and no NullReferenceException is thrown.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
