/*
 * Holds ten columns of one record: one plain int, five nullable dates and four strings, each
 * behind a property whose setter stores the value and calls the inherited OnPropertyChanged only
 * when it differs from the current one or IsInitializing is set. Initialize overrides the base
 * reset and assigns every column through those setters. It sets EC_No to 0, every date to
 * SqlSmallDateTime.MinValue and every string to null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class F_REGREVISION : SageObject
    {
        /// <summary>
        /// A non-nullable int, so this field can never hold null and its setter compares plain
        /// integers.
        /// </summary>
        private int ec_no;
        private DateTime? rr_debut;
        private DateTime? rr_fin;
        private String rr_reviseur;
        private String rr_commentaire;
        private String rr_controleur;
        private DateTime? rr_daterev;
        private DateTime? rr_datecont;
        private String cbcreateur;
        private DateTime? cbmodification;

        public int EC_No
        {
            get { return this.ec_no; }
            set
            {
                // The comparison is exact: while ec_no already holds 0, assigning 0 is skipped
                // unless IsInitializing is set.
                if (this.ec_no != value || this.IsInitializing)
                {
                    this.ec_no = value;

                    this.OnPropertyChanged("EC_No");
                }
            }
        }
        

        public DateTime? RR_Debut
        {
            get { return this.rr_debut; }
            set
            {
                // The lifted DateTime? comparison treats null and any date as different, so
                // clearing a set date to null is stored and reported, and so is setting a date
                // where there was null.
                if (this.rr_debut != value || this.IsInitializing)
                {
                    this.rr_debut = value;

                    this.OnPropertyChanged("RR_Debut");
                }
            }
        }
        

        public DateTime? RR_Fin
        {
            get { return this.rr_fin; }
            set
            {
                if (this.rr_fin != value || this.IsInitializing)
                {
                    this.rr_fin = value;

                    this.OnPropertyChanged("RR_Fin");
                }
            }
        }
        

        public String RR_Reviseur
        {
            get { return this.rr_reviseur; }
            set
            {
                // String comparison goes by content and treats null and String.Empty as different,
                // so replacing null with an empty string counts as a change.
                if (this.rr_reviseur != value || this.IsInitializing)
                {
                    this.rr_reviseur = value;

                    this.OnPropertyChanged("RR_Reviseur");
                }
            }
        }
        

        public String RR_Commentaire
        {
            get { return this.rr_commentaire; }
            set
            {
                if (this.rr_commentaire != value || this.IsInitializing)
                {
                    this.rr_commentaire = value;

                    this.OnPropertyChanged("RR_Commentaire");
                }
            }
        }
        

        public String RR_Controleur
        {
            get { return this.rr_controleur; }
            set
            {
                if (this.rr_controleur != value || this.IsInitializing)
                {
                    this.rr_controleur = value;

                    this.OnPropertyChanged("RR_Controleur");
                }
            }
        }
        

        public DateTime? RR_DateRev
        {
            get { return this.rr_daterev; }
            set
            {
                if (this.rr_daterev != value || this.IsInitializing)
                {
                    this.rr_daterev = value;

                    this.OnPropertyChanged("RR_DateRev");
                }
            }
        }
        

        public DateTime? RR_DateCont
        {
            get { return this.rr_datecont; }
            set
            {
                if (this.rr_datecont != value || this.IsInitializing)
                {
                    this.rr_datecont = value;

                    this.OnPropertyChanged("RR_DateCont");
                }
            }
        }
        

        public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;

                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        

        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;

                    this.OnPropertyChanged("cbModification");
                }
            }
        }


        /// <summary>
        /// Initialise toutes les colonnes de l'objet
        /// </summary>
        public override void Initialize()
        {
            // Because EC_No is a plain int, this assignment is skipped when the field already
            // holds 0, unless IsInitializing is set.
            this.EC_No = 0;
            // All five date columns, RR_Debut through cbModification, receive
            // SqlSmallDateTime.MinValue rather than null, so none of them is null after
            // Initialize.
            this.RR_Debut = SqlSmallDateTime.MinValue;
            this.RR_Fin = SqlSmallDateTime.MinValue;
            // The three RR_ text columns and cbCreateur are reset to null, so their getters return
            // null until a value is assigned.
            this.RR_Reviseur = null;
            this.RR_Commentaire = null;
            this.RR_Controleur = null;
            this.RR_DateRev = SqlSmallDateTime.MinValue;
            this.RR_DateCont = SqlSmallDateTime.MinValue;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
