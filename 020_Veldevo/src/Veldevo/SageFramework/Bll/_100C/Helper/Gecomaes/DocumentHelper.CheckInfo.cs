/*
 * Validates the header data of commercial documents before they are written. Each Check method
 * converts a raw value or a document field, looks it up through the managers or repositories on
 * the shared Manager and Context, and throws with a French message when the value is malformed or
 * unknown; where callers need it, it returns the converted id. The CheckInfo entry points for
 * stock and internal documents chain these per-field checks. The CheckAndMap methods validate an
 * incoming update value and then write it onto an F_DOCENTETE row. The payment-terms methods
 * decide whether a document's schedule may be edited and normalise its list of conditions,
 * including its single balancing line.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class DocumentHelper
    {
        #region CheckInfo

        /// <summary>
        /// Validates a stock document. The depot number arrives in NumeroTiers as text and must
        /// parse as an integer. A transfer between depots also needs a non-zero IdDepot, and stock
        /// documents may not carry a purchasing central number.
        /// </summary>
        private void CheckInfoDocumentStock(Document document)
        {
            CheckSectionAnalytique(document.SectionAnalytique);

            // numero depot
            var idNumeroDepot = 0;
            // A parse failure throws at once; e.g. "A1" throws "n'existe pas" without any lookup,
            // while "3" is passed to CheckDepot, which looks up depot 3.
            if (int.TryParse(document.NumeroTiers, out idNumeroDepot))
            {
                CheckDepot(idNumeroDepot);
            }
            else
            {
                throw new Exception($"Le dépôt '{document.NumeroTiers}' n'existe pas !");
            }

            // CheckDepot skips the lookup for 0, so a NumeroTiers of "0" parses and passes it;
            // this test is what rejects it.
            if (idNumeroDepot == 0)
            {
                throw new Exception("Le dépôt est obligatoire !");
            }

            // id depot
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                if (document.IdDepot == 0)
                {
                    throw new Exception("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !");
                }
                // Only transfers check IdDepot here; for other stock types this method does not
                // validate it.
                CheckDepot(document.IdDepot);
            }

            // centrale d'achat
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
            }
        }

        /// <summary>
        /// Validates an internal document. Every type except SaisieDuRealise goes through the full
        /// customer, souche, tariff, shipping, delivery, currency and central checks, while
        /// SaisieDuRealise only has to have no purchasing central. Both paths then check the depot,
        /// analytic section, collaborator and language.
        /// </summary>
        private void CheckInfoDocumentInterne(Document document)
        {
            // Ne pas autoriser un NumeroCentraleAchat pour un document interne de type 46 (Saisie du réalisé)
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // controle valeur document interne
                if (GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == document.TypeDocument).FirstOrDefault() == null)
                {
                    // The type must appear in the list returned by GetDocumentTypeInterneLibelle;
                    // otherwise it is reported as unused.
                    throw new Exception($"Le type de document interne '{document.TypeDocument}' n'est pas utilisé !");
                }

                // numero tiers
                if (!string.IsNullOrEmpty(document.NumeroTiers))
                {
                    // The tiers must exist and be a Client; a tiers that GetTiers finds but that
                    // is not a Client is rejected with a separate message.
                    var client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

                    if (client == null)
                    {
                        throw new System.ArgumentException("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                    }
                    else if (!(client is Client))
                    {
                        throw new System.ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un client !");
                    }
                }
                else
                {
                    // NumeroTiers is mandatory for every internal type except SaisieDuRealise, and
                    // it is also used below to resolve the delivery address.
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
                }

                // numero tiers payeur
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur)
                        && document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    // The payer is only looked up when it is set and differs from NumeroTiers,
                    // because the main tiers was already checked as a client above.
                    var client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                    if (client == null || !(client is Client))
                    {
                        throw new Exception($"Le client payeur '{document.NumeroTiersPayeur}' n'existe pas ou n'est pas un client !");
                    }
                }

                // souche
                CheckSoucheInterne(document.IdSouche);

                // categorie tarifaire
                CheckCategorieTarifaire(document.IdCategorieTarifaire);

                // mode exepdition
                CheckModeExpedition(document.IdModeExpedition);

                // condition de livraison
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

                // adresse de livraison
                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

                // current devise
                CheckDevise(document.IdDevise);

                // centrale d'achat
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            }
            else if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                // For SaisieDuRealise this is the only field rejected; the other header fields are
                // not validated in this branch.
                throw new System.ArgumentException(
                    "Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
            }

            // id depot
            CheckDepot(document.IdDepot);

            // section analytique
            CheckSectionAnalytique(document.SectionAnalytique);

            // collaborateur
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            // Check langue
            CheckLangue(document);
        }

        /// <summary>
        /// Zero means no tariff category and is accepted without a lookup. Any other value,
        /// including a negative one, must be found by GetByIndice.
        /// </summary>
        private void CheckCategorieTarifaire(
            short idCategorieTarifaire)
        {
            if (idCategorieTarifaire != 0)
            {
                if (Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
                {
                    throw new Exception($"La catégorie tarifaire '{idCategorieTarifaire}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// A non-zero category is accepted if it exists as either a purchase or a sales accounting
        /// category; the method throws only when both lookups return null.
        /// </summary>
        private void CheckCategorieComptable(
            short idCategorieComptable)
        {
            if (idCategorieComptable != 0)
            {
                if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null
                    && Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
                {
                    throw new Exception($"La catégorie comptable '{idCategorieComptable}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Converts and validates the shipping mode, then applies it through a new
        /// DocumentLigneHelper. The call passes the document type read from DO_Type and the piece
        /// number, so the change reaches the document's lines.
        /// </summary>
        private void CheckAndMapUpdateChampsExpedition(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            var id = CheckModeExpedition(value);
            GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, id, this);
        }

        /// <summary>
        /// Accepts any object whose text parses as a short, e.g. the string "3" or a boxed int 3,
        /// and then requires a shipping mode with that index. Unlike most checks here, 0 is also
        /// looked up. Returns the parsed id.
        /// </summary>
        private short CheckModeExpedition(object value)
        {
            short id;
            if (!Int16.TryParse(value.ToString(), out id))
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de mode d'expédition !");
            }

            if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(id) == null)
            {
                throw new System.ArgumentException($"Il n'existe pas de mode d'expédition ayant la propriété {"Id"} = {id} !");
            }

            return id;
        }

        /// <summary>
        /// Converts the raw value to a collaborator id, checks it against the header's domain and
        /// writes it to CO_No.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            var idCollaborateur = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        private void MapUpdateChampsRepresentant(
            F_DOCENTETE fDocEnTete,
            int idCollaborateur)
        {
            // DO_Domaine defaults to 0 when null before the cast. An id of 0 or below skips the
            // collaborator check and is written as is; e.g. a null value converts to 0 and is
            // stored as 0 in CO_No.
            CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = idCollaborateur;
        }

        /// <summary>
        /// Only the conversion is checked here. Any failure from Convert.ToInt32, such as a
        /// non-numeric string or an overflow, is rethrown as an ArgumentException that shows the
        /// original value.
        /// </summary>
        private int CheckRepresentant(object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new System.ArgumentException($"Impossible de déterminer le numéro du collaborateur à partir de la valeur '{value}'.");
            }
        }

        /// <summary>
        /// Returns the id to store: negatives throw, 0 is replaced by 1, 1 is accepted without a
        /// lookup, and values above 1 must exist. Example: 0 returns 1, so CheckInfoDocumentInterne
        /// writes 1 back into IdConditionLivraison; 5 returns 5 only if GetByIndice(5) finds it.
        /// </summary>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            if (idConditionLivraison < 0)
            {
                throw new System.ArgumentException($"La condition de livraison {idConditionLivraison} est invalide !");
            }
            else if (idConditionLivraison > 1)
            {
                if (Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
                {
                    throw new Exception($"La condition de livraison '{idConditionLivraison}' n'existe pas !");
                }
            }

            if (idConditionLivraison == 0)
            {
                idConditionLivraison = 1;
            }

            return idConditionLivraison;
        }

        /// <summary>
        /// The values -1 and 0 pass without a lookup, anything below -1 is invalid, and positive
        /// ids must exist among the common payment models.
        /// </summary>
        private void CheckModeleReglement(
            int idModeleReglement)
        {
            if (idModeleReglement < -1)
            {
                throw new System.ArgumentException($"La valeur de modèle de réglement {idModeleReglement} est invalide !");
            }
            else if (idModeleReglement > 0)
            {
                if (Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
                {
                    throw new Exception($"Le modèle de règlement '{idModeleReglement}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Returns the converted id. Ids of 0 or less are returned without a lookup, so callers
        /// that need a real depot must test for them. Convert.ToInt16 errors, such as "x" or 40000
        /// overflowing a short, become a single conversion message.
        /// </summary>
        private short CheckDepot(object value)
        {
            short id = -1;
            try
            {
                id = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de dépôt !");
            }

            if (id > 0)
            {
                // Searches the depot list with an equality criterion on Id and keeps the first
                // match.
                var depot = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", DataModel.ComparisonOperator.Equals, id)).FirstOrDefault();
                if (depot == null)
                {
                    throw new Exception($"Le dépôt '{id}' n'existe pas !");
                }
            }
            return id;
        }

        /// <summary>
        /// Stores the validated discount rate directly in DO_TxEscompte.
        /// </summary>
        private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, object value)
        {
            var id = CheckEscompte(value);
            fDocEnTete.DO_TxEscompte = id;
        }

        /// <summary>
        /// Accepts any convertible value up to 100 that is not below the lower limit, so negative
        /// rates pass; e.g. "12.5" returns 12.5 and 150 throws. The initial MinusOne is never
        /// returned, because a failed conversion throws.
        /// </summary>
        private decimal CheckEscompte(object value)
        {
            decimal valueEscompte = decimal.MinusOne;
            try
            {
                valueEscompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception($"Impossible de convertir '{value}' en valeur d'escompte !");
            }

            if (valueEscompte > 100.0M)
            {
                throw new Exception($"Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{valueEscompte}').");
            }

            decimal limiteInferieure = -999999999999.9999m;
            if (valueEscompte < limiteInferieure)
            {
                throw new Exception($"La valeur de l'escompte '{valueEscompte}' est hors limite !");
            }

            return valueEscompte;
        }

        /// <summary>
        /// Converts the value to text and, when it is not blank, requires it to exist in the
        /// affaire analytic plan. Blank values are returned unchanged so that callers can store
        /// them.
        /// </summary>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            string sectionAnalytiqueValeur = ConvertObjectToString(sectionAnalytique);

            if (!string.IsNullOrWhiteSpace(sectionAnalytiqueValeur)
                && GetSectionAnalytiquePlanAffaire(sectionAnalytiqueValeur) == null)
            {
                throw new Exception($"Code affaire '{sectionAnalytiqueValeur}' n'existe pas !");
            }

            return sectionAnalytiqueValeur;
        }

        /// <summary>
        /// Wraps Convert.ToString so that any conversion failure surfaces as one message; a null
        /// object yields an empty string rather than an error.
        /// </summary>
        private string ConvertObjectToString(
            object objet)
        {
            try
            {
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception($"Erreur lors de la conversion de '{objet}' en chaine de caractères !");
            }
        }

        private void CheckAndMapUpdateChampsDateLivraison(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            var date = this.CheckDateLivraison(value);
            MapUpdateChampsDateLivraison(fDocEnTete, date);
        }

        /// <summary>
        /// Returns MinDateValue for null. Strings containing "/Date" are treated as a date literal
        /// and parsed by DateHelper. Other values go through Convert.ToDateTime, with
        /// DateTime.TryParse as a second attempt when that throws.
        /// </summary>
        private DateTime CheckDateLivraison(object value)
        {
            var data = this.MinDateValue;
            if (value != null)
            {
                try
                {
                    if (value.ToString().Contains("/Date"))
                    {
                        data = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        data = Convert.ToDateTime(value);
                    }
                }
                catch
                {
                    if (!DateTime.TryParse(value.ToString(), out data))
                    {
                        throw new System.ArgumentException($"Impossible de convertir la valeur '{value}' en une date !");
                    }
                }

                // Every successfully parsed date goes through DateManager.GetMinValueOfInvalid
                // before it is returned; the null case does not.
                data = Manager.CommonManager.DateManager.GetMinValueOfInvalid(data);
            }
            return data;
        }

        private void MapUpdateChampsDateLivraison(
            F_DOCENTETE fDocEnTete,
            DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        /// <summary>
        /// The plan to search is read from P_ChpAnalDoc on the first commercial parameter row,
        /// using 0 when it is null. Returns null when the section is empty or no parameter row
        /// exists.
        /// </summary>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                P_PARAMETRECIALRepository repo = new P_PARAMETRECIALRepository(Context);
                var parametreCial = repo.GetAll().FirstOrDefault();

                if (parametreCial != null)
                {
                    var idPlanAffaire = parametreCial.P_ChpAnalDoc.GetValueOrDefault();
                    return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAffaire, sectionAnalytique);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the Section of the matching analytic account, or an empty string when none is
        /// found, so callers get a storable value instead of null.
        /// </summary>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            var sectionAnalytiquePlanAffaire = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            if (sectionAnalytiquePlanAffaire != null)
            {
                return sectionAnalytiquePlanAffaire.Section;
            }

            return string.Empty;
        }

        /// <summary>
        /// Only positive ids are looked up. The address must belong to the given tiers, since both
        /// values are passed to GetAdresseLivraison.
        /// </summary>
        private void CheckAdresseLivraison(
            string numeroTiers,
            int idAdresseLivraison)
        {
            if (idAdresseLivraison > 0)
            {
                var item = Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison);
                if (item == null)
                {
                    throw new Exception($"L'adresse de livraison '{idAdresseLivraison}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Ids of 0 or less are accepted as meaning no collaborator. Otherwise the collaborator
        /// must exist and its profile must fit the domain: stock needs none, purchases need a buyer
        /// or controller, and sales and internal documents need a seller. Other domain values pass
        /// after the existence check.
        /// </summary>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            if (idCollaborateur > 0)
            {
                Collaborateur collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if (collaborateur == null)
                {
                    throw new Exception($"Le collaborateur avec Id '{idCollaborateur}' n'existe pas !");
                }

                switch (domaineDocument)
                {
                    case DomaineDocument.Stock:
                        break;

                    case DomaineDocument.Achat:
                        if (!collaborateur.EstAcheteur && !collaborateur.EstControleur)
                        {
                            throw new System.ArgumentException(
                                $"Le profil du collaborateur {collaborateur.Nom} {collaborateur.Prenom} n'est pas de type Acheteur ou Contrôleur !");
                        }
                        break;

                    case DomaineDocument.Vente:
                    case DomaineDocument.DocumentInterne:
                        if (!collaborateur.EstVendeur)
                        {
                            throw new System.ArgumentException(
                                $"Le profil du collaborateur {collaborateur.Nom} {collaborateur.Prenom} n'est pas du type Vendeur !");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Zero or negative means no currency and is not looked up.
        /// </summary>
        private void CheckDevise(short idDevise)
        {
            if (idDevise > 0)
            {
                var deviseSage = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (deviseSage == null)
                {
                    throw new Exception($"La devise '{idDevise}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// A purchase souche counts as existing only if a row with that cbIndice has a non-empty
        /// S_Intitule; the id is passed as a SQL parameter.
        /// </summary>
        private void CheckSoucheAchat(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEACHATRepository repo = new P_SOUCHEACHATRepository(Context);

                var souche = repo.GetByWhere(
                    "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
                    new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@ID", idSouche) }).FirstOrDefault();

                if (souche == null)
                {
                    throw new Exception($"La souche d'achat '{idSouche}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Applies the same rule as for purchase souches, against the sales souche table.
        /// </summary>
        private void CheckSoucheVente(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEVENTERepository repo = new P_SOUCHEVENTERepository(Context);

                var souche = repo.GetByWhere(
                    "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
                    new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@ID", idSouche) }).FirstOrDefault();

                if (souche == null)
                {
                    throw new Exception($"La souche de vente '{idSouche}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Applies the same rule again, against the internal souche table; only positive ids are
        /// checked.
        /// </summary>
        private void CheckSoucheInterne(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEINTERNERepository repo = new P_SOUCHEINTERNERepository(Context);

                var souche = repo.GetByWhere(
                    "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
                    new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@ID", idSouche) }).FirstOrDefault();

                if (souche == null)
                {
                    throw new Exception($"La souche interne '{idSouche}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// A blank number means no central. Otherwise the tiers must exist, must be a Client, and
        /// must have no purchasing central of its own, so centrals cannot be chained.
        /// </summary>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            if (!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                var tiersCentraleAchat = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
                if (tiersCentraleAchat == null)
                {
                    throw new Exception($"La centrale d'achat '{numeroCentraleAchat}' n'existe pas !");
                }

                var clientCentraleAchat = tiersCentraleAchat as Client;
                if (clientCentraleAchat == null)
                {
                    throw new Exception($"La centrale d'achat '{numeroCentraleAchat}' n'est pas du type client !");
                }

                if (!string.IsNullOrEmpty(clientCentraleAchat.NumeroCentraleAchat))
                {
                    throw new System.ApplicationException(
                        $"La centrale d'achat '{clientCentraleAchat.NumeroTiers}' " +
                        $"possède une centrale d'achat '{clientCentraleAchat.NumeroCentraleAchat}'. " +
                        $"Le client '{clientCentraleAchat.NumeroTiers}' ne peut donc pas être défini comme centrale d'achat !");
                }
            }
        }

        /// <summary>
        /// Checks only the Langue enum value; CheckEnumsValueValidity covers it together with the
        /// other enum fields.
        /// </summary>
        private void CheckLangue(Document document)
        {
            EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue));
        }

        /// <summary>
        /// Delegates shipping-cost validation to a new FraisPortDocumentChecker.
        /// </summary>
        private void CheckFraisPortData(Document document)
        {
            this.GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
        }

        /// <summary>
        /// Builds one check action per enum property and passes them all to
        /// EnumChecker.ExecuteCheckIsValidValueActions.
        /// </summary>
        private void CheckEnumsValueValidity(Document document)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(document.Domaine, nameof(document.Domaine)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Provenance, nameof(document.Provenance)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Statut, nameof(document.Statut)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeDocument, nameof(document.TypeDocument)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, nameof(document.TypeFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, nameof(document.TypeFrancoPort)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, nameof(document.TypePrixFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, nameof(document.TypePrixFrancoPort))
            });
        }
        #endregion

        /// <summary>
        /// Loads the document by type and number, then throws if it is missing or if
        /// UtilitiesManager reports it as in use. The existence check must come first because
        /// IsDocumentInUse receives the loaded document.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(
            TypeDocument typeDocument,
            string numeroDocument)
        {
            var document = Manager.Gecomaes.DocumentManager.GetDocument(
                typeDocument, numeroDocument);

            if (document == null)
            {
                throw new ArgumentException(
                    $"Le document {typeDocument} {numeroDocument} n'existe pas !");
            }

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException(
                    $"Le document {typeDocument} {numeroDocument} est en cours d'utilisation !");
            }

            return document;
        }

        /// <summary>
        /// Controle les conditions de règlements d'un document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="conditionsReglementDocument"></param>
        internal void CheckConditionReglementDocument(
            Document document,
            List<ConditionReglementDocument> conditionsReglementDocument)
        {
            // The list is mutated in place. At most one balancing line is allowed, and all
            // validation steps run before any line is modified.
            if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
            {
                throw new Exception(
                    "Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");
            }

            // Check ModeReglement
            var idReglements = conditionsReglementDocument.Select(x => x.IdReglement).Distinct();
            // Unknown payment modes are collected rather than thrown one at a time, so a single
            // message lists them all, e.g. "Les modes de réglement '7','9' n'existent pas !".
            List<short> reglementNotExist = new List<short>();
            foreach (var idReglement in idReglements)
            {
                var mode = this.Manager.Maestria.ModeReglementManager.GetByIndice(idReglement);
                if (mode == null)
                {
                    reglementNotExist.Add(idReglement);
                }
            }

            if (reglementNotExist.Count() > 0)
            {
                throw new Exception(
                    "Les modes de réglement " +
                    String.Join(",", reglementNotExist.Select(o => $"'{o}'")) +
                    " n'existent pas !");
            }

            // A non-balancing line may use either a percentage or an amount, not both. A balancing
            // line is exempt because its amounts are reset below.
            if (conditionsReglementDocument.Any(o => o.Equilibre == false && o.Pourcent != 0 && o.Montant != 0))
            {
                throw new ArgumentException(
                    $"Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même {nameof(ConditionReglementDocument)} !");
            }

            // Stamps each line with the document's domain, type and number so that the conditions
            // are tied to this document.
            conditionsReglementDocument.ForEach(o =>
                {
                    o.DomaineDocument = document.Domaine;
                    o.TypeDocument = document.TypeDocument;
                    o.NumeroDocument = document.NumeroDocument;
                });

            // Ensures exactly one balancing line. Example: lines at 30 % and 100 with no balancing
            // line get a third line added, with payment mode 1 and dated on document.Date. An
            // existing balancing line keeps its mode and date, but its Pourcent, Montant and
            // MontantDevise are reset to 0.
            var hasLigneEquilibre = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre);
            if (hasLigneEquilibre == null)
            {
                hasLigneEquilibre = new ConditionReglementDocument()
                {
                    DomaineDocument = document.Domaine,
                    TypeDocument = document.TypeDocument,
                    NumeroDocument = document.NumeroDocument,
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = 1,
                };

                conditionsReglementDocument.Add(hasLigneEquilibre);
            }
            else
            {
                hasLigneEquilibre.Pourcent = 0;
                hasLigneEquilibre.Montant = 0;
                hasLigneEquilibre.MontantDevise = 0;
            }
        }

        /// <summary>
        /// Allows schedule editing only for purchase or sales documents that are not posted
        /// invoices, are not validated and have no F_REGLECH rows. The checks run in this order,
        /// and the first failure throws.
        /// </summary>
        internal void CheckValiditeConditionReglement(Document document)
        {
            if (document.Domaine != DomaineDocument.Achat &&
                document.Domaine != DomaineDocument.Vente)
            {
                throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
            }

            if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat ||
                document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
            }

            if (document.EstValide)
            {
                throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
            }

            if (this.ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
            {
                throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
            }
        }

        /// <summary>
        /// Counts the F_REGLECH rows for the piece and type, with the type passed as its short
        /// value; an empty number throws before any query. Returns true when the count is above
        /// zero, and false when the result or its rows are null or the count is DBNull.
        /// </summary>
        private bool ExistFREGLECH(
            string numeroDocument,
            TypeDocument typeDocument)
        {
            if (string.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException(nameof(numeroDocument));
            }

            // The table name carries the context's schema prefix and is read WITH (NOLOCK); the
            // piece and type are bound as parameters.
            var ds = this.GetNewGenericRepository().GetData($"SELECT COUNT(1) FROM {Context.SchemaPrefix}F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type",
                                             new List<System.Data.SqlClient.SqlParameter>()
                                             {
                                        new System.Data.SqlClient.SqlParameter("@DO_Piece", numeroDocument),
                                        new System.Data.SqlClient.SqlParameter("@DO_Type", (short)typeDocument)
                                             });

            if (ds?.Rows != null && ds.Rows?.Count >= 0)
            {
                var row = ds.Rows[0];

                if (row[0] != DBNull.Value)
                {
                    return Convert.ToInt32(row[0]) > 0;
                }
            }

            return false;
        }

        /// <summary>
        /// Each factory below builds a new instance on every call, bound to this helper's Context
        /// or Manager.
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

        private Interface.Gecomaes.IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            // The shipping-cost checker comes from the I7_70 helper namespace and takes no
            // constructor arguments.
            return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(this.Manager);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }
    }
}
