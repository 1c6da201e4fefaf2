/*
 * Inserts subscription lines and reads them back, and maps subscription header rows into the
 * business model. A caller passes the lines to CheckInsert first, which validates each line and
 * also fills in missing values on the same objects, often from the subscription, its header or the
 * article. Insert then maps the lines to rows and writes them all from one delegate passed to
 * ExecuteInTransaction. The article checks run in a fixed order, and later steps such as the
 * weights read fields that earlier steps may have changed. Reading goes the other way: a
 * repository query by subscription id, with each row mapped to a model line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Common.Extensions;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {

        #region GetXXX and GetListXXX


        /// <summary>
        /// Copies a header row into an AbonnementEntete. Nullable numeric columns fall back to 0;
        /// for example, a null AE_Tarif gives IdCategorieTarifaire 0. Flag columns become true only
        /// when they equal 1. Missing dates take the class default values, and a null IFRS number
        /// becomes an empty string.
        /// </summary>
        private AbonnementEntete Map(F_ABOENTETE fAboEntete)
        {
            var exAboEnteteModel = new AbonnementEntete()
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
                EstGenere = fAboEntete.AE_Genere == 1,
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
                DateCreation = fAboEntete.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboEntete.cbCreationUser),
                BaseCalculEcheances = (AbonnementCalculEcheance)fAboEntete.AE_BaseCalcul,
                #region V4
                InfosLibres = new ListInfoLibre(),
                #endregion 

                BLParFacture = fAboEntete.AE_BLFact == 1,
                Colisage = fAboEntete.AE_Colisage ?? 0,
                Regime = fAboEntete.AE_Regime ?? 0,
                Transaction = fAboEntete.AE_Transaction ?? 0,
                TypeColisage = fAboEntete.AE_TypeColis ?? 0,
                NumeroIFRS = fAboEntete.CA_NumIFRS??string.Empty
                
            };
            // InfosLibres starts as an empty list in the initializer and is filled here from the
            // row's own free-information values, in the order the row returns them.
            fAboEntete.GetInfoLibres().ForEach(o => exAboEnteteModel.InfosLibres.Add(o));
           
            return exAboEnteteModel;
        }

        /// <summary>
        /// Builds a header row with default values: AB_No is 0, text columns are empty, CG_Num and
        /// the third-party numbers are null, and several counters and ids start at 1. The creator
        /// is stamped with a fixed code, and the creation time is the current local time passed
        /// through TimeWithoutMilliseconds.
        /// </summary>
        private F_ABOENTETE GetNewF_ABOENTETE(Abonnement abonnement)
        {
            return new F_ABOENTETE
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
                AE_TxEscompte = 0,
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
        }



        /// <summary>
        /// Returns every line of one subscription as model objects, in the order the repository
        /// returns them. The list starts empty, so it stays empty when the repository yields no
        /// rows.
        /// </summary>
        internal List<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            var listAbonnementLigne = new List<AbonnementLigne>();

            var repository = new F_ABOLIGNERepository(Context);

            // The filter is written against the model property name and then translated into a
            // Sage criterion for the AbonnementLigne entity before the repository sees it.
            Criteria filtreAbonnementLigne =
                new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            var critereSage = Mapper.MapCritereParam(filtreAbonnementLigne, EntityType.AbonnementLigne);

            // The free-information definitions for document lines are passed to the query so that
            // each returned row carries those values into Map.
            var infosLibres = ListInfoLibreLigneDocument;

            repository.GetByCriteria(critereSage, null, 0, 0, infosLibres)
                .ForEach(o => listAbonnementLigne.Add(Map(o)));
            return listAbonnementLigne;
        }

        #endregion

        #region CheckXXX and SetXXX

        /// <summary>
        /// Checks lines one at a time in enumeration order and stops at the first exception. The
        /// checks also change the lines they pass, so lines before a failing one are left with
        /// their defaults already filled in.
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
        /// Does no validation of its own, so the defaults set by CheckInsert are present only if
        /// CheckInsert ran on these same objects first. Every line is mapped before the transaction
        /// opens, so a mapping failure happens before any row is written.
        /// </summary>
        internal void Insert(IEnumerable<AbonnementLigne> abonnementLigneCollection, Guid? guidCreateur)
        {
            var fAboLigneList = new List<F_ABOLIGNE>();

            foreach (var abonnementLigne in abonnementLigneCollection)
            {
                var fAboLigne = MapInsert(abonnementLigne, guidCreateur);
                fAboLigneList.Add(fAboLigne);
            }

            // All repository inserts run inside the one delegate given to ExecuteInTransaction,
            // with a single repository instance shared by every row.
            ExecuteInTransaction(() =>
            {
                var repositoryAboLigne = new F_ABOLIGNERepository(Context);
                foreach (var fAboLigne in fAboLigneList)
                {
                    repositoryAboLigne.Insert(fAboLigne);
                }
            });
        }



        /// <summary>
        /// Checks the rules that every line type shares before the type-specific checks run. The
        /// line must name a subscription (IdAbonnement not 0) and must not have an id yet, because
        /// the id is assigned on insertion.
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

            // The subscription is loaded once here and passed to the type-specific checks, which
            // read its type and its third-party type.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);

            // Dispatches on the runtime type of the line. A line that matches none of the three
            // cases gets only the shared checks above and the free-information step below.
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
            // Runs after the type-specific checks, so free information is handled last for every
            // line type.
            CheckOrInitializeInfoLibres(abonnementLigne);
        }

        /// <summary>
        /// Text lines need nothing beyond the renewal settings.
        /// </summary>
        private void CheckInsert(AbonnementLigneTexte abonnementLigneTexte, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTexte, nameof(abonnementLigneTexte));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            CheckOrInitializeReconduction(abonnementLigneTexte, abonnement);
        }
        

        private void CheckInsert(AbonnementLigneTotal abonnementLigneTotal, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneTotal, nameof(abonnementLigneTotal));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // A null, empty or whitespace-only label on a total line is replaced with the default
            // subtotal label, so no total line is stored without one.
            if (String.IsNullOrWhiteSpace(abonnementLigneTotal.Designation))
            {
                abonnementLigneTotal.Designation = "Sous-total";
            }

            CheckOrInitializeReconduction(abonnementLigneTotal, abonnement);
        }


        /// <summary>
        /// Runs the article line checks in sequence. Each CheckOrInitialize step either checks a
        /// value that was supplied or fills it in from the article, the header or the subscription.
        /// </summary>
        private void CheckInsert(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));
            // The test only catches null or empty references. A whitespace-only reference passes
            // here and is handed to the reference check below.
            if (string.IsNullOrEmpty(abonnementLigneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            // The reference is uppercased before any lookup, so "abc" and "ABC" point to the same
            // article, and the stored line keeps the uppercase form.
            abonnementLigneArticle.RefArticle = abonnementLigneArticle.RefArticle.ToUpper();

            ArticleHelper.CheckReferenceArticle(abonnementLigneArticle.RefArticle);
            // The result is not used. The call stays for whatever check it makes on the reference
            // before the later steps fetch the article again.
            GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            CheckCompatibiliteDeviseDocumentEtArticle(abonnementLigneArticle, abonnementEntete, abonnement);

            CheckOrInitializeGammes(abonnementLigneArticle);
            CheckOrInitializeDepot(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializePrixUnitaire(abonnementLigneArticle);
            CheckOrInitializeCodesTaxe(abonnementLigneArticle, abonnementEntete, abonnement);
            CheckOrInitializeRemises(abonnementLigneArticle, abonnement);
            CheckOrInitializeDesignation(abonnementLigneArticle, abonnementEntete);
            CheckOrInitializeCollaborateur(abonnementLigneArticle);
            // The weights are computed from Quantite as it is at this point, which is before
            // CheckOrInitializeQuantites runs on the line.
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
        /// For range articles the supplied range ids are checked. For any other article both range
        /// ids are reset to 0, whatever the caller set.
        /// </summary>
        private void CheckOrInitializeGammes(AbonnementLigneArticle abonnementLigneArticle)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                CheckIndexGamme(abonnementLigneArticle);
                return;
            }

            abonnementLigneArticle.IdGamme1 = 0;
            abonnementLigneArticle.IdGamme2 = 0;
        }

        /// <summary>
        /// Returns early for articles that are not ranges, so it can also be called on its own. The
        /// first range must match an existing entry even when its id is 0. The second range is
        /// checked only when its id is above 0.
        /// </summary>
        private void CheckIndexGamme(AbonnementLigneArticle abonnementLigneArticle)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            if (article.TypeArticle != TypeArticle.Gamme)
            {
                return;
            }

            const string ErrorMessage = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            // A null range list and an id not found in the list both lead to the exception. For
            // example, IdGamme1 5 on article ABC gives the message "Il n'existe pas de Gamme '1' :
            // '5' pour l'article 'ABC' !".
            if (GetGammeArticle1(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme1) == null)
            {
                throw new Exception(string.Format(ErrorMessage, 1, abonnementLigneArticle.IdGamme1, abonnementLigneArticle.RefArticle));
            }

            if (abonnementLigneArticle.IdGamme2 > 0 &&
                GetGammeArticle2(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Id == abonnementLigneArticle.IdGamme2) == null)
            {
                throw new Exception(string.Format(ErrorMessage, 2, abonnementLigneArticle.IdGamme2, abonnementLigneArticle.RefArticle));
            }
        }

        /// <summary>
        /// Articles without stock tracking get depot 0. For stock-tracked articles the header's
        /// depot always replaces any depot the caller put on the line.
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
        /// Internal model subscriptions cannot carry discounts, so all three are forced to a zero
        /// amount. For all other subscriptions only negative values are rejected: zero passes, and
        /// the discount types are left as given.
        /// </summary>
        private void CheckOrInitializeRemises(AbonnementLigneArticle abonnementLigneArticle, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.RemiseType1 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur1 = 0;

                abonnementLigneArticle.RemiseType2 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur2 = 0;

                abonnementLigneArticle.RemiseType3 = RemiseTypeLigne.Montant;
                abonnementLigneArticle.RemiseValeur3 = 0;
            }
            else
            {
                // Each value is paired with its property name so the error names the field that
                // failed. For example, RemiseValeur2 = -5 gives a message naming RemiseValeur2
                // with the value -5.
                var rems = new[] { Tuple.Create(abonnementLigneArticle.RemiseValeur1, nameof(abonnementLigneArticle.RemiseValeur1)), Tuple.Create(abonnementLigneArticle.RemiseValeur2, nameof(abonnementLigneArticle.RemiseValeur2)), Tuple.Create(abonnementLigneArticle.RemiseValeur3, nameof(abonnementLigneArticle.RemiseValeur3)) };
                foreach (var tuple in rems)
                {
                    if (tuple.Item1 < 0)
                    {
                        throw new ArgumentException($"La propriété de remise {tuple.Item2} de {nameof(AbonnementLigne)} doit être positive [valeur : {tuple.Item1}]!");
                    }
                }
            }
        }



        /// <summary>
        /// A label the caller supplies is kept, but it may not be whitespace only. An empty or null
        /// label is taken from the article: the text for the header's language first, then the
        /// article title when that text is empty.
        /// </summary>
        private void CheckOrInitializeDesignation(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete)
        {
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            if (!string.IsNullOrEmpty(abonnementLigneArticle.Designation))
            {
                ThrowArgumentExceptionIfWhiteSpace(abonnementLigneArticle.Designation);
            }
            else
            {
                var designation = string.Empty;
                // Any language other than the two handled cases leaves designation empty, so the
                // title fallback below applies. For example, a Langue2 header with an empty
                // article.Langue2 gets article.Intitule.
                switch (abonnementEntete.Langue)
                {
                    case LangueSage.Langue1:
                        designation = article.Langue1;
                        break;
                    case LangueSage.Langue2:
                        designation = article.Langue2;
                        break;
                }
                if (string.IsNullOrEmpty(designation))
                {
                    designation = article.Intitule;
                }
                abonnementLigneArticle.Designation = designation;
            }
        }

        private void ThrowArgumentExceptionIfWhiteSpace(string designation)
        {
            if (String.IsNullOrWhiteSpace(designation))
            {
                throw new ArgumentException("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Depot 0 means no depot, so it is accepted without a lookup. Any other id is looked up.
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
        }



        /// <summary>
        /// Internal model subscriptions get no tax codes, and the method returns before the article
        /// is even fetched. Otherwise the codes are computed from the article, the document domain,
        /// the header's accounting category and today's date, and each one only fills a line code
        /// that is blank.
        /// </summary>
        private void CheckOrInitializeCodesTaxe(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete, Abonnement abonnement)
        {
            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.CodeTaxe1 = null;
                abonnementLigneArticle.CodeTaxe2 = null;
                abonnementLigneArticle.CodeTaxe3 = null;
                return;
            }

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            Tuple<string, string, string> codeTaxes =
                CodeTaxeHelper.GetCodeTaxes(article, domaine, aboEntete.IdCategorieComptable, DateTime.Today);

            // Each of the three codes is handled on its own. For example, a line with CodeTaxe1
            // "C01" and an empty CodeTaxe2 keeps "C01" and receives the computed second code.
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe1, codeTaxes.Item1, codeTaxe => abonnementLigneArticle.CodeTaxe1 = codeTaxe);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe2, codeTaxes.Item2, codeTaxe => abonnementLigneArticle.CodeTaxe2 = codeTaxe);
            CheckOrInitializeCodeTaxe(abonnementLigneArticle.CodeTaxe3, codeTaxes.Item3, codeTaxe => abonnementLigneArticle.CodeTaxe3 = codeTaxe);

        }

        /// <summary>
        /// The setter is called only when the line's code is null, empty or whitespace. A code the
        /// caller supplied is kept as is and not compared with the computed one, and a null
        /// computed value is written as null.
        /// </summary>
        private void CheckOrInitializeCodeTaxe(string codeTaxeLigne, string codeTaxeCalculeDepuisSage,
            Action<string> codeTaxeSetter)
        {
            if (codeTaxeSetter == null)
            {
                throw new ArgumentNullException("codeTaxeSetter", "Aucune Action<string> fournie !");
            }

            if (String.IsNullOrWhiteSpace(codeTaxeLigne))
            {
                codeTaxeSetter(codeTaxeCalculeDepuisSage);
            }
        }

        /// <summary>
        /// Client maps to sales, supplier to purchases and internal to internal documents. Any
        /// other value, such as an undefined enum number, throws.
        /// </summary>
        private DomaineDocument GetDomaineFromAbonnementTypeTiers(AbonnementTypeTiers aboTypeTiers)
        {
            switch (aboTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    return DomaineDocument.Vente;
                case AbonnementTypeTiers.Fournisseur:
                    return DomaineDocument.Achat;
                case AbonnementTypeTiers.Interne:
                    return DomaineDocument.DocumentInterne;
            }
            throw new Exception($"Impossibilité de déterminer le Domaine de document à partir du Type de tiers d'abonnement {aboTypeTiers} !");
        }

        /// <summary>
        /// A non-zero collaborator is looked up and the result is ignored. A zero collaborator
        /// takes the header's collaborator, which may itself be 0.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.IdCollaborateur != 0)
            {
                GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigneArticle.IdCollaborateur);
                return;
            }
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            abonnementLigneArticle.IdCollaborateur = abonnementEntete.IdCollaborateur;
        }

        /// <summary>
        /// A positive weight is kept and a negative one throws. Zero is replaced with the article's
        /// gross weight times the unit multiplier times the quantity; for example, if the
        /// multiplier were 1000, an article weighing 0.5 with quantity 3 would give 1500. A
        /// quantity of 0 keeps the weight at 0.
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
                var multiplicateur = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);
                abonnementLigneArticle.PoidsBrut = multiplicateur * article.PoidsBrut * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// Works the same way as the gross weight, using the article's net weight: a positive
        /// weight is kept, a negative one throws, and zero is computed as multiplier times article
        /// net weight times quantity.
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
                var multiplicateur = PoidsHelper.GetMultiplicateurPoidsToSage(ProvenanceDocument.Normale, article.UnitePoids);
                abonnementLigneArticle.PoidsNet = multiplicateur * article.PoidsNet * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// A non-blank section is checked as given. A blank one takes the header's section, which
        /// may itself be empty or null.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (!String.IsNullOrWhiteSpace(abonnementLigneArticle.SectionAnalytique))
            {
                CheckSectionAnalytique(abonnementLigneArticle.SectionAnalytique);
                return;
            }
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            abonnementLigneArticle.SectionAnalytique = abonnementEntete.SectionAnalytique;
        }
        #endregion
    }
}
