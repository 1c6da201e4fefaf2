/*
 * Holds one record of eight columns as properties: a non-nullable integer AB_No, four nullable
 * dates, a nullable 16-bit PE_Etat and the cbCreateur/cbModification pair. Each setter stores a
 * new value and calls the inherited OnPropertyChanged with the property's own name. It skips both
 * steps when the value is unchanged, unless IsInitializing is true. Initialize overrides the base
 * method and resets every property through these same setters, so a reset goes through the same
 * compare-and-notify path as any other assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ABOPERIODE : SageObjectV1
    {
        /// <summary>
        /// The only non-nullable column in this record; Initialize resets it to 0, and it can never
        /// hold null.
        /// </summary>
        private int ab_no;
        private DateTime? pe_debut;
        private DateTime? pe_fin;
        private DateTime? pe_generation;
        private DateTime? pe_livraison;
        private Int16? pe_etat;
        private string cbcreateur;
        private DateTime? cbmodification;

        public int AB_No
        {
            get { return ab_no; }
            set
            {
                // With IsInitializing true, the store and the notification happen even for an
                // equal value, for example assigning 0 over a stored 0 during a reset.
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }

        public DateTime? PE_Debut
        {
            get { return pe_debut; }
            set
            {
                // The lifted != on DateTime? treats null and a date as different, so going from
                // null to a date notifies, while null to null does not.
                if (pe_debut != value || IsInitializing)
                {
                    pe_debut = value;
                    OnPropertyChanged("PE_Debut");
                }
            }
        }

        public DateTime? PE_Fin
        {
            get { return pe_fin; }
            set
            {
                if (pe_fin != value || IsInitializing)
                {
                    pe_fin = value;
                    OnPropertyChanged("PE_Fin");
                }
            }
        }

        public DateTime? PE_Generation
        {
            get { return pe_generation; }
            set
            {
                if (pe_generation != value || IsInitializing)
                {
                    pe_generation = value;
                    OnPropertyChanged("PE_Generation");
                }
            }
        }

        public DateTime? PE_Livraison
        {
            get { return pe_livraison; }
            set
            {
                if (pe_livraison != value || IsInitializing)
                {
                    pe_livraison = value;
                    OnPropertyChanged("PE_Livraison");
                }
            }
        }

        public Int16? PE_Etat
        {
            get { return pe_etat; }
            set
            {
                if (pe_etat != value || IsInitializing)
                {
                    pe_etat = value;
                    OnPropertyChanged("PE_Etat");
                }
            }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// The dates start at SqlSmallDateTime.MinValue instead of null, while cbCreateur starts at
        /// null; code that tests these dates for null after a reset will find a value instead.
        /// </summary>
        public override void Initialize()
        {
            AB_No = 0;
            PE_Debut = SqlSmallDateTime.MinValue;
            PE_Fin = SqlSmallDateTime.MinValue;
            PE_Generation = SqlSmallDateTime.MinValue;
            PE_Livraison = SqlSmallDateTime.MinValue;
            PE_Etat = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
