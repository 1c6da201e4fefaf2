/*
 * Validates a document's header fields before they are written, checking each identifier against
 * reference data through the manager and repositories, and throws on the first value that fails.
 * The three entry checks handle purchase, stock and internal documents, and each calls a different
 * set of the shared per-field checks. Some checks also normalise values, such as turning delivery
 * condition 0 into 1. The payment-condition methods prepare a document's payment lines so that
 * exactly one balancing line exists, and they refuse schedule changes once payments are recorded.
 * The factory methods at the end return a new instance on every call, bound to the current Context
 * or Manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V3.Helper.Maestria;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCENTETERepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCREGLRepository;
using P_PARAMETRECIALRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.P_PARAMETRECIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// Helper de gestion des documents gecomaes
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes privées

        /// <summary>
        /// Checks a purchase document: the third party must exist and be a supplier, and any
        /// separate paying party must also be a supplier. A buying group is rejected here. The
        /// header ids are then checked one after another. The method writes back into the document,
        /// because IdConditionLivraison is replaced by its normalised value.
        /// </summary>
        private void CheckInfoDocumentAchat(Document document)
        {
            #region TiersEtTiersPayeur

            // Check TiersEtTiersPayeur and Template
            if (!String.IsNullOrEmpty(document.NumeroTiers))
            {
                // An empty NumeroTiers never reaches this lookup, because the else branch throws
                // first, so every purchase document has a supplier.
                Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiers == null)
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                // The lookup returns a base Tiers, and the runtime type decides the role, so a
                // customer with a valid number is still rejected here.
                if (!(tiers is Fournisseur))
                    throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
            }
            else
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");

            // The paying party is checked only when it is given and differs from the supplier;
            // when both numbers are equal, the check above already covered it.
            if (!String.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
            {
                Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeur == null || !(tiersPayeur is Fournisseur))
                    throw new Exception($"Le fournisseur payeur '{document.NumeroTiersPayeur}' n'existe pas !");
            }

            // Purchase documents cannot carry a buying group at all, while internal documents only
            // require that the group is a valid customer.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                throw new Exception($"Il est impossible de définir une centrale d'achat sur un document d'achat !");

            #endregion TiersEtTiersPayeur

            #region SoucheEtCategorieEtVendeurEtModeExpedition
            // Each of these checks skips lookup for 0 or negative ids and throws only when a
            // positive id is not found. CheckModeExpedition is the exception: it looks up every
            // value, 0 included.
            CheckSoucheAchat(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);

            CheckModeExpedition(document.IdModeExpedition);
            // The returned value must be assigned back, because 0 is turned into 1 and the
            // document has to keep the normalised id.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            CheckLangue(document);
            // Shipping-cost data is checked only for purchase documents in this file, through a
            // new FraisPortDocumentChecker instance.
            CheckFraisPortData(document);
            #endregion SoucheEtCategorieEtVendeurEtModeExpedition
        }
        /// <summary>
        /// For stock documents, NumeroTiers holds the source depot number as text rather than a
        /// third-party number, so it is parsed and checked as a depot.
        /// </summary>
        private void CheckInfoDocumentStock(Document document)
        {
            CheckSectionAnalytique(document.SectionAnalytique);
            // The value 0 comes from the declaration, and int.TryParse also sets 0 when parsing
            // fails; the else branch throws in that case anyway.
            int numeroDepotSource = 0;
            // For example, "3" parses to 3 and depot 3 must exist, while "A3" fails to parse and
            // throws the depot-not-found message.
            if (int.TryParse(document.NumeroTiers, out numeroDepotSource))
            {
                CheckDepot(numeroDepotSource);
            }
            else
            {
                throw new Exception($"Le dépôt '{document.NumeroTiers}' n'existe pas !");
            }
            // This test runs after CheckDepot because CheckDepot accepts 0 without a lookup. For
            // example, "0" passes that check and is rejected only here.
            if (numeroDepotSource == 0)
                throw new Exception("Le dépôt est obligatoire !");
            // Only depot-to-depot transfers need a second depot: IdDepot is the destination and
            // must be non-zero and existing.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                if (document.IdDepot == 0)
                    throw new Exception($"Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !");
                CheckDepot(document.IdDepot);
            }
            if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
        }
        /// <summary>
        /// Checks an internal document. "Saisie du réalisé" skips the type, third-party, series and
        /// delivery checks and only forbids a buying group. Every other internal type goes through
        /// the full checks. Both paths then share the depot, analytic section, collaborator and
        /// language checks.
        /// </summary>
        private void CheckInfoDocumentInterne(Document document)
        {
            // For this type the third party is not required, so a document with an empty
            // NumeroTiers is valid here.
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                #region Check Exist and Template
                // Check si Type de document est du bon type + non SAISIE DU REALISE
                if (GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == document.TypeDocument).FirstOrDefault() == null)
                    throw new Exception($"Le type de document interne '{document.TypeDocument}' n'est pas utilisé !");

                // Check Tiers et Template
                if (!String.IsNullOrEmpty(document.NumeroTiers))
                {
                    // Internal documents must be linked to a customer, while purchase documents
                    // must be linked to a supplier.
                    Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                    if (tiers == null)
                        throw new ArgumentException("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                    if (!(tiers is Client))
                        throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un client !");
                }
                else
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");

                // As with purchases, a paying party that is the same as the main customer is not
                // looked up again.
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                    if (tiersPayeur == null || !(tiersPayeur is Client))
                        throw new Exception($"Le client payeur '{document.NumeroTiersPayeur}' n'existe pas ou n'est pas un client !");
                }
                #endregion

                #region SoucheEtCategorieEtModeLivEtAdrLiv
                // The series is checked against the internal series table, and the delivery
                // condition is normalised and written back, as for purchases.
                CheckSoucheInterne(document.IdSouche);
                CheckCategorieTarifaire(document.IdCategorieTarifaire);
                CheckModeExpedition(document.IdModeExpedition);
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
                // The delivery address is looked up for this customer, so an address id that
                // belongs to another customer does not count as existing.
                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
                CheckDevise(document.IdDevise);
                // When a buying group is given, it must be a customer that has no buying group of
                // its own.
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
                #endregion
            }
            else
            {
                // A buying group is forbidden for "Saisie du réalisé" but allowed, after checks,
                // for the other internal types.
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                    throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
            }
            
            // These checks run for every internal type. The collaborator must have the Vendeur
            // profile because the domain is DocumentInterne.
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckLangue(document);
        }

        #region Methodes de vérification sur les documents
        /// <summary>
        /// Vérifier que l'index de catégorie tarifaire existe.
        /// </summary>
        /// <param name="idCategorieTarifaire">IdCategorieTarifaire à vérifier</param>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            // Zero means no price category and is accepted without a lookup.
            if (idCategorieTarifaire != 0)
            {
                if (this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
                    throw new Exception($"La catégorie tarifaire '{idCategorieTarifaire}' n'existe pas !");
            }
        }

        /// <summary>
        /// Vérifier que l'index de catégorie comptable existe.
        /// </summary>
        /// <param name="idCategorieComptable">IdCategorieComptable à vérifier</param>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            // Zero means no category. Any other index is accepted if it exists as either a
            // purchase category or a sales category, so a sales index passes on a purchase
            // document.
            if (idCategorieComptable != 0)
            {
                if (this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null
                    && this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
                    throw new Exception($"La catégorie comptable '{idCategorieComptable}' n'existe pas !");
            }
        }

        /// <summary>
        /// Validates the new shipping mode and then applies it to the lines of the stored header,
        /// using the header's DO_Type and DO_Piece to find them.
        /// </summary>
        private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            var idModeExpedition = CheckModeExpedition(value);

            // The numeric DO_Type is cast directly to TypeDocument, so the enum values must match
            // the stored type codes.
            GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        /// <summary>
        /// Vérifier que l'index du mode d'expédition existe.
        /// </summary>
        /// <param name="value">IdModeExpedition à vérifier</param>
        private short CheckModeExpedition(object value)
        {
            // The value is parsed through its text form, so a short, an int such as 5 or the
            // string "5" are all accepted. A value such as 40000 or "abc" fails to parse and
            // throws.
            short idModeExpedition;
            if (!short.TryParse(value.ToString(), out idModeExpedition))
                throw new Exception($"Impossible de convertir '{value}' en identifiant de mode d'expédition !");
            // Unlike most other id checks in this file, 0 is not skipped here, so index 0 must
            // exist as a shipping mode too.
            if (this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
				throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }
            return idModeExpedition;
        }

        /// <summary>
        /// Vérifier que l'index de condition de livraison existe.
        /// </summary>
        /// <param name="idConditionLivraison">IdConditionLivraison à vérifier</param>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            // Values map as follows: negative throws, 0 becomes 1, 1 is returned without a lookup,
            // and 2 or more must exist. For example, 0 returns 1 and 3 returns 3 only if condition
            // 3 exists.
            if (idConditionLivraison < 0)
				throw new ArgumentException(string.Format("La condition de livraison {0} est invalide !", idConditionLivraison));
            // Index 1 is never looked up, and 0 is rewritten to 1 below, so 1 is the default
            // condition.
            if (idConditionLivraison > 1)
            {
                if (this.Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
                    throw new Exception($"La condition de livraison '{idConditionLivraison}' n'existe pas !");
            }
            // This runs after the lookup block, so the default 1 is not checked either.
            if (idConditionLivraison == 0)
            { idConditionLivraison = 1; }
            return idConditionLivraison;
        }

        /// <summary>
        /// Vérifier que l'index de modèle de réglement existe.
        /// </summary>
        /// <param name="idModeleReglement">IdModeleReglement à vérifier</param>
        private void CheckModeleReglement(int idModeleReglement)
        {
            // Both -1 and 0 are accepted without a lookup; only values below -1 are rejected as
            // invalid.
            if (idModeleReglement < -1)
                throw new ArgumentException(
                    $"La valeur de modèle de réglement {idModeleReglement} est invalide !");

            // Only positive ids are looked up, and they go to the common ModeleReglementManager
            // rather than a Gecomaes manager.
            if (idModeleReglement > 0)
            {
                if (this.Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
                    throw new Exception($"Le modèle de règlement '{idModeleReglement}' n'existe pas !");
            }
        }

        /// <summary>
        /// Converts any value to a depot id and checks that the depot exists when the id is
        /// positive. 0 and negative values are returned without a lookup, so callers that need a
        /// depot test for 0 themselves.
        /// </summary>
        private short CheckDepot(object value)
        {
            short idDepot = -1;
            try
            {
                // Convert.ToInt16 throws for text that is not a number and for values outside the
                // short range, such as 40000. Every such failure is reported with the same
                // conversion message.
                idDepot = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de dépôt !");
            }
            // The depot is found through a generic Id equality criterion; an empty result means it
            // does not exist.
            if (idDepot > 0)
            {
                if (this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot)).FirstOrDefault() == null)
					throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }
            return idDepot;
        }

        /// <summary>
        /// Validates the discount rate and stores it in the header field DO_TxEscompte only when
        /// every check has passed.
        /// </summary>
        private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, object value)
        {
            var escompte = CheckEscompte(value);
            fDocEnTete.DO_TxEscompte = escompte;
        }

        /// <summary>
        /// Any value convertible to decimal is accepted. Only an upper bound of 100 and a very low
        /// lower bound are enforced, so a rate of 0 or a negative rate passes. For example, 12.5
        /// returns 12.5, and 150 throws.
        /// </summary>
        private decimal CheckEscompte(object value)
        {
            decimal escompte = -1;
            try
            {
                escompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception($"Impossible de convertir '{value}' en valeur d'escompte !");
            }
            // The upper limit is 100, so exactly 100 % is allowed.
            if (escompte > 100)
                throw new Exception($"Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{escompte}').");

            // Values below this bound are rejected as out of range; anything between it and 100 is
            // kept unchanged.
            decimal decimalMin = -999999999999.9999m;
            if (escompte < decimalMin)
                throw new Exception($"La valeur de l'escompte '{escompte}' est hors limite !");

            return escompte;
        }

        /// <summary>
        /// Converts the value to text and, when it is not blank, requires it to be an existing
        /// section in the analytic plan used for projects. The converted text is returned, so a
        /// blank value is passed through without any lookup.
        /// </summary>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            var affaire = ConvertObjectToString(sectionAnalytique);
            // Null, empty or whitespace-only text means no project and is accepted.
            if (!string.IsNullOrWhiteSpace(affaire))
            {
                if (GetSectionAnalytiquePlanAffaire(affaire) == null)
                    throw new Exception($"Code affaire '{affaire}' n'existe pas !");
            }
            return affaire;
        }

        /// <summary>
        /// Finds the analytic account for a code in the analytic plan set in the commercial
        /// parameters. It returns null for an empty code, when no parameter row exists, or when the
        /// account is not found.
        /// </summary>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            if (!String.IsNullOrEmpty(sectionAnalytique))
            {
                // Récupérer le plan d'analytique utilisé pour les affaires
                P_PARAMETRECIALRepository r = new P_PARAMETRECIALRepository(Context);
                // Only the first parameter row is read; the plan number comes from that row.
                var pParamCial = r.GetAll().FirstOrDefault();
                if (pParamCial != null)
                {
                    // A null P_ChpAnalDoc gives plan 0 through GetValueOrDefault, and the account
                    // is then looked up in plan 0.
                    var p_ChpAnalDoc = pParamCial.P_ChpAnalDoc.GetValueOrDefault();
                    return this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(p_ChpAnalDoc, sectionAnalytique);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the Section of the matching account, or an empty string when the code is empty
        /// or unknown, instead of throwing as CheckSectionAnalytique does.
        /// </summary>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            var sectionAnalytiqueValid = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            if (sectionAnalytiqueValid != null)
                return sectionAnalytiqueValid.Section;
            return string.Empty;
        }

        /// <summary>
        /// Zero or negative address ids mean no delivery address and skip the lookup; a positive id
        /// must exist for the given third party.
        /// </summary>
        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            if (idAdresseLivraison > 0)
            {
                if (this.Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) == null)
                    throw new Exception($"L'adresse de livraison '{idAdresseLivraison}' n'existe pas !");
            }
        }

        /// <summary>
        /// A positive id must name an existing collaborator whose profile fits the document domain.
        /// Zero or negative ids are accepted with no check.
        /// </summary>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            if (idCollaborateur > 0)
            {
                var collaborateur = this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if (collaborateur == null)
                    throw new Exception($"Le collaborateur avec Id '{idCollaborateur}' n'existe pas !");
                // Domains not listed here, such as stock, only need the collaborator to exist; no
                // profile is required.
                switch (domaineDocument)
                {
                    case DomaineDocument.Achat:
                        {
                            if (!collaborateur.EstAcheteur && !collaborateur.EstControleur)
                                throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
                            break;
                        }
                    // Sales and internal documents share this case, so both need the Vendeur
                    // profile.
                    case DomaineDocument.Vente:
                    case DomaineDocument.DocumentInterne:
                        {
                            if (!collaborateur.EstVendeur)
                                throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas du type Vendeur !");
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Zero or negative means no currency is set, so only positive ids are looked up.
        /// </summary>
        private void CheckDevise(short idDevise)
        {
            if (idDevise > 0)
            {
                if (this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
                    throw new Exception($"La devise '{idDevise}' n'existe pas !");
            }
        }

        /// <summary>
        /// The purchase, sales and internal series checks share one pattern: a positive index must
        /// match a row whose S_Intitule is not blank. An index that points to an unnamed series
        /// therefore counts as not existing.
        /// </summary>
        private void CheckSoucheAchat(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEACHATRepository r = new P_SOUCHEACHATRepository(Context);
                // The index is sent as a SQL parameter rather than built into the text. ISNULL
                // treats a null label the same as an empty one.
                var souche = r.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>
                { new SqlParameter("@ID", idSouche) }).FirstOrDefault();
                if (souche == null)
                    throw new Exception($"La souche d'achat '{idSouche}' n'existe pas !");
            }
        }

        /// <summary>
        /// Same rule as the purchase series check, applied to the sales series table.
        /// </summary>
        private void CheckSoucheVente(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEVENTERepository r = new P_SOUCHEVENTERepository(Context);
                var souche = r.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>
                { new SqlParameter("@ID", idSouche) }).FirstOrDefault();
                if (souche == null)
                    throw new Exception($"La souche de vente '{idSouche}' n'existe pas !");
            }
        }

        /// <summary>
        /// Same rule as the purchase series check, applied to the internal series table.
        /// </summary>
        private void CheckSoucheInterne(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEINTERNERepository r = new P_SOUCHEINTERNERepository(Context);
                var souche = r.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>
                { new SqlParameter("@ID", idSouche) }).FirstOrDefault();
                if (souche == null)
                    throw new Exception($"La souche interne '{idSouche}' n'existe pas !");
            }
        }

        /// <summary>
        /// Vérifier que la centrale d'achat existe et que son type est "CLIENT"
        /// </summary>
        /// <param name="numeroCentraleAchat">Numero de la centrale d'achat à vérifier pour les interne</param>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            // A blank number means no buying group and is accepted without any lookup.
            if (!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                Tiers centraleAchat = this.Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
                if (centraleAchat == null)
                    throw new Exception($"La centrale d'achat '{numeroCentraleAchat}' n'existe pas !");
                // The as-cast returns null for a supplier or any other non-customer type, which
                // the next test rejects.
                Client clientCentraleAchat = centraleAchat as Client;
                if (clientCentraleAchat == null)
                    throw new Exception($"La centrale d'achat '{numeroCentraleAchat}' n'est pas du type client !");
                // A buying group may not itself belong to another group, so groups stay one level
                // deep.
                if (!string.IsNullOrEmpty(clientCentraleAchat.NumeroCentraleAchat))
                    throw new ApplicationException("La centrale d'achat '" + clientCentraleAchat.NumeroTiers + "' possède une centrale d'achat '" + clientCentraleAchat.NumeroCentraleAchat + "'. Le client '" + clientCentraleAchat.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !");
            }
        }
        #endregion

        /// <summary>
        /// Only the language is checked against LangueSage here; the full set of enum checks is in
        /// CheckEnumsValueValidity.
        /// </summary>
        private void CheckLangue(Document document)
        {
            EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, nameof(document.Langue));
        }

        private void CheckFraisPortData(Document document)
        {
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
        }

        /// <summary>
        /// Wraps each enum property check in its own action and passes all nine to EnumChecker,
        /// which decides how they are run and how failures are reported.
        /// </summary>
        private void CheckEnumsValueValidity(Document document)
        {
            // The last four calls have no explicit type argument, so the enum type is inferred
            // from the property type.
            EnumChecker.ExecuteCheckIsValidValueActions(
                new List<Action>
                {
                    () => EnumChecker.CheckIsValidPropertyValue<DomaineDocument>(document.Domaine, nameof(document.Domaine)),
                    () => EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, nameof(document.Langue)),
                    () => EnumChecker.CheckIsValidPropertyValue<ProvenanceDocument>(document.Provenance, nameof(document.Provenance)),
                    () => EnumChecker.CheckIsValidPropertyValue<StatutDocument>(document.Statut, nameof(document.Statut)),
                    () => EnumChecker.CheckIsValidPropertyValue<TypeDocument>(document.TypeDocument, nameof(document.TypeDocument)),
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, nameof(document.TypeFraisExpedition)),
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, nameof(document.TypeFrancoPort)),
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, nameof(document.TypePrixFraisExpedition)),
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, nameof(document.TypePrixFrancoPort))
                }
            );
        }

        #region 'GetDocument'
        /// <summary>
        /// Récupérer un document.
        /// </summary>
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="numeroDocument">Numéro du document recherché</param>
        /// <returns>Document</returns>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            // Both failures throw ArgumentException. The in-use test runs only after the document
            // is found, because it needs the loaded document.
            Document document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (document == null)
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} n'existe pas !");
            // A document open elsewhere is rejected, so callers can go on to change the returned
            // document.
            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} est en cours d'utilisation !");
            return document;
        }
        #endregion

        #region 'conditions de paiement'

        /// <summary>
        /// Vérifie que les conditions de paiement paramétrées sont valide
        /// Gestion de la ligne d'équilibre
        /// </summary>
        /// <param name="document">document sur lequel sera lié les conditions de paiement.
        /// Les valeurs de document ainsi que ces conditions seront mises à  jour.</param>
        internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
        {
            // At most one balancing line may be supplied; zero is allowed because one is added
            // further down.
            if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
                throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");

            // Modèle de reglement
            var idModeleReglementList = conditionsReglementDocument.Select(x => (short)(x.IdReglement)).Distinct();
            // Every unknown id is collected before throwing, so the message lists them all. For
            // example, unknown ids 7 and 9 give "Les modes de réglement '7','9' n'existent pas !".
            List<short> idModeleReglementInvalideList = new List<short>();
            // Ids were made distinct above, so each mode is looked up only once, even when several
            // lines use it.
            foreach (var idModeleReglement in idModeleReglementList)
            {
                ModeReglement modeleReglement = this.Manager.Maestria.ModeReglementManager.GetByIndice(idModeleReglement);
                if (modeleReglement == null)
                    idModeleReglementInvalideList.Add(idModeleReglement);
            }
            // No line is changed unless every payment mode exists, because this test runs before
            // the lines are updated.
            if (idModeleReglementInvalideList.Count() > 0)
                throw new Exception("Les modes de réglement " + string.Join(",", idModeleReglementInvalideList.Select(o => $"'{o}'")) + " n'existent pas !");

            // Check incohérence de saisie pourcent et/ou montant
            if (conditionsReglementDocument.Any(o => o.Equilibre == false && o.Pourcent != 0 && o.Montant != 0))
                throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");

            // Each line, the balancing line included, is linked to this document's domain, type
            // and number. The list is changed in place, so the caller sees the updates.
            conditionsReglementDocument.ForEach(o =>
            {
                o.DomaineDocument = document.Domaine;
                o.TypeDocument = document.TypeDocument;
                o.NumeroDocument = document.NumeroDocument;
            });

            // The balancing line takes whatever is left after the other lines. If none was
            // supplied, one using payment mode 1, dated on the document date, is appended to the
            // caller's list.
            ConditionReglementDocument condReglemDocEqui = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre == true);
            if (condReglemDocEqui == null)
            {
                // Ajout de la condition d'équilibre paiement / reglement
                condReglemDocEqui = new ConditionReglementDocument()
                {
                    DomaineDocument = document.Domaine,
                    TypeDocument = document.TypeDocument,
                    NumeroDocument = document.NumeroDocument,
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = 1
                };
                // Adding to the list that was passed in is how the caller receives the new line;
                // nothing is returned.
                conditionsReglementDocument.Add(condReglemDocEqui);
            }
            else
            {
                // S'il existe 'Equilibre = true' on écrase les valeurs en champs du document.
                condReglemDocEqui.Pourcent = 0;
                // The balancing line's own percentage and amounts are cleared so that only the
                // remainder is applied to it.
                condReglemDocEqui.Montant = 0;
                condReglemDocEqui.MontantDevise = 0;
            }

        }

        /// <summary>
        /// Vérifie les informations sur le document passé en paramètre.
        /// Savoir si on peut pas modifier les échéanciers
        /// </summary>
        internal void CheckValiditeConditionReglement(Document document)
        {
            // Veriller au document paramètré
            if ((document.Domaine != DomaineDocument.Achat) && (document.Domaine != DomaineDocument.Vente))
                throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");

            // The checks run in order and stop at the first failure: wrong domain, posted invoice,
            // validated document, and then existing payments, which is the only check that queries
            // the database.
            if ((document.TypeDocument == TypeDocument.FactureComptabiliseeAchat)
               || (document.TypeDocument == TypeDocument.FactureComptabiliseeVente))
                throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");

            // A validated document is refused even when it has no payments yet.
            if (document.EstValide)
                throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
            
            // This check runs last because it needs a database query, and it only runs when all
            // the checks on the document fields have passed.
            if (ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
                throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
        }

        /// <summary>
        /// Retourne true si il existe dans la table des réglement en attente pour le document spécifié
        /// </summary>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="typeDocument">Type du document</param>
        /// <returns></returns>
        private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
        {
            // An empty document number is rejected before the query, so this method never counts
            // rows for an empty piece number.
            if (String.IsNullOrEmpty(numeroDocument))
                throw new ArgumentNullException("numeroDocument");

            // A new generic repository is created for each call and uses the current Context.
            IGenericRepositoryV1 r = GetNewGenericRepository();

            // The table name includes the context's schema prefix. NOLOCK reads without waiting
            // for locks. The piece number and the type code, cast to short, are sent as
            // parameters.
            DataTable t = r.GetData("SELECT COUNT(1) FROM " + Context.SchemaPrefix + "F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type",
                new List<SqlParameter> { new SqlParameter("@DO_Piece", numeroDocument), new SqlParameter("@DO_Type", (short)typeDocument) });

            // COUNT(1) always returns one row, but the code still guards against a null table or
            // no rows and returns false in those cases.
            if (t != null && t.Rows != null && t.Rows?.Count > 0)
            {
                DataRow r1 = t.Rows[0];

                // A null count value is treated like no payments, and the method returns false.
                if ((object)r1[0] != DBNull.Value)
                {
                    // For example, a count of 2 returns true and a count of 0 returns false.
                    return Convert.ToInt32(r1[0]) > 0;
                }
            }
            return false;			
        }

        #endregion
        #endregion Méthodes privées

        #region Get New instances

        /// <summary>
        /// Each of these helpers returns a new object on every call, so no repository or helper is
        /// shared between checks.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(this.Context);
        }

        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(this.Manager);
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(this.Context);
        }

        /// <summary>
        /// The shipping-cost checker is created without the manager or context, unlike the other
        /// helpers here.
        /// </summary>
        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new FraisPortDocumentChecker();
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(this.Manager);
        }

        /// <summary>
        /// Returns the generic repository through IGenericRepositoryV1, which is the interface
        /// ExistFREGLECH uses to run its count query.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }
        #endregion
    }
}
