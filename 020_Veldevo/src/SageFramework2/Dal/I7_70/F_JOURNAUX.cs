/*
 * Holds three text values, ten nullable shorts and the cbCreateur/cbModification pair as an object
 * that reports its own changes, derived from SageObject. Each setter stores the new value and
 * calls OnPropertyChanged with a literal property name only when the value changed or while
 * IsInitializing is true. Initialize returns every property to a default through the setters,
 * mixing empty string, null, 0 and SqlSmallDateTime.MinValue. Listeners therefore see reset
 * notifications under the same rule as ordinary assignments.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    class F_JOURNAUX : SageObject
    {


        #region Properties

        /// <summary>
        /// String != compares content ordinally and case-sensitively, so a copy of the same text is
        /// no change while a difference in case is.
        /// </summary>
        private string jo_num;
        public String JO_Num
        {
            get
            {
                return jo_num;
            }
            set
            {
                if (this.jo_num != value || IsInitializing)
                {
                    this.jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        private string jo_intitule;
        public String JO_Intitule
        {
            get
            {
                return jo_intitule;
            }
            set
            {
                if (this.jo_intitule != value || IsInitializing)
                {
                    this.jo_intitule = value;
                    OnPropertyChanged("JO_Intitule");
                }
            }
        }

        /// <summary>
        /// Null and the empty string compare unequal here, so Initialize's null replaces an empty
        /// CG_Num and notifies.
        /// </summary>
        private string cg_num;
        public String CG_Num
        {
            get
            {
                return cg_num;
            }
            set
            {
                if (this.cg_num != value || IsInitializing)
                {
                    this.cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        /// <summary>
        /// All ten short properties are nullable and compared with the lifted !=, so null versus 0
        /// is a change and null versus null is not.
        /// </summary>
        private short? jo_type;
        public short? JO_Type
        {
            get
            {
                return jo_type;
            }
            set
            {
                if (this.jo_type != value || IsInitializing)
                {
                    this.jo_type = value;
                    // Listeners receive exactly this literal, so renaming the property means
                    // editing the string too; the same holds for every setter in the class.
                    OnPropertyChanged("JO_Type");
                }
            }
        }

        private short? jo_numpiece;
        public short? JO_NumPiece
        {
            get
            {
                return jo_numpiece;
            }
            set
            {
                if (this.jo_numpiece != value || IsInitializing)
                {
                    this.jo_numpiece = value;
                    OnPropertyChanged("JO_NumPiece");
                }
            }
        }

        private short? jo_contrepartie;
        public short? JO_Contrepartie
        {
            get
            {
                return jo_contrepartie;
            }
            set
            {
                if (this.jo_contrepartie != value || IsInitializing)
                {
                    this.jo_contrepartie = value;
                    OnPropertyChanged("JO_Contrepartie");
                }
            }
        }

        private short? jo_saisanal;
        public short? JO_SaisAnal
        {
            get
            {
                return jo_saisanal;
            }
            set
            {
                if (this.jo_saisanal != value || IsInitializing)
                {
                    this.jo_saisanal = value;
                    OnPropertyChanged("JO_SaisAnal");
                }
            }
        }

        private short? jo_notcalctot;
        public short? JO_NotCalcTot
        {
            get
            {
                return jo_notcalctot;
            }
            set
            {
                if (this.jo_notcalctot != value || IsInitializing)
                {
                    this.jo_notcalctot = value;
                    OnPropertyChanged("JO_NotCalcTot");
                }
            }
        }

        private short? jo_rappro;
        public short? JO_Rappro
        {
            get
            {
                return jo_rappro;
            }
            set
            {
                if (this.jo_rappro != value || IsInitializing)
                {
                    this.jo_rappro = value;
                    OnPropertyChanged("JO_Rappro");
                }
            }
        }

        private short? jo_sommeil;
        public short? JO_Sommeil
        {
            get
            {
                return jo_sommeil;
            }
            set
            {
                if (this.jo_sommeil != value || IsInitializing)
                {
                    this.jo_sommeil = value;
                    OnPropertyChanged("JO_Sommeil");
                }
            }
        }

        private short? jo_ifrs;
        public short? JO_IFRS
        {
            get
            {
                return jo_ifrs;
            }
            set
            {
                if (this.jo_ifrs != value || IsInitializing)
                {
                    this.jo_ifrs = value;
                    OnPropertyChanged("JO_IFRS");
                }
            }
        }

        private short? jo_reglement;
        public short? JO_Reglement
        {
            get
            {
                return jo_reglement;
            }
            set
            {
                if (this.jo_reglement != value || IsInitializing)
                {
                    this.jo_reglement = value;
                    OnPropertyChanged("JO_Reglement");
                }
            }
        }

        private short? jo_suivitreso;
        public short? JO_SuiviTreso
        {
            get
            {
                return jo_suivitreso;
            }
            set
            {
                if (this.jo_suivitreso != value || IsInitializing)
                {
                    this.jo_suivitreso = value;
                    OnPropertyChanged("JO_SuiviTreso");
                }
            }
        }

        private string cbcreateur;
        public String cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// DateTime? equality ignores Kind, so a same-instant assignment with a different Kind
        /// keeps the old value and raises nothing outside IsInitializing.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets through the public setters, not the fields, so each assignment follows the setter
        /// rule and may notify. The order below is the order in which notifications arrive.
        /// </summary>
        public override void Initialize()
        {
            // JO_Num becomes an empty string while JO_Intitule and CG_Num become null, so readers
            // of a reset object must accept both forms.
            JO_Num = string.Empty;
            JO_Intitule = null;
            CG_Num = null;
            // Every short is set to 0 rather than null, so none of them reads null after a reset
            // even though their types allow it.
            JO_Type = 0;
            JO_NumPiece = 0;
            JO_Contrepartie = 0;
            JO_SaisAnal = 0;
            JO_NotCalcTot = 0;
            JO_Rappro = 0;
            JO_Sommeil = 0;
            JO_IFRS = 0;
            JO_Reglement = 0;
            JO_SuiviTreso = 0;

            cbCreateur = null;
            // cbModification gets SqlSmallDateTime.MinValue instead of null. cbCreateur,
            // JO_Intitule and CG_Num are the text values that a reset leaves null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
