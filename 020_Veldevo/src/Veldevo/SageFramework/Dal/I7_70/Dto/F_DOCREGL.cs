/*
 * Holds the sixteen columns of an F_DOCREGL row as properties on SageObjectV1. DO_Piece,
 * DR_Libelle and cbCreateur are strings, and the other thirteen are nullable values. Each setter
 * writes its private field and calls OnPropertyChanged with its own name when the new value
 * differs or IsInitializing is set. No setter checks ranges or ties one property to another, so
 * DR_Montant, DR_MontantDev and DR_Pourcent can hold any combination. Initialize walks every
 * property in declaration order, setting numbers to 0, strings to null and both dates to
 * SqlSmallDateTime.MinValue.
 */
using System;
using System.Collections.Generic;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_DOCREGL : SageObjectV1
    {
        private System.Nullable<int> dr_no;
        public System.Nullable<int> DR_No
        {
            get {return dr_no;}
            set 
            {
                // Both checks are needed because GetValueOrDefault maps null to 0. Going from null
                // to 0 makes the first test false, and only the HasValue test (false vs true)
                // reports the change.
                if ((this.dr_no.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_no.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_no = value;
                    OnPropertyChanged("DR_No");
                }
            }
        }

        private System.Nullable<short> do_domaine;
        public System.Nullable<short> DO_Domaine
        {
            get {return do_domaine;}
            set 
            {
                // The reverse move, from 0 back to null, is also caught only by HasValue, since
                // GetValueOrDefault gives 0 on both sides. The same holds for every short? here.
                if ((this.do_domaine.GetValueOrDefault() != value.GetValueOrDefault() || this.do_domaine.HasValue != value.HasValue) || IsInitializing)
                {
                    this.do_domaine = value;
                    OnPropertyChanged("DO_Domaine");
                }
            }
        }

        private System.Nullable<short> do_type;
        public System.Nullable<short> DO_Type
        {
            get {return do_type;}
            set 
            {
                if ((this.do_type.GetValueOrDefault() != value.GetValueOrDefault() || this.do_type.HasValue != value.HasValue) || IsInitializing)
                {
                    this.do_type = value;
                    OnPropertyChanged("DO_Type");
                }
            }
        }

        private string do_piece;
        public string DO_Piece
        {
            get {return do_piece;}
            set 
            {
                // The comparison is ordinal: "A1" and "a1" are different values, so a change of
                // case alone stores the new text and notifies.
                if (this.do_piece != value || IsInitializing)
                {
                    this.do_piece = value;
                    OnPropertyChanged("DO_Piece");
                }
            }
        }

        private System.Nullable<short> dr_typeregl;
        public System.Nullable<short> DR_TypeRegl
        {
            get {return dr_typeregl;}
            set 
            {
                if ((this.dr_typeregl.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_typeregl.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_typeregl = value;
                    OnPropertyChanged("DR_TypeRegl");
                }
            }
        }

        private System.Nullable<System.DateTime> dr_date;
        public System.Nullable<System.DateTime> DR_Date
        {
            get {return dr_date;}
            set 
            {
                // DateTime equality ignores Kind, so setting the same ticks with another Kind is a
                // no-op and the previous Kind is kept.
                if ((this.dr_date.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_date.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_date = value;
                    OnPropertyChanged("DR_Date");
                }
            }
        }

        private string dr_libelle;
        public string DR_Libelle
        {
            get {return dr_libelle;}
            set 
            {
                // Free text with no length or format check. Whitespace or case changes alone are
                // enough to store and notify.
                if (this.dr_libelle != value || IsInitializing)
                {
                    this.dr_libelle = value;
                    OnPropertyChanged("DR_Libelle");
                }
            }
        }

        private System.Nullable<decimal> dr_pourcent;
        public System.Nullable<decimal> DR_Pourcent
        {
            get {return dr_pourcent;}
            set 
            {
                // Decimal equality is numeric: 10m and 10.00m are equal, so that assignment is
                // skipped and the field keeps its previous scale unless IsInitializing is set.
                if ((this.dr_pourcent.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_pourcent.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_pourcent = value;
                    OnPropertyChanged("DR_Pourcent");
                }
            }
        }

        private System.Nullable<decimal> dr_montant;
        public System.Nullable<decimal> DR_Montant
        {
            get {return dr_montant;}
            set 
            {
                // Compared on its own. Nothing here keeps it in step with DR_MontantDev or
                // DR_Pourcent, so each one has to be set separately.
                if ((this.dr_montant.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_montant.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_montant = value;
                    OnPropertyChanged("DR_Montant");
                }
            }
        }

        private System.Nullable<decimal> dr_montantdev;
        public System.Nullable<decimal> DR_MontantDev
        {
            get {return dr_montantdev;}
            set 
            {
                if ((this.dr_montantdev.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_montantdev.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_montantdev = value;
                    OnPropertyChanged("DR_MontantDev");
                }
            }
        }

        private System.Nullable<short> dr_equil;
        public System.Nullable<short> DR_Equil
        {
            get {return dr_equil;}
            set 
            {
                if ((this.dr_equil.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_equil.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_equil = value;
                    OnPropertyChanged("DR_Equil");
                }
            }
        }

        private System.Nullable<int> ec_no;
        public System.Nullable<int> EC_No
        {
            get {return ec_no;}
            set 
            {
                // EC_No follows the same nullable rule as DR_No and is reset to 0, not null.
                if ((this.ec_no.GetValueOrDefault() != value.GetValueOrDefault() || this.ec_no.HasValue != value.HasValue) || IsInitializing)
                {
                    this.ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        private System.Nullable<short> dr_regle;
        public System.Nullable<short> DR_Regle
        {
            get {return dr_regle;}
            set 
            {
                if ((this.dr_regle.GetValueOrDefault() != value.GetValueOrDefault() || this.dr_regle.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dr_regle = value;
                    OnPropertyChanged("DR_Regle");
                }
            }
        }

        private System.Nullable<short> n_reglement;
        public System.Nullable<short> N_Reglement
        {
            get {return n_reglement;}
            set 
            {
                if ((this.n_reglement.GetValueOrDefault() != value.GetValueOrDefault() || this.n_reglement.HasValue != value.HasValue) || IsInitializing)
                {
                    this.n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get {return cbcreateur;}
            set 
            {
                // Same ordinal string rule as DO_Piece. Nothing in this class fills the value
                // automatically.
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get {return cbmodification;}
            set 
            {
                if ((this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() || this.cbmodification.HasValue != value.HasValue) || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets go through the ordinary setters, so a change is reported only for properties
        /// whose value actually moves. With IsInitializing true, all sixteen report.
        /// </summary>
        public override void Initialize()
        {
            this.DR_No = 0;
            this.DO_Domaine = 0;
            this.DO_Type = 0;
            this.DO_Piece = null;
            this.DR_TypeRegl = 0;
            // Both dates return to SqlSmallDateTime.MinValue rather than null, unlike the three
            // strings.
            this.DR_Date = SqlSmallDateTime.MinValue;
            this.DR_Libelle = null;
            // The decimals reset to 0m, so a later write of 0.00m counts as no change.
            this.DR_Pourcent = 0m;
            this.DR_Montant = 0m;
            this.DR_MontantDev = 0m;
            this.DR_Equil = 0;
            this.EC_No = 0;
            this.DR_Regle = 0;
            this.N_Reglement = 0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
            
            return;
        }
    }
}
