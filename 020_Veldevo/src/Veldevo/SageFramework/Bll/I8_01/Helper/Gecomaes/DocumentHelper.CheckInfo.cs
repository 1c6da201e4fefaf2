/*
 * Validates the fields of a document before it is saved. Each Check method either reads the value
 * directly or looks up the identifier through Manager or a repository built on Context, and throws
 * with a French message when the value is out of range or the record is missing. Most checks treat
 * zero or a negative id as unset and skip the lookup. CheckInfoDocumentStock and
 * CheckInfoDocumentInterne chain these checks for one document kind each. The payment-condition
 * methods check schedule lines, stamp them with the document keys and leave exactly one balance
 * line in the list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// For stock documents, NumeroTiers holds the depot id as text, not a third-party number.
        /// An unknown analytic section fails before the depot is checked.
        /// </summary>
        private void CheckInfoDocumentStock(Document document)
        {
            CheckSectionAnalytique(document.SectionAnalytique);

            int idDepot = 0;
            // Example: "12" parses to 12 and is looked up. "ABC" fails TryParse and throws.
            // "40000" parses as an int, but the short conversion inside CheckDepot overflows and
            // throws there.
            if (Int32.TryParse(document.NumeroTiers, out idDepot))
            {
                CheckDepot(idDepot);
            }
            else
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", document.NumeroTiers));
            }

            // Zero passes CheckDepot because it only looks up positive ids, so the required-depot
            // rule has to be enforced here.
            if (idDepot == 0)
            {
                throw new Exception("Le dépôt est obligatoire !");
            }

            // A depot-to-depot transfer needs a second depot in IdDepot. That depot must be
            // non-zero and must exist.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                if (document.IdDepot == 0)
                {
                    throw new Exception(string.Format("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !"));
                }

                CheckDepot(document.IdDepot);
            }

            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
            }
        }

        /// <summary>
        /// SaisieDuRealise documents skip the type, customer, payer, numbering, pricing, shipping,
        /// delivery, currency and purchasing-centre checks. For them, a purchasing-centre number is
        /// simply rejected. Both paths then check depot, section, collaborator and language.
        /// </summary>
        private void CheckInfoDocumentInterne(Document document)
        {
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // The internal type must match an entry returned by GetDocumentTypeInterneLibelle,
                // otherwise it is reported as not used.
                var documentTypes = GetDocumentTypeInterneLibelle();
                if (documentTypes.Where(o => o.TypeDocument == document.TypeDocument).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));
                }

                if (!string.IsNullOrEmpty(document.NumeroTiers))
                {
                    // The third party is mandatory and must exist as a Client instance. Any other
                    // Tiers subtype is rejected.
                    Tiers client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                    if (client == null)
                    {
                        throw new ArgumentException("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                    }

                    if (!(client is Client))
                    {
                        throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un client !");
                    }
                }
                else
                {
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
                }

                // The payer is looked up only when it is set and differs from NumeroTiers, because
                // an identical number was already validated as a client just above.
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    Tiers clientPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                    if (clientPayeur == null || !(clientPayeur is Client))
                    {
                        throw new Exception(string.Format("Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur));
                    }
                }

                CheckSoucheInterne(document.IdSouche);
                CheckCategorieTarifaire(document.IdCategorieTarifaire);
                // Unlike most checks here, zero is not skipped: the shipping mode id is always
                // looked up, so IdModeExpedition must name an existing mode.
                CheckModeExpedition(document.IdModeExpedition);

                // The result is written back because an unset condition (0) becomes 1. Example: 0
                // comes back as 1, and 5 comes back as 5 once it is found.
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
                // The delivery address is looked up with both the customer number and the address
                // id, and only when the id is positive.
                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
                CheckDevise(document.IdDevise);
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            }
            else if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
            }

            // Here IdDepot may be 0, since CheckDepot only looks up positive ids.
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            // The document domain selects which collaborator profile is required; internal
            // documents need a seller.
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckLangue(document);
        }

        /// <summary>
        /// Zero means no price category is set, so nothing is looked up.
        /// </summary>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            if (idCategorieTarifaire != 0)
            {
                var categorie = Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire);
                if (categorie == null)
                {
                    throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire));
                }
            }
        }

        /// <summary>
        /// The id is accepted if it exists as either a purchase or a sales accounting category. The
        /// sales lookup runs only when the purchase lookup finds nothing, because &amp;&amp;
        /// short-circuits.
        /// </summary>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            if (idCategorieComptable != 0)
            {
                var categorieAchat = Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable);

                if (categorieAchat == null && Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
                {
                    throw new Exception(string.Format("La catégorie comptable '{0}' n'existe pas !", idCategorieComptable));
                }
            }
        }

        /// <summary>
        /// Does not set a header field itself. It validates the value, then passes the header's
        /// document type, piece number and the parsed id, plus this helper, to
        /// DocumentLigneHelper.AppliquerModeExpedition.
        /// </summary>
        private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            short idModeExpedition = CheckModeExpedition(value);
            this.GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        /// <summary>
        /// The value goes through ToString, so it must be non-null. Example: "3" parses to 3 and is
        /// looked up, while "3.5" or "40000" fail Int16 parsing and throw. Returns the parsed id
        /// for callers that store it.
        /// </summary>
        private short CheckModeExpedition(Object value)
        {
            short idModeExpedition;

            if (!Int16.TryParse(value.ToString(), out idModeExpedition))
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de mode d'expédition !", value));
            }

            if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }

            return idModeExpedition;
        }

        /// <summary>
        /// Negative ids are rejected, and 0 and 1 are accepted without a lookup. Only values above
        /// 1 must exist. Zero is then normalised to 1, so the result is never 0.
        /// </summary>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            if (idConditionLivraison < 0)
            {
                throw new ArgumentException(string.Format("La condition de livraison {0} est invalide !", idConditionLivraison));
            }

            if (idConditionLivraison > 1)
            {
                var conditionLivraison = Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison);
                if (conditionLivraison == null)
                {
                    throw new Exception(string.Format("La condition de livraison '{0}' n'existe pas !", idConditionLivraison));
                }
            }

            if (idConditionLivraison == 0)
            {
                idConditionLivraison = 1;
            }

            return idConditionLivraison;
        }

        /// <summary>
        /// Both -1 and 0 are accepted without a lookup, values below -1 are rejected, and positive
        /// ids must exist.
        /// </summary>
        private void CheckModeleReglement(int idModeleReglement)
        {
            if (idModeleReglement < -1)
            {
                throw new ArgumentException(string.Format("La valeur de modèle de réglement {0} est invalide !", idModeleReglement));
            }

            if (idModeleReglement > 0)
            {
                var modeleReglement = Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement);
                if (modeleReglement == null)
                {
                    throw new Exception(string.Format("Le modèle de règlement '{0}' n'existe pas !", idModeleReglement));
                }
            }
        }

        /// <summary>
        /// Convert.ToInt16 accepts numbers or numeric strings and returns 0 for null. Any
        /// conversion failure, including overflow beyond the short range, is rethrown as a generic
        /// message without the original exception. Only positive ids are searched for with an
        /// Id-equals criterion. The converted id is returned, though the callers in this class
        /// ignore it.
        /// </summary>
        private short CheckDepot(Object value)
        {
            short idDepot = -1;

            try
            {
                idDepot = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
            }

            if (idDepot > 0)
            {
                Depot d = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot), null, 0, 0).FirstOrDefault();
                if (d == null)
                {
                    throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
                }
            }

            return idDepot;
        }

        /// <summary>
        /// DO_TxEscompte is assigned only after CheckEscompte has accepted the value, so a rejected
        /// rate leaves the header unchanged.
        /// </summary>
        private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, Object value)
        {
            var escompte = CheckEscompte(value);
            fDocEnTete.DO_TxEscompte = escompte;
        }

        /// <summary>
        /// Convert.ToDecimal returns 0 for null. The rate's upper bound of 100 is inclusive, so 100
        /// passes and 100.01 throws. Negative rates are accepted down to the lower bound below.
        /// </summary>
        private decimal CheckEscompte(Object value)
        {
            decimal escompte = -1;

            try
            {
                escompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en valeur d'escompte !", value));
            }

            if (escompte > 100)
            {
                throw new Exception(string.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", escompte));
            }

            decimal escompteSageMin = -999999999999.9999M;
            if (escompte < escompteSageMin)
            {
                throw new Exception(string.Format("La valeur de l'escompte '{0}' est hors limite !", escompte));
            }

            return escompte;
        }

        /// <summary>
        /// A null or blank section means none and is returned without a lookup. Otherwise the code
        /// must exist in the analytic plan configured for documents. The callers in this class
        /// ignore the returned string.
        /// </summary>
        private string CheckSectionAnalytique(Object sectionAnalytique)
        {
            var sectionAnalytiqueString = ConvertObjectToString(sectionAnalytique);

            if (!string.IsNullOrWhiteSpace(sectionAnalytiqueString))
            {
                var compte = GetSectionAnalytiquePlanAffaire(sectionAnalytiqueString);

                if (compte == null)
                {
                    throw new Exception($"Code affaire '{sectionAnalytiqueString}' n'existe pas !");
                }
            }

            return sectionAnalytiqueString;
        }

        /// <summary>
        /// Reads the first commercial-parameters row and takes P_ChpAnalDoc as the analytic plan
        /// id, using 0 when it is null. It then looks the section up within that plan. Returns null
        /// for empty input or when no parameter row exists, and builds a new repository on each
        /// call.
        /// </summary>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                P_PARAMETRECIALRepository repPrmCial = new P_PARAMETRECIALRepository(Context);
                P_PARAMETRECIAL parametresCommerciaux = repPrmCial.GetAll().FirstOrDefault();

                if (parametresCommerciaux != null)
                {
                    short idAnalytique = parametresCommerciaux.P_ChpAnalDoc.GetValueOrDefault();

                    return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idAnalytique, sectionAnalytique);
                }
            }

            return null;
        }

        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            var compte = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            // Returns the section as stored on the matching account, or an empty string when the
            // code is unknown, so callers get a usable value instead of null.
            return compte == null ? string.Empty : compte.Section;
        }

        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            // Zero or a negative id means no delivery address, so nothing is checked.
            if (idAdresseLivraison > 0)
            {
                var adresseLivraison = Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison);

                if (adresseLivraison == null)
                {
                    throw new Exception(string.Format("L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison));
                }
            }
        }

        /// <summary>
        /// Zero or a negative id skips the check. Purchase documents need a buyer or controller
        /// profile, while sales and internal documents need a seller. For any other domain,
        /// existence alone is enough.
        /// </summary>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            if (idCollaborateur > 0)
            {
                Collaborateur collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if (collaborateur == null)
                {
                    throw new Exception(string.Format("Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur));
                }

                switch (domaineDocument)
                {
                    case DomaineDocument.Achat:
                        if (!collaborateur.EstAcheteur && !collaborateur.EstControleur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
                        }
                        break;
                    case DomaineDocument.Vente:
                    case DomaineDocument.DocumentInterne:
                        if (!collaborateur.EstVendeur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas du type Vendeur !");
                        }
                        break;
                }
            }
        }

        private void CheckDevise(short idDevise)
        {
            // Only positive currency ids are looked up; 0 or below means no specific currency.
            if (idDevise > 0)
            {
                var devise = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise == null)
                {
                    throw new Exception(string.Format("La devise '{0}' n'existe pas !", idDevise));
                }
            }
        }

        private void CheckSoucheAchat(short idSouche)
        {
            // 0 est un cas autorisé, car les chaînes de document n'ont pas de souche associée
            if (idSouche > 0)
            {
                P_SOUCHEACHATRepository repSouche = new P_SOUCHEACHATRepository(Context);
                // A numbering series counts as existing only if a row with that index has a
                // non-empty S_Intitule. Rows with a blank title are treated as missing. The id is
                // passed as a SQL parameter.
                var souche = repSouche.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter> { new SqlParameter("@ID", idSouche) }).FirstOrDefault();
                if (souche == null)
                {
                    throw new Exception(string.Format("La souche d'achat '{0}' n'existe pas !", idSouche));
                }
            }
        }

        private void CheckSoucheVente(short idSouche)
        {
            // 0 est un cas autorisé, car les chaînes de document n'ont pas de souche associée
            if (idSouche > 0)
            {
                P_SOUCHEVENTERepository repSouche = new P_SOUCHEVENTERepository(Context);
                // Same rule as the purchase series, applied to the sales numbering table.
                var souche = repSouche.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter> { new SqlParameter("@ID", idSouche) }).FirstOrDefault();
                if (souche == null)
                {
                    throw new Exception(string.Format("La souche de vente '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Internal numbering series follow the same pattern, and zero or a negative id is skipped.
        /// </summary>
        private void CheckSoucheInterne(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEINTERNERepository repSouche = new P_SOUCHEINTERNERepository(Context);
                var souche = repSouche.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter> { new SqlParameter("@ID", idSouche) }).FirstOrDefault();
                if (souche == null)
                {
                    throw new Exception(string.Format("La souche interne '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// A purchasing centre must be an existing client that has no purchasing centre of its own,
        /// so the relationship stays one level deep. Blank input skips every check.
        /// </summary>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            if (!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                var tiers = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
                if (tiers == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat));
                }

                var client = tiers as Client;
                if (client == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat));
                }

                if (!string.IsNullOrEmpty(client.NumeroCentraleAchat))
                {
                    throw new ApplicationException($"La centrale d'achat '{client.NumeroTiers}' possède une centrale d'achat '{client.NumeroCentraleAchat}'. Le client '{client.NumeroTiers}' ne peut donc pas être défini comme centrale d'achat !");
                }
            }
        }

        private void CheckLangue(Document document)
        {
            // Only the language enum is checked here. CheckEnumsValueValidity covers the full set
            // of document enums.
            EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(Document.Langue));
        }

        private void CheckFraisPortData(Document document)
        {
            // A new FraisPortDocumentChecker is created on every call, so no state is kept between
            // documents.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
        }

        private void CheckEnumsValueValidity(Document document)
        {
            // Each enum check is wrapped in an Action and handed to
            // EnumChecker.ExecuteCheckIsValidValueActions, so the document properties are read
            // only when that method invokes the actions.
            List<Action> actions = new List<Action>()
            {
                () => EnumChecker.CheckIsValidPropertyValue(document.Domaine, nameof(Document.Domaine)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(Document.Langue)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Provenance, nameof(Document.Provenance)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Statut, nameof(Document.Statut)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeDocument, nameof(Document.TypeDocument)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, nameof(Document.TypeFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, nameof(Document.TypeFrancoPort)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, nameof(Document.TypePrixFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, nameof(Document.TypePrixFrancoPort))
            };

            EnumChecker.ExecuteCheckIsValidValueActions(actions);            
        }

        /// <summary>
        /// Returns the stored document only if it exists and UtilitiesManager does not report it as
        /// in use. Either failure throws ArgumentException with the type and number.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);

            if (document == null)
            {
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} n'existe pas !");
            }

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} est en cours d'utilisation !");
            }

            return document;
        }

        /// <summary>
        /// Modifies the given list in place. The checks run in this order: at most one balance
        /// line, every referenced payment mode must exist, and non-balance lines must not set both
        /// Pourcent and Montant. Every line is then stamped with the document's domain, type and
        /// number. Finally, a balance line is added or its amounts are cleared, so the list always
        /// ends with exactly one.
        /// </summary>
        internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
        {
            if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
            {
                throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");
            }

            //Vérif que tous les modes de règlement utilisés dans les conditions de règlement existent.
            var listIdModeReglementUtilisables = conditionsReglementDocument.Select(x => x.IdReglement).Distinct();
            // Unknown modes are collected rather than thrown one by one. Example: ids 2, 2 and 7
            // give distinct 2 and 7, and if 7 is missing the message lists '7'.
            List<short> listIdModeReglementUtiliseInnexistant = new List<short>();
            foreach (short idModeReglement in listIdModeReglementUtilisables)
            {
                ModeReglement modeReglementCondidat = Manager.Maestria.ModeReglementManager.GetByIndice(idModeReglement);

                if (modeReglementCondidat == null)
                {
                    listIdModeReglementUtiliseInnexistant.Add(idModeReglement);
                }
            }
            if (listIdModeReglementUtiliseInnexistant.Count() > 0)
            {
                throw new Exception("Les modes de réglement " + string.Join(",", listIdModeReglementUtiliseInnexistant.Select(o => $"'{o}'")) + " n'existent pas !");
            }

            // The balance line is exempt because its Pourcent and Montant are reset to zero below.
            // A line with only one of the two non-zero, or both zero, passes.
            if (conditionsReglementDocument.Any(o => !o.Equilibre && o.Pourcent != decimal.Zero && o.Montant != decimal.Zero))
            {
                throw new ArgumentException($"Il n'est pas possible de définir les propriétés '{nameof(ConditionReglementDocument.Montant)}' et '{nameof(ConditionReglementDocument.Pourcent)}' sur un même ConditionReglementDocument !");
            }

            conditionsReglementDocument.ForEach(o =>
            {
                o.DomaineDocument = document.Domaine;
                o.TypeDocument = document.TypeDocument;
                o.NumeroDocument = document.NumeroDocument;
            });

            // When no balance line was supplied, one is created with payment mode 1 and the
            // document date as the payment date.
            ConditionReglementDocument conditionReglementDoc = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre);
            if (conditionReglementDoc == null)
            {
                conditionReglementDoc = new ConditionReglementDocument
                {
                    DomaineDocument = document.Domaine,
                    TypeDocument = document.TypeDocument,
                    NumeroDocument = document.NumeroDocument,
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = (short)1
                };

                conditionsReglementDocument.Add(conditionReglementDoc);
            }
            else
            {
                // A supplied balance line keeps its payment mode and date, but its percentage and
                // both amounts are cleared.
                conditionReglementDoc.Pourcent = 0;
                conditionReglementDoc.Montant = 0;
                conditionReglementDoc.MontantDevise = 0;
            }
        }

        /// <summary>
        /// The schedule may only be edited on purchase or sales documents that are not posted
        /// invoices, not validated, and have no F_REGLECH rows yet. The checks run in that order,
        /// and the database query comes last.
        /// </summary>
        internal void CheckValiditeConditionReglement(Document document)
        {
            if (document.Domaine != DomaineDocument.Achat && document.Domaine != DomaineDocument.Vente)
            {
                throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
            }

            if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat
                || document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
            }

            if (document.EstValide)
            {
                throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
            }

            // Any row in F_REGLECH for this piece and type blocks changes to the schedule.
            if (ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
            {
                throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
            }
        }

        /// <summary>
        /// An empty document number throws before any query runs. The piece and type are passed as
        /// SQL parameters, and the table name takes the schema prefix from Context. The NOLOCK hint
        /// lets the count read uncommitted rows.
        /// </summary>
        private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
        {
            if (string.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException(nameof(numeroDocument));
            }

            string sql = $"SELECT COUNT(1) FROM {Context.SchemaPrefix}F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type";

            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@DO_Piece", numeroDocument),
                new SqlParameter("@DO_Type", (short)typeDocument)
            };

            var dta = GetNewGenericRepository().GetData(sql, parameters);
            if (dta?.Rows != null && dta.Rows?.Count >= 0)
            {
                DataRow dr = dta.Rows[0];
                if (dr[0] != DBNull.Value)
                {
                    // COUNT(1) yields one row, and any count above zero means the document already
                    // has entries. Example: a count of 2 returns true, and 0 returns false.
                    return Convert.ToInt32(dr[0]) > 0;
                }
            }

            return false;
        }

        #region Helpers

        /// <summary>
        /// Each helper returns a new instance per call, sharing this object's Context or Manager,
        /// so no repository or helper is cached on the class.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(base.Context);
        }

        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(this.Manager);
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(this.Context);
        }

        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new FraisPortDocumentChecker();
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(this.Manager);
        }
             
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }

        #endregion
    }
}
