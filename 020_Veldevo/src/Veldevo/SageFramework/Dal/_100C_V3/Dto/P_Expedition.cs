/*
 * Holds one shipping-method record as a change-notifying object built on SageObjectV1, with text
 * fields, short codes and two decimal amounts. Every setter compares the new value with its
 * backing field and only writes it and calls OnPropertyChanged when they differ or IsInitializing
 * is true. The name passed on matches the property, including the lower-case cbIndice. Initialize
 * resets the text fields to null and every numeric property to zero through those setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Only the three string properties are null after Initialize; all short and decimal properties
    /// become zero.
    /// </summary>
    internal class P_EXPEDITION : SageObjectV1
    {
        private string e_intitule;
        public string E_Intitule
        {
            get { return e_intitule; }
            set
            {
                // While IsInitializing is true an identical value is still written and announced,
                // so a reset does not depend on the current field contents.
                if (e_intitule != value || IsInitializing)
                {
                    e_intitule = value;
                    OnPropertyChanged("E_Intitule");
                }
            }
        }
        private string e_mode;
        public string E_Mode
        {
            get { return e_mode; }
            set
            {
                if (e_mode != value || IsInitializing)
                {
                    e_mode = value;
                    OnPropertyChanged("E_Mode");
                }
            }
        }
        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        private short? e_typefrais;
        public short? E_TypeFrais
        {
            get { return e_typefrais; }
            set
            {
                if (e_typefrais != value || IsInitializing)
                {
                    e_typefrais = value;
                    OnPropertyChanged("E_TypeFrais");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale: with 0m stored, assigning 0.00m compares equal, so no
        /// notification is raised outside initialization.
        /// </summary>
        private decimal? e_valfrais;
        public decimal? E_ValFrais
        {
            get { return e_valfrais; }
            set
            {
                // A change from null to 0m counts as different and is announced, since a null
                // decimal? never equals a value.
                if (e_valfrais != value || IsInitializing)
                {
                    e_valfrais = value;
                    OnPropertyChanged("E_ValFrais");
                }
            }
        }
        private short? e_typelignefrais;
        public short? E_TypeLigneFrais
        {
            get { return e_typelignefrais; }
            set
            {
                if (e_typelignefrais != value || IsInitializing)
                {
                    e_typelignefrais = value;
                    OnPropertyChanged("E_TypeLigneFrais");
                }
            }
        }
        private short? e_typefranco;
        public short? E_TypeFranco
        {
            get { return e_typefranco; }
            set
            {
                if (e_typefranco != value || IsInitializing)
                {
                    e_typefranco = value;
                    OnPropertyChanged("E_TypeFranco");
                }
            }
        }
        private decimal? e_valfranco;
        public decimal? E_ValFranco
        {
            get { return e_valfranco; }
            set
            {
                if (e_valfranco != value || IsInitializing)
                {
                    e_valfranco = value;
                    OnPropertyChanged("E_ValFranco");
                }
            }
        }
        private short? e_typelignefranco;
        public short? E_TypeLigneFranco
        {
            get { return e_typelignefranco; }
            set
            {
                if (e_typelignefranco != value || IsInitializing)
                {
                    e_typelignefranco = value;
                    OnPropertyChanged("E_TypeLigneFranco");
                }
            }
        }
        private short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                // The lower-case property name is kept as is, and the string passed on repeats it
                // exactly.
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    // Renaming the property without updating this literal would leave listeners
                    // watching the old name.
                    OnPropertyChanged("cbIndice");
                }
            }
        }
        private short? e_typecalcul;
        public short? E_TypeCalcul
        {
            get { return e_typecalcul; }
            set
            {
                if (e_typecalcul != value || IsInitializing)
                {
                    e_typecalcul = value;
                    OnPropertyChanged("E_TypeCalcul");
                }
            }
        }

        /// <summary>
        /// Values are assigned through the setters, so each reset raises OnPropertyChanged whenever
        /// it differs from the stored value or IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            E_Intitule = null;
            E_Mode = null;
            AR_Ref = null;
            E_TypeFrais = 0;
            // The m suffix makes the literal a decimal, matching E_ValFrais, and leaves it
            // non-null after a reset.
            E_ValFrais = 0m;
            E_TypeLigneFrais = 0;
            E_TypeFranco = 0;
            E_ValFranco = 0m;
            E_TypeLigneFranco = 0;
            cbIndice = 0;
            E_TypeCalcul = 0;
        }
    }
}
