/*
 * Maps a row of the P_EXPEDITION table to ten nullable fields: three strings, five shorts and two
 * decimals. Each property setter stores a new value and raises OnPropertyChanged with the
 * property's name only when the value differs from the stored one or IsInitializing is true.
 * Initialize overrides the base member and pushes defaults through those same setters, so
 * resetting an object follows the same change-detection path as ordinary edits.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Class for P_EXPEDITION table
    /// </summary>
    internal class P_EXPEDITION : SageObjectV1
    {
        #region Attributes

        private string e_intitule;
        private string e_mode;
        private string ar_ref;
        private short? e_typefrais;
        private decimal? e_valfrais;
        private short? e_typelignefrais;
        private short? e_typefranco;
        private decimal? e_valfranco;
        private short? e_typelignefranco;
        private short? cbindice;
        #endregion
        #region Properties
        public string E_Intitule
        {
            get { return e_intitule; }
            set
            {
                // Strings compare by content, so re-assigning equal text is ignored unless
                // IsInitializing is set.
                if (e_intitule != value || this.IsInitializing)
                {
                    e_intitule = value;
                    OnPropertyChanged("E_Intitule");
                }
            }
        }
        public string E_Mode
        {
            get { return e_mode; }
            set
            {
                if (e_mode != value || this.IsInitializing)
                {
                    e_mode = value;
                    OnPropertyChanged("E_Mode");
                }
            }
        }
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || this.IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public short? E_TypeFrais
        {
            get { return e_typefrais; }
            set
            {
                if (e_typefrais != value || this.IsInitializing)
                {
                    e_typefrais = value;
                    OnPropertyChanged("E_TypeFrais");
                }
            }
        }
        public decimal? E_ValFrais
        {
            get { return e_valfrais; }
            set
            {
                // decimal? equality compares numeric value and ignores scale: with 1.0m stored,
                // assigning 1.00m tests equal, so the write is skipped and the field keeps 1.0m
                // with its single decimal place unless IsInitializing is true.
                if (e_valfrais != value || this.IsInitializing)
                {
                    e_valfrais = value;
                    OnPropertyChanged("E_ValFrais");
                }
            }
        }
        public short? E_TypeLigneFrais
        {
            get { return e_typelignefrais; }
            set
            {
                if (e_typelignefrais != value || this.IsInitializing)
                {
                    e_typelignefrais = value;
                    OnPropertyChanged("E_TypeLigneFrais");
                }
            }
        }
        public short? E_TypeFranco
        {
            get { return e_typefranco; }
            set
            {
                if (e_typefranco != value || this.IsInitializing)
                {
                    e_typefranco = value;
                    OnPropertyChanged("E_TypeFranco");
                }
            }
        }
        public decimal? E_ValFranco
        {
            get { return e_valfranco; }
            set
            {
                if (e_valfranco != value || this.IsInitializing)
                {
                    e_valfranco = value;
                    OnPropertyChanged("E_ValFranco");
                }
            }
        }
        public short? E_TypeLigneFranco
        {
            get { return e_typelignefranco; }
            set
            {
                if (e_typelignefranco != value || this.IsInitializing)
                {
                    e_typelignefranco = value;
                    OnPropertyChanged("E_TypeLigneFranco");
                }
            }
        }
        /// <summary>
        /// The name passed to OnPropertyChanged matches this property's spelling exactly, so
        /// listeners keyed on property names must look for "cbIndice".
        /// </summary>
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || this.IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }
        #endregion
        #region Methods
        #region V2_1
        /// <summary>
        /// Strings go to null while every numeric field, including both decimals, goes to 0. A
        /// field that is null takes the 0 because null != 0 is true, and a field already equal to 0
        /// stays 0, so after this call no numeric property reads null.
        /// </summary>
        public override void Initialize()
        {
            E_Intitule = null;
            E_Mode = null;
            AR_Ref = null;
            E_TypeFrais = 0;
            // With 0.00m stored, assigning 0 tests equal and is skipped, so the stored scale
            // survives the reset unless IsInitializing is true.
            E_ValFrais = 0;
            E_TypeLigneFrais = 0;
            E_TypeFranco = 0;
            E_ValFranco = 0;
            E_TypeLigneFranco = 0;
            cbIndice = 0;
        }
        #endregion
        #endregion
    }
}
