/*
 * Holds one row of fifteen values as properties on a SageObjectV1 subclass, each backed by a
 * private field. Each setter stores its value and calls the inherited OnPropertyChanged with the
 * property's name only if the new value differs from the stored one or the inherited
 * IsInitializing flag is true. Initialize overrides the base method and resets every property
 * through those setters, so defaults take the same comparison and notification path. The class
 * also implements IF_LotSerie, so its public property names and types may be part of that
 * contract.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Because IF_LotSerie is implemented here, renaming or retyping a public property may break
    /// that interface contract as well as the notification names.
    /// </summary>
    internal class F_LOTSERIE : SageObjectV1, IF_LotSerie
    {
        #region Fields
        private string ar_ref;
        private string ls_noserie;
        /// <summary>
        /// Both dates are nullable, so either can hold no value, though Initialize gives them a
        /// date.
        /// </summary>
        private DateTime? ls_peremption;
        private DateTime? ls_fabrication;
        private Decimal? ls_qte;
        private Decimal? ls_qterestant;
        /// <summary>
        /// The three quantities are nullable decimals whose equality ignores trailing zeros: 4.0m
        /// and 4.00m compare equal.
        /// </summary>
        private Decimal? ls_qteres;
        private Int16? ls_lotepuise;
        private int de_no;
        private int? dl_noin;
        private int? dl_noout;
        private Int16? ls_mvtstock;
        private string ls_complement;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion Fields

        #region Properties
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // String != compares contents, so an equal string held in another instance is
                // skipped unless IsInitializing is true.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    // The literal name must stay identical to the property name; nothing ties them
                    // together except this string.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public string LS_NoSerie
        {
            get { return ls_noserie; }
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
            get { return ls_peremption; }
            set
            {
                // DateTime? equality looks only at ticks, so an instant that differs only in
                // DateTime.Kind counts as no change and the stored Kind is kept.
                if (ls_peremption != value || IsInitializing)
                {
                    ls_peremption = value;
                    OnPropertyChanged("LS_Peremption");
                }
            }
        }
        public DateTime? LS_Fabrication
        {
            get { return ls_fabrication; }
            set
            {
                if (ls_fabrication != value || IsInitializing)
                {
                    ls_fabrication = value;
                    OnPropertyChanged("LS_Fabrication");
                }
            }
        }
        public Decimal? LS_Qte
        {
            get { return ls_qte; }
            set
            {
                // Decimal != ignores scale, so writing 4.00m over a stored 4.0m leaves 4.0m in
                // place and raises nothing outside initialization.
                if (ls_qte != value || IsInitializing)
                {
                    ls_qte = value;
                    OnPropertyChanged("LS_Qte");
                }
            }
        }
        public Decimal? LS_QteRestant
        {
            get { return ls_qterestant; }
            set
            {
                if (ls_qterestant != value || IsInitializing)
                {
                    ls_qterestant = value;
                    OnPropertyChanged("LS_QteRestant");
                }
            }
        }
        public Decimal? LS_QteRes
        {
            get { return ls_qteres; }
            set
            {
                if (ls_qteres != value || IsInitializing)
                {
                    ls_qteres = value;
                    OnPropertyChanged("LS_QteRes");
                }
            }
        }
        public Int16? LS_LotEpuise
        {
            get { return ls_lotepuise; }
            set
            {
                // The lifted != on Int16? treats null and 0 as different, so clearing a 0 to null
                // raises a notification.
                if (ls_lotepuise != value || IsInitializing)
                {
                    ls_lotepuise = value;
                    OnPropertyChanged("LS_LotEpuise");
                }
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                // DE_No is a plain int and cannot be null; assigning the value already stored is
                // skipped outside initialization.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public int? DL_NoIn
        {
            get { return dl_noin; }
            set
            {
                if (dl_noin != value || IsInitializing)
                {
                    dl_noin = value;
                    OnPropertyChanged("DL_NoIn");
                }
            }
        }
        public int? DL_NoOut
        {
            get { return dl_noout; }
            set
            {
                if (dl_noout != value || IsInitializing)
                {
                    dl_noout = value;
                    OnPropertyChanged("DL_NoOut");
                }
            }
        }
        public Int16? LS_MvtStock
        {
            get { return ls_mvtstock; }
            set
            {
                if (ls_mvtstock != value || IsInitializing)
                {
                    ls_mvtstock = value;
                    OnPropertyChanged("LS_MvtStock");
                }
            }
        }
        public string LS_Complement
        {
            get { return ls_complement; }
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
        #endregion Properties

        /// <summary>
        /// Initialize member variables and properties
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref is the only string reset to empty; LS_NoSerie, LS_Complement and cbCreateur
            // are reset to null, and since != separates null from "", a later "" assigned to one
            // of them counts as a change.
            AR_Ref = string.Empty;
            // The (string)null cast behaves like a plain null; it only types the literal.
            LS_NoSerie = (string)null;
            // All three dates start at SqlSmallDateTime.MinValue rather than null.
            LS_Peremption = SqlSmallDateTime.MinValue;
            LS_Fabrication = SqlSmallDateTime.MinValue;
            // Decimal.Zero has scale 0, but a later 0.000m compares equal and is skipped outside
            // initialization.
            LS_Qte = Decimal.Zero;
            LS_QteRestant = Decimal.Zero;
            LS_QteRes = Decimal.Zero;
            LS_LotEpuise = 0;
            DE_No = 0;
            // The nullable numbers start at 0, not null, so a null read later means it was
            // assigned after Initialize.
            DL_NoIn = 0;
            DL_NoOut = 0;
            LS_MvtStock = 0;
            LS_Complement = (string)null;
            cbCreateur = (string)null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
