/*
 * Reads Sage subscription headers into domain objects, builds a default header row, loads a
 * subscription's lines, and validates and completes new subscription lines before inserting them.
 * CheckInsert validates the whole collection and mutates each line in place: it checks the fields
 * every line shares, then runs a check chain chosen by the line's kind (article, text or total).
 * Article lines go through an ordered chain that fills blank fields from the article, from the
 * subscription header (AbonnementEntete) and from the subscription (Abonnement). Insert does no
 * validation of its own, so the defaults and checks from CheckInsert reach the database only when
 * CheckInsert has run on the same objects first.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Copies each header column onto a new AbonnementEntete. Nullable numeric columns fall
        /// back to 0 and missing dates fall back to the class's default date constants. String
        /// columns pass through as they are, including null, except NumeroIFRS, which becomes an
        /// empty string.
        /// </summary>
        private AbonnementEntete Map(F_ABOENTETE fAboEntete)
        {
            AbonnementEntete data = new AbonnementEntete();
            data.IdAbonnement = fAboEntete.AB_No;
            data.IdConditionLivraison = fAboEntete.AE_Condition ?? 0;
            data.Contact = fAboEntete.AE_Contact;
            data.Donnee1 = fAboEntete.AE_Coord01;
            data.Donnee2 = fAboEntete.AE_Coord02;
            data.Donnee3 = fAboEntete.AE_Coord03;
            data.Donnee4 = fAboEntete.AE_Coord04;
            data.CoursDevise = fAboEntete.AE_Cours ?? 0;
            data.IdDevise = fAboEntete.AE_Devise ?? 0;
            data.IdModeExpedition = fAboEntete.AE_Expedit ?? 0;
            // Only a stored 1 gives true; null, 0 or any other value such as 2 gives false.
            // BLParFacture below follows the same rule.
            data.EstGenere = fAboEntete.AE_Genere.GetValueOrDefault() == 1;
            // A null language column becomes 0 before the cast, so it maps to the enum member
            // whose value is 0.
            data.Langue = (LangueSage)(fAboEntete.AE_Langue ?? 0);
            data.NbFactures = fAboEntete.AE_NbFacture ?? 0;
            data.Periodicite = fAboEntete.AE_Period ?? 0;
            data.Reference = fAboEntete.AE_Ref;
            data.IdCategorieTarifaire = fAboEntete.AE_Tarif ?? 0;
            data.TauxEscompte = fAboEntete.AE_TxEscompte ?? 0;
            data.SectionAnalytique = fAboEntete.CA_Num;
            data.IdCollaborateur = fAboEntete.CO_No ?? 0;
            data.NumeroTiersPayeur = fAboEntete.CT_NumPayeur;
            data.IdDepot = fAboEntete.DE_No;
            data.IdAdresseLivraison = fAboEntete.LI_No ?? 0;
            data.IdCategorieComptable = fAboEntete.N_CatCompta ?? 0;
            data.Createur = fAboEntete.cbCreateur;
            data.DateModification = fAboEntete.cbModification ?? DefaultCbModificationDateValue;
            data.IdCentraleAchat = fAboEntete.CT_NumCentrale;
            data.CompteGeneral = fAboEntete.CG_Num;
            data.DateCreation = fAboEntete.cbCreation ?? MinDateValue;
            data.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboEntete.cbCreationUser);
            // AE_BaseCalcul has no fallback: reading Value requires the column to be non-null, or
            // InvalidOperationException is thrown.
            data.BaseCalculEcheances = (AbonnementCalculEcheance)fAboEntete.AE_BaseCalcul.Value;
            data.InfosLibres = new ListInfoLibre();
            // The free-information values are copied one by one into a fresh list, so the header
            // owns its own collection.
            fAboEntete.GetInfoLibres().ForEach(o => data.InfosLibres.Add(o));
            data.BLParFacture = fAboEntete.AE_BLFact.GetValueOrDefault() == 1;
            data.Colisage = fAboEntete.AE_Colisage.GetValueOrDefault();
            data.Regime = fAboEntete.AE_Regime.GetValueOrDefault();
            data.Transaction = fAboEntete.AE_Transaction.GetValueOrDefault();
            data.TypeColisage = fAboEntete.AE_TypeColis.GetValueOrDefault();
            data.NumeroIFRS = fAboEntete.CA_NumIFRS ?? string.Empty;
            return data;
        }

        /// <summary>
        /// Returns an unsaved header row filled with fixed defaults: AB_No 0, most codes 0 or 1,
        /// empty strings, no payer or central tiers, and a fixed creator marker. cbCreation is the
        /// call-time clock with the milliseconds removed, so two calls within the same second get
        /// the same creation time.
        /// </summary>
        private F_ABOENTETE GetNewF_ABOENTETE(Abonnement abonnement)
        {
            var fAboEntete = new F_ABOENTETE()
            {
                AB_No = 0,
                AE_BaseCalcul = (Int16)0,
                AE_BLFact = (Int16)0,
                AE_Colisage = (Int16)1,
                AE_Condition = (Int16)1,
                AE_Contact = string.Empty,
                AE_Coord01 = string.Empty,
                AE_Coord02 = string.Empty,
                AE_Coord03 = string.Empty,
                AE_Coord04 = string.Empty,
                AE_Cours = 0.00000M,
                AE_Devise = (Int16)0,
                AE_Expedit = (Int16)1,
                AE_Genere = (Int16)0,
                AE_Langue = (Int16)0,
                AE_NbFacture = (Int16)1,
                AE_Period = (Int16)1,
                AE_Ref = string.Empty,
                AE_Regime = (Int16)0,
                AE_Tarif = (Int16)1,
                AE_Transaction = (Int16)0,
                AE_TxEscompte = 0.00M,
                AE_TypeColis = (Int16)1,
                CA_Num = string.Empty,
                CA_NumIFRS = string.Empty,
                CG_Num = null,
                CO_No = 0,
                CT_NumCentrale = null,
                CT_NumPayeur = null,
                DE_No = 0,
                LI_No = 0,
                N_CatCompta = (Int16)1,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                EB_No = 0,
                AE_RefExterne = string.Empty,
                CFAR_No = 0,
                AE_CodeService = string.Empty,
            };
            return fAboEntete;
        }

        /// <summary>
        /// Builds an equality criterion on IdAbonnement and lets the Mapper turn it into repository
        /// terms for AbonnementLigne. The line free-information definitions are passed so each row
        /// comes back with those values, and each row is then mapped to a domain line. If no row
        /// matches, the result is an empty list.
        /// </summary>
        internal List<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            var data = new List<AbonnementLigne>();
            F_ABOLIGNERepository repository = new F_ABOLIGNERepository(Context);
            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria defCriteria = this.Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);
            List<InfoLibre> listIl = ListInfoLibreLigneDocument;
            repository.GetByCriteria(defCriteria, null, 0, 0, listIl).ForEach(o => data.Add(Map(o)));
            return data;
        }

        /// <summary>
        /// A null collection throws before any line is looked at. Lines are validated in order, and
        /// the first failure throws; lines checked before it have already been mutated by their
        /// defaults.
        /// </summary>
        internal void CheckInsert(IEnumerable<AbonnementLigne> abonnementLigneCollection)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneCollection, nameof(abonnementLigneCollection));
            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                CheckInsert(abonnementLigne);
            }
        }

        /// <summary>
        /// Every line is mapped before the transaction starts, so a mapping exception happens
        /// before any row is written. The inserts themselves run inside ExecuteInTransaction and
        /// share one repository on the current Context.
        /// </summary>
        internal void Insert(IEnumerable<AbonnementLigne> abonnementLigneCollection, Guid? guidCreateur)
        {
            List<F_ABOLIGNE> fAboLigneList = new List<F_ABOLIGNE>();
            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                F_ABOLIGNE fAboLigne = MapInsert(abonnementLigne, guidCreateur);
                fAboLigneList.Add(fAboLigne);
            }
            ExecuteInTransaction(() =>
            {
                F_ABOLIGNERepository fAboLigneRepository = new F_ABOLIGNERepository(Context);
                foreach (var fAboLigne in fAboLigneList)
                {
                    fAboLigneRepository.Insert(fAboLigne);
                }
            });
        }

        /// <summary>
        /// Common checks run first: the line must not be null, must name a parent subscription
        /// (IdAbonnement not 0), and must be new (Id 0). Then the enum values are checked and the
        /// parent subscription is loaded, which throws if it does not exist. Only after that does
        /// the kind-specific chain run, followed by the free-information check.
        /// </summary>
        private void CheckInsert(AbonnementLigne abonnementLigne)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, nameof(abonnementLigne));
            if (abonnementLigne.IdAbonnement == 0)
            {
                throw new ArgumentNullException("L'identifiant de l'abonnement est obligatoire !");
            }
            if (abonnementLigne.Id != 0)
            {
                throw new ArgumentException("L'identifiant d'une ligne d'abonnement doit être à 0 lors d'une insertion !");
            }
            CheckEnumsValueValidity(abonnementLigne);

            // The subscription is loaded once here and passed to the kind-specific checks, which
            // use its type and tiers type.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
            // A line that is none of the three known kinds gets only the common checks and the
            // free-information step.
            if (abonnementLigne is AbonnementLigneArticle abonnementLigneArticle)
            {
                CheckInsert(abonnementLigneArticle, abonnement);
            }
            else if (abonnementLigne is AbonnementLigneTexte abonnementLigneTexte)
            {
                CheckInsert(abonnementLigneTexte, abonnement);
            }
            else if (abonnementLigne is AbonnementLigneTotal abonnementLigneTotal)
            {
                CheckInsert(abonnementLigneTotal, abonnement);
            }
            CheckOrInitializeInfoLibres(abonnementLigne);
        }

        /// <summary>
        /// Text lines get no content checks, only the reconduction and external reference handling
        /// shared by all three kinds.
        /// </summary>
        private void CheckInsert(AbonnementLigneTexte abonnementLigneTexte, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTexte, nameof(abonnementLigneTexte));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            CheckOrInitializeReconduction(abonnementLigneTexte, abonnement);
            CheckOrInitializeReferenceExterne(abonnementLigneTexte, abonnement);
        }

        private void CheckInsert(AbonnementLigneTotal abonnementLigneTotal, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTotal, nameof(abonnementLigneTotal));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // A null, empty or whitespace-only designation on a total line is replaced with the
            // default subtotal label instead of being rejected.
            if (string.IsNullOrWhiteSpace(abonnementLigneTotal.Designation))
            {
                abonnementLigneTotal.Designation = "Sous-total";
            }

            CheckOrInitializeReconduction(abonnementLigneTotal, abonnement);
            CheckOrInitializeReferenceExterne(abonnementLigneTotal, abonnement);
        }

        /// <summary>
        /// The order of this chain matters. The reference is normalised and resolved before
        /// anything reads the article, and the header is loaded before the steps that copy from it.
        /// </summary>
        private void CheckInsert(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));
            // Validate and Initialize Ref Article
            if (string.IsNullOrEmpty(abonnementLigneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }
            // The reference is upper-cased before the format check and the lookup, so the rest of
            // the chain and the stored line all use the upper-case form.
            abonnementLigneArticle.RefArticle = abonnementLigneArticle.RefArticle.ToUpper();
            ArticleHelper.CheckReferenceArticle(abonnementLigneArticle.RefArticle);
            // Throws if no article exists for the normalised reference; the result is not kept,
            // and each later step looks the article up again.
            GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            // Fin : Validate and Initialize Ref Article
            // Récupération du document parent
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // Validé avant "this.CheckOrInitializePrixUnitaire(abonnementLigne);"
            CheckCompatibiliteDeviseDocumentEtArticle(abonnementLigneArticle, abonnementEntete, abonnement);
            // Validé avant "this.CheckDepot(abonnementLigne);"
            CheckOrInitializeGammes(abonnementLigneArticle);
            // Runs after the gamme check; whether the line gets a depot depends on the article's
            // stock-tracking type.
            CheckOrInitializeDepot(abonnementLigneArticle, abonnementEntete);
            // Validé avant "this.CheckOrInitializeMontants(abonnementLigne);"
            CheckOrInitializePrixUnitaire(abonnementLigneArticle);
            CheckOrInitializeCodesTaxe(abonnementLigneArticle, abonnementEntete, abonnement);
            // Validé avant "this.CheckOrInitializeMontants(abonnementLigne);"
            CheckOrInitializeRemises(abonnementLigneArticle, abonnement);
            // Validé avant "this.CheckOrInitializeReference(abonnementLigne);"
            CheckOrInitializeDesignation(abonnementLigneArticle, abonnementEntete);
            // The weights below are computed from Quantite as it stands here, before
            // CheckOrInitializeQuantites runs further down the chain.
            CheckOrInitializeCollaborateur(abonnementLigneArticle);
            CheckOrInitializePoidsBrut(abonnementLigneArticle);
            CheckOrInitializePoidsNet(abonnementLigneArticle);
            CheckOrInitializeSectionAnalytique(abonnementLigneArticle);
            CheckOrInitializeDatesFacturation(abonnementLigneArticle);
            CheckOrInitializeConditionnement(abonnementLigneArticle, abonnementEntete);
            // Validé avant "this.CheckOrInitializeMontants(abonnementLigne);"
            CheckOrInitializeQuantites(abonnementLigneArticle);
            InitializeIfEmptyRefFournisseur(abonnementLigneArticle);
            // Validé avant "this.CheckOrInitializeReference(abonnementLigne);"
            CheckOrInitializeMontants(abonnementLigneArticle);
            CheckOrInitializeReference(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializeReconduction(abonnementLigneArticle, abonnement);
            CheckOrInitializeReferenceExterne(abonnementLigneArticle, abonnement);
        }

        /// <summary>
        /// For a gamme article, the requested gamme ids must exist. For any other article both ids
        /// are forced to 0, so ids supplied by the caller are dropped.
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
        /// Does nothing for a non-gamme article. For a gamme article, IdGamme1 is always required
        /// to match an entry of the article's first gamme list, while IdGamme2 is optional.
        /// </summary>
        private void CheckIndexGamme(AbonnementLigneArticle abonnementLigneArticle)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            if (article.TypeArticle != TypeArticle.Gamme)
            {
                return;
            }

            string errorMsg = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
            // A null gamme list also counts as no match through the null-conditional call. So
            // IdGamme1 = 0 fails unless the first list holds an entry whose Id is 0.
            if (GetGammeArticle1(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme1) == null)
            {
                throw new Exception(string.Format(errorMsg, 1, abonnementLigneArticle.IdGamme1, abonnementLigneArticle.RefArticle));
            }
            // IdGamme2 is checked only when it is positive. For example, IdGamme2 = 0 passes
            // without a lookup, while IdGamme2 = 7 must be present in the second gamme list.
            if (abonnementLigneArticle.IdGamme2 > 0
                && GetGammeArticle2(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme2) == null)
            {
                throw new Exception(string.Format(errorMsg, 2, abonnementLigneArticle.IdGamme2, abonnementLigneArticle.RefArticle));
            }
        }

        /// <summary>
        /// A stock-tracked article always takes the header's depot, overriding any depot set on the
        /// line. An article without stock tracking gets depot 0.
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

        private void CheckOrInitializeRemises(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // On a client template subscription, all three discount types and values are cleared
            // whatever the caller set. No other check runs in that case.
            if (abonnement.AbonnementType == AbonnementType.Modele
                && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                abonnementLigneArticle.RemiseType1 = 0;
                abonnementLigneArticle.RemiseValeur1 = 0;
                abonnementLigneArticle.RemiseType2 = 0;
                abonnementLigneArticle.RemiseValeur2 = 0;
                abonnementLigneArticle.RemiseType3 = 0;
                abonnementLigneArticle.RemiseValeur3 = 0;
                return;
            }

            // The tuples capture the three discount values together with their property names, so
            // the error can name the field that failed. Only the values are checked; the discount
            // types are not.
            foreach (var item in new[] {
                new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur1, nameof(abonnementLigneArticle.RemiseValeur1)),
                new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur2, nameof(abonnementLigneArticle.RemiseValeur2)),
                new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur3, nameof(abonnementLigneArticle.RemiseValeur3)),

            })
            {
                // Zero is allowed and only negative values fail. For example, RemiseValeur2 = -5
                // throws a message that names RemiseValeur2 and shows -5.
                if (item.Item1 < 0)
                {
                    throw new ArgumentException($"La propriété de remise {item.Item2} de {typeof(AbonnementLigne).Name} doit être positive [valeur : {item.Item1}]!");
                }
            }
        }

        /// <summary>
        /// A designation the caller gave is kept, but if it contains only whitespace it is
        /// rejected. A null or empty designation is filled from the article.
        /// </summary>
        private void CheckOrInitializeDesignation(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            var refArticle = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            if (!string.IsNullOrEmpty(abonnementLigneArticle.Designation))
            {
                ThrowArgumentExceptionIfWhiteSpace(abonnementLigneArticle.Designation);
                return;
            }

            string designation = string.Empty;
            // Langue1 and Langue2 pick the article's translated label. Any other header language
            // leaves the designation empty, so it falls through to the article title below.
            switch (abonnementEntete.Langue)
            {
                case LangueSage.Langue1:
                    designation = refArticle.Langue1;
                    break;
                case LangueSage.Langue2:
                    designation = refArticle.Langue2;
                    break;
                default:
                    break;
            }
            // An article with no translation for the header language still yields a designation,
            // because the article title is used instead.
            if (string.IsNullOrEmpty(designation))
            {
                designation = refArticle.Intitule;
            }
            abonnementLigneArticle.Designation = designation;
        }

        private void ThrowArgumentExceptionIfWhiteSpace(string designation)
        {
            if (string.IsNullOrWhiteSpace(designation))
            {
                throw new ArgumentException("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Depot 0 means no depot and is accepted without a lookup; any other id must match an
        /// existing depot, or the lookup throws.
        /// </summary>
        private void CheckDepot(int idDepot)
        {
            if (idDepot == 0)
            {
                return;
            }
            GetDepotThrowArgumentExceptionIfNull(idDepot);
        }

        private void CheckOrInitializePrixUnitaire(AbonnementLigneArticle abonnementLigneArticle)
        {
        }

        /// <summary>
        /// On a client template subscription, the three tax codes are cleared and nothing is
        /// computed. Otherwise the codes are derived from the article, the document domain of the
        /// tiers type, the header's accounting category and today's date.
        /// </summary>
        private void CheckOrInitializeCodesTaxe(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete, Abonnement abonnement)
        {
            if (abonnement.AbonnementType == AbonnementType.Modele
                && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                abonnementLigneArticle.CodeTaxe1 = null;
                abonnementLigneArticle.CodeTaxe2 = null;
                abonnementLigneArticle.CodeTaxe3 = null;
                return;
            }
            var refArticle = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            var codesTaxe = CodeTaxeHelper.GetCodeTaxes(refArticle, domaine, aboEntete.IdCategorieComptable, DateTime.Today);
            // Each of the three slots is handled on its own. A code the caller set is kept, and
            // only a blank slot receives the computed value.
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe1, codesTaxe.Item1, s => abonnementLigneArticle.CodeTaxe1 = s);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe2, codesTaxe.Item2, s => abonnementLigneArticle.CodeTaxe2 = s);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe3, codesTaxe.Item3, s => abonnementLigneArticle.CodeTaxe3 = s);
        }

        /// <summary>
        /// A non-blank code on the line wins. A null, empty or whitespace-only code is replaced
        /// through the setter by the computed one, which is passed on even if it is itself null.
        /// </summary>
        private void CheckOrInitializeCodeTaxe(string codeTaxeLigne, string codeTaxeCalculeDepuisSage, Action<string> codeTaxeSetter)
        {
            if (codeTaxeSetter == null)
            {
                throw new ArgumentNullException(nameof(codeTaxeSetter), "Aucune Action<string> fournie !");
            }
            if (!string.IsNullOrWhiteSpace(codeTaxeLigne))
            {
                return;
            }
            codeTaxeSetter(codeTaxeCalculeDepuisSage);
        }

        /// <summary>
        /// A client subscription maps to sales documents.
        /// </summary>
        private DomaineDocument GetDomaineFromAbonnementTypeTiers(AbonnementTypeTiers aboTypeTiers)
        {
            // A supplier subscription maps to purchases and an internal one to internal documents.
            // Any other tiers type throws.
            return aboTypeTiers switch
            {
                AbonnementTypeTiers.Fournisseur => DomaineDocument.Achat,
                AbonnementTypeTiers.Client => DomaineDocument.Vente,
                AbonnementTypeTiers.Interne => DomaineDocument.DocumentInterne,
                _ => throw new Exception($"Impossibilité de déterminer le Domaine de document à partir du Type de tiers d'abonnement {aboTypeTiers} !"),
            };
        }

        /// <summary>
        /// A non-zero collaborator must exist, or the lookup throws. A zero collaborator is
        /// replaced by the header's collaborator, which may itself be 0.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.IdCollaborateur != 0)
            {
                GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigneArticle.IdCollaborateur);
            }
            else
            {
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.IdCollaborateur = abonnementEntete.IdCollaborateur;
            }
        }

        /// <summary>
        /// A zero gross weight means compute it: the PoidsHelper factor for the article's weight
        /// unit, times the article's gross weight, times the line quantity. For example, factor 1,
        /// article weight 2.5 and quantity 4 give 10. A negative weight throws, and a positive
        /// weight is kept.
        /// </summary>
        private void CheckOrInitializePoidsBrut(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.PoidsBrut == 0)
            {
                var refArticle = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                var multiplicateurPoidsToSage = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, refArticle.UnitePoids);
                abonnementLigneArticle.PoidsBrut = multiplicateurPoidsToSage * refArticle.PoidsBrut * abonnementLigneArticle.Quantite;
            }
            else if (abonnementLigneArticle.PoidsBrut < 0)
            {
                throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
            }
        }

        /// <summary>
        /// Follows the same rule as the gross weight but uses the article's net weight. Zero is
        /// computed from factor, article weight and quantity, a negative value throws, and a
        /// positive value is kept.
        /// </summary>
        private void CheckOrInitializePoidsNet(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.PoidsNet == 0)
            {
                var refArticle = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                var multiplicateurPoidsToSage = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, refArticle.UnitePoids);
                abonnementLigneArticle.PoidsNet = multiplicateurPoidsToSage * refArticle.PoidsNet * abonnementLigneArticle.Quantite;
            }
            else if (abonnementLigneArticle.PoidsNet < 0)
            {
                throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
            }
        }

        /// <summary>
        /// A null, empty or whitespace-only section is copied from the header, even if the header's
        /// section is itself empty. A section the caller set must pass CheckSectionAnalytique.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (string.IsNullOrWhiteSpace(abonnementLigneArticle.SectionAnalytique))
            {
                // On utilisera la section du document parent lors de l'insertion dans la base de données
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.SectionAnalytique = abonnementEntete.SectionAnalytique;
            }
            else
            {
                CheckSectionAnalytique(abonnementLigneArticle.SectionAnalytique);
            }
        }
    }
}
