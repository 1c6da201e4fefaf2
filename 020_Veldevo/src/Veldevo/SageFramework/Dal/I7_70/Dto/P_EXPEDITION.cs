/*
 * Holds ten values (three strings, five shorts and two decimals) in a change-notifying object
 * derived from SageObjectV1. Each setter returns early when the value equals the backing field and
 * IsInitializing is false. Otherwise it stores the value and raises OnPropertyChanged with the
 * property name. Initialize clears the strings to null and sets every numeric property to 0
 * through these setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class P_EXPEDITION : SageObjectV1
    {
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

        public string E_Intitule
        {
            get { return e_intitule; }
            set
            {
                if (e_intitule == value && !IsInitializing) return;
                e_intitule = value;
                OnPropertyChanged("E_Intitule");
            }
        } // E_Intitule

        public string E_Mode
        {
            get { return e_mode; }
            set
            {
                if (e_mode == value && !IsInitializing) return;
                e_mode = value;
                OnPropertyChanged("E_Mode");
            }
        } // E_Mode

        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref == value && !IsInitializing) return;
                ar_ref = value;
                OnPropertyChanged("AR_Ref");
            }
        } // AR_Ref

        public short? E_TypeFrais
        {
            get { return e_typefrais; }
            set
            {
                // While IsInitializing is true, setting 0 over an existing 0 still raises
                // E_TypeFrais, so listeners see every reset value.
                if (e_typefrais == value && !IsInitializing) return;
                e_typefrais = value;
                OnPropertyChanged("E_TypeFrais");
            }   
        } // E_TypeFrais

        public decimal? E_ValFrais
        {
            get { return e_valfrais; }
            set
            {
                // Decimal equality ignores trailing zeros. Outside initialization, assigning 12.50
                // over a stored 12.5 returns here, so the field and later reads keep 12.5.
                if (e_valfrais == value && !IsInitializing) return;
                e_valfrais = value;
                OnPropertyChanged("E_ValFrais");
            }
        } // E_ValFrais

        public short? E_TypeLigneFrais
        {
            get { return e_typelignefrais; }

            set
            {
                if (e_typelignefrais == value && !IsInitializing) return;
                e_typelignefrais = value;
                OnPropertyChanged("E_TypeLigneFrais");
            }
        } // E_TypeLigneFrais

        public short? E_TypeFranco
        {
            get { return e_typefranco; }
            set
            {
                if (e_typefranco == value && !IsInitializing) return;
                e_typefranco = value;
                OnPropertyChanged("E_TypeFranco");
            }
        } // E_TypeFranco

        public decimal? E_ValFranco
        {
            get { return e_valfranco; }
            set
            {
                // As with E_ValFrais, a null compared with 0 is unequal, so assigning null over a
                // stored 0 replaces it and notifies.
                if (e_valfranco == value && !IsInitializing) return;
                e_valfranco = value;
                OnPropertyChanged("E_ValFranco");
            }
        } // E_ValFranco

        public short? E_TypeLigneFranco
        {
            get { return e_typelignefranco; }
            set
            {
                if (e_typelignefranco == value && !IsInitializing) return;
                e_typelignefranco = value;
                OnPropertyChanged("E_TypeLigneFranco");
            }
        } // E_TypeLigneFranco

        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice == value && !IsInitializing) return;
                cbindice = value;
                // The notification name keeps the lowercase cb prefix of the property, so
                // listeners matching on the name must use this exact casing.
                OnPropertyChanged("cbIndice");
            }
        } // cbIndice

        /// <summary>
        /// Numeric properties reset to 0, not null. After Initialize, HasValue is true for all
        /// seven nullable properties, while the three strings are null.
        /// </summary>
        public override void Initialize()
        {
            E_Intitule = null;
            E_Mode = null;
            AR_Ref = null;
            E_TypeFrais = 0;
            E_ValFrais = 0;
            E_TypeLigneFrais = 0;
            E_TypeFranco = 0;
            E_ValFranco = 0;
            E_TypeLigneFranco = 0;
            cbIndice = 0;
        } // Initialize
    }
}
