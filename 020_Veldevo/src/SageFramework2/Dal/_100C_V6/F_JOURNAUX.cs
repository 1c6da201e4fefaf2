/*
 * Holds one record of nineteen values, each kept in a private field and exposed through a property
 * with the same get and set pattern. A setter stores the new value and calls OnPropertyChanged
 * with the property's name, but only when the value differs from the stored one or while
 * IsInitializing is true. Initialize, which overrides the SageObject base, sets every property
 * through its setter: JO_Num becomes an empty string, the other strings and the Guid become null,
 * the shorts become 0, and both dates take SqlDateTime.MinValue.
 */
using System;
using SageFramework.Common.OM;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V6
{
    internal class F_JOURNAUX : SageObject
    {
    
        #region Declaration

        /// <summary>
        /// Only the property setters below write these fields, so assigning a field directly would
        /// change the value without raising OnPropertyChanged.
        /// </summary>
        private string jo_num;
        private string jo_intitule;
        private string cg_num;
        /// <summary>
        /// The short? fields keep null apart from 0: a null field reads back as null until a setter
        /// or Initialize gives it a number.
        /// </summary>
        private short? jo_type;
        private short? jo_numpiece;
        private short? jo_contrepartie;
        private short? jo_saisanal;
        private short? jo_notcalctot;
        private short? jo_rappro;
        private short? jo_sommeil;
        private short? jo_ifrs;
        private short? jo_reglement;
        private short? jo_suivitreso;
        private string cbcreateur;
        /// <summary>
        /// DateTime? equality in the setters compares ticks only, so two dates with the same ticks
        /// but a different Kind count as equal and raise no notification.
        /// </summary>
        private DateTime? cbmodification;
        private short? jo_lettragesaisie;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private short? jo_protec;
	
        #endregion


        #region Propriete
        public string JO_Num
        {
            get { return jo_num; }
            set
            {
                // A value that equals the stored one is dropped unless IsInitializing is true, so
                // while it is true, setting "A" over "A" still stores it and notifies. String !=
                // compares ordinally and is case-sensitive, so "a" replacing "A" counts as a
                // change.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    // The literal must match the property name exactly, because listeners receive
                    // only this string to tell which property changed.
                    OnPropertyChanged("JO_Num");
                }
            }
        }
        public string JO_Intitule
        {
            get { return jo_intitule; }
            set
            {
                if (jo_intitule != value || IsInitializing)
                {
                    jo_intitule = value;
                    OnPropertyChanged("JO_Intitule");
                }
            }
        }
        public string CG_Num
        {
            get { return cg_num; }
            set
            {
                if (cg_num != value || IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }
        public short? JO_Type
        {
            get { return jo_type; }
            set
            {
                // Lifted comparison on short?: null against null is equal, while null against 0
                // differs, so setting 0 over null stores it and notifies.
                if (jo_type != value || IsInitializing)
                {
                    jo_type = value;
                    OnPropertyChanged("JO_Type");
                }
            }
        }
        public short? JO_NumPiece
        {
            get { return jo_numpiece; }
            set
            {
                if (jo_numpiece != value || IsInitializing)
                {
                    jo_numpiece = value;
                    OnPropertyChanged("JO_NumPiece");
                }
            }
        }
        public short? JO_Contrepartie
        {
            get { return jo_contrepartie; }
            set
            {
                if (jo_contrepartie != value || IsInitializing)
                {
                    jo_contrepartie = value;
                    OnPropertyChanged("JO_Contrepartie");
                }
            }
        }
        public short? JO_SaisAnal
        {
            get { return jo_saisanal; }
            set
            {
                if (jo_saisanal != value || IsInitializing)
                {
                    jo_saisanal = value;
                    OnPropertyChanged("JO_SaisAnal");
                }
            }
        }
        public short? JO_NotCalcTot
        {
            get { return jo_notcalctot; }
            set
            {
                if (jo_notcalctot != value || IsInitializing)
                {
                    jo_notcalctot = value;
                    OnPropertyChanged("JO_NotCalcTot");
                }
            }
        }
        public short? JO_Rappro
        {
            get { return jo_rappro; }
            set
            {
                if (jo_rappro != value || IsInitializing)
                {
                    jo_rappro = value;
                    OnPropertyChanged("JO_Rappro");
                }
            }
        }
        public short? JO_Sommeil
        {
            get { return jo_sommeil; }
            set
            {
                if (jo_sommeil != value || IsInitializing)
                {
                    jo_sommeil = value;
                    OnPropertyChanged("JO_Sommeil");
                }
            }
        }
        public short? JO_IFRS
        {
            get { return jo_ifrs; }
            set
            {
                if (jo_ifrs != value || IsInitializing)
                {
                    jo_ifrs = value;
                    OnPropertyChanged("JO_IFRS");
                }
            }
        }
        public short? JO_Reglement
        {
            get { return jo_reglement; }
            set
            {
                if (jo_reglement != value || IsInitializing)
                {
                    jo_reglement = value;
                    OnPropertyChanged("JO_Reglement");
                }
            }
        }
        public short? JO_SuiviTreso
        {
            get { return jo_suivitreso; }
            set
            {
                if (jo_suivitreso != value || IsInitializing)
                {
                    jo_suivitreso = value;
                    OnPropertyChanged("JO_SuiviTreso");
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
        public short? JO_LettrageSaisie
        {
            get { return jo_lettragesaisie; }
            set
            {
                if (jo_lettragesaisie != value || IsInitializing)
                {
                    jo_lettragesaisie = value;
                    OnPropertyChanged("JO_LettrageSaisie");
                }
            }
        }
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
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                // Guid? compares by value, so assigning a different Guid instance with the same
                // bytes raises nothing when IsInitializing is false.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        public short? JO_Protec
        {
            get { return jo_protec; }
            set
            {
                if (jo_protec != value || IsInitializing)
                {
                    jo_protec = value;
                    OnPropertyChanged("JO_Protec");
                }
            }
        }

        /// <summary>
        /// Each default goes through its setter rather than the field, so every assignment is
        /// checked against the stored value and can raise OnPropertyChanged. When IsInitializing is
        /// false, assigning a value equal to the stored one, such as null over null, notifies
        /// nothing.
        /// </summary>
        public override void Initialize()
        {
            // String.Empty is not equal to null, so on a fresh object whose field is null this
            // assignment always stores the value and notifies, and JO_Num reads back as "" rather
            // than null.
            JO_Num = System.String.Empty;
            JO_Intitule = null;
            CG_Num = null;
            // Convert.ToInt16(0) yields a short 0 that is wrapped in short?, so after Initialize
            // these flags read 0, not null.
            JO_Type = Convert.ToInt16(0);
            JO_NumPiece = Convert.ToInt16(0);
            JO_Contrepartie = Convert.ToInt16(0);
            JO_SaisAnal = Convert.ToInt16(0);
            JO_NotCalcTot = Convert.ToInt16(0);
            JO_Rappro = Convert.ToInt16(0);
            JO_Sommeil = Convert.ToInt16(0);
            JO_IFRS = Convert.ToInt16(0);
            JO_Reglement = Convert.ToInt16(0);
            JO_SuiviTreso = Convert.ToInt16(0);
            cbCreateur = null;
            // The dates take SqlDateTime.MinValue instead of null, so code that tests HasValue
            // sees a date after Initialize.
            cbModification = SqlDateTime.MinValue;
            JO_LettrageSaisie = Convert.ToInt16(0);
            cbCreation = SqlDateTime.MinValue;
            // cbCreationUser and cbCreateur stay null after Initialize, unlike the number fields,
            // which are set to 0.
            cbCreationUser = null;
            JO_Protec = Convert.ToInt16(0);
        }

        #endregion
        
    }
}
