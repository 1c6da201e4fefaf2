/*
 * Maps subscription header rows to domain objects, builds a default header row, reads the lines of
 * a subscription, and validates, completes and inserts new subscription lines. Validation runs in
 * layers: the collection check calls the per-line check, which dispatches on the line's runtime
 * type to a type-specific check. For article lines, that check runs a chain of CheckOrInitialize
 * steps that either validate a supplied value or fill it from the article or the subscription
 * header. Insert maps and writes lines without validating them, so callers are expected to run
 * CheckInsert on the same lines first. All repositories are built on the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    ///<summary>
    /// Classe permettant de faire des opérations de lecture et d'écriture sur les abonnements
    ///</summary>  
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Copies an F_ABOENTETE row into an AbonnementEntete, turning each null numeric column
        /// into 0. For example, AE_Genere 1 gives EstGenere true, while null or any other value
        /// gives false. AE_BaseCalcul is read with .Value, so a row whose column is null throws
        /// InvalidOperationException. DateCreation and UtilisateurCreateur are set to fixed values,
        /// whatever the row holds.
        /// </summary>
        private AbonnementEntete Map(F_ABOENTETE fAboEntete)
        {
            var abonnementEntete = new AbonnementEntete
            {
                IdAbonnement = fAboEntete.AB_No,
                IdConditionLivraison = fAboEntete.AE_Condition ?? 0,
                Contact = fAboEntete.AE_Contact,
                Donnee1 = fAboEntete.AE_Coord01,
                Donnee2 = fAboEntete.AE_Coord02,
                Donnee3 = fAboEntete.AE_Coord03,
                Donnee4 = fAboEntete.AE_Coord04,
                CoursDevise = fAboEntete.AE_Cours ?? 0,
                IdDevise = fAboEntete.AE_Devise ?? 0,
                IdModeExpedition = fAboEntete.AE_Expedit ?? 0,
                EstGenere = (fAboEntete.AE_Genere ?? 0) == 1,
                Langue = (LangueSage)(fAboEntete.AE_Langue ?? 0),
                NbFactures = fAboEntete.AE_NbFacture ?? 0,
                Periodicite = fAboEntete.AE_Period ?? 0,
                Reference = fAboEntete.AE_Ref,
                IdCategorieTarifaire = fAboEntete.AE_Tarif ?? 0,
                TauxEscompte = fAboEntete.AE_TxEscompte ?? 0,
                SectionAnalytique = fAboEntete.CA_Num,
                IdCollaborateur = fAboEntete.CO_No ?? 0,
                NumeroTiersPayeur = fAboEntete.CT_NumPayeur,
                IdDepot = fAboEntete.DE_No,
                IdAdresseLivraison = fAboEntete.LI_No ?? 0,
                IdCategorieComptable = fAboEntete.N_CatCompta ?? 0,
                Createur = fAboEntete.cbCreateur,
                DateModification = fAboEntete.cbModification ?? DefaultCbModificationDateValue,
                IdCentraleAchat = fAboEntete.CT_NumCentrale,
                CompteGeneral = fAboEntete.CG_Num,

                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
                BaseCalculEcheances = (AbonnementCalculEcheance)fAboEntete.AE_BaseCalcul.Value,
                InfosLibres = new ListInfoLibre()
            };

            // The free information fields are added one by one to the ListInfoLibre created in the
            // initializer, and the remaining properties are assigned after it.
            fAboEntete.GetInfoLibres().ForEach(o => abonnementEntete.InfosLibres.Add(o));
            // BLParFacture is true only when AE_BLFact is exactly 1; null and other values give
            // false.
            abonnementEntete.BLParFacture = (fAboEntete.AE_BLFact ?? 0) == 1;
            abonnementEntete.Colisage = fAboEntete.AE_Colisage ?? 0;
            abonnementEntete.Regime = fAboEntete.AE_Regime ?? 0;
            abonnementEntete.Transaction = fAboEntete.AE_Transaction ?? 0;
            abonnementEntete.TypeColisage = fAboEntete.AE_TypeColis ?? 0;
            // A null IFRS analytic number becomes an empty string rather than staying null.
            abonnementEntete.NumeroIFRS = fAboEntete.CA_NumIFRS ?? String.Empty;

            return abonnementEntete;
        }

        /// <summary>
        /// Builds a header row with default values: AB_No 0, empty strings for contact,
        /// coordinates, reference and analytic sections, and null for CG_Num, CT_NumCentrale and
        /// CT_NumPayeur. Condition, expedition, tariff, accounting category, invoice count, period,
        /// colisage and colis type default to 1. The remaining numeric fields default to 0, and
        /// cbCreateur is a fixed code.
        /// </summary>
        private F_ABOENTETE GetNewF_ABOENTETE(Abonnement abonnement)
        {
            var fAboEntete = new F_ABOENTETE
            {
                AB_No = 0,
                AE_BaseCalcul = (short)0,
                AE_BLFact = (short)0,
                AE_Colisage = 1,
                AE_Condition = 1,
                AE_Contact = String.Empty,
                AE_Coord01 = String.Empty,
                AE_Coord02 = String.Empty,
                AE_Coord03 = String.Empty,
                AE_Coord04 = String.Empty,
                AE_Cours = 0,
                AE_Devise = 0,
                AE_Expedit = 1,
                AE_Genere = (short)0,
                AE_Langue = (short)0,
                AE_NbFacture = (short)1,
                AE_Period = (short)1,
                AE_Ref = String.Empty,
                AE_Regime = (short)0,
                AE_Tarif = 1,
                AE_Transaction = 0,
                AE_TxEscompte = default(Decimal),
                AE_TypeColis = (short)1,
                CA_Num = String.Empty,
                CA_NumIFRS = String.Empty, // Ne peut pas être null !
                CG_Num = null,
                CO_No = (int)0,
                CT_NumCentrale = null,
                CT_NumPayeur = null,
                DE_No = (int)0,
                LI_No = (int)0,
                N_CatCompta = (short)1,
                cbCreateur = "W100"
            };
            return fAboEntete;
        }

        /// <summary>
        /// Reads every line row whose subscription id equals idAbonnement, passing
        /// ListInfoLibreLigneDocument to the repository, and maps each row with the line Map
        /// overload. Returns an empty list when no row matches.
        /// </summary>
        internal List<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            var data = new List<AbonnementLigne>();
            F_ABOLIGNERepository fAboLigneRepository = new F_ABOLIGNERepository(Context);
            // The criterion is written on the domain property name and translated by Mapper into a
            // repository criterion for the AbonnementLigne entity type.
            var criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria parameterCriteria = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);
            List<F_ABOLIGNE> fAboLigneList = fAboLigneRepository.GetByCriteria(parameterCriteria, null, 0, 0, ListInfoLibreLigneDocument);
            fAboLigneList.ForEach(o => data.Add(Map(o)));
            return data;
        }

        /// <summary>
        /// Validates each line in enumeration order and stops at the first line that throws.
        /// Earlier lines may already have been modified, because the checks fill in missing values.
        /// A null collection throws ArgumentNullException.
        /// </summary>
        internal void CheckInsert(IEnumerable<AbonnementLigne> abonnementLigneCollection)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneCollection, "abonnementLigneCollection");
            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                CheckInsert(abonnementLigne);
            }
        }

        /// <summary>
        /// All lines are mapped before the transaction starts, so a mapping exception stops the
        /// call before any row is written. The inserts then run inside a single
        /// ExecuteInTransaction call with one repository. A null collection makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        internal void Insert(IEnumerable<AbonnementLigne> abonnementLigneCollection, Guid? guidCreateur)
        {
            var fAboLigneList = new List<F_ABOLIGNE>();

            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                var fAboLigne = MapInsert(abonnementLigne, guidCreateur);
                fAboLigneList.Add(fAboLigne);
            }

            ExecuteInTransaction(() =>
            {
                var fAboLigneRepository = new F_ABOLIGNERepository(Context);
                foreach (var fAboLigne in fAboLigneList)
                {
                    fAboLigneRepository.Insert(fAboLigne);
                }
            });
        }

        /// <summary>
        /// Checks common to every line run in this order: null line, non-zero subscription id, zero
        /// line id (a new line must not carry an id), enum values, then existence of the
        /// subscription. Only after these does the type-specific check run, followed by the free
        /// information fields.
        /// </summary>
        private void CheckInsert(AbonnementLigne abonnementLigne)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, "abonnementLigne");

            if (abonnementLigne.IdAbonnement == 0)
            {
                throw new ArgumentNullException("L'identifiant de l'abonnement est obligatoire !");
            }
            if (abonnementLigne.Id != 0)
            {
                throw new ArgumentException("L'identifiant d'une ligne d'abonnement doit être à 0 lors d'une insertion !");
            }

            CheckEnumsValueValidity(abonnementLigne);

            // The subscription is loaded once here and handed to the type-specific checks, which
            // read its type and tiers type.
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
                       
            // A line whose runtime type matches none of the three cases skips the type-specific
            // checks and still goes through CheckOrInitializeInfoLibres.
            switch (abonnementLigne)
            {
                case AbonnementLigneArticle abonnementLigneArticle:
                    CheckInsert(abonnementLigneArticle, abonnement);
                    break;
                case AbonnementLigneTexte abonnementLigneTexte:                    
                    CheckInsert(abonnementLigneTexte, abonnement);
                    break;
                case AbonnementLigneTotal abonnementLigneTotal:                    
                    CheckInsert(abonnementLigneTotal, abonnement);
                    break;
            }

            CheckOrInitializeInfoLibres(abonnementLigne);
        }

        /// <summary>
        /// Text lines need no check beyond the renewal settings taken from the subscription.
        /// </summary>
        private void CheckInsert(AbonnementLigneTexte abonnementLigneTexte, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTexte, "abonnementLigneTexte");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            CheckOrInitializeReconduction(abonnementLigneTexte, abonnement);
        }

        private void CheckInsert(AbonnementLigneTotal abonnementLigneTotal, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTotal, "abonnementLigneTotal");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // A null, empty or whitespace-only designation is replaced with the default label
            // "Sous-total".
            if (string.IsNullOrWhiteSpace(abonnementLigneTotal.Designation))
            {
                abonnementLigneTotal.Designation = "Sous-total";
            }

            CheckOrInitializeReconduction(abonnementLigneTotal, abonnement);
        }

        /// <summary>
        /// The steps run in a fixed order and several depend on values filled earlier. Gross and
        /// net weights are computed from Quantite as it stands before CheckOrInitializeQuantites
        /// runs. The reference is uppercased before ArticleHelper.CheckReferenceArticle and the
        /// article lookup, so every later step sees the uppercase reference stored on the line.
        /// </summary>
        private void CheckInsert(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Null or empty throws, while a whitespace-only reference passes this test and is left
            // to the reference check and the article lookup.
            if (string.IsNullOrEmpty(abonnementLigneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }
            abonnementLigneArticle.RefArticle = abonnementLigneArticle.RefArticle.ToUpper();
            ArticleHelper.CheckReferenceArticle(abonnementLigneArticle.RefArticle);
            GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            // The header loaded here is shared by the depot, tax, designation, packaging and
            // reference steps. The collaborator and analytic section steps load it again
            // themselves.
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            CheckCompatibiliteDeviseDocumentEtArticle(abonnementLigneArticle, abonnementEntete, abonnement);
            CheckOrInitializeGammes(abonnementLigneArticle);
            CheckOrInitializeDepot(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializePrixUnitaire(abonnementLigneArticle);
            CheckOrInitializeCodesTaxe(abonnementLigneArticle, abonnementEntete, abonnement);
            CheckOrInitializeRemises(abonnementLigneArticle, abonnement);
            CheckOrInitializeDesignation(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializeCollaborateur(abonnementLigneArticle);
            CheckOrInitializePoidsBrut(abonnementLigneArticle);
            CheckOrInitializePoidsNet(abonnementLigneArticle);
            CheckOrInitializeSectionAnalytique(abonnementLigneArticle);
            CheckOrInitializeDatesFacturation(abonnementLigneArticle);
            CheckOrInitializeConditionnement(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializeQuantites(abonnementLigneArticle);
            InitializeIfEmptyRefFournisseur(abonnementLigneArticle);
            CheckOrInitializeMontants(abonnementLigneArticle);
            CheckOrInitializeReference(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializeReconduction(abonnementLigneArticle, abonnement);
        }

        /// <summary>
        /// For a non-gamme article both gamme ids are forced to 0, whatever the caller supplied.
        /// Gamme articles have their ids checked instead.
        /// </summary>
        private void CheckOrInitializeGammes(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeArticle == TypeArticle.Gamme)
            {
                CheckIndexGamme(abonnementLigneArticle);
            }
            else
            {
                abonnementLigneArticle.IdGamme1 = 0;
                abonnementLigneArticle.IdGamme2 = 0;
            }
        }

        /// <summary>
        /// IdGamme1 must match an entry returned by GetGammeArticle1, including when it is 0.
        /// IdGamme2 is checked against GetGammeArticle2 only when it is greater than 0. If either
        /// lookup returns null, the ?. operator yields null and the same exception is thrown. For
        /// example, IdGamme1 5 with no entry 5 gives the message "Il n'existe pas de Gamme '1' :
        /// '5' pour l'article 'REF'".
        /// </summary>
        private void CheckIndexGamme(AbonnementLigneArticle abonnementLigneArticle)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            if (article.TypeArticle != TypeArticle.Gamme)
                return;

            string errorMessage = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
            GammeArticle gammeArticle = GetGammeArticle1(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme1);
            if (gammeArticle == null)
            {
                throw new Exception(string.Format(errorMessage, 1, abonnementLigneArticle.IdGamme1, abonnementLigneArticle.RefArticle));
            }
            if (abonnementLigneArticle.IdGamme2 > 0)
            {
                gammeArticle = GetGammeArticle2(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme2);
                if (gammeArticle == null)
                {
                    throw new Exception(string.Format(errorMessage, 2, abonnementLigneArticle.IdGamme2, abonnementLigneArticle.RefArticle));
                }
            }
        }

        /// <summary>
        /// Any depot supplied on the line is overwritten. It becomes 0 when the article's stock
        /// tracking type is not stock-tracked, and the header's depot otherwise.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeSuiviStock))
            {
                abonnementLigneArticle.IdDepot = 0;
            }
            else
            {
                abonnementLigneArticle.IdDepot = abonnementEntete.IdDepot;
            }
        }

        /// <summary>
        /// For an internal model subscription, all three discounts are reset to type Montant with
        /// value zero. Otherwise each value only has to be zero or more, and discount types are not
        /// checked. For example, RemiseValeur2 -5 throws an exception naming RemiseValeur2 and
        /// AbonnementLigne.
        /// </summary>
        private void CheckOrInitializeRemises(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Cas particulier only pour abonnement client 
            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.RemiseType1 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur1 = Decimal.Zero;
                abonnementLigneArticle.RemiseType2 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur2 = Decimal.Zero;
                abonnementLigneArticle.RemiseType3 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur3 = Decimal.Zero;
                return;
            }

            // Each value is paired with its property name so that the exception message can say
            // which of the three discounts is negative.
            Tuple<decimal, string>[] remiseValeurs = {
                new Tuple<decimal,string>(abonnementLigneArticle.RemiseValeur1, nameof(AbonnementLigne.RemiseValeur1)),
                new Tuple<decimal,string>(abonnementLigneArticle.RemiseValeur2, nameof(AbonnementLigne.RemiseValeur2)),
                new Tuple<decimal,string>(abonnementLigneArticle.RemiseValeur3, nameof(AbonnementLigne.RemiseValeur3))
            };

            foreach (var remiseValeur in remiseValeurs)
            {
                if (remiseValeur.Item1 < Decimal.Zero)
                {
                    throw new ArgumentException(string.Format("La propriété de remise {0} de {1} doit être positive [valeur : {2}]!", remiseValeur.Item2, typeof(AbonnementLigne).Name, remiseValeur.Item1));
                }
            }
        }

        /// <summary>
        /// A non-empty supplied designation is kept but must not be whitespace only. An empty one
        /// is taken from the article text in the header's language: Langue1 or Langue2, with Aucune
        /// and other values giving none. When that text is null or empty, the article's Intitule is
        /// used. For example, Langue2 with an empty article.Langue2 falls back to Intitule.
        /// </summary>
        private void CheckOrInitializeDesignation(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            if (!string.IsNullOrEmpty(abonnementLigneArticle.Designation))
            {
                ThrowArgumentExceptionIfWhiteSpace(abonnementLigneArticle.Designation);
            }
            else
            {
                string designation = String.Empty;
                switch (abonnementEntete.Langue)
                {
                    case LangueSage.Aucune:
                        break;
                    case LangueSage.Langue1:
                        designation = article.Langue1;
                        break;
                    case LangueSage.Langue2:
                        designation = article.Langue2;
                        break;
                    default:
                        break;
                }
                if (string.IsNullOrEmpty(designation))
                {
                    designation = article.Intitule;
                }
                abonnementLigneArticle.Designation = designation;
            }
        }

        /// <summary>
        /// Throws ArgumentException for null, empty or whitespace-only text.
        /// CheckOrInitializeDesignation calls it only after ruling out null and empty, so there it
        /// rejects whitespace-only designations.
        /// </summary>
        private void ThrowArgumentExceptionIfWhiteSpace(string designation)
        {
            if (string.IsNullOrWhiteSpace(designation))
                throw new ArgumentException("La désignation de la ligne est vide !");
        }

        /// <summary>
        /// A depot id of 0 means no depot and skips the lookup, while any other id must exist or
        /// the lookup throws.
        /// </summary>
        private void CheckDepot(int idDepot)
        {
            if (idDepot != 0)
            {
                GetDepotThrowArgumentExceptionIfNull(idDepot);
            }
        }

        private void CheckOrInitializePrixUnitaire(AbonnementLigneArticle abonnementLigneArticle)
        {
            ;
        }

        /// <summary>
        /// An internal model subscription has all three tax codes cleared to null. Otherwise codes
        /// are computed from the article, the document domain derived from the tiers type, the
        /// header's accounting category and today's date. Supplied codes are kept and blank ones
        /// are filled.
        /// </summary>
        private void CheckOrInitializeCodesTaxe(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete, Abonnement abonnement)
        {
            // Cas particulier only pour abonnement client 
            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.CodeTaxe1 = null;
                abonnementLigneArticle.CodeTaxe2 = null;
                abonnementLigneArticle.CodeTaxe3 = null;
                return;
            }

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            // Tiers types other than client, supplier or internal throw here, before any tax code
            // is touched.
            DomaineDocument domaineDocument = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            var codeTaxeTuple = CodeTaxeHelper.GetCodeTaxes(article, domaineDocument, aboEntete.IdCategorieComptable, DateTime.Today);

            // Each setter lambda writes back to one of the three line properties, so one routine
            // handles all three codes.
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe1, codeTaxeTuple.Item1, s => abonnementLigneArticle.CodeTaxe1 = s);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe2, codeTaxeTuple.Item2, s => abonnementLigneArticle.CodeTaxe2 = s);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe3, codeTaxeTuple.Item3, s => abonnementLigneArticle.CodeTaxe3 = s);
        }

        /// <summary>
        /// A null, empty or whitespace-only line code is replaced with the computed code, which may
        /// itself be null or empty. A non-blank code is kept as supplied, without being compared to
        /// the computed one.
        /// </summary>
        private void CheckOrInitializeCodeTaxe(string codeTaxeLigne, string codeTaxeCalculeDepuisSage, Action<string> codeTaxeSetter)
        {
            if (codeTaxeSetter is null)
            {
                throw new ArgumentNullException(nameof(codeTaxeSetter), "Aucune Action<string> fournie !");
            }
            if (string.IsNullOrWhiteSpace(codeTaxeLigne))
            {
                codeTaxeSetter(codeTaxeCalculeDepuisSage);
            }
        }

        /// <summary>
        /// Maps the tiers type to a document domain: client to sales, supplier to purchases,
        /// internal to internal document.
        /// </summary>
        private DomaineDocument GetDomaineFromAbonnementTypeTiers(AbonnementTypeTiers aboTypeTiers)
        {
            switch (aboTypeTiers)
            {
                case AbonnementTypeTiers.Client: // CLIENT
                    return DomaineDocument.Vente;
                case AbonnementTypeTiers.Fournisseur: // FOURNISSEUR
                    return DomaineDocument.Achat;
                case AbonnementTypeTiers.Interne: // INTERNE
                    return DomaineDocument.DocumentInterne;
                default:
                    // Any tiers type other than client, supplier or internal stops the
                    // insert here.
                    throw new Exception(String.Format("Impossibilité de déterminer le Domaine de document à partir du Type de tiers d'abonnement {0} !", aboTypeTiers));
            }
        }

        /// <summary>
        /// A collaborator id of 0 is filled from the header, whose value may itself be 0. A
        /// non-zero id must exist or the lookup throws.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.IdCollaborateur == 0)
            {
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.IdCollaborateur = abonnementEntete.IdCollaborateur;
            }
            else
            {
                GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigneArticle.IdCollaborateur);
            }
        }

        /// <summary>
        /// A non-zero supplied gross weight must be positive. Zero is replaced by the weight-unit
        /// multiplier times the article's gross weight times the line quantity. For example,
        /// multiplier 1, article weight 2.5 and quantity 4 give 10. A zero quantity gives 0 again.
        /// </summary>
        private void CheckOrInitializePoidsBrut(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.PoidsBrut != Decimal.Zero)
            {
                if (abonnementLigneArticle.PoidsBrut < Decimal.Zero)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
            }
            else
            {
                var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                decimal multiplicational = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);
                abonnementLigneArticle.PoidsBrut = multiplicational * article.PoidsBrut * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// Same rule as the gross weight, applied to net weight: a non-zero value must not be
        /// negative, and zero is computed as multiplier times article net weight times quantity.
        /// </summary>
        private void CheckOrInitializePoidsNet(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.PoidsNet != Decimal.Zero)
            {
                if (abonnementLigneArticle.PoidsNet < Decimal.Zero)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
            }
            else
            {
                var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                decimal multiplicational = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);
                abonnementLigneArticle.PoidsNet = multiplicational * article.PoidsNet * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// A non-blank analytic section is validated by CheckSectionAnalytique. A null, empty or
        /// whitespace-only section is copied from the header loaded again here, and that header
        /// value may itself be blank.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (!string.IsNullOrWhiteSpace(abonnementLigneArticle.SectionAnalytique))
            {
                CheckSectionAnalytique(abonnementLigneArticle.SectionAnalytique);
            }
            else
            {
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.SectionAnalytique = abonnementEntete.SectionAnalytique;
            }
        }        
    }
}
