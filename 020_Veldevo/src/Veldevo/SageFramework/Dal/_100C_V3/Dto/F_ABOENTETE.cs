/*
 * Holds one record's column values as typed properties, each backed by a private field of the same
 * type. Every setter follows one rule: it stores the value and calls the inherited
 * OnPropertyChanged with the property's name only when the value differs from the stored one or
 * the inherited IsInitializing flag is true. Initialize overrides the base method and assigns each
 * property through its setter, in declaration order, so that reset follows the same rule. Nullable
 * numbers are reset to 0 rather than null, strings to null, and the modification date to
 * SqlSmallDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Entête abonnement
    /// </summary>
    internal class F_ABOENTETE : SageObjectV1
    {
        /// <summary>
        /// Non-nullable, so it holds 0 until it is assigned and can never carry null, unlike the
        /// int? fields such as co_no and li_no.
        /// </summary>
        int ab_no;
        /// <summary>
        /// N° abonnement
        /// </summary>
        public int AB_No
        {
            get
            {
                return ab_no;
            }
            set
            {
                // An equal value skips both the assignment and the notification unless
                // IsInitializing is true. For example, with ab_no at 5, setting 5 does nothing,
                // while setting 7 stores 7 and raises "AB_No"; with IsInitializing true, setting 5
                // again still stores it and raises the notification.
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    // The name is a string literal, not nameof, so renaming the property does not
                    // update it; it must be kept identical to the property name.
                    OnPropertyChanged("AB_No");
                }
            }
        }

        string ae_ref;
        /// <summary>
        /// Référence
        /// </summary>
        public string AE_Ref
        {
            get
            {
                return ae_ref;
            }
            set
            {
                // For strings, != compares content ordinally and is case-sensitive, so replacing
                // "abc" with "ABC" counts as a change and notifies. Moving between null and an
                // empty string also counts as a change, because null never equals a non-null
                // string.
                if (ae_ref != value || IsInitializing)
                {
                    ae_ref = value;
                    OnPropertyChanged("AE_Ref");
                }
            }
        }

        int? co_no;
        /// <summary>
        /// N° commercial
        /// </summary>
        public int? CO_No
        {
            get
            {
                return co_no;
            }
            set
            {
                // With int? the comparison is lifted: two nulls are equal, but null and 0 differ.
                // For example, with co_no null, setting 0 stores it and raises "CO_No", and a
                // second 0 raises nothing.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        short? ae_period;
        /// <summary>
        /// Numéro de période d'exercice
        /// </summary>
        public short? AE_Period
        {
            get
            {
                return ae_period;
            }
            set
            {
                // The same lifted comparison applies to short?, so going from null to 0 is a
                // change, but 0 to 0 is not.
                if (ae_period != value || IsInitializing)
                {
                    ae_period = value;
                    OnPropertyChanged("AE_Period");
                }
            }
        }

        short? ae_devise;
        /// <summary>
        /// Numéro de devise
        /// </summary>
        public short? AE_Devise
        {
            get
            {
                return ae_devise;
            }
            set
            {
                if (ae_devise != value || IsInitializing)
                {
                    ae_devise = value;
                    OnPropertyChanged("AE_Devise");
                }
            }
        }

        decimal? ae_cours;
        /// <summary>
        /// Cours du jour
        /// </summary>
        public decimal? AE_Cours
        {
            get
            {
                return ae_cours;
            }
            set
            {
                // Decimal equality ignores scale, so 1.5 and 1.50 compare equal. Assigning 1.50
                // over a stored 1.5 therefore neither replaces the field nor notifies, and the
                // value read back keeps its old scale.
                if (ae_cours != value || IsInitializing)
                {
                    ae_cours = value;
                    OnPropertyChanged("AE_Cours");
                }
            }
        }

        int de_no;
        /// <summary>
        /// N° entrepôt
        /// </summary>
        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                // Unlike the nullable fields, this int starts at 0 on construction, so setting 0
                // before any other assignment notifies only when IsInitializing is true.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        int? li_no;
        /// <summary>
        /// N° lieu de livraison
        /// </summary>
        public int? LI_No
        {
            get
            {
                return li_no;
            }
            set
            {
                if (li_no != value || IsInitializing)
                {
                    li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }

        string ct_numpayeur;
        /// <summary>
        /// Code payeur
        /// </summary>
        public string CT_NumPayeur
        {
            get
            {
                return ct_numpayeur;
            }
            set
            {
                if (ct_numpayeur != value || IsInitializing)
                {
                    ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        short? ae_expedit;
        /// <summary>
        /// N° de mode d'expédition
        /// </summary>
        public short? AE_Expedit
        {
            get
            {
                return ae_expedit;
            }
            set
            {
                if (ae_expedit != value || IsInitializing)
                {
                    ae_expedit = value;
                    OnPropertyChanged("AE_Expedit");
                }
            }
        }

        short? ae_nbfacture;
        /// <summary>
        /// Nombre de factures
        /// </summary>
        public short? AE_NbFacture
        {
            get
            {
                return ae_nbfacture;
            }
            set
            {
                if (ae_nbfacture != value || IsInitializing)
                {
                    ae_nbfacture = value;
                    OnPropertyChanged("AE_NbFacture");
                }
            }
        }

        short? ae_blfact;
        /// <summary>
        /// Une facture par bon de livraison
        /// </summary>
        public short? AE_BLFact
        {
            get
            {
                return ae_blfact;
            }
            set
            {
                if (ae_blfact != value || IsInitializing)
                {
                    ae_blfact = value;
                    OnPropertyChanged("AE_BLFact");
                }
            }
        }

        decimal? ae_txescompte;
        /// <summary>
        /// Taux d'escompte
        /// </summary>
        public decimal? AE_TxEscompte
        {
            get
            {
                return ae_txescompte;
            }
            set
            {
                // Follows the same decimal rule as AE_Cours: a change of scale alone, such as 2 to
                // 2.00, is not treated as a change.
                if (ae_txescompte != value || IsInitializing)
                {
                    ae_txescompte = value;
                    OnPropertyChanged("AE_TxEscompte");
                }
            }
        }

        string ca_num;
        /// <summary>
        /// Compte analytique
        /// </summary>
        public string CA_Num
        {
            get
            {
                return ca_num;
            }
            set
            {
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        string ae_coord01;
        /// <summary>
        /// Coordonnée 1
        /// </summary>
        public string AE_Coord01
        {
            get
            {
                return ae_coord01;
            }
            set
            {
                // Each of the four coordinate properties is stored and notified independently;
                // changing one never raises a notification for the others.
                if (ae_coord01 != value || IsInitializing)
                {
                    ae_coord01 = value;
                    OnPropertyChanged("AE_Coord01");
                }
            }
        }

        string ae_coord02;
        /// <summary>
        /// Coordonnée 2
        /// </summary>
        public string AE_Coord02
        {
            get
            {
                return ae_coord02;
            }
            set
            {
                if (ae_coord02 != value || IsInitializing)
                {
                    ae_coord02 = value;
                    OnPropertyChanged("AE_Coord02");
                }
            }
        }

        string ae_coord03;
        /// <summary>
        /// Coordonnée 3
        /// </summary>
        public string AE_Coord03
        {
            get
            {
                return ae_coord03;
            }
            set
            {
                if (ae_coord03 != value || IsInitializing)
                {
                    ae_coord03 = value;
                    OnPropertyChanged("AE_Coord03");
                }
            }
        }

        string ae_coord04;
        /// <summary>
        /// Coordonnée 4
        /// </summary>
        public string AE_Coord04
        {
            get
            {
                return ae_coord04;
            }
            set
            {
                if (ae_coord04 != value || IsInitializing)
                {
                    ae_coord04 = value;
                    OnPropertyChanged("AE_Coord04");
                }
            }
        }

        short? ae_condition;
        /// <summary>
        /// Numéro de condition de livraison
        /// </summary>
        public short? AE_Condition
        {
            get
            {
                return ae_condition;
            }
            set
            {
                if (ae_condition != value || IsInitializing)
                {
                    ae_condition = value;
                    OnPropertyChanged("AE_Condition");
                }
            }
        }

        short? ae_tarif;
        /// <summary>
        /// Numéro de tarif
        /// </summary>
        public short? AE_Tarif
        {
            get
            {
                return ae_tarif;
            }
            set
            {
                if (ae_tarif != value || IsInitializing)
                {
                    ae_tarif = value;
                    OnPropertyChanged("AE_Tarif");
                }
            }
        }

        short? ae_colisage;
        /// <summary>
        /// Numéro de colisage
        /// </summary>
        public short? AE_Colisage
        {
            get
            {
                return ae_colisage;
            }
            set
            {
                if (ae_colisage != value || IsInitializing)
                {
                    ae_colisage = value;
                    OnPropertyChanged("AE_Colisage");
                }
            }
        }

        short? ae_typecolis;
        /// <summary>
        /// Numéro de type de colis
        /// </summary>
        public short? AE_TypeColis
        {
            get
            {
                return ae_typecolis;
            }
            set
            {
                if (ae_typecolis != value || IsInitializing)
                {
                    ae_typecolis = value;
                    OnPropertyChanged("AE_TypeColis");
                }
            }
        }

        short? ae_transaction;
        /// <summary>
        /// Numéro de nature de transaction
        /// </summary>
        public short? AE_Transaction
        {
            get
            {
                return ae_transaction;
            }
            set
            {
                if (ae_transaction != value || IsInitializing)
                {
                    ae_transaction = value;
                    OnPropertyChanged("AE_Transaction");
                }
            }
        }

        short? ae_langue;
        /// <summary>
        /// Numéro de langue
        /// </summary>
        public short? AE_Langue
        {
            get
            {
                return ae_langue;
            }
            set
            {
                if (ae_langue != value || IsInitializing)
                {
                    ae_langue = value;
                    OnPropertyChanged("AE_Langue");
                }
            }
        }

        short? ae_regime;
        /// <summary>
        /// Numéro de régime TVA
        /// </summary>
        public short? AE_Regime
        {
            get
            {
                return ae_regime;
            }
            set
            {
                if (ae_regime != value || IsInitializing)
                {
                    ae_regime = value;
                    OnPropertyChanged("AE_Regime");
                }
            }
        }

        short? n_catcompta;
        /// <summary>
        /// Catégorie comptable
        /// </summary>
        public short? N_CatCompta
        {
            get
            {
                return n_catcompta;
            }
            set
            {
                if (n_catcompta != value || IsInitializing)
                {
                    n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }

        short? ae_basecalcul;
        /// <summary>
        /// Base de calcul
        /// </summary>
        public short? AE_BaseCalcul
        {
            get
            {
                return ae_basecalcul;
            }
            set
            {
                if (ae_basecalcul != value || IsInitializing)
                {
                    ae_basecalcul = value;
                    OnPropertyChanged("AE_BaseCalcul");
                }
            }
        }

        short? ae_genere;
        /// <summary>
        /// Bloquer génération
        /// </summary>
        public short? AE_Genere
        {
            get
            {
                return ae_genere;
            }
            set
            {
                if (ae_genere != value || IsInitializing)
                {
                    ae_genere = value;
                    OnPropertyChanged("AE_Genere");
                }
            }
        }

        string cg_num;
        /// <summary>
        /// Numéro de compte général
        /// </summary>
        public string CG_Num
        {
            get
            {
                return cg_num;
            }
            set
            {
                if (cg_num != value || IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        string ca_numifrs;
        /// <summary>
        /// Compte analytique IFRS
        /// </summary>
        public string CA_NumIFRS
        {
            get
            {
                return ca_numifrs;
            }
            set
            {
                if (ca_numifrs != value || IsInitializing)
                {
                    ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        string ct_numcentrale;
        /// <summary>
        /// Référence centrale d'achat
        /// </summary>
        public string CT_NumCentrale
        {
            get
            {
                return ct_numcentrale;
            }
            set
            {
                if (ct_numcentrale != value || IsInitializing)
                {
                    ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        string ae_contact;
        /// <summary>
        /// Contact
        /// </summary>
        public string AE_Contact
        {
            get
            {
                return ae_contact;
            }
            set
            {
                if (ae_contact != value || IsInitializing)
                {
                    ae_contact = value;
                    OnPropertyChanged("AE_Contact");
                }
            }
        }

        string cbcreateur;
        /// <summary>
        /// Identifiant du compte Sage 100c ayant effectué la création 
        /// </summary>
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

        DateTime? cbmodification;
        /// <summary>
        /// Date de dernière modification
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. The same ticks tagged
                // Utc and Local therefore count as equal, so the field keeps its previous Kind and
                // no notification is raised.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Assigning through the properties rather than the fields keeps the setter rule in force.
        /// While IsInitializing is false, only properties whose stored value differs from the reset
        /// value raise a notification. While it is true, every assignment below stores its value
        /// and notifies.
        /// </summary>
        public override void Initialize()
        {
            AB_No = 0;
            AE_Ref = null;
            // Nullable numeric properties are reset to 0, not null, so after this method none of
            // them reads as null until null is assigned later. Such an assignment counts as a
            // change and notifies.
            CO_No = 0;
            AE_Period = 0;
            AE_Devise = 0;
            AE_Cours = 0;
            DE_No = 0;
            LI_No = 0;
            // String properties are reset to null, not to an empty string; a later assignment of
            // "" therefore differs and notifies.
            CT_NumPayeur = null;
            AE_Expedit = 0;
            AE_NbFacture = 0;
            AE_BLFact = 0;
            AE_TxEscompte = 0;
            CA_Num = null;
            AE_Coord01 = null;
            AE_Coord02 = null;
            AE_Coord03 = null;
            AE_Coord04 = null;
            AE_Condition = 0;
            AE_Tarif = 0;
            AE_Colisage = 0;
            AE_TypeColis = 0;
            AE_Transaction = 0;
            AE_Langue = 0;
            AE_Regime = 0;
            N_CatCompta = 0;
            AE_BaseCalcul = 0;
            AE_Genere = 0;
            CG_Num = null;
            CA_NumIFRS = null;
            CT_NumCentrale = null;
            AE_Contact = null;
            cbCreateur = null;
            // The date is the one property reset to neither 0 nor null; it takes
            // SqlSmallDateTime.MinValue through its setter, so the DateTime equality rule above
            // decides whether this assignment notifies.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
