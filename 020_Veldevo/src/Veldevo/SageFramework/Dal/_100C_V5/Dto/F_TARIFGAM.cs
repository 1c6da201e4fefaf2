using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

// ReSharper disable once CheckNamespace
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Record for one sale-price and barcode row per article and variant, exposed through
    /// IF_TarifGam. The setters follow the same change-or-initializing rule as the other records.
    /// </summary>
    internal class F_TARIFGAM : SageObjectV1, IF_TarifGam
    {
        #region Properties

        private String ar_ref;
        /// <summary>
        /// AR_Ref : Référence article
        /// </summary>
        public String AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // Ordinal string comparison, so the case of the article reference matters. Null
                // and empty count as different values.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        private String tg_refcf;
        /// <summary>
        /// TG_RefCF : Référence clé pour l'article de la table F_TARIFGAM
        /// </summary>
        public String TG_RefCF
        {
            get { return tg_refcf; }
            set
            {
                if (tg_refcf != value || IsInitializing)
                {
                    tg_refcf = value;
                    OnPropertyChanged("TG_RefCF");
                }
            }
        }

        /// <summary>
        /// Both variant levels are nullable, but Initialize sets them to 0, not null. Assigning
        /// null afterwards notifies, because 0 and null differ under lifted comparison.
        /// </summary>
        private Int32? ag_no1;
        /// <summary>
        /// AG_No1 : Référence clé pour le modèle niveau 1 dans la table F_TARIFGAM
        /// </summary>
        public Int32? AG_No1
        {
            get { return ag_no1; }
            set
            {
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        private Int32? ag_no2;
        /// <summary>
        /// AG_No2 : Référence clé pour le modèle niveau 2 de la table F_TARIFGAM
        /// </summary>
        public Int32? AG_No2
        {
            get { return ag_no2; }
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        private Decimal? tg_prix;
        /// <summary>
        /// TG_Prix : Prix de vente
        /// </summary>
        public Decimal? TG_Prix
        {
            get { return tg_prix; }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.0 to 10.00 is not a
                // change and raises no notification.
                if (tg_prix != value || IsInitializing)
                {
                    tg_prix = value;
                    OnPropertyChanged("TG_Prix");
                }
            }
        }

        private String tg_ref;
        /// <summary>
        /// TG_Ref : Référence modèle, référence modèle niveau 1, 2 et 3 séparés par des tirets. Exemple: 4f25023-47-1m-50-50-2320 avec 4f25023 la référence article, 47 la référence modèle de niveau 1, 1m la ref modèle de niv 2, 50 la ref de niv et le dernier 50-2320 est la ref modèle variante de la feuille CF, les différents niveaux sont séparés par un tiret. Champ obligatoire et non null. Si pas de modèle envoyer l'article seulement
        /// </summary>
        public String TG_Ref
        {
            get { return tg_ref; }
            set
            {
                // The summary describes this value as required, but the setter accepts null, and
                // Initialize leaves it null. Any required check has to happen before the record is
                // stored.
                if (tg_ref != value || IsInitializing)
                {
                    tg_ref = value;
                    OnPropertyChanged("TG_Ref");
                }
            }
        }

        private String tg_codebarre;
        /// <summary>
        /// TG_CodeBarre : Code-barres d'UG
        /// </summary>
        public String TG_CodeBarre
        {
            get { return tg_codebarre; }
            set
            {
                if (tg_codebarre != value || IsInitializing)
                {
                    tg_codebarre = value;
                    OnPropertyChanged("TG_CodeBarre");
                }
            }
        }

        private Decimal? tg_prixnouv;
        /// <summary>
        /// TG_PrixNouv : Prix Nouveau
        /// </summary>
        public Decimal? TG_PrixNouv
        {
            get { return tg_prixnouv; }
            set
            {
                // Same decimal rule as TG_Prix: values with equal magnitude but different scale do
                // not notify.
                if (tg_prixnouv != value || IsInitializing)
                {
                    tg_prixnouv = value;
                    OnPropertyChanged("TG_PrixNouv");
                }
            }
        }

        private String cbcreateur;
        /// <summary>
        /// cbCreateur : Utilisateur du poste 
        /// </summary>
        public String cbCreateur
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

        private DateTime? cbmodification;
        /// <summary>
        /// cbModification : Date de dernière modification de l'enregistrement
        /// </summary>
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

        private DateTime? cbcreation;
        /// <summary>
        /// cbCreation : Date de création de l'enregistrement
        /// </summary>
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

        private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser : Identifiant technique de l'enregistrement. Permet de joindre les tables entre elles
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                // A null Guid and Guid.Empty count as different values, so switching between them
                // notifies.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Mixes empty and null defaults. AR_Ref starts as String.Empty, while TG_RefCF, TG_Ref and
        /// TG_CodeBarre start as null. Code that tests for "not set" has to handle both forms.
        /// </summary>
        public override void Initialize()
        {
            // Empty rather than null, so assigning null afterwards notifies.
            AR_Ref = String.Empty;
            TG_RefCF = null;
            // The variant levels and both prices start at 0, not null. A row that has only been
            // initialized therefore carries a price of 0 and level numbers of 0, not "absent".
            AG_No1 = 0;
            AG_No2 = 0;
            TG_Prix = 0;
            TG_Ref = null;
            TG_CodeBarre = null;
            TG_PrixNouv = 0;
            cbCreateur = null;
            // The audit dates start at SqlDateTime.MinValue rather than null, matching the
            // revision record.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // default(Guid?) is null, not Guid.Empty.
            cbCreationUser = default(Guid?);
        }

        #endregion
    }
}
