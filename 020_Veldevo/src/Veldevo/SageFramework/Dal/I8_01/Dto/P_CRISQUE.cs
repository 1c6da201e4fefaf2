/*
 * Holds one row of the risk table: a title, a type code, a lower and an upper outstanding-amount
 * bound, and a record index. Each setter writes its field and raises OnPropertyChanged with the
 * property's name when the new value differs or IsInitializing is true. Initialize sets the string
 * to null and every numeric column to 0.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Common;
    using System;
    
    /// <summary>
    ///     Table des risques potentiels
    /// </summary>
    internal class P_CRISQUE : SageObjectV1
    {
        private String r_intitule;
        private Int16? r_type;
        /// <summary>
        /// The two bounds are stored independently, and nothing in this class relates R_Min to
        /// R_Max.
        /// </summary>
        private Decimal? r_min;
        private Decimal? r_max;
        private Int16? cbindice;

        /// <summary>
        ///     Intitulé d'un degré de risque potentiel
        /// </summary>
        public String R_Intitule
        {
            get
            {
                return r_intitule;
            }
            set
            {
                if ((r_intitule != value) || IsInitializing)
                {
                    r_intitule = value;
                    OnPropertyChanged("R_Intitule");
                }
            }
        }

        /// <summary>
        ///     Type de risque potentiel
        /// </summary>
        public Int16? R_Type
        {
            get
            {
                return r_type;
            }
            set
            {
                // Null and 0 differ under the lifted !=, so resetting a type from null to 0
                // notifies, while a repeated 0 does not.
                if ((r_type != value) || IsInitializing)
                {
                    r_type = value;
                    OnPropertyChanged("R_Type");
                }
            }
        }

        /// <summary>
        ///     Encours inférieur
        /// </summary>
        public Decimal? R_Min
        {
            get
            {
                return r_min;
            }
            set
            {
                // Decimal comparison is by value, so 1.0 and 1.00 are equal: assigning 1.00 over
                // 1.0 keeps the stored 1.0 and raises nothing unless initializing.
                if ((r_min != value) || IsInitializing)
                {
                    r_min = value;
                    OnPropertyChanged("R_Min");
                }
            }
        }

        /// <summary>
        ///     Encours supérieur
        /// </summary>
        public Decimal? R_Max
        {
            get
            {
                return r_max;
            }
            set
            {
                if ((r_max != value) || IsInitializing)
                {
                    r_max = value;
                    OnPropertyChanged("R_Max");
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

        /// <summary>
        /// Assigns through the setters, so each reset raises its own notification when it changes
        /// the value, for example R_Max going from 5000 to 0.
        /// </summary>
        public override void Initialize()
        {

			// String
			this.R_Intitule = null;
			// Short
			this.R_Type = 0;
			// Decimal
			this.R_Min = 0;
			// Decimal
			this.R_Max = 0;
			// Short
			this.cbIndice = 0;
        }

    }
}
