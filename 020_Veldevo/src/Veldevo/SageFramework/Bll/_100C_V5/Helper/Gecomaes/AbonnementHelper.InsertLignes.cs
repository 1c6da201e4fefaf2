/*
 * Converts between Sage 100c subscription tables and business objects, and validates and inserts
 * subscription lines. Map turns an F_ABOENTETE header row into an AbonnementEntete.
 * GetNewF_ABOENTETE builds a blank header row with default values, and
 * GetListAbonnementLigneByIdAbonnement reads the lines of one subscription. Validation starts at
 * CheckInsert on a collection and goes to CheckInsert for one line, then to an overload for the
 * line's subtype. That overload runs a chain of CheckOrInitialize steps that either throw or fill
 * in missing values from the article, the header and the subscription, changing the caller's
 * objects in place. Insert does no checking of its own: it only maps the lines and writes them, so
 * defaults exist only if CheckInsert ran first on the same objects.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {


        /// <summary>
        /// Lecture des entêtes d'abonnement dans Sage 100c
        /// </summary>
        /// <param name="fAboEntete"></param>
        /// <returns></returns>
        private AbonnementEntete Map(F_ABOENTETE fAboEntete)
        {
            //Mapping des propriétés en reccupérant les autres infos via d'autres fonctions
            AbonnementEntete abonnementEntete = new AbonnementEntete
            {
                IdAbonnement = fAboEntete.AB_No,
                IdConditionLivraison = fAboEntete.AE_Condition.GetValueOrDefault(),
                Contact = fAboEntete.AE_Contact,
                Donnee1 = fAboEntete.AE_Coord01,
                Donnee2 = fAboEntete.AE_Coord02,
                Donnee3 = fAboEntete.AE_Coord03,
                Donnee4 = fAboEntete.AE_Coord04,
                CoursDevise = fAboEntete.AE_Cours.GetValueOrDefault(),
                IdDevise = fAboEntete.AE_Devise.GetValueOrDefault(),
                IdModeExpedition = fAboEntete.AE_Expedit.GetValueOrDefault(),
                EstGenere = fAboEntete.AE_Genere.GetValueOrDefault() == 1,
                Langue = (LangueSage)fAboEntete.AE_Langue.GetValueOrDefault(),
                NbFactures = fAboEntete.AE_NbFacture.GetValueOrDefault(),
                Periodicite = fAboEntete.AE_Period.GetValueOrDefault(),
                Reference = fAboEntete.AE_Ref,
                IdCategorieTarifaire = fAboEntete.AE_Tarif.GetValueOrDefault(),
                TauxEscompte = fAboEntete.AE_TxEscompte.GetValueOrDefault(),
                SectionAnalytique = fAboEntete.CA_Num,
                IdCollaborateur = fAboEntete.CO_No.GetValueOrDefault(),
                NumeroTiersPayeur = fAboEntete.CT_NumPayeur,
                IdDepot = fAboEntete.DE_No,
                IdAdresseLivraison = fAboEntete.LI_No.GetValueOrDefault(),
                IdCategorieComptable = fAboEntete.N_CatCompta.GetValueOrDefault(),
                Createur = fAboEntete.cbCreateur,
                DateModification = fAboEntete.cbModification.HasValue ? fAboEntete.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue,
                IdCentraleAchat = fAboEntete.CT_NumCentrale,
                CompteGeneral = fAboEntete.CG_Num,
                DateCreation = fAboEntete.cbCreation.HasValue ? fAboEntete.cbCreation.GetValueOrDefault() : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboEntete.cbCreationUser),
                BaseCalculEcheances = (AbonnementCalculEcheance)fAboEntete.AE_BaseCalcul.Value,
                InfosLibres = new ListInfoLibre(),
                BLParFacture = fAboEntete.AE_BLFact.GetValueOrDefault() == 1,
                Colisage = fAboEntete.AE_Colisage.GetValueOrDefault(),
                Regime = fAboEntete.AE_Regime.GetValueOrDefault(),
                Transaction = fAboEntete.AE_Transaction.GetValueOrDefault(),
                TypeColisage = fAboEntete.AE_TypeColis.GetValueOrDefault(),
                NumeroIFRS = fAboEntete.CA_NumIFRS ?? string.Empty,                
            };

            // InfosLibres is created empty in the initializer and filled here, so every
            // free-information value read from the header row is copied onto the new object.
            fAboEntete.GetInfoLibres().ForEach(o => abonnementEntete.InfosLibres.Add(o));

            return abonnementEntete;
        }

    


    /// <summary>
    /// Récupère l'entête d'abonnement vierge
    /// </summary>
    /// <param name="abonnement"></param>
    /// <returns></returns>
    private F_ABOENTETE GetNewF_ABOENTETE(Abonnement abonnement)
        {
            // A blank header with AB_No 0 and numeric codes set to 0 or 1, text fields set to
            // empty and CG_Num, CT_NumCentrale and CT_NumPayeur left null. The creator is set to a
            // fixed value, and the creation time is DateTime.Now passed through
            // TimeWithoutMilliseconds. Nothing from the abonnement argument is copied onto the
            // row.
            F_ABOENTETE fAboEntete = new F_ABOENTETE
            {
                AB_No = 0,
                AE_BaseCalcul = 0,
                AE_BLFact = 0,
                AE_Colisage = 1,
                AE_Condition = 1,
                AE_Contact = string.Empty,  
                AE_Coord01 = string.Empty,
                AE_Coord02 = string.Empty,
                AE_Coord03 = string.Empty,
                AE_Coord04 = string.Empty,
                AE_Cours = (int)0,
                AE_Devise = 0,
                AE_Expedit = 1,
                AE_Genere = 0,
                AE_Langue = 0,
                AE_NbFacture = 1,
                AE_Period = 1,
                AE_Ref = string.Empty,
                AE_Regime = 0,
                AE_Tarif = 1,
                AE_TxEscompte = default(decimal),
                AE_Transaction = 0,
                AE_TypeColis = 1,
                CA_Num = string.Empty,
                CA_NumIFRS = string.Empty,
                CG_Num = null,
                CO_No = 0,
                CT_NumCentrale = null,
                CT_NumPayeur = null,
                DE_No = 0,
                LI_No = 0,
                N_CatCompta = 1,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
            return fAboEntete;
        }

    
    /// <summary>
    /// Récupère la liste des lignes d'abonnement par id d'abonnement
    /// </summary>
    /// <param name="idAbonnement"></param>
    /// <returns></returns>
    internal List<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            List<AbonnementLigne> data = new List<AbonnementLigne>();
            F_ABOLIGNERepository fAboLigneRepo = new F_ABOLIGNERepository(Context);


            // The filter is written against the business property name IdAbonnement.
            // Mapper.MapCritereParam then turns it into the matching criteria for the
            // AbonnementLigne entity before it reaches the repository.
            Criteria criteria = new CriteriaComparison(nameof(AbonnementLigne.IdAbonnement), ComparisonOperator.Equals, idAbonnement);
            Criteria criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);
            // The line-document free-information definitions are passed to the repository with the
            // criteria, so the rows come back with the matching values loaded.
            List<InfoLibre> infosLibres = ListInfoLibreLigneDocument;
            fAboLigneRepo.GetByCriteria(criteriaMapped, null, 0, 0, infosLibres).
                ForEach(o =>
                {
                    // Each returned row goes through the Map overload that takes a line record.
                    // The result keeps the order the repository returned, and it is an empty list
                    // when the subscription has no lines.
                    data.Add(Map(o));
                });

            return data;
        }

    /// <summary>
    /// Vérifie si l'insert est possible pour chaque ligne abonnement
    /// </summary>
    /// <param name="abonnementLigneCollection"></param>
    internal void CheckInsert(IEnumerable<AbonnementLigne> abonnementLigneCollection)
        {

            // A null collection throws straight away. An empty collection passes without doing
            // anything.
            ThrowArgumentNullExceptionIfNull(abonnementLigneCollection, nameof(abonnementLigneCollection));

            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                // Lines are checked one by one in order, and the first failing line stops the loop
                // with its exception. Lines checked before it may already have had fields filled
                // in, because the per-line checks change the objects in place.
                CheckInsert(abonnementLigne);
            }
        }

    /// <summary>
    /// Méthode globale d'insertion via WS
    /// </summary>
    /// <param name="abonnementLigneCollection"></param>
    /// <param name="guidCreateur"></param>
    internal void Insert(IEnumerable<AbonnementLigne> abonnementLigneCollection, Guid? guidCreateur)
        {

            // All lines are mapped before the transaction opens. An exception raised while mapping
            // therefore happens before any row is written.
            List<F_ABOLIGNE> fAboLigneList = new List<F_ABOLIGNE>();
            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                F_ABOLIGNE fAbonnementLigne = MapInsert(abonnementLigne, guidCreateur);
                fAboLigneList.Add(fAbonnementLigne);
            }

            // The repository is created inside the delegate, on the shared Context. All inserts
            // run within a single ExecuteInTransaction call, one row at a time, in the order of
            // the input collection.
            ExecuteInTransaction(delegate {
                F_ABOLIGNERepository fAboLigneRepo = new F_ABOLIGNERepository(Context);
            foreach (var f_Aboligne in fAboLigneList)
            {
                fAboLigneRepo.Insert(f_Aboligne);
            }
            });
        }

    /// <summary>
    /// Vérifie si l'insert est possible pour une ligne d'abonnement
    /// </summary>
    /// <param name="abonnementLigne"></param>
    private void CheckInsert(AbonnementLigne abonnementLigne)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, nameof(abonnementLigne));

            // A line must point at an existing subscription. An id of 0 is treated as missing and
            // rejected before any lookup.
            if (abonnementLigne.IdAbonnement == 0)
            {
                throw new ArgumentNullException("L'identifiant de l'abonnement est obligatoire !");
            }

            // New lines must arrive with Id 0. A non-zero id is refused here rather than being
            // overwritten.
            if (abonnementLigne.Id != 0)
            {
                throw new ArgumentException("L'identifiant d'une ligne d'abonnement doit être à 0 lors d'une insertion !");
            }

            CheckEnumsValueValidity(abonnementLigne);

            // Loading the subscription also checks that it exists, because a missing one throws.
            // The subscription is then handed to the subtype checks, which read its AbonnementType
            // and AbonnementTypeTiers.
            Abonnement abonnementFromLine = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);

            // Dispatch is on the runtime subtype. A line that is not an article, text or total
            // line skips every subtype check but still reaches the free-information step below.
            if (abonnementLigne is AbonnementLigneArticle abonnementLigneArticle)
            {
                CheckInsert(abonnementLigneArticle, abonnementFromLine);
            }
            else if (abonnementLigne is AbonnementLigneTexte abonnementLigneTexte)
            {
                CheckInsert(abonnementLigneTexte, abonnementFromLine);
            }
            else if (abonnementLigne is AbonnementLigneTotal abonnementLigneTotal)
            {
                CheckInsert(abonnementLigneTotal, abonnementFromLine);
            }

            // Runs for every line type, after the subtype-specific checks.
            CheckOrInitializeInfoLibres(abonnementLigne);
        }

    private void CheckInsert(AbonnementLigneTexte abonnementLigneTexte, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTexte, nameof(abonnementLigneTexte));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // Text lines need no other checks, only the reconduction settings taken from the
            // subscription.
            CheckOrInitializeReconduction(abonnementLigneTexte, abonnement);
        }

        private void CheckInsert(AbonnementLigneTotal abonnementLigneTotal, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTotal, nameof(abonnementLigneTotal));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // A total line whose Designation is null, empty or whitespace is given the label
            // "Sous-total" instead of being rejected.
            if (string.IsNullOrWhiteSpace(abonnementLigneTotal.Designation))
            {
                abonnementLigneTotal.Designation = "Sous-total";
            }

            CheckOrInitializeReconduction(abonnementLigneTotal, abonnement);

        }

        /// <summary>
        /// Méthode permettant de vérifier si l'on peut créer un abonnement
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        /// <param name="abonnement"></param>
        private void CheckInsert(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // Only null or empty is rejected here. A whitespace-only reference passes this test,
            // is upper-cased, and is then left to CheckReferenceArticle.
            if (String.IsNullOrEmpty(abonnementLigneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            // Assignation en majuscule
            abonnementLigneArticle.RefArticle = abonnementLigneArticle.RefArticle.ToUpper();
            // Vérifie l'article
            ArticleHelper.CheckReferenceArticle(abonnementLigneArticle.RefArticle);
            // Vérifie l'existence de l'article
            GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            // The header is loaded once for the steps below that need it. A missing header throws
            // before any line field is changed by the later steps.
            AbonnementEntete abonnementEnteteFromLine = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // Compares the currency settings of the header and the subscription with the article
            // before any field is initialized.
            CheckCompatibiliteDeviseDocumentEtArticle(abonnementLigneArticle, abonnementEnteteFromLine, abonnement);

            // Range ids are settled first, so later steps see final IdGamme1 and IdGamme2 values.
            CheckOrInitializeGammes(abonnementLigneArticle);

            // The depot depends on the article's stock tracking and on the header's depot.
            CheckOrInitializeDepot(abonnementLigneArticle, abonnementEnteteFromLine);

            CheckOrInitializePrixUnitaire(abonnementLigneArticle);

            // Tax codes and discounts both reset their values when the subscription is an internal
            // model. Otherwise tax codes are filled in from the article, and discounts are only
            // checked for negative values.
            CheckOrInitializeCodesTaxe(abonnementLigneArticle, abonnementEnteteFromLine, abonnement);

            CheckOrInitializeRemises(abonnementLigneArticle,abonnement);

            // The designation is resolved in the header's language, and falls back to the
            // article's Intitule.
            CheckOrInitializeDesignation(abonnementLigneArticle, abonnementEnteteFromLine);

            CheckOrInitializeCollaborateur(abonnementLigneArticle);

            CheckOrInitializePoidsBrut(abonnementLigneArticle);

            CheckOrInitializePoidsNet(abonnementLigneArticle);

            CheckOrInitializeSectionAnalytique(abonnementLigneArticle);

            CheckOrInitializeDatesFacturation(abonnementLigneArticle);
            // Packaging uses the header, and runs just before quantities are checked or
            // initialized.
            CheckOrInitializeConditionnement(abonnementLigneArticle, abonnementEnteteFromLine);

            CheckOrInitializeQuantites(abonnementLigneArticle);

            InitializeIfEmptyRefFournisseur(abonnementLigneArticle);

            // Amounts are worked out after quantities, so they see the final Quantite.
            CheckOrInitializeMontants(abonnementLigneArticle);

            CheckOrInitializeReference(abonnementLigneArticle, abonnementEnteteFromLine);
            // Reconduction comes last for article lines, as it does for text and total lines.
            CheckOrInitializeReconduction(abonnementLigneArticle, abonnement);
        }

        /// <summary>
        /// Vérifie les gammes ou les initialise à 0 si l'article n'en posséde pas
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeGammes(AbonnementLigneArticle abonnementLigneArticle)
        {
            // The article is loaded again here, and it throws if the reference no longer resolves.
            Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            if (article.TypeArticle == TypeArticle.Gamme)
            {
                // Only range-type articles keep the range ids given by the caller, and those ids
                // must then match ranges of the article.
                CheckIndexGamme(abonnementLigneArticle);
            }
            else
            {
                // For any other article type, both range ids are forced to 0, whatever the caller
                // sent.
                abonnementLigneArticle.IdGamme1 = 0;
                abonnementLigneArticle.IdGamme2 = 0;
            }
        }

        /// <summary>
        /// Vérifie si l'index de gamme est valide
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckIndexGamme(AbonnementLigneArticle abonnementLigneArticle)
        {
            Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            // The range-type test is repeated, so this method is safe to call on its own for any
            // article.
            if (article.TypeArticle != TypeArticle.Gamme)
            {
                return;
            }

            const string exceptionMsg = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            // The first range is required. If the range list comes back null, the ?. gives null
            // and the check throws, just as it does when no range has IdGamme1. An IdGamme1 of 0
            // throws unless the article has a range with Id 0.
            if (GetGammeArticle1(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme1) == null)
            {
                throw new Exception(string.Format(exceptionMsg, 1, abonnementLigneArticle.IdGamme1, abonnementLigneArticle.RefArticle));
            }

            //S'il existe on le vérifie
            if (abonnementLigneArticle.IdGamme2 > 0)
            {
                // The second range is checked only when IdGamme2 is positive. An IdGamme2 of 0 or
                // below is accepted without any lookup.
                if (GetGammeArticle2(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme2) == null)
                {
                    throw new Exception(string.Format(exceptionMsg, 2, abonnementLigneArticle.IdGamme2, abonnementLigneArticle.RefArticle));
                }
            }
        }

        /// <summary>
        /// Vérifie si l'article a un suivi de stock, et applique le depot par défaut du doc. si ce dernier est null
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        /// <param name="abonnementEntete"></param>
        private void CheckOrInitializeDepot(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {          
            // Articles without stock tracking get depot 0. Any depot sent by the caller is
            // dropped.
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(
                    GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeSuiviStock))
            {        
                abonnementLigneArticle.IdDepot = 0;
                return;
            }

            // For stock-tracked articles, the header's depot always replaces the line's depot,
            // even when the caller gave one.
            abonnementLigneArticle.IdDepot = abonnementEntete.IdDepot;
        }

        /// <summary>
        /// Règle les remises
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeRemises(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // For an internal model subscription, all three discounts become amount-type with
            // value 0, and any values the caller sent are discarded.
            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.RemiseType1 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur1 = 0;
                abonnementLigneArticle.RemiseType2 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur2 = 0;
                abonnementLigneArticle.RemiseType3 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur3 = 0;
                return;
            }

            // Each value is paired with its property name only so that the error message can say
            // which discount failed.
            foreach (var tupRemiseInfos in new[]
            {
                    Tuple.Create(abonnementLigneArticle.RemiseValeur1, $"{nameof(AbonnementLigneArticle.RemiseValeur1)}"),
                    Tuple.Create(abonnementLigneArticle.RemiseValeur2, $"{nameof(AbonnementLigneArticle.RemiseValeur2)}"),
                    Tuple.Create(abonnementLigneArticle.RemiseValeur3, $"{nameof(AbonnementLigneArticle.RemiseValeur3)}"),
                })
            {
                // Zero is allowed and only negative values throw. The discount types are not
                // checked here.
                if (tupRemiseInfos.Item1 < 0)
                {
                    throw new ArgumentException($"La propriété de remise {tupRemiseInfos.Item2} de {nameof(AbonnementLigne)} doit être positive [valeur : {tupRemiseInfos.Item1}]!");
                }
            }
        }

        /// <summary>
        /// Vérifie la désignation de la ligne d'abonnement ou la rècupère de l'article en cours
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        /// <param name="abonnementEntete"></param>
        private void CheckOrInitializeDesignation(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            // A designation sent by the caller is kept as it is, but one made only of whitespace
            // is rejected by the helper below.
            if (!String.IsNullOrEmpty(abonnementLigneArticle.Designation))
            {
                ThrowArgumentExceptionIfWhiteSpace(abonnementLigneArticle.Designation);
                return;
            }

            string designation = string.Empty;
            // The header language chooses which article translation to use. Every other LangueSage
            // value leaves the designation empty, which leads to the fallback below.
            switch (abonnementEntete.Langue)
            {
                case LangueSage.Langue1:
                    designation = article.Langue1;
                    break;
                case LangueSage.Langue2:
                    designation = article.Langue2;
                    break;
                default:
                    break;
            }

            // The article title is used when the chosen translation is empty. For example, a
            // header in Langue2 with an article whose Langue2 is empty ends up with
            // article.Intitule.
            if (string.IsNullOrEmpty(designation))
            {
                designation = article.Intitule;
            }

            abonnementLigneArticle.Designation = designation;
        }
        /// <summary>
        /// Envoi une exception en cas de lite vide
        /// </summary>
        /// <param name="designation"></param>
        private void ThrowArgumentExceptionIfWhiteSpace(string designation)
        {
            // Null, empty or whitespace-only text all throw.
            if (string.IsNullOrWhiteSpace(designation))
            {
                throw new ArgumentException("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Vérifie si le dépot est existant
        /// </summary>
        /// <param name="idDepot"></param>
        private void CheckDepot(int idDepot)
        {
            // Depot 0 means no depot, so the existence lookup is skipped. Any other id must exist
            // or the lookup throws.
            if (idDepot !=0)
            {
                GetDepotThrowArgumentExceptionIfNull(idDepot);
            }
        }

        private void CheckOrInitializePrixUnitaire(AbonnementLigneArticle abonnementLigneArticle)
        {

        }

        /// <summary>
        /// Vérifie si les codes taxes sont spécifiés ou récupère les codes par défaut par rapport à l'article, doc et document client
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        /// <param name="aboEntete"></param>
        private void CheckOrInitializeCodesTaxe(
            AbonnementLigneArticle abonnementLigneArticle, 
            AbonnementEntete aboEntete,
            Abonnement abonnement)
        {

            // Internal model subscriptions carry no tax codes, so all three are cleared even if
            // the caller set them.
            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.CodeTaxe1 = null;
                abonnementLigneArticle.CodeTaxe2 = null;
                abonnementLigneArticle.CodeTaxe3 = null;
                return;
            }

            Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            // A prospect maps to DomaineDocument.DocumentInterne. Any AbonnementTypeTiers value other than
            // client, supplier or prospect throws.
            DomaineDocument domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            // Computes three default tax codes from the article, the document domain and the
            // header's accounting category, as of today's date. Item1 to Item3 match CodeTaxe1 to
            // CodeTaxe3.
            var codesTaxes = CodeTaxeHelper.GetCodeTaxes(
                article,
                domaine,
                aboEntete.IdCategorieComptable,
                DateTime.Today
                );

            // The current value and a setter lambda are passed in, so one helper can handle each
            // of the three properties. A code given by the caller is kept and is not checked
            // against the computed one.
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe1,
                codesTaxes.Item1,
                codeTaxe =>
                {
                    abonnementLigneArticle.CodeTaxe1 = codeTaxe;
                });

            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe2,
                codesTaxes.Item2,
                codeTaxe =>
                {
                    abonnementLigneArticle.CodeTaxe2 = codeTaxe;
                });

            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe3,
                codesTaxes.Item3,
                codeTaxe =>
                {
                    abonnementLigneArticle.CodeTaxe3 = codeTaxe;
                });
        }
        /// <summary>
        /// Vérifie si un code taxe est assigné, sinon applique celui récupéré depuis Sage
        /// </summary>
        /// <param name="codeTaxeLigne"></param>
        /// <param name="codeTaxeCalculeDepuisSage"></param>
        /// <param name="codeTaxeSetter"></param>
        private void CheckOrInitializeCodeTaxe(string codeTaxeLigne, string codeTaxeCalculeDepuisSage, Action<string> codeTaxeSetter)
        {
            // A null setter throws before the code value is looked at.
            if (codeTaxeSetter == null)
            {
                throw new ArgumentNullException($"{nameof(codeTaxeSetter)}", "Aucune Action<string> fournie !");
            }

            // Si la base de code taxe n'est pas remplie
            if (string.IsNullOrWhiteSpace(codeTaxeLigne))
            {
                // Applique le code calculé
                codeTaxeSetter(codeTaxeCalculeDepuisSage);
            }
        }

        /// <summary>
        /// Récupère un DomaineDocument à partir d'un Type de Tiers d'abonnement
        /// </summary>
        /// <param name="aboTypeTiers"></param>
        /// <returns></returns>
        private DomaineDocument GetDomaineFromAbonnementTypeTiers(AbonnementTypeTiers aboTypeTiers)
        {
            // Client maps to Vente, Fournisseur to Achat and Interne to DocumentInterne.
            switch (aboTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    return DomaineDocument.Vente;
                case AbonnementTypeTiers.Fournisseur:
                    return DomaineDocument.Achat;
                case AbonnementTypeTiers.Interne:
                    return DomaineDocument.DocumentInterne;
            }

            // Any other AbonnementTypeTiers value reaches this line and throws.
            throw new Exception($"Impossibilité de déterminer le Domaine de document à partir du Type de tiers d'abonnement {aboTypeTiers} !");
        }

        /// <summary>
        /// Vérifie si un collaborateur est assigné sinon récupère le collaborateur du document donc le collab par défaut si pas renseigné
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeCollaborateur(AbonnementLigneArticle abonnementLigneArticle)
        {
            // A non-zero collaborator must exist or the lookup throws. When it is 0, the header's
            // collaborator is copied, and that value may itself be 0.
            if (abonnementLigneArticle.IdCollaborateur !=0)
            {
                GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigneArticle.IdCollaborateur);
            }
            else
            {
                AbonnementEntete abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.IdCollaborateur = abonnementEntete.IdCollaborateur;
            }
        }

        /// <summary>
        /// Vérifie les poids brutes ou les récupère pour l'article à la ligne
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializePoidsBrut(AbonnementLigneArticle abonnementLigneArticle)
        {
            // A weight of exactly 0 means it must be derived: unit multiplier × article gross
            // weight × line quantity. For example, a multiplier of 2, an article PoidsBrut of 1.5
            // and a Quantite of 4 give 12. The result can still be 0, for example when Quantite is
            // 0.
            if (abonnementLigneArticle.PoidsBrut == (decimal)0)
            {
                Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

                // The multiplier comes from the article's weight unit for a document of normal
                // provenance.
                decimal multiplicateurUnitePoids = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);

                abonnementLigneArticle.PoidsBrut = multiplicateurUnitePoids * article.PoidsBrut * abonnementLigneArticle.Quantite;
            }
            else if (abonnementLigneArticle.PoidsBrut < (decimal)0)
            {
                throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
            }
        }
        /// <summary>
        /// Vérifie les poids nets ou les récupère pour l'article à la ligne
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializePoidsNet(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Same rule as for the gross weight, using the article's net weight. A value of 0 is
            // derived, a positive value is kept, and a negative value throws.
            if (abonnementLigneArticle.PoidsNet == (decimal)0)
            {
                Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

                decimal multiplicateurUnitePoids = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);

                abonnementLigneArticle.PoidsNet = multiplicateurUnitePoids * article.PoidsNet * abonnementLigneArticle.Quantite;
            }
            else if (abonnementLigneArticle.PoidsNet < (decimal)0)
            {
                throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
            }

        }

        /// <summary>
        /// Vérifie si la section analytique appliqué à la ligne est existante, sinon dérive du document, sinon erreur
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeSectionAnalytique(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Section analytique coché et rempli, on le vérifie
            if (!string.IsNullOrWhiteSpace(abonnementLigneArticle.SectionAnalytique))
            {
                // A section given by the caller must exist. Whitespace-only counts as not given.
                CheckSectionAnalytique(abonnementLigneArticle.SectionAnalytique);
            }
            else
            {
                // Récupère la section analytique depuis l'abonnement
                AbonnementEntete abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                
                // Without a section on the line, the header's section is copied as it is, even
                // when the header has none either.
                abonnementLigneArticle.SectionAnalytique = abonnementEntete.SectionAnalytique;
            }
        }
    }
}
