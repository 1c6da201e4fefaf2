/*
 * Holds one row of analytic entry data as an object that reports its own changes. Each setter
 * stores its value and calls OnPropertyChanged with the property's name only when the value
 * differs or IsInitializing is set. Initialize resets every property to a default through those
 * same setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ECRITUREA : SageObjectV1
    {
        private Int32 ec_no;
        private Int16 n_analytique;
        private Int16? ea_ligne;
        private String ca_num;
        private Decimal? ea_montant;
        private Decimal? ea_quantite;
        private String cbcreateur;
        private DateTime? cbmodification;

        public Int32 EC_No
        {
            get { return ec_no; }
            set 
            { 
                // Skipping equal values avoids redundant notifications. The IsInitializing check
                // forces a notification even when the new value equals the current one, so a reset
                // to an unchanged default still reports the property.
                if (ec_no != value || IsInitializing)
                { 
                    this.ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        public Int16 N_Analytique
        {
            get { return n_analytique; }
            set 
            { 
                if (n_analytique != value || IsInitializing)
                { 
                    this.n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        public Int16? EA_Ligne
        {
            get { return ea_ligne; }
            set 
            { 
                // Nullable comparison treats null as unequal to any value, so setting 0 over null
                // raises a notification, while null over null raises none.
                if (ea_ligne != value || IsInitializing)
                { 
                    this.ea_ligne = value;
                    OnPropertyChanged("EA_Ligne");
                }
            }
        }

        public String CA_Num
        {
            get { return ca_num; }
            set 
            { 
                // String inequality compares contents, not references, so assigning an equal copy
                // raises nothing.
                if (ca_num != value || IsInitializing)
                { 
                    this.ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        public Decimal? EA_Montant
        {
            get { return ea_montant; }
            set 
            { 
                if (ea_montant != value || IsInitializing)
                { 
                    this.ea_montant = value;
                    OnPropertyChanged("EA_Montant");
                }
            }
        }

        public Decimal? EA_Quantite
        {
            get { return ea_quantite; }
            set 
            { 
                if (ea_quantite != value || IsInitializing)
                { 
                    this.ea_quantite = value;
                    OnPropertyChanged("EA_Quantite");
                }
            }
        }

        public String cbCreateur
        {
            get { return cbcreateur; }
            set 
            { 
                if (cbcreateur != value || IsInitializing)
                { 
                    this.cbcreateur = value;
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
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            // Values go through the setters rather than the fields, so each reset can raise its
            // change notification.
            this.EC_No = default(Int32);
            this.N_Analytique = default(Int16);
            // The nullable properties get zero rather than null, so after a reset EA_Ligne,
            // EA_Montant and EA_Quantite each hold a value.
            this.EA_Ligne = default(Int16);
            this.CA_Num = String.Empty;
            this.EA_Montant = default(Decimal);
            this.EA_Quantite = default(Decimal);
            // CA_Num resets to an empty string but cbCreateur resets to null, so code reading them
            // must handle both empty states.
            this.cbCreateur = default(String);
            // SqlSmallDateTime.MinValue is used instead of null, so cbModification holds a value
            // after a reset.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
