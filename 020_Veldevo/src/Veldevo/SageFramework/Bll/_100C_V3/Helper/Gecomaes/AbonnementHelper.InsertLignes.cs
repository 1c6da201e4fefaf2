/*
 * Validates and fills in subscription lines before they are stored, writes them in one
 * transaction, and reads back the lines of a subscription. The public CheckInsert walks the
 * collection and hands each line to a private CheckInsert. That method checks identifiers, enum
 * values and that the subscription exists. It then dispatches on the line's concrete type
 * (article, text or total) and finishes with free information fields. Article lines run a fixed
 * sequence of CheckOrInitialize steps that fill blank fields from the article, the subscription
 * header or the subscription, and reject inconsistent values. Insert only maps and stores, so
 * those defaults reach the stored rows only when CheckInsert has run first on the same line
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
	internal partial class AbonnementHelper : AbstractSageManagerable
	{
        /// <summary>
        /// Builds a new subscription header row filled with the fixed default values below; none of
        /// them are taken from the abonnement argument.
        /// </summary>
        private F_ABOENTETE GetNewF_ABOENTETE(Veldevo.SageFramework.DataModel.Abonnement abonnement)
        {
            // CG_Num, CT_NumCentrale and CT_NumPayeur are left null, while the other text columns
            // are set to empty strings.
            var result = new F_ABOENTETE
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
                AE_Cours = 0,
                AE_Devise = 0,
                AE_Expedit = 1,
                AE_Genere = 0,
                AE_Langue = 0,
                AE_NbFacture = 1,
                AE_Period = 1,
                AE_Ref = string.Empty,
                AE_Regime = 0,
                AE_Tarif = 1,
                AE_Transaction = 0,
                AE_TxEscompte = default(decimal),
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
                cbCreateur = "W100"
            };
            return result;
        }

		/// <summary>
		/// Loads every stored line whose IdAbonnement equals the given id and maps each row to a
		/// data model line; the result is an empty list when the subscription has no lines.
		/// </summary>
		internal List<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
		{
			var listResult = new List<AbonnementLigne>();
		    var repository = new F_ABOLIGNERepository(Context);
		    var criteria = new Veldevo.SageFramework.DataModel.CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
		    // The data model criterion is translated into a repository criterion for the
		    // AbonnementLigne entity type before the query runs.
		    var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);
            // The line document free information list is passed to the query so that free fields
            // are read along with each row.
            ListInfoLibre listInfoLibLigneDoc = ListInfoLibreLigneDocument;
            repository.GetByCriteria(criteriaDal, null, 0, 0, listInfoLibLigneDoc).ForEach(o =>
            {
                listResult.Add(Map(o));
            });
			return listResult;
        }

        /// <summary>
        /// Validates the lines in enumeration order and stops at the first exception. Lines checked
        /// before the failing one keep any values the checks already normalized or filled in. A
        /// null collection throws ArgumentNullException; a null element throws from the per-line
        /// check.
        /// </summary>
        internal void CheckInsert(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementLigne> abonnementLigneCollection)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneCollection, "abonnementLigneCollection");
            foreach (var al in abonnementLigneCollection)
            {
                CheckInsert(al);
            }
        }

        /// <summary>
        /// Converts every line to an F_ABOLIGNE before the transaction starts, so a mapping failure
        /// happens before any row is inserted. A null collection makes the foreach throw
        /// NullReferenceException, because no argument check is made here.
        /// </summary>
        internal void Insert(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementLigne> abonnementLigneCollection, Guid? guidCreateur)
        {
            var fAboLigneList = new List<F_ABOLIGNE>();

            foreach (var al in abonnementLigneCollection)
            {
                // Each row carries the same guidCreateur passed by the caller.
                F_ABOLIGNE fAboLigne = MapInsert(al, guidCreateur);
                fAboLigneList.Add(fAboLigne);
            }

            // All inserts run inside one ExecuteInTransaction call, using a repository created
            // inside the delegate on the shared Context.
            ExecuteInTransaction(() =>
            {
                var repository = new F_ABOLIGNERepository(Context);
                foreach (var aboLigne in fAboLigneList)
                {
                    repository.Insert(aboLigne);
                }
            });
        }

        /// <summary>
        /// The checks run in a set order: null line, then a missing subscription id (0 is treated
        /// as absent), then a non-zero line Id (rejected because a new line must not carry an id),
        /// then enum values, then the subscription lookup. A line that is none of the three handled
        /// subtypes gets only these generic checks and the free information step.
        /// </summary>
        private void CheckInsert(Veldevo.SageFramework.DataModel.AbonnementLigne abonnementLigne)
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
            // The subscription is loaded once here and passed to the type-specific checks; an
            // unknown IdAbonnement throws before any type-specific work.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
            var abonnementLigneArticle = abonnementLigne as AbonnementLigneArticle;
            if (abonnementLigneArticle != null)
            {
                CheckInsert(abonnementLigneArticle, abonnement);
            }
            else
            {
                var abonnementLigneTexte = abonnementLigne as AbonnementLigneTexte;
                if (abonnementLigneTexte != null)
                {
                    CheckInsert(abonnementLigneTexte, abonnement);
                }
                else
                {
                    var abonnementLigneTotal = abonnementLigne as AbonnementLigneTotal;
                    if (abonnementLigneTotal != null)
                    {
                        CheckInsert(abonnementLigneTotal, abonnement);
                    }
                }
            }
            // Free information fields are checked or initialized last, for every line type.
            CheckOrInitializeInfoLibres(abonnementLigne);
        }

        /// <summary>
        /// Text lines need nothing beyond the renewal check against the subscription.
        /// </summary>
        private void CheckInsert(AbonnementLigneTexte abonnementLigneTexte, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTexte, "abonnementLigneTexte");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            CheckOrInitializeReconduction(abonnementLigneTexte, abonnement);
        }

        /// <summary>
        /// A total line with an empty or whitespace designation is labelled "Sous-total" before its
        /// renewal check.
        /// </summary>
        private void CheckInsert(AbonnementLigneTotal abonnementLigneTotal, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTotal, "abonnementLigneTotal");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if (string.IsNullOrWhiteSpace(abonnementLigneTotal.Designation))
            {
                abonnementLigneTotal.Designation = "Sous-total";
            }
            CheckOrInitializeReconduction(abonnementLigneTotal, abonnement);
        }

        /// <summary>
        /// The reference must be non-empty. It is uppercased before the format check and the
        /// lookup, so an input of "abc1" is validated and searched as "ABC1".
        /// </summary>
        private void CheckInsert(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if (string.IsNullOrEmpty(abonnementLigneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }
            //Gestion de la casse
            //NB : paramétrage côté Sage par défaut qui a priori ne peut être modifié
            abonnementLigneArticle.RefArticle = abonnementLigneArticle.RefArticle.ToUpper();

            ArticleHelper.CheckReferenceArticle(abonnementLigneArticle.RefArticle);
            GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            // The header is loaded once and shared with the steps that take it.
            // CheckOrInitializeCollaborateur and CheckOrInitializeSectionAnalytique load it again
            // from the id.
            var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // The currency compatibility between document and article is checked before any field
            // is defaulted.
            CheckCompatibiliteDeviseDocumentEtArticle(abonnementLigneArticle, aboEntete, abonnement);

            // The step order matters where steps read each other's results. PoidsBrut and PoidsNet
            // are computed from Quantite before CheckOrInitializeQuantites runs, so they use the
            // quantity as supplied. The designation step also runs after the codes and discounts
            // steps.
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
        }

        /// <summary>
        /// For an article that is not a range article, both range ids are forced to 0 whatever the
        /// caller supplied; only range articles reach the index check.
        /// </summary>
        private void CheckOrInitializeGammes(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeArticle != TypeArticle.Gamme)
            {
                abonnementLigneArticle.IdGamme1 = 0;
                abonnementLigneArticle.IdGamme2 = 0;
                return;
            }
            CheckIndexGamme(abonnementLigneArticle);
        }
        /// <summary>
        /// Returns at once for non-range articles, so it can be called for any article line.
        /// IdGamme1 must match an entry in the article's first range list, and a null list is
        /// treated like a missing entry.
        /// </summary>
        private void CheckIndexGamme(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeArticle != TypeArticle.Gamme)
            {
                return;
            }
            const string errorMessage = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
            var lstGamme1 = GetGammeArticle1(abonnementLigneArticle.RefArticle);
            // With IdGamme1 = 0 and no range entry having id 0, this yields null and the exception
            // below is thrown.
            var gammeArticle1 = lstGamme1?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme1);
            if (gammeArticle1 == null)
            {
                // The message arguments are the range number (1 or 2), the id that was not found
                // and the article reference.
                throw new Exception(string.Format(errorMessage, 1, abonnementLigneArticle.IdGamme1,
                    abonnementLigneArticle.RefArticle));
            }
            // A second range id of 0 or less skips the second check; for example, IdGamme1 = 5 and
            // IdGamme2 = 0 validates only entry 5 of the first range.
            if (abonnementLigneArticle.IdGamme2 <= 0)
            {
                return;
            }
            var lstGamme2 = GetGammeArticle2(abonnementLigneArticle.RefArticle);
            var gammeArticle2 = lstGamme2?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme2);
            if (gammeArticle2 == null)
            {
                throw new Exception(string.Format(errorMessage, 2, abonnementLigneArticle.IdGamme2,
                    abonnementLigneArticle.RefArticle));
            }
        }

        /// <summary>
        /// The line's IdDepot is always replaced. An article with stock tracking takes the header's
        /// depot, and any other article gets 0, whatever value was supplied.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).TypeSuiviStock))
            {
                abonnementLigneArticle.IdDepot = 0;
                return;
            }
            abonnementLigneArticle.IdDepot = abonnementEntete.IdDepot;
        }

        /// <summary>
        /// For an internal model subscription all three discount types and values are zeroed. For
        /// every other subscription only the three values are checked, and each must be zero or
        /// more. The discount types are not checked.
        /// </summary>
        private void CheckOrInitializeRemises(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            if (abonnement.AbonnementType == Veldevo.SageFramework.DataModel.AbonnementType.Modele
                && abonnement.AbonnementTypeTiers ==
                Veldevo.SageFramework.DataModel.AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.RemiseType1 = 0;
                abonnementLigneArticle.RemiseValeur1 = 0;
                abonnementLigneArticle.RemiseType2 = 0;
                abonnementLigneArticle.RemiseValeur2 = 0;
                abonnementLigneArticle.RemiseType3 = 0;
                abonnementLigneArticle.RemiseValeur3 = 0;
            }
            else
            {
                // Each value is paired with its property name so that the error can say which
                // discount failed; for example, RemiseValeur2 = -5 throws a message naming
                // RemiseValeur2 and showing -5.
                var tuples = new[]
                {
                    new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur1, "RemiseValeur1"),
                    new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur2, "RemiseValeur2"),
                    new Tuple<decimal, string>(abonnementLigneArticle.RemiseValeur3, "RemiseValeur3")
                };
                foreach(var t in tuples)
                {
                    if (t.Item1 < 0)
                    {
                        throw new ArgumentException(string.Format("La propriété de remise {0} de {1} doit être positive [valeur : {2}]!", t.Item2,
                            typeof(AbonnementLigne).Name, t.Item1));
                    }
                }
            }
        }

        /// <summary>
        /// A supplied designation is kept, but it must contain at least one non-whitespace
        /// character. An empty one is taken from the article in the header's language.
        /// </summary>
        private void CheckOrInitializeDesignation(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            // "   " passes this test, then is rejected by the whitespace check; a null or "" value
            // falls through to the defaulting below.
            if (!string.IsNullOrEmpty(abonnementLigneArticle.Designation))
            {
                ThrowArgumentExceptionIfWhiteSpace(abonnementLigneArticle.Designation);
                return;
            }

            string designation = string.Empty;
            // Langue1 and Langue2 use the article's translated labels. Any other language leaves
            // the value empty so that the article's title is used.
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
            // A missing translation also falls back to the title; for example, a header in Langue2
            // with an empty Langue2 label yields article.Intitule.
            if (string.IsNullOrEmpty(designation))
            {
                designation = article.Intitule;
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
        /// A depot id of 0 means no depot and is accepted; any other id must exist or the lookup
        /// throws.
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
            //Rien pour le moment
        }

        /// <summary>
        /// Internal model subscriptions get all three tax codes cleared. Otherwise codes are
        /// computed for the article, for the document domain derived from the tiers type, for the
        /// header's accounting category and for today's date. They are then used only to fill codes
        /// the line leaves blank.
        /// </summary>
        private void CheckOrInitializeCodesTaxe(AbonnementLigneArticle abonnementLigneArticle,
            AbonnementEntete aboEntete, Abonnement abonnement)
        {
            if (abonnement.AbonnementType == Veldevo.SageFramework.DataModel.AbonnementType.Modele
                && abonnement.AbonnementTypeTiers ==
                Veldevo.SageFramework.DataModel.AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.CodeTaxe1 = null;
                abonnementLigneArticle.CodeTaxe2 = null;
                abonnementLigneArticle.CodeTaxe3 = null;
            }
            else
            {
                Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                DomaineDocument domaineDocument = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
                // The codes are computed for DateTime.Today, so the defaults can depend on the day
                // the check runs.
                var codesTaxe = CodeTaxeHelper.GetCodeTaxes(article, domaineDocument, aboEntete.IdCategorieComptable,
                    DateTime.Today);

                // Each code is filled independently; a line with CodeTaxe1 set and CodeTaxe2 blank
                // keeps its CodeTaxe1 and receives Item2 as CodeTaxe2.
                CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe1, codesTaxe.Item1,
                    s => abonnementLigneArticle.CodeTaxe1 = s);
                CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe2, codesTaxe.Item2,
                    s => abonnementLigneArticle.CodeTaxe2 = s);
                CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe3, codesTaxe.Item3,
                    s => abonnementLigneArticle.CodeTaxe3 = s);
            }
        }

        /// <summary>
        /// The setter lets one method write any of the three tax code properties. A blank or
        /// whitespace line code is replaced by the computed code, even when the computed value is
        /// itself null or empty. A non-blank code is kept as is.
        /// </summary>
        private void CheckOrInitializeCodeTaxe(string codeTaxeLigne, string codeTaxeCalculeDepuisSage, Action<string> codeTaxeSetter)
        {
            if (codeTaxeSetter == null)
            {
                throw new ArgumentNullException("codeTaxeSetter", "Aucune Action<string> fournie !");
            }
            if (string.IsNullOrWhiteSpace(codeTaxeLigne))
            {
                codeTaxeSetter(codeTaxeCalculeDepuisSage);
            }
        }

        /// <summary>
        /// Maps client to sales, supplier to purchases and internal to internal documents; any
        /// other tiers type throws.
        /// </summary>
        private DomaineDocument GetDomaineFromAbonnementTypeTiers(Veldevo.SageFramework.DataModel.AbonnementTypeTiers aboTypeTiers)
        {
            switch (aboTypeTiers)
            {
                case Veldevo.SageFramework.DataModel.AbonnementTypeTiers.Client:
                    return DomaineDocument.Vente;
                case Veldevo.SageFramework.DataModel.AbonnementTypeTiers.Fournisseur:
                    return DomaineDocument.Achat;
                case Veldevo.SageFramework.DataModel.AbonnementTypeTiers.Interne:
                    return DomaineDocument.DocumentInterne;
                default:
                    throw new Exception(string.Format("Impossibilité de déterminer le Domaine de document à partir du Type de tiers d'abonnement {0} !", aboTypeTiers));
            }
        }
        
        /// <summary>
        /// A non-zero collaborator id must exist or the lookup throws; 0 takes the collaborator
        /// from the subscription header.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.IdCollaborateur != 0)
            {
                GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigneArticle.IdCollaborateur);
            }
            else
            {
                var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.IdCollaborateur = aboEntete.IdCollaborateur;
            }
        }
        
        /// <summary>
        /// A non-zero gross weight is kept if positive and rejected if negative. Zero is recomputed
        /// as unit multiplier times article gross weight times line quantity; for example, 1 × 2.5
        /// × 4 gives 10. A quantity of 0 gives 0 again.
        /// </summary>
        private void CheckOrInitializePoidsBrut(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.PoidsBrut != 0)
            {
                if (abonnementLigneArticle.PoidsBrut < 0)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
            }
            else
            {
                var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                decimal multiplicateur = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);
                //Le poids sur la base d'article est multiplicateur par la quantité de ligne d'article
                abonnementLigneArticle.PoidsBrut = multiplicateur * article.PoidsBrut * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// Same rule as the gross weight, applied to the net weight: a negative value throws, and
        /// zero becomes multiplier × article net weight × quantity.
        /// </summary>
        private void CheckOrInitializePoidsNet(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.PoidsNet != 0)
            {
                if (abonnementLigneArticle.PoidsNet < 0)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
            }
            else
            {
                var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                decimal multiplicateur = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);
                //Le poids sur la base d'article est multiplicateur par la quantité de ligne d'article
                abonnementLigneArticle.PoidsNet = multiplicateur * article.PoidsNet * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// A non-blank section is checked for existence; a blank or whitespace one is replaced by
        /// the header's analytic section.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (!string.IsNullOrWhiteSpace(abonnementLigneArticle.SectionAnalytique))
            {
                CheckSectionAnalytique(abonnementLigneArticle.SectionAnalytique);
            }
            else
            {
                //Sinon on prend la section analytique du document
                var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
                abonnementLigneArticle.SectionAnalytique = aboEntete.SectionAnalytique;
            }
        }

        /// <summary>
        /// This branch tests only the tiers type, not whether the subscription is a model. Internal
        /// subscriptions have their dates reset to MinDateValue, no prorata, all periodicities and
        /// no year management, regardless of the values supplied.
        /// </summary>
        private void CheckOrInitializeDatesFacturation(AbonnementLigneArticle abonnementLigneArticle)
        {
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
                // The periodicity is validated against the Sage version before its value decides
                // which branch applies.
                ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(abonnementLigneArticle);

                // With date periodicity both dates must be later than MinDateValue, and the end
                // may not precede the start. A start and end on the same day pass.
                if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Date)
                {
                    if (abonnementLigneArticle.DateDebutFacturation <= MinDateValue)
                    {
                        throw new ArgumentException(string.Format("La date de début de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !",
                            nameof(AbonnementLigne.Periodicite),
                            PeriodiciteLigne.Date));
                    }
                    if (abonnementLigneArticle.DateFinFacturation <= MinDateValue)
                    {
                        throw new ArgumentException(string.Format("La date de fin de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !",
                            nameof(AbonnementLigne.Periodicite),
                            PeriodiciteLigne.Date));
                    }
                    if (abonnementLigneArticle.DateFinFacturation < abonnementLigneArticle.DateDebutFacturation)
                    {
                        throw new ArgumentException(
                            string.Format(
                                "La date de fin de période de facturation [{0}] est inférieure à la date de début de période de facturation [{1}] !",
                                abonnementLigneArticle.DateFinFacturation, abonnementLigneArticle.DateDebutFacturation));
                    }
                }
                else
                {
                    // Any other periodicity clears both dates and year management but keeps the
                    // supplied prorata.
                    abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                    abonnementLigneArticle.DateFinFacturation = MinDateValue;
                    abonnementLigneArticle.GestionAnnee = false;
                }
            }
        }

        /// <summary>
        /// Works out the line's packaging unit. idUniteVente starts as the article's sales unit and
        /// is used by the final fallback, unless a supplier price replaces it.
        /// </summary>
        private void CheckOrInitializeConditionnement(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete)
        {
            bool isConditionnementDefini = !string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement);
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            int idUniteVente = article.IdUniteVente;

            // A tiers type without a case here skips straight to the final fallback.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    //L'article est géré aux tarifs fournisseur : l'unité de vente proposée par défaut par le logiciel en saisie
                    //de ligne de document est l'unité d'achat du tarif fournisseur
                    //Par conséquent, l'unité d'achat va prévaloir et va être forcée dans le document.
                    var articleFournisseur = GetArticleFournisseur(article.Reference, abonnement.NumeroTiers);

                    //Si un conditionnement a été défini dans la ligne d'abonnement, il ne doit surtout pas avoir une valeur
                    //différente de l'unité d'achat sur le tarif fournisseur.
                    //Si pas de tarif (prix net), le conditionnement doit être l'unité de vente (pas sur tarif, pas d'unité d'achat)
                    if (isConditionnementDefini)
                    {
                        // When the supplier has a price for the article, a supplied packaging unit
                        // must equal the name of that price's unit.
                        if (articleFournisseur != null)
                        {
                            var uniteAchatTarifFournisseur = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteAchatTarifFournisseur.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException(String.Format("Si vous précisez un conditionnement sur un abonnement de type {0} pour un article ayant un tarif fournisseur associé au fournisseur de l'abonnement, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]"
                                    , abonnement.AbonnementTypeTiers, article.Reference, articleFournisseur.IdFournisseur, uniteAchatTarifFournisseur.Nom));
                            }

                        }
                        else if (!article.VenteAuDebit)
                        {
                            // Without a supplier price, an article not sold by debit must use its
                            // sales unit name; with VenteAuDebit set, any supplied value is
                            // accepted.
                            var uniteVente = GetUniteVenteById(article.IdUniteVente);
                            if (abonnementLigneArticle.Conditionnement != uniteVente.Nom)
                            {
                                throw new ArgumentException(
                                    String.Format(
                                        "Si vous précisez un conditionnement sur un abonnement du type {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur de l'abonnement et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article !",
                                        abonnement.AbonnementTypeTiers, nameof(Article.VenteAuDebit)));
                            }

                        }
                    }
                    else if (articleFournisseur != null)
                    {
                        // No packaging unit was supplied, so the supplier price unit becomes the
                        // default applied at the end.
                        idUniteVente = articleFournisseur.IdUnite;
                    }
                    break;
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    // Only a standard article can carry a packaging id; other article kinds count
                    // as having none.
                    var articleStandard = article as ArticleStandard;
                    bool articleStandardHasIdConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;

                    //Cas d'un conditionnement défini dans la ligne d'abonnement
                    if (isConditionnementDefini)
                    {
                        if (articleStandardHasIdConditionnement)
                        {
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(abonnementLigneArticle.Conditionnement, articleStandard, abonnement.AbonnementTypeTiers);
                        }
                        else if (!article.VenteAuDebit)
                        {
                            // An article not sold by debit must use the exact name of its sales
                            // unit, and a missing sales unit throws.
                            var uniteVente = GetUniteVenteById(article.IdUniteVente);
                            if (uniteVente == null)
                            {
                                throw new ArgumentException("L'unité de vente associée à l'article " + article.Reference);
                            }
                            //L'article n'est pas géré en vente au débit : le conditionnement doit être strictement égal à l'unité de vente de l'article
                            if (uniteVente.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException(string.Format(
                                    "Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.",
                                    DomaineDocument.Vente, nameof(Article.VenteAuDebit), uniteVente.Nom));
                            }

                        }
                    }
                    //Reset par Défaut
                    else if (articleStandardHasIdConditionnement)
                    {
                        // The principal packaging's label is used only when one is marked
                        // principal. Otherwise the field stays blank and falls back to the sales
                        // unit below.
                        if (GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal))
                        {
                            var conditionnement = GetConditionnementPrincipal(article.Reference);
                            if (conditionnement != null)
                            {
                                abonnementLigneArticle.Conditionnement = conditionnement.Intitule;
                            }
                        }
                    }
                    break;
            }

            // Whatever is still blank gets the name of idUniteVente. For example, a supplier
            // subscription whose supplier price uses unit 3 gets unit 3's name, and a client line
            // with no principal packaging gets the article's sales unit.
            if (string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement))
            {
                var uniteVenteDefault = GetUniteVenteById(idUniteVente);
                abonnementLigneArticle.Conditionnement = uniteVenteDefault.Nom;
            }
        }
    }
}
