/*
 * Holds one F_JOURNAUX record in private fields. Each field sits behind a property whose setter
 * stores the new value and then calls OnPropertyChanged with the property's name, but only when
 * the value differs from the stored one or IsInitializing is true. Initialize pushes a default
 * through every setter: string.Empty for JO_Num, null for the other strings and for
 * cbCreationUser, 0 for each short? flag, and SqlDateTime.MinValue for cbModification and
 * cbCreation. Because the defaults go through the setters rather than the fields, a reset raises
 * one notice for each property whose value moves, in the order the assignments are written.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the Initialize it overrides from SageObject;
    /// every setter below follows one pattern built on those members.
    /// </summary>
    internal class F_JOURNAUX : SageObject
    {
        /// <summary>
        /// After Initialize this holds string.Empty while jo_intitule, cg_num and cbcreateur hold
        /// null, so a null test on JO_Num after a reset is false.
        /// </summary>
        private string jo_num;

        private string jo_intitule;

        private string cg_num;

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
        /// Initialize sets this to SqlDateTime.MinValue rather than to null.
        /// </summary>
        private DateTime? cbmodification;

        private short? jo_lettragesaisie;

        private DateTime? cbcreation;

        /// <summary>
        /// A reset leaves this null, not Guid.Empty, so HasValue stays false until a caller assigns
        /// a value.
        /// </summary>
        private Guid? cbcreationuser;

        public string JO_Num
        {
            get
            {
                return jo_num;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from another
                // instance raises no notice. Null and string.Empty differ, so Initialize moving a
                // null JO_Num to string.Empty does raise one.
                if(jo_num != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // JO_Num back sees the new value; every setter here keeps this order.
                    jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        public string JO_Intitule
        {
            get
            {
                return jo_intitule;
            }
            set
            {
                if(jo_intitule != value || IsInitializing)
                {
                    jo_intitule = value;
                    OnPropertyChanged("JO_Intitule");
                }
            }
        }

        public string CG_Num
        {
            get
            {
                return cg_num;
            }
            set
            {
                if(cg_num != value || IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        /// <summary>
        /// Nullable short flag. The setter compares old and new values with the lifted !=, so null
        /// and 0 stay different. Old null and new 0 read as equal numbers, but HasValue differs,
        /// so the notice fires.
        /// </summary>
        public short? JO_Type
        {
            get
            {
                return jo_type;
            }
            set
            {
                // The lifted != on short? compares the values as int. Widening from short to int
                // never loses a value, so the result is the same as comparing the shorts.
                // The lifted != raises a notice in either of two cases. The payloads differ, or one
                // side is null and the other is not. Setting null over null, or 3 over 3, raises
                // nothing unless IsInitializing is set.
                if(jo_type != value || IsInitializing)
                {
                    jo_type = value;
                    OnPropertyChanged("JO_Type");
                }
            }
        }

        public short? JO_NumPiece
        {
            get
            {
                return jo_numpiece;
            }
            set
            {
                if(jo_numpiece != value || IsInitializing)
                {
                    jo_numpiece = value;
                    OnPropertyChanged("JO_NumPiece");
                }
            }
        }

        public short? JO_Contrepartie
        {
            get
            {
                return jo_contrepartie;
            }
            set
            {
                if(jo_contrepartie != value || IsInitializing)
                {
                    jo_contrepartie = value;
                    OnPropertyChanged("JO_Contrepartie");
                }
            }
        }

        public short? JO_SaisAnal
        {
            get
            {
                return jo_saisanal;
            }
            set
            {
                if(jo_saisanal != value || IsInitializing)
                {
                    jo_saisanal = value;
                    OnPropertyChanged("JO_SaisAnal");
                }
            }
        }

        public short? JO_NotCalcTot
        {
            get
            {
                return jo_notcalctot;
            }
            set
            {
                if(jo_notcalctot != value || IsInitializing)
                {
                    jo_notcalctot = value;
                    OnPropertyChanged("JO_NotCalcTot");
                }
            }
        }

        public short? JO_Rappro
        {
            get
            {
                return jo_rappro;
            }
            set
            {
                if(jo_rappro != value || IsInitializing)
                {
                    jo_rappro = value;
                    OnPropertyChanged("JO_Rappro");
                }
            }
        }

        public short? JO_Sommeil
        {
            get
            {
                return jo_sommeil;
            }
            set
            {
                if(jo_sommeil != value || IsInitializing)
                {
                    jo_sommeil = value;
                    OnPropertyChanged("JO_Sommeil");
                }
            }
        }

        public short? JO_IFRS
        {
            get
            {
                return jo_ifrs;
            }
            set
            {
                if(jo_ifrs != value || IsInitializing)
                {
                    jo_ifrs = value;
                    OnPropertyChanged("JO_IFRS");
                }
            }
        }

        public short? JO_Reglement
        {
            get
            {
                return jo_reglement;
            }
            set
            {
                if(jo_reglement != value || IsInitializing)
                {
                    jo_reglement = value;
                    OnPropertyChanged("JO_Reglement");
                }
            }
        }

        public short? JO_SuiviTreso
        {
            get
            {
                return jo_suivitreso;
            }
            set
            {
                if(jo_suivitreso != value || IsInitializing)
                {
                    jo_suivitreso = value;
                    OnPropertyChanged("JO_SuiviTreso");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if(cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // The lifted != on DateTime? compares tick counts and ignores DateTimeKind. If the
                // field holds a Local time and the new value has the same ticks with Utc kind, the
                // test is false, and the field keeps its old kind unless IsInitializing is true.
                if(cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public short? JO_LettrageSaisie
        {
            get
            {
                return jo_lettragesaisie;
            }
            set
            {
                if(jo_lettragesaisie != value || IsInitializing)
                {
                    jo_lettragesaisie = value;
                    OnPropertyChanged("JO_LettrageSaisie");
                }
            }
        }

        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if(cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                // The lifted != on Guid? is false for null over null and for two equal Guid
                // values, so re-assigning the same value raises nothing outside initialization.
                if(cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Every line assigns through a property, so IsInitializing decides the notices. When it is
        /// true, each assignment fires even if the field already holds the default. When it is
        /// false, only the changed values fire, so a second Initialize straight after the first
        /// raises nothing.
        /// </summary>
        public override void Initialize()
        {
            // This is the only string reset to string.Empty; the other string properties below are
            // reset to null.
            JO_Num = string.Empty;
            JO_Intitule = null;
            CG_Num = null;
            // Each short? flag, JO_LettrageSaisie included, resets to 0 rather than null, so after
            // Initialize every flag has HasValue true.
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
            // Both timestamps are reset to SqlDateTime.MinValue by way of a DateTime? local, where
            // the strings and cbCreationUser are reset to null.
            DateTime? minValue = SqlDateTime.MinValue;
            cbModification = minValue;
            JO_LettrageSaisie = 0;
            DateTime? nullable = SqlDateTime.MinValue;
            cbCreation = nullable;
            // new Guid?() is the null value of Guid?, the same as assigning null.
            cbCreationUser = new Guid?();
        }
    }
}
