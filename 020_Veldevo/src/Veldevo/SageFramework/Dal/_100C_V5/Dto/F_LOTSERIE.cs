/*
 * Holds a set of typed column values as a change-notifying object. Each public property wraps a
 * private field. Its setter stores a new value and raises OnPropertyChanged with the property's
 * name only when the value differs from the stored one or when the inherited IsInitializing flag
 * is true. Initialize overrides the base member and writes a default into every property through
 * those same setters, so a reset produces the same notifications as ordinary edits. Strings
 * compare by content, and nullable numbers, dates and Guids count a switch between null and a
 * value as a change. No setter validates or clamps its input.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Implements IF_LotSerie on SageObjectV1, which supplies the IsInitializing flag and the
    /// OnPropertyChanged method used by every setter below. Each string passed to OnPropertyChanged
    /// matches its property name exactly, so renaming a property without its string would send
    /// listeners a name that no longer exists.
    /// </summary>
    internal class F_LOTSERIE : SageObjectV1, IF_LotSerie
    {
        /// <summary>
        /// The backing fields are written in this class only by their matching setters, so every
        /// stored change passes the change test and raises a notification. Writing a field directly
        /// would skip both.
        /// </summary>
        private string ar_ref;

        private string ls_noserie;

        /// <summary>
        /// Nullable fields can hold null, which every setter treats as distinct from any value,
        /// including the zero or date default that Initialize writes.
        /// </summary>
        private DateTime? ls_peremption;

        private DateTime? ls_fabrication;

        private decimal? ls_qte;

        private decimal? ls_qterestant;

        private decimal? ls_qteres;

        private short? ls_lotepuise;

        /// <summary>
        /// Unlike the other numeric fields, de_no is a plain int. It cannot hold null, and its
        /// setter uses a direct comparison.
        /// </summary>
        private int de_no;

        private int? dl_noin;

        private int? dl_noout;

        private short? ls_mvtstock;

        private string ls_complement;

        private string cbcreateur;

        private DateTime? cbmodification;

        private DateTime? cbcreation;

        private Guid? cbcreationuser;

        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                // String != compares contents rather than references, so assigning an equal string
                // raises nothing. Null and string.Empty differ, so moving between them does
                // notify. IsInitializing forces the store and the notification even for equal
                // values.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public string LS_NoSerie
        {
            get
            {
                return ls_noserie;
            }
            set
            {
                if (ls_noserie != value || IsInitializing)
                {
                    ls_noserie = value;
                    OnPropertyChanged("LS_NoSerie");
                }
            }
        }

        public DateTime? LS_Peremption
        {
            get
            {
                return ls_peremption;
            }
            set
            {
                var oldValue = ls_peremption;
                var newValue = value;
                // Counts as a change when exactly one side is null, or when both have values that
                // differ. For example, null to null is no change, null to a date is a change, and
                // two equal dates are no change unless IsInitializing is set. The trailing == true
                // does not alter the test.
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    ls_peremption = value;
                    OnPropertyChanged("LS_Peremption");
                }
            }
        }

        public DateTime? LS_Fabrication
        {
            get
            {
                return ls_fabrication;
            }
            set
            {
                var oldValue = ls_fabrication;
                var newValue = value;
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    ls_fabrication = value;
                    OnPropertyChanged("LS_Fabrication");
                }
            }
        }

        public decimal? LS_Qte
        {
            get
            {
                return ls_qte;
            }
            set
            {
                var oldValue = ls_qte;
                var newValue = value;
                // The test negates "same underlying value and same null state", so it catches null
                // versus zero. Old null and new 0m both give 0 from GetValueOrDefault, but
                // HasValue differs, so 0 is stored and notified. Values such as 5.00m and 5m
                // compare equal as decimals, so nothing is raised.
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ls_qte = value;
                    OnPropertyChanged("LS_Qte");
                }
            }
        }

        public decimal? LS_QteRestant
        {
            get
            {
                return ls_qterestant;
            }
            set
            {
                var oldValue = ls_qterestant;
                var newValue = value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ls_qterestant = value;
                    OnPropertyChanged("LS_QteRestant");
                }
            }
        }

        public decimal? LS_QteRes
        {
            get
            {
                return ls_qteres;
            }
            set
            {
                var oldValue = ls_qteres;
                var newValue = value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ls_qteres = value;
                    OnPropertyChanged("LS_QteRes");
                }
            }
        }

        public short? LS_LotEpuise
        {
            get
            {
                return ls_lotepuise;
            }
            set
            {
                // Both sides are widened to int? before comparing. Every short fits in int and
                // null stays null, so the outcome equals a direct comparison of the short values.
                var oldValue = (int?)ls_lotepuise;
                var newValue = (int?)value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ls_lotepuise = value;
                    OnPropertyChanged("LS_LotEpuise");
                }
            }
        }

        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                // Plain int comparison, because DE_No has no null state; reassigning the current
                // number is silent outside initialization.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public int? DL_NoIn
        {
            get
            {
                return dl_noin;
            }
            set
            {
                var oldValue = dl_noin;
                var newValue = value;
                // Same null-aware test as LS_Qte. Switching between null and 0 notifies even
                // though both read as 0 through GetValueOrDefault.
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    dl_noin = value;
                    OnPropertyChanged("DL_NoIn");
                }
            }
        }

        public int? DL_NoOut
        {
            get
            {
                return dl_noout;
            }
            set
            {
                var oldValue = dl_noout;
                var newValue = value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    dl_noout = value;
                    OnPropertyChanged("DL_NoOut");
                }
            }
        }

        public short? LS_MvtStock
        {
            get
            {
                return ls_mvtstock;
            }
            set
            {
                var oldValue = (int?)ls_mvtstock;
                var newValue = (int?)value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ls_mvtstock = value;
                    OnPropertyChanged("LS_MvtStock");
                }
            }
        }

        public string LS_Complement
        {
            get
            {
                return ls_complement;
            }
            set
            {
                if (ls_complement != value || IsInitializing)
                {
                    ls_complement = value;
                    OnPropertyChanged("LS_Complement");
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
                if (cbcreateur != value || IsInitializing)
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
                var oldValue = cbmodification;
                var newValue = value;
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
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
                var oldValue = cbcreation;
                var newValue = value;
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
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
                var oldValue = cbcreationuser;
                var newValue = value;
                // Guid? uses the same test as the dates. Null and Guid.Empty count as different
                // values, so setting either one after the other notifies.
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Resets every property through its setter in declaration order, so each assignment takes
        /// the same change test. On an object whose fields are still at their CLR defaults,
        /// LS_NoSerie, DE_No, LS_Complement, cbCreateur and cbCreationUser already match and raise
        /// nothing unless IsInitializing is true. AR_Ref, the nullable numbers and the four dates
        /// all change and notify.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref starts as an empty string, while LS_NoSerie, LS_Complement and cbCreateur
            // start as null. An unset AR_Ref therefore reads as empty while the others read as
            // null.
            AR_Ref = string.Empty;
            LS_NoSerie = null;
            // Dates are set to SqlDateTime.MinValue instead of being left null, and the same holds
            // for cbModification and cbCreation below.
            LS_Peremption = SqlDateTime.MinValue;
            LS_Fabrication = SqlDateTime.MinValue;
            LS_Qte = decimal.Zero;
            LS_QteRestant = decimal.Zero;
            LS_QteRes = decimal.Zero;
            LS_LotEpuise = ((short)(0));
            DE_No = 0;
            DL_NoIn = 0;
            DL_NoOut = 0;
            LS_MvtStock = ((short)(0));
            LS_Complement = null;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // default(Guid?) is null, not Guid.Empty. cbCreationUser is the only nullable property
            // reset to null, so on an object where it is already null this assignment is silent
            // unless IsInitializing is true.
            cbCreationUser = default(Guid?);
        }
    }
}
