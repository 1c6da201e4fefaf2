/*
 * Validates and completes subscription lines (AbonnementLigne) before they are stored as
 * F_ABOLIGNE rows. It also reads a subscription's lines back and builds a default F_ABOENTETE
 * header. The public CheckInsert walks a collection and sends each line to common checks, then to
 * checks for article, text or total lines by runtime type. Article lines pass through a fixed
 * chain of CheckOrInitialize steps. Each step either validates a supplied value or fills it from
 * the article, the subscription header or the subscription. Insert maps every line first and then
 * writes all rows inside one ExecuteInTransaction callback; since the checks change the lines in
 * place, running CheckInsert before Insert is what lets MapInsert see the completed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        // new F_ABOENTETE()
        #region New Entity

        private F_ABOENTETE GetNewF_ABOENTETE(Abonnement abonnement)
        {
            // The abonnement parameter is not read in this method, so every field comes from the
            // literals below or from the cbCreateur assignment; text fields start empty, the
            // account and the central and payer numbers start null, and the numeric codes are
            // fixed at 0 or 1.
            var iABO = new F_ABOENTETE
            {
                // Valeurs vides
                AB_No = 0,
                AE_BaseCalcul = 0,
                AE_BLFact = 0,
                AE_Colisage = 1,
                AE_Condition = 1,
                AE_Contact = String.Empty,
                AE_Coord01 = String.Empty,
                AE_Coord02 = String.Empty,
                AE_Coord03 = String.Empty,
                AE_Coord04 = String.Empty,
                AE_Cours = 0m,
                AE_Devise = 0,
                AE_Expedit = 1,
                AE_Genere = 0,
                AE_Langue = 0,
                AE_NbFacture = 1,
                AE_Period = 1,
                AE_Ref = String.Empty,
                AE_Regime = 0,
                AE_Tarif = 1,
                AE_Transaction = 0,
                AE_TxEscompte = 0m,
                AE_TypeColis = 1,
                CA_Num = String.Empty,
                CA_NumIFRS = String.Empty,
                CG_Num = null,
                CO_No = 0,
                CT_NumCentrale = null,
                CT_NumPayeur = null,
                DE_No = 0,
                LI_No = 0,
                N_CatCompta = 1
            };

            // Propriétés à définir absolument
            iABO.cbCreateur = "W100";

            return iABO;
        }
        #endregion New Entity

        #region Get

        /// <summary>
        /// Returns the mapped lines of one subscription in the order the repository yields them, or
        /// an empty list when it finds none.
        /// </summary>
        internal List<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            var listAbonnementLigne = new List<AbonnementLigne>();

            var dac = new F_ABOLIGNERepository(Context);

            // The criterion is written against the business property name "IdAbonnement", so it
            // must be translated before the repository can use it.
            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);

            // Mapper rewrites the criterion for the AbonnementLigne entity type; skipping this
            // step would hand the repository a property name it does not map.
            criteria = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);

            // The free-field definitions for document lines are passed to the query so each row is
            // loaded together with its free fields.
            List<InfoLibre> listInfoLibre = ListInfoLibreLigneDocument;
            
            // Each returned F_ABOLIGNE is converted by Map and appended, keeping the repository
            // order.
            dac.GetByCriteria(criteria, null, 0, 0, listInfoLibre)
                .ForEach(o => listAbonnementLigne.Add(Map(o)));

            return listAbonnementLigne;
        }
        #endregion Get

        #region Check and Insert

        /// <summary>
        /// Validates lines one after another; the first invalid line throws and stops the loop,
        /// while earlier lines keep any values the checks already filled in. An empty collection
        /// passes without doing anything.
        /// </summary>
        internal void CheckInsert(IEnumerable<AbonnementLigne> abonnementLigneCollection)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneCollection, "abonnementLigneCollection");
            foreach (AbonnementLigne abonnementLigne in abonnementLigneCollection)
            {
                CheckInsert(abonnementLigne);
            }
        }

        /// <summary>
        /// Works in two phases: every line is mapped before any database write, so a failure in
        /// MapInsert happens before a row is inserted. Only then does the insert phase start.
        /// </summary>
        internal void Insert(IEnumerable<AbonnementLigne> abonnementLigneCollection, Guid? guidCreateur)
        {
            var F_ABOLIGNEList = new List<F_ABOLIGNE>();

            foreach (AbonnementLigne abonnementLigne in abonnementLigneCollection)
            {
                // On insère chaque ligne d'abonnement
                F_ABOLIGNE F_ABOLIGNE = MapInsert(abonnementLigne, guidCreateur);
                F_ABOLIGNEList.Add(F_ABOLIGNE);
            }

            // All rows are inserted inside one ExecuteInTransaction callback, in the order the
            // lines were enumerated; how a failing insert affects rows already written is decided
            // by ExecuteInTransaction.
            ExecuteInTransaction(() => {
                var dacF_ABO = new F_ABOLIGNERepository(Context);
                foreach (var F_ABOLIGNEObj in F_ABOLIGNEList)
                {
                    dacF_ABO.Insert(F_ABOLIGNEObj);
                }
            });            
        }

        /// <summary>
        /// Common checks for one line, run in this order: null, subscription id, line id, enum
        /// values, existence of the subscription, then the type-specific checks, and finally the
        /// free fields.
        /// </summary>
        private void CheckInsert(AbonnementLigne abonnementLigne)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, "abonnementLigne");

            // An IdAbonnement of 0 means the line is attached to no subscription, so it is
            // rejected before any lookup.
            if (abonnementLigne.IdAbonnement == 0)
            {
                throw new ArgumentNullException("L'identifiant de l'abonnement est obligatoire !");
            }

            // A non-zero Id would denote an existing line, so only lines with Id 0 may be
            // inserted.
            if (abonnementLigne.Id != 0)
            {
                throw new ArgumentException("L'identifiant d'une ligne d'abonnement doit être à 0 lors d'une insertion !");
            }

            CheckEnumsValueValidity(abonnementLigne);

            // The subscription is loaded once here and passed to the type-specific checks, which
            // need its type and its tiers type.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);

            // The casts are tried in the order article, text, total; a line of any other subtype
            // passes only the common checks and the free-field check.
            var aboLigneA = abonnementLigne as AbonnementLigneArticle;
            if (aboLigneA != null)
            {
                // Ligne d'article
                CheckInsert(aboLigneA, abonnement);
            }
            else
            {
                var aboLigneT = abonnementLigne as AbonnementLigneTexte;
                if (aboLigneT != null)
                {
                    // Ligne de texte
                    CheckInsert(aboLigneT, abonnement);
                }
                else
                {
                    var aboLigneTotal = abonnementLigne as AbonnementLigneTotal;
                    if (aboLigneTotal != null)
                    {
                        // Ligne de sous-total normal ou détaillé
                        CheckInsert(aboLigneTotal, abonnement);
                    }
                }
            }

            // Runs for every line type, after the type-specific checks have finished.
            CheckOrInitializeInfoLibres(abonnementLigne);
        }

        /// <summary>
        /// Text lines need nothing beyond the shared reconduction check.
        /// </summary>
        private void CheckInsert(AbonnementLigneTexte abonnementLigneTexte, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTexte, "abonnementLigneTexte");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            CheckOrInitializeReconduction(abonnementLigneTexte, abonnement);
        }

        /// <summary>
        /// A null, empty or whitespace-only designation is replaced by "Sous-total" before the
        /// reconduction check; any other text is kept as supplied.
        /// </summary>
        private void CheckInsert(AbonnementLigneTotal abonnementLigneTotal, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTotal, "abonnementLigneTotal");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Avec Gecoma, si la désignation de la ligne est vide, celle-ci a la désignation "Sous-total"
            if (String.IsNullOrWhiteSpace(abonnementLigneTotal.Designation))
            {
                abonnementLigneTotal.Designation = "Sous-total";
            }
            CheckOrInitializeReconduction(abonnementLigneTotal, abonnement);
        }

        /// <summary>
        /// The order matters: the reference is normalised first, the header and subscription feed
        /// later steps, and the weights at the PoidsBrut and PoidsNet calls multiply by Quantite
        /// before CheckOrInitializeQuantites runs, so they use the quantity exactly as supplied.
        /// </summary>
        private void CheckInsert(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            #region Checks

            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // Vérifie que la référence d'article est non nulle
            if (String.IsNullOrEmpty(abonnementLigneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            // Vérifie que la référence d'article est définie dans Sage Gecoma
            // Vérifie l'existence de l'article dans le dossier sage
            abonnementLigneArticle.RefArticle = abonnementLigneArticle.RefArticle.ToUpper();
            // The reference is upper-cased before any check or lookup, so "abc1" is checked,
            // looked up and stored as "ABC1".
            ArticleHelper.CheckReferenceArticle(abonnementLigneArticle.RefArticle);
            GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            // Par contre la validité de l'article pour l'abonnement ne sera vérifié qu'au moment d'une génération de facture et non à l'insertion

            var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // Currency compatibility between the document and the article is checked before any
            // field is filled in.
            CheckCompatibiliteDeviseDocumentEtArticle(abonnementLigneArticle, aboEntete, abonnement);

            CheckOrInitializeGammes(abonnementLigneArticle);

            CheckOrInitializeDepot(abonnementLigneArticle, aboEntete);

            CheckOrInitializePrixUnitaire(abonnementLigneArticle);

            CheckOrInitializeCodesTaxe(abonnementLigneArticle, aboEntete, abonnement);

            CheckOrInitializeRemises(abonnementLigneArticle, abonnement);

            CheckOrInitializeDesignation(abonnementLigneArticle, aboEntete);

            CheckOrInitializeCollaborateur(abonnementLigneArticle);

            CheckOrInitializePoidsBrut(abonnementLigneArticle);
            CheckOrInitializePoidsNet(abonnementLigneArticle);

            CheckOrInitializeSectionAnalytique(abonnementLigneArticle);

            CheckOrInitializeDatesFacturation(abonnementLigneArticle);
            CheckOrInitializeConditionnement(abonnementLigneArticle, aboEntete);

            CheckOrInitializeQuantites(abonnementLigneArticle);

            InitializeIfEmptyRefFournisseur(abonnementLigneArticle);

            CheckOrInitializeMontants(abonnementLigneArticle);

            CheckOrInitializeReference(abonnementLigneArticle, aboEntete);

            CheckOrInitializeReconduction(abonnementLigneArticle, abonnement);
            #endregion Checks
        }

        /// <summary>
        /// For a gamme article the supplied gamme ids are checked; for any other article both ids
        /// are forced to 0, so stray values are discarded.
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
        /// Returns at once for a non-gamme article. IdGamme1 must match an entry of the first gamme
        /// list whatever its value, 0 included, while IdGamme2 is checked only when it is above 0.
        /// </summary>
        private void CheckIndexGamme(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeArticle != TypeArticle.Gamme)
            {
                return;
            }

            string messageErreur = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            var collectionGammes_1 = GetGammeArticle1(abonnementLigneArticle.RefArticle);

            // When GetGammeArticle1 returns null, the ?. operator yields null and the line is
            // rejected just as if the id were not found.
            if (collectionGammes_1?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme1) == null)
            {
                // For example, gamme 1, id 5 and article "ABC" produce "Il n'existe pas de Gamme
                // '1' : '5' pour l'article 'ABC' !".
                throw new Exception(String.Format(messageErreur, 1, abonnementLigneArticle.IdGamme1, abonnementLigneArticle.RefArticle));
            }

            if (abonnementLigneArticle.IdGamme2 > 0)
            {
                var collectionGammes_2 = GetGammeArticle2(abonnementLigneArticle.RefArticle);

                if (collectionGammes_2?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme2) == null)
                {
                    throw new Exception(String.Format(messageErreur, 2, abonnementLigneArticle.IdGamme2, abonnementLigneArticle.RefArticle));
                }
            }
        }

        /// <summary>
        /// A supplied IdDepot is never kept: for an article without stock tracking it becomes 0,
        /// and otherwise it is overwritten with the depot of the subscription header.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            #region Checks
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeSuiviStock))
            {
                abonnementLigneArticle.IdDepot = 0;
                return;
            }

            abonnementLigneArticle.IdDepot = abonnementEntete.IdDepot;
            #endregion Checks
        }

        /// <summary>
        /// Lines of an internal model subscription have all three discounts reset to Montant with a
        /// value of 0. For every other subscription only the sign is checked: zero is allowed and
        /// the discount types are left as supplied.
        /// </summary>
        private void CheckOrInitializeRemises(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            #region Checks

            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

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

            // Each value is paired with its property name so the error message can say which of
            // the three discounts is negative.
            foreach (var valeurRemise in new[]
            {
                new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur1, "RemiseValeur1"),
                new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur2, "RemiseValeur2"),
                new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur3, "RemiseValeur3")
            })
            {
                if (valeurRemise.Item1 < 0)
                {
                    throw new ArgumentException(string.Format("La propriété de remise {0} de {1} doit être positive [valeur : {2}]!",
                    valeurRemise.Item2, typeof(AbonnementLigne).Name, valeurRemise.Item1));
                }
            }
            #endregion Checks
        }

        /// <summary>
        /// A non-empty designation is kept but must not be whitespace-only. A null or empty one is
        /// filled with the article's text in the header's language, falling back to Intitule.
        /// </summary>
        private void CheckOrInitializeDesignation(AbonnementLigneArticle abonnementLigneArticle,
            AbonnementEntete abonnementEntete)
        {
            #region Checks

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            if (!String.IsNullOrEmpty(abonnementLigneArticle.Designation))
            {
                ThrowArgumentExceptionIfWhiteSpace(abonnementLigneArticle.Designation);
                return;
            }

            var langue = String.Empty;
            // Only Langue1 and Langue2 pick a translated label; any other header language leaves
            // langue empty, so the Intitule fallback below applies.
            switch (abonnementEntete.Langue)
            {
                case LangueSage.Langue1:
                    langue = article.Langue1;
                    break;
                case LangueSage.Langue2:
                    langue = article.Langue2;
                    break;
            }

            // For example, a header in Langue2 with an article whose Langue2 is empty gives the
            // line the article's Intitule.
            if (String.IsNullOrEmpty(langue))
            {
                langue = article.Intitule;
            }

            abonnementLigneArticle.Designation = langue;

            #endregion Checks
        }

        private void ThrowArgumentExceptionIfWhiteSpace(string designation)
        {
            if (String.IsNullOrWhiteSpace(designation))
            {
                throw new ArgumentException("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// An id of 0 is accepted without any lookup; a non-zero id is looked up through
        /// GetDepotThrowArgumentExceptionIfNull.
        /// </summary>
        private void CheckDepot(int idDepot)
        {
            if (idDepot != 0)
            {
                GetDepotThrowArgumentExceptionIfNull(idDepot);
            }
            // Dépot non requis pour la création d'abonnement (obligatoire à la 1re génération)
        }

        private void CheckOrInitializePrixUnitaire(AbonnementLigneArticle abonnementLigneArticle)
        {
            #region Checks
            #endregion Checks
        }

        /// <summary>
        /// Lines of an internal model subscription have all three tax codes cleared. For every
        /// other subscription, codes are computed from the article, the document domain, the
        /// header's accounting category and today's date, so the computed result can vary with the
        /// day of insertion.
        /// </summary>
        private void CheckOrInitializeCodesTaxe(AbonnementLigneArticle abonnementLigneArticle,
            AbonnementEntete aboEntete, Abonnement abonnement)
        {
            #region Checks
            if (abonnement.AbonnementType == AbonnementType.Modele &&
                abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.CodeTaxe1 = null;
                abonnementLigneArticle.CodeTaxe2 = null;
                abonnementLigneArticle.CodeTaxe3 = null;

                return;
            }

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var domaineDocument = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            var codesTaxes = CodeTaxeHelper.GetCodeTaxes(article, domaineDocument,
                aboEntete.IdCategorieComptable, DateTime.Today);

            // Each code is handled on its own: a supplied code is kept, and only a blank one takes
            // the computed value through its setter lambda.
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe1, codesTaxes.Item1,
                s => abonnementLigneArticle.CodeTaxe1 = s);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe2, codesTaxes.Item2,
                s => abonnementLigneArticle.CodeTaxe2 = s);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe3, codesTaxes.Item3,
                s => abonnementLigneArticle.CodeTaxe3 = s);
            #endregion Checks
        }

        /// <summary>
        /// A null setter throws. A null, empty or whitespace line code is replaced by the computed
        /// code, which may itself be null; a non-blank code is kept without being compared to the
        /// computed one.
        /// </summary>
        private void CheckOrInitializeCodeTaxe(string codeTaxeLigne, string codeTaxeCalculeDepuisSage,
            Action<string> codeTaxeSetter)
        {
            if (codeTaxeSetter == null)
            {
                throw new ArgumentNullException(nameof(codeTaxeSetter), "Aucune Action<string> fournie !");
            }

            if (String.IsNullOrWhiteSpace(codeTaxeLigne))
            {
                codeTaxeSetter(codeTaxeCalculeDepuisSage);
            }
        }

        /// <summary>
        /// Maps the tiers type to a document domain: supplier gives Achat, client gives Vente,
        /// internal gives DocumentInterne, and any other value throws.
        /// </summary>
        private DomaineDocument GetDomaineFromAbonnementTypeTiers(AbonnementTypeTiers aboTypeTiers)
        {
            switch (aboTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    return DomaineDocument.Achat;
                case AbonnementTypeTiers.Client:
                    return DomaineDocument.Vente;
                case AbonnementTypeTiers.Interne:
                    return DomaineDocument.DocumentInterne;
                default:
                    throw new Exception(String.Format("Impossibilité de déterminer le Domaine de document à partir du Type de tiers d'abonnement {0} !", aboTypeTiers));
            }
        }

        /// <summary>
        /// A non-zero collaborator id must resolve through the lookup and is kept. An id of 0 is
        /// replaced by the header's collaborator.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementLigneArticle abonnementLigneArticle)
        {
            #region Checks

            if (abonnementLigneArticle.IdCollaborateur != 0)
            {
                GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigneArticle.IdCollaborateur);
                return;
            }

            var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            abonnementLigneArticle.IdCollaborateur = aboEntete.IdCollaborateur;

            #endregion Checks
        }

        /// <summary>
        /// A positive weight is kept and a negative one throws. Only 0 triggers the computation,
        /// multiplier times article gross weight times quantity: a multiplier of 2, a weight of 1.5
        /// and a quantity of 4 give 12. An article weight of 0 leaves the line at 0.
        /// </summary>
        private void CheckOrInitializePoidsBrut(AbonnementLigneArticle abonnementLigneArticle)
        {
            #region Checks

            if (abonnementLigneArticle.PoidsBrut != 0)
            {
                if (abonnementLigneArticle.PoidsBrut < 0)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
                return;
            }

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var multipoidToSage = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale,
                article.UnitePoids);

            abonnementLigneArticle.PoidsBrut = multipoidToSage * article.PoidsBrut * abonnementLigneArticle.Quantite;

            #endregion Checks
        }

        /// <summary>
        /// Same rule as the gross weight, applied to the article's net weight: a negative value
        /// throws, a positive one is kept, and 0 is computed from the multiplier, the article
        /// weight and the quantity.
        /// </summary>
        private void CheckOrInitializePoidsNet(AbonnementLigneArticle abonnementLigneArticle)
        {
            #region Checks

            if (abonnementLigneArticle.PoidsNet != 0)
            {
                if (abonnementLigneArticle.PoidsNet < 0)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
                return;
            }

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var multipoidToSage = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale,
                article.UnitePoids);

            abonnementLigneArticle.PoidsNet = multipoidToSage * article.PoidsNet * abonnementLigneArticle.Quantite;

            #endregion Checks
        }

        /// <summary>
        /// A non-blank section is checked and kept. A blank one is copied from the subscription
        /// header.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementLigneArticle abonnementLigneArticle)
        {
            #region Checks

            if (!String.IsNullOrWhiteSpace(abonnementLigneArticle.SectionAnalytique))
            {
                CheckSectionAnalytique(abonnementLigneArticle.SectionAnalytique);
                return;
            }

            var affaire = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            abonnementLigneArticle.SectionAnalytique = affaire.SectionAnalytique;

            #endregion Checks
        }

        /// <summary>
        /// Internal subscriptions override whatever was supplied: both dates become MinDateValue,
        /// prorata is set to none, periodicity to all and year handling is off. Other subscriptions
        /// first have their periodicity checked against the Sage version.
        /// </summary>
        private void CheckOrInitializeDatesFacturation(AbonnementLigneArticle abonnementLigneArticle)
        {
            #region Checks

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                abonnementLigneArticle.DateFinFacturation = MinDateValue;
                abonnementLigneArticle.Prorata = AbonnementProrataLigne.Aucun;
                abonnementLigneArticle.Periodicite = PeriodiciteLigne.Toutes;
                abonnementLigneArticle.GestionAnnee = false;
            }
            else
            {
                ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(abonnementLigneArticle);

                // With Date periodicity both dates must be later than MinDateValue and the end may
                // not precede the start; equal dates pass, while a start after the end throws.
                if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Date)
                {
                    if (abonnementLigneArticle.DateDebutFacturation <= MinDateValue)
                    {
                        throw new ArgumentException(String.Format("La date de début de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !", nameof(abonnementLigneArticle.Periodicite), PeriodiciteLigne.Date));
                    }

                    if (abonnementLigneArticle.DateFinFacturation <= MinDateValue)
                    {
                        throw new ArgumentException(String.Format("La date de fin de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !", nameof(abonnementLigneArticle.Periodicite), PeriodiciteLigne.Date));
                    }

                    if (abonnementLigneArticle.DateFinFacturation < abonnementLigneArticle.DateDebutFacturation)
                    {
                        throw new ArgumentException(String.Format("La date de fin de période de facturation [{0}] est inférieure à la date de début de période de facturation [{1}] !", abonnementLigneArticle.DateFinFacturation, abonnementLigneArticle.DateDebutFacturation));
                    }
                }
                else
                {
                    // For any other periodicity the dates are reset and year handling is turned
                    // off, but the supplied Prorata is kept.
                    abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                    abonnementLigneArticle.DateFinFacturation = MinDateValue;
                    abonnementLigneArticle.GestionAnnee = false;
                }
            }
            #endregion Checks
        }

        /// <summary>
        /// Checks a supplied conditioning against the rule for the tiers type, or chooses a
        /// default. The default unit starts as the article's sale unit and may be replaced by the
        /// supplier tariff's unit.
        /// </summary>
        private void CheckOrInitializeConditionnement(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete)
        {
            #region Checks

            var conditionnementFourni = !String.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement);

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            var newIdUnite = article.IdUniteVente;
            // Pas de règle à mettre en place, il faut que le comportement de Gecoma soit le plus proche
            // possible de celui de Sage pour rendre l'abonnement transparent pour le client
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    // The supplier tariff is looked up by article reference and subscription tiers
                    // number, and may be null.
                    var tarif = GetArticleFournisseur(article.Reference, abonnement.NumeroTiers);
                    // A supplied conditioning must equal the name of the tariff's unit when a
                    // tariff exists. Without a tariff it must equal the sale unit's name, unless
                    // VenteAuDebit is set, in which case any value is accepted.
                    if (conditionnementFourni)
                    {
                        if (tarif != null)
                        {
                            var unite = GetUniteVenteById(tarif.IdUnite);

                            if (unite.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException(String.Format("Si vous précisez un conditionnement sur un abonnement de type {0} pour un article ayant un tarif fournisseur associé au fournisseur de l'abonnement, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]", abonnement.AbonnementTypeTiers, article.Reference, tarif.IdFournisseur, unite.Nom));
                            }
                        }
                        else
                        {
                            // On vérifie la correspondance du conditionnement fourni avec l'unité de vente si la propriété VenteAuDebit n'est pas cochée
                            if (!article.VenteAuDebit)
                            {
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);

                                if (abonnementLigneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    throw new ArgumentException(String.Format("Si vous précisez un conditionnement sur un abonnement du type {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur de l'abonnement et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article !", abonnement.AbonnementTypeTiers, nameof(Article.VenteAuDebit)));
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no conditioning supplied, the tariff's unit becomes the default
                        // used by the final fallback.
                        if (tarif != null)
                        {
                            newIdUnite = (short)tarif.IdUnite;
                        }
                    }
                    break;
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    // Only a standard article with an IdConditionnement above 0 counts as having a
                    // conditioning.
                    var articleStandard = article as ArticleStandard;
                    var hasIdConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;

                    // Articles with a conditioning defer to the dedicated domain check. Others
                    // must use the sale unit's name unless VenteAuDebit is set.
                    if (conditionnementFourni)
                    {
                        if (hasIdConditionnement)
                        {
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
                                abonnementLigneArticle.Conditionnement, articleStandard, abonnement.AbonnementTypeTiers);
                        }
                        else
                        {
                            // On vérifie la correspondance du conditionnement fourni avec l'unité de vente si la propriété VenteAuDebit n'est pas cochée
                            if (!article.VenteAuDebit)
                            {
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);
                                if (uniteVente == null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + article.Reference);
                                }

                                if (uniteVente.Nom != abonnementLigneArticle.Conditionnement)
                                {
                                    var conditionnementsArticle = GetConditionnementArticleListByRefArticle(article.Reference).Select(o => o.Intitule);

                                    throw new ArgumentException(String.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.", DomaineDocument.Vente, nameof(Article.VenteAuDebit), uniteVente.Nom));
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no conditioning supplied, an article that has a main conditioning
                        // gets that conditioning's Intitule; otherwise the value stays blank for
                        // the fallback below.
                        if (hasIdConditionnement)
                        {
                            var hasConditionnementArticlePrincipal = GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal);

                            if (hasConditionnementArticlePrincipal)
                            {
                                var newC = GetConditionnementPrincipal(article.Reference);

                                if (newC != null)
                                {
                                    abonnementLigneArticle.Conditionnement = newC.Intitule;
                                }
                            }
                        }
                    }
                    break;
            }
            #endregion Checks

            // Reached for every tiers type, including any value with no case in the switch. A
            // still-blank conditioning takes the name of the chosen unit: for a supplier with a
            // tariff that is the tariff's unit, otherwise the article's sale unit.
            if (String.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement))
            {
                var uniteVente = GetUniteVenteById(newIdUnite);
                abonnementLigneArticle.Conditionnement = uniteVente.Nom;
            }
        }
        #endregion Check and Insert
    }
}
