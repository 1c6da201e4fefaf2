/*
 * Carries one row of ten column values behind properties that notify on change, using the same
 * rule in every setter: store and call OnPropertyChanged only when the value differs or the
 * inherited IsInitializing flag is set. Initialize resets all ten through those setters, giving
 * the number 0, each date a MinValue and each string null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Internal and derived from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and
    /// the overridden Initialize.
    /// </summary>
    internal class F_REGREVISION : SageObjectV1
    {
        #region membres privés

        /// <summary>
        /// EC_No is a plain Int32, so it can never hold null and a fresh instance already holds 0
        /// before Initialize runs.
        /// </summary>
        private Int32 ec_no;
        /// <summary>
        /// The remaining value fields are nullable and start as null on a new instance.
        /// </summary>
        private DateTime? rr_debut;
        private DateTime? rr_fin;
        private string rr_reviseur;
        private string rr_commentaire;
        private string rr_controleur;
        private DateTime? rr_daterev;
        private DateTime? rr_datecont;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Constructeurs

        #endregion

        #region Gestion des propriétés

        /// <summary>
        /// Plain integer comparison: setting 5 and then 5 again raises one notification, unless
        /// IsInitializing is true on the second write.
        /// </summary>
        public Int32 EC_No
        {
            get { return ec_no; }
            set
            {
                if (ec_no != value || IsInitializing)
                {
                    ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        /// <summary>
        /// RR_Debut and RR_Fin are stored independently; nothing here keeps the start before the
        /// end.
        /// </summary>
        public DateTime? RR_Debut
        {
            get { return rr_debut; }
            set
            {
                if (rr_debut != value || IsInitializing)
                {
                    rr_debut = value;
                    OnPropertyChanged("RR_Debut");
                }
            }
        }

        public DateTime? RR_Fin
        {
            get { return rr_fin; }
            set
            {
                if (rr_fin != value || IsInitializing)
                {
                    rr_fin = value;
                    OnPropertyChanged("RR_Fin");
                }
            }
        }

        /// <summary>
        /// String comparison is by value, so the same text in a new string instance is not treated
        /// as a change.
        /// </summary>
        public string RR_Reviseur
        {
            get { return rr_reviseur; }
            set
            {
                if (rr_reviseur != value || IsInitializing)
                {
                    rr_reviseur = value;
                    OnPropertyChanged("RR_Reviseur");
                }
            }
        }

        public string RR_Commentaire
        {
            get { return rr_commentaire; }
            set
            {
                if (rr_commentaire != value || IsInitializing)
                {
                    rr_commentaire = value;
                    OnPropertyChanged("RR_Commentaire");
                }
            }
        }

        public string RR_Controleur
        {
            get { return rr_controleur; }
            set
            {
                if (rr_controleur != value || IsInitializing)
                {
                    rr_controleur = value;
                    OnPropertyChanged("RR_Controleur");
                }
            }
        }

        public DateTime? RR_DateRev
        {
            get { return rr_daterev; }
            set
            {
                if (rr_daterev != value || IsInitializing)
                {
                    rr_daterev = value;
                    OnPropertyChanged("RR_DateRev");
                }
            }
        }

        public DateTime? RR_DateCont
        {
            get { return rr_datecont; }
            set
            {
                if (rr_datecont != value || IsInitializing)
                {
                    rr_datecont = value;
                    OnPropertyChanged("RR_DateCont");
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

        #endregion

        #region Méthodes

        /// <summary>
        /// Because ec_no already defaults to 0, the first assignment below raises EC_No's
        /// notification only when IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            EC_No = 0;
            // All four reset dates take SqlDateTime.MinValue, so they are non-null afterwards and
            // HasValue is true for each.
            RR_Debut = SqlDateTime.MinValue;
            RR_Fin = SqlDateTime.MinValue;
            // The string columns go back to null, not to an empty string.
            RR_Reviseur = null;
            RR_Commentaire = null;
            RR_Controleur = null;
            RR_DateRev = SqlDateTime.MinValue;
            RR_DateCont = SqlDateTime.MinValue;
            cbCreateur = null;
            // cbModification uses SqlSmallDateTime.MinValue rather than SqlDateTime, so its reset
            // value need not match the other dates.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
