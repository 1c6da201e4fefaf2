/*
 * Holds one row of the price-category table as a change-notifying object. Each setter stores its
 * value and raises OnPropertyChanged with the property's name when the value differs or
 * IsInitializing is true, and Initialize resets every column to its default.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Common;
    using System;
    
    /// <summary>
    ///     Table des catégories tarifs
    /// </summary>
    internal class P_CATTARIF : SageObjectV1
    {
        /// <summary>
        /// Backing fields are nullable, so a column can hold null; Initialize puts null in the
        /// string and 0 in both numeric fields.
        /// </summary>
        private String ct_intitule;
        private Int16? ct_prixttc;
        private Int16? cbindice;

        /// <summary>
        ///     N° du tarif
        /// </summary>
        public String CT_Intitule
        {
            get
            {
                return ct_intitule;
            }
            set
            {
                // String != compares contents case-sensitively, so assigning an equal string held
                // in another instance raises nothing; while initializing, the check is bypassed.
                if ((ct_intitule != value) || IsInitializing)
                {
                    ct_intitule = value;
                    OnPropertyChanged("CT_Intitule");
                }
            }
        }

        /// <summary>
        ///     Flag Prix sont TTC
        /// </summary>
        public Int16? CT_PrixTTC
        {
            get
            {
                return ct_prixttc;
            }
            set
            {
                if ((ct_prixttc != value) || IsInitializing)
                {
                    ct_prixttc = value;
                    OnPropertyChanged("CT_PrixTTC");
                }
            }
        }

        /// <summary>
        ///     Indice d'enregistrement pour la récupération multibase
        /// </summary>
        public Int16? cbIndice
        {
            get
            {
                return cbindice;
            }
            set
            {
                if ((cbindice != value) || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        public override void Initialize()
        {

			// String
			this.CT_Intitule = null;
			// Flag
			this.CT_PrixTTC = 0;
			// Short
			this.cbIndice = 0;
        }

    }
}
