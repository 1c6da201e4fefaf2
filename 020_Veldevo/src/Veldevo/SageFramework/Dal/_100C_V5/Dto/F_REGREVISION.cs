/*
 * Holds one record's values as change-notifying properties, built on SageObjectV1, which supplies
 * IsInitializing and OnPropertyChanged. Each setter stores a new value and raises
 * OnPropertyChanged with the property's name, but only when the value differs or the base reports
 * IsInitializing. Initialize resets all twelve properties through their setters, so resets follow
 * the same notification rule as any other assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

// ReSharper disable once CheckNamespace
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Overrides only Initialize from the base; the change check and notification in every setter
    /// depend on the base's IsInitializing flag and OnPropertyChanged method.
    /// </summary>
    internal class F_REGREVISION : SageObjectV1
    {
        #region Properties

        /// <summary>
        /// Non-nullable, unlike every other property here, so it can never hold null and Initialize
        /// resets it to 0.
        /// </summary>
        private Int32 ec_no;
        /// <summary>
        /// EC_No : Numéro de ligne de l'a-valoir
        /// </summary>
        public Int32 EC_No
        {
            get { return ec_no; }
            set
            {
                // An equal value is normally skipped so listeners get no redundant event;
                // IsInitializing bypasses the check, so setting EC_No from 0 to 0 during
                // initialization still stores and raises "EC_No".
                if (ec_no != value || IsInitializing)
                {
                    ec_no = value;
                    // The literal must match the property name exactly, since listeners receive
                    // only this string; renaming the property without updating it leaves them
                    // watching a name that is never raised.
                    OnPropertyChanged("EC_No");
                }
            }
        }

        private DateTime? rr_debut;
        /// <summary>
        /// RR_Debut : Date de la première date de révision
        /// </summary>
        public DateTime? RR_Debut
        {
            get { return rr_debut; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and null versus any date as
                // different, so clearing an already null date notifies nobody outside
                // initialization.
                if (rr_debut != value || IsInitializing)
                {
                    rr_debut = value;
                    OnPropertyChanged("RR_Debut");
                }
            }
        }

        private DateTime? rr_fin;
        /// <summary>
        /// RR_Fin : Date de fin de la première période de révision
        /// </summary>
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

        private String rr_reviseur;
       
        public String RR_Reviseur
        {
            get { return rr_reviseur; }
            set
            {
                // String != compares text rather than references, so assigning a different string
                // instance with the same characters raises no notification.
                if (rr_reviseur != value || IsInitializing)
                {
                    rr_reviseur = value;
                    OnPropertyChanged("RR_Reviseur");
                }
            }
        }

        private String rr_commentaire;
        /// <summary>
        /// RR_Commentaire : Commentaire sur le contôle / revision des heures d'un compte analytique
        /// </summary>
        public String RR_Commentaire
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

        private String rr_controleur;
     
        public String RR_Controleur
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

        private DateTime? rr_daterev;
        /// <summary>
        /// RR_DateRev : Date de la révision
        /// </summary>
        public DateTime? RR_DateRev
        {
            get { return rr_daterev; }
            set
            {
                // Shares the lifted-nullable rule of the other dates: the setter compares the full
                // DateTime value, including the time of day, not only the calendar day.
                if (rr_daterev != value || IsInitializing)
                {
                    rr_daterev = value;
                    OnPropertyChanged("RR_DateRev");
                }
            }
        }

        private DateTime? rr_datecont;
        /// <summary>
        /// RR_DateCont : Date du control
        /// </summary>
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

        private String cbcreateur;
        /// <summary>
        /// cbCreateur : Utilisateur du poste 
        /// </summary>
        public String cbCreateur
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

        private DateTime? cbmodification;
        /// <summary>
        /// cbModification : Date de dernière modification de l'enregistrement
        /// </summary>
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

        private DateTime? cbcreation;
        /// <summary>
        /// cbCreation : Date de création de l'enregistrement
        /// </summary>
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser : Identifiant technique de l'enregistrement. Permet de joindre les tables entre elles
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                // Guid? != is lifted too: null versus Guid.Empty counts as a change, while two
                // nulls do not.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Each reset goes through its setter rather than the field, so a property already at its
        /// default raises nothing unless IsInitializing is set. Strings go to null, EC_No to 0, and
        /// the dates to SqlDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            EC_No = 0;
            // Dates take SqlDateTime.MinValue rather than null, so after Initialize these four
            // dates and the two record dates below hold a value instead of being empty.
            RR_Debut = SqlDateTime.MinValue;
            RR_Fin = SqlDateTime.MinValue;
            RR_Reviseur = null;
            RR_Commentaire = null;
            RR_Controleur = null;
            RR_DateRev = SqlDateTime.MinValue;
            RR_DateCont = SqlDateTime.MinValue;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // default(Guid?) is null, so unlike the dates this property is left without a value
            // after Initialize.
            cbCreationUser = default(Guid?);
        }

        #endregion
    }
}
