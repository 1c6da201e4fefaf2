using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Classe d'accès aux documents gecomaes pour les méthodes communes.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region METHODES PRIVEES

        /// <summary>
        /// Méthode privée pour mapper les taxes des familles sur les entêtes.
        /// </summary>
        /// <param name="entete">L'entête.</param>
        /// <param name="refArticle">La référence de l'article</param>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            #region Init

            // Les taxes
            string taxeUE1 = null;
            string taxeUE2 = null;
            string taxeUE3 = null;

            // L'article
            Article article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            // An unknown article leaves the header untouched.
            if (article == null)
                return;

            #endregion

            // On récupère la taxe de l'article pour ce domaine et cette catégorie comptable.
            var articleRepository = new F_ARTCOMPTARepository(Context);
            var whereClause = "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA";
            var parameters = new List<SqlParameter> {new SqlParameter("@ARTICLE", article.Reference)};
            // A header without a domain is treated as domain 0, and one without an accounting
            // category as category 1.
            parameters.Add(new SqlParameter("@DOMAINE", entete.DO_Domaine ?? 0));
            parameters.Add(new SqlParameter("@CATCOMPTA", entete.N_CatCompta ?? 1));
            F_ARTCOMPTA artCompta = articleRepository.GetByWhere(whereClause, parameters).FirstOrDefault();

            // The family codes are used only when the article has no row at all for this domain
            // and category. An article row with empty codes does not fall back to the family.
            if (artCompta == null) // Pas de taxe sur l'article, on prend la taxe de la famille
            {
                var familleRepository = new F_FAMCOMPTARepository(Context);
                whereClause = "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA";
                parameters = new List<SqlParameter> {new SqlParameter("@FAMILLE", article.CodeFamille)};
                // The same domain and category defaults as for the article lookup keep the two
                // queries consistent.
                parameters.Add(new SqlParameter("@DOMAINE", entete.DO_Domaine ?? 0));
                parameters.Add(new SqlParameter("@CATCOMPTA", entete.N_CatCompta ?? 1));
                F_FAMCOMPTA famCompta = familleRepository.GetByWhere(whereClause, parameters).FirstOrDefault();

                if (famCompta != null)
                {
                    // En fonction de la date d'opération de l'entête on choisit la taxe actuelle ou l'ancienne
                    if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date1 ?? MinDateValue))
                        taxeUE1 = famCompta.FCP_ComptaCPT_Taxe1;
                    else
                        taxeUE1 = famCompta.FCP_ComptaCPT_TaxeAnc1;

                    if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date2 ?? MinDateValue))
                        taxeUE2 = famCompta.FCP_ComptaCPT_Taxe2;
                    else
                        taxeUE2 = famCompta.FCP_ComptaCPT_TaxeAnc2;

                    if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date3 ?? MinDateValue))
                        taxeUE3 = famCompta.FCP_ComptaCPT_Taxe3;
                    else
                        taxeUE3 = famCompta.FCP_ComptaCPT_TaxeAnc3;
                }
            }
            else // Taxe sur l'article
            {
                // En fonction de la date d'opération de l'entête on choisit la taxe actuelle ou l'ancienne
                if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date1 ?? MinDateValue))
                    taxeUE1 = artCompta.ACP_ComptaCPT_Taxe1;
                else
                    taxeUE1 = artCompta.ACP_ComptaCPT_TaxeAnc1;

                if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date2 ?? MinDateValue))
                    taxeUE2 = artCompta.ACP_ComptaCPT_Taxe2;
                else
                    taxeUE2 = artCompta.ACP_ComptaCPT_TaxeAnc2;

                if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date3 ?? MinDateValue))
                    taxeUE3 = artCompta.ACP_ComptaCPT_Taxe3;
                else
                    taxeUE3 = artCompta.ACP_ComptaCPT_TaxeAnc3;
            }

            // On insère les taxes
            if (!string.IsNullOrEmpty(taxeUE1))
            {
                // The rate and both type values come from the tax table, so the header stays
                // consistent with the code it carries.
                Taxe taxe = Manager.Maestria.TaxeManager.GetByCode(taxeUE1);
                entete.DO_CodeTaxe1 = taxeUE1;
                entete.DO_Taxe1 = taxe.Taux;
                entete.DO_TypeTaxe1 = (short?)taxe.TypeTaxe;
                entete.DO_TypeTaux1 = (short?)taxe.TypeTaux;
            }
            if (!string.IsNullOrEmpty(taxeUE2))
            {
                Taxe taxe = Manager.Maestria.TaxeManager.GetByCode(taxeUE2);
                entete.DO_CodeTaxe2 = taxeUE2;
                entete.DO_Taxe2 = taxe.Taux;
                entete.DO_TypeTaxe2 = (short?)taxe.TypeTaxe;
                entete.DO_TypeTaux2 = (short?)taxe.TypeTaux;
            }
            if (!string.IsNullOrEmpty(taxeUE3))
            {
                Taxe taxe = Manager.Maestria.TaxeManager.GetByCode(taxeUE3);
                entete.DO_CodeTaxe3 = taxeUE3;
                entete.DO_Taxe3 = taxe.Taux;
                entete.DO_TypeTaxe3 = (short?)taxe.TypeTaxe;
                entete.DO_TypeTaux3 = (short?)taxe.TypeTaux;
            }
        }
        #endregion

        #region METHODES PUBLIQUES

        /// <summary>
        /// Convertit un modèle métier REGLEMENT DOCUMENT en dto gecomaes.
        /// </summary>
        /// <param name="document">Le document du réglement.</param>
        /// <param name="reglement">Le réglement document.</param>
        /// <returns>L'entité F_DOCREGL.</returns>
        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            return new F_DOCREGL
            {
                DO_Piece = document.NumeroDocument,
                DO_Domaine = (short)document.Domaine,
                DO_Type = (short)document.TypeDocument,
                DR_TypeRegl = 2, // espèce/monnaie
                DR_Date = reglement.DatePaiement == DateTime.MinValue ? document.Date : reglement.DatePaiement,
                DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35),
                N_Reglement = reglement.IdReglement,
                DR_Pourcent = reglement.Pourcent,
                DR_Montant = reglement.Montant,
                DR_MontantDev = reglement.MontantDevise,
                DR_Equil = reglement.Equilibre ? (short)1 : (short)0,
                EC_No = reglement.NumeroEcriture,
                DR_Regle = reglement.Regle ? (short)1 : (short)0,
                cbCreateur = reglement.Createur,
                cbModification = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
                CA_No = reglement.NumeroCaisse,
                DO_DocType = (short)document.TypeDocument,
                cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
            };
        }

        /// <summary>
        /// Convertit une entité du type F_DOCREGL en modèle métier.
        /// </summary>
        /// <param name="objet">Le F_DOCREGL.</param>
        /// <returns>La condition de règlement du document.</returns>
        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            ConditionReglementDocument regDoc = new ConditionReglementDocument();

            // DO_Domaine, DO_Type, DR_TypeRegl and DO_DocType are read with .Value, so a null in
            // any of them throws InvalidOperationException.
            regDoc.DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value;
            regDoc.TypeDocument = (TypeDocument)objet.DO_Type.Value;
            regDoc.TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value;
            regDoc.NumeroDocument = objet.DO_Piece;
            // Missing dates become MinDateValue and missing numbers become their default of 0, so
            // the model never holds nulls for these fields.
            regDoc.DatePaiement = objet.DR_Date ?? MinDateValue;
            regDoc.Libelle = objet.DR_Libelle;
            regDoc.IdReglement = objet.N_Reglement.GetValueOrDefault();
            regDoc.Pourcent = objet.DR_Pourcent.GetValueOrDefault();
            regDoc.Montant = objet.DR_Montant.GetValueOrDefault();
            regDoc.MontantDevise = objet.DR_MontantDev.GetValueOrDefault();
            // Any stored value other than 1, including null, reads as false.
            regDoc.Equilibre = objet.DR_Equil.GetValueOrDefault() == 1;
            regDoc.NumeroEcriture = objet.EC_No.GetValueOrDefault();
            regDoc.Regle = objet.DR_Regle.GetValueOrDefault() == 1;
            regDoc.Createur = objet.cbCreateur;
            regDoc.DateModification = objet.cbModification ?? MinDateValue;
            regDoc.NumeroCaisse = objet.CA_No.GetValueOrDefault();
            regDoc.DateCreation = objet.cbCreation ?? MinDateValue;
            regDoc.TypeDocumentOrigine = (TypeDocument)objet.DO_DocType.Value;

            return regDoc;
        }

        /// <summary>
        /// Méthode pour créer les F_DOCREGL.
        /// </summary>
        /// <param name="document">L'entête du document.</param>
        /// <param name="guidCreateur">Le Guid de l'utilisateur en cours.</param>
        /// <returns>Le F_DOCREGL à la valeur du document initial.</returns>
        public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
        {
            // This is the single default term for a new document. It is a balancing row (DR_Equil
            // 1) in cash, with zero amounts and percentage, dated on the document date.
            return new F_DOCREGL
            {
                DO_Domaine = (short)document.Domaine,
                DO_Piece = document.NumeroDocument,
                DO_Type = (short)document.TypeDocument,
                DR_Date = document.Date,
                DR_Equil = 1,
                DR_Libelle = string.Empty,
                DR_Montant = 0,
                DR_MontantDev = 0,
                DR_No = 0,
                DR_Pourcent = 0,
                DR_Regle = 0,
                DR_TypeRegl = 2, // Espèce
                EC_No = 0,
                N_Reglement = 1,
                cbCreateur = "W100",
                CA_No = 0,
                cbCreationUser = guidCreateur
            };
        }

        /// <summary>
        /// Méthode pour créer le critère de recherche pour la méthode GetByTypeExtendedAndNumPiece
        /// </summary>
        /// <param name="typeDocument">Le type de document</param>
        /// <param name="numPiece">Le numéro de pièce du document</param>
        /// <returns></returns>
        private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            // An invoice and its posted form share one numbering. A number counts as taken if a
            // document of either type already holds it.
            List<TypeDocument> lstTypes = new List<TypeDocument>();
            switch (typeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    {
                        lstTypes.Add(TypeDocument.FactureComptabiliseeVente);
                        lstTypes.Add(TypeDocument.FactureVente);
                        break;
                    }
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    {
                        lstTypes.Add(TypeDocument.FactureComptabiliseeAchat);
                        lstTypes.Add(TypeDocument.FactureAchat);
                        break;
                    }
                default:
                    {
                        lstTypes.Add(typeDocument);
                        break;
                    }
            }

            // The list holds both invoice types for invoices and only the given type otherwise. It
            // is combined with an exact match on the number.
            Criteria c1 = new CriteriaIn("TypeDocument", true, lstTypes.Cast<object>().ToList());
            Criteria c2 = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);

            return new CriteriaLogical(LogicalOperator.And, new List<Criteria>() { c1, c2 });
        }

        /// <summary>
        /// Méthode pour vérifier la présence d'un document en base par type et numéro de pièce
        /// </summary>
        /// <param name="typeDocument">Le type du document</param>
        /// <param name="numPiece">Le numéro de pièce du document</param>
        /// <returns>True si le document existe, False sinon</returns>
        private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            Criteria criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);

            return GetCountDocument(criteria) > 0;
        }

        /// <summary>
        /// Méthode pour récupérer le cours de la devise.
        /// </summary>
        /// <param name="idDevise">L'identifiant de la devise.</param>
        /// <returns>Le cours de la devise.</returns>
        private decimal GetCoursDevise(Int16 idDevise)
        {
            // A zero or negative index, or an unknown currency, yields a rate of 0 instead of an
            // error.
            if (idDevise > 0)
            {
                Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise != null)
                    return devise.Cours;
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Méthode pour récupérer le dépôt principal.
        /// </summary>
        /// <returns>L'identifiant du dépôt principal.</returns>
        private int GetIdDepotPrincipal()
        {
            Depot depot = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            // Documents need a main depot, so its absence stops processing with an exception.
            if (depot == null)
                throw new Exception("Impossible de trouver le dépôt principal !");

            return depot.Id;
        }

        /// <summary>
        /// Méthode pour récupérer l'adresse de livraion principale du tiers.
        /// </summary>
        /// <param name="numeroTiers">l'identifiant du tiers.</param>
        /// <returns>Le numéro de l'adresse principale du tiers donné.</returns>
        private int GetAdressePrincipale(string numeroTiers)
        {
            var adrLivraisonFilter1 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var adrLivraisonFilter2 = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
            // Both filters must hold: the address belongs to this third party and is flagged as
            // main.
            var adrLivraisonFilter = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { adrLivraisonFilter1, adrLivraisonFilter2 });

            AdresseLivraison adrPrincipale =
                Manager.Gecomaes.AdresseLivraisonManager.GetList(adrLivraisonFilter).FirstOrDefault();
            if (adrPrincipale != null)
                return adrPrincipale.Id;

            // 0 means the third party has no main delivery address.
            return 0;
        }

        /// <summary>
        /// Méthode qui retourne l'indice par rapport à l'organisation comptable.
        /// </summary>
        /// <param name="type">Le type de document.</param>
        /// <param name="domaine">Le domaine de document.</param>
        /// <param name="provenance">Le type de provenance.</param>
        /// <returns>L'indice de l'organisation comptable choisie.</returns>
        private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
        {
            if (domaine == DomaineDocument.Vente)
            {
                switch (type)
                {
                    case TypeDocument.DevisVente:
                        return 1;
                    case TypeDocument.BonDeCommandeVente:
                        return 2;
                    case TypeDocument.PreparationDeLivraisonVente:
                        return 3;
                    case TypeDocument.BonDeLivraisonVente:
                        return 4;
                    case TypeDocument.BonDeRetourVente:
                        return 5;
                    case TypeDocument.BonAvoirVente:
                        return 6;
                    // The invoice column depends on its origin: normal gives 7, return gives 8,
                    // credit note gives 9. Any other origin leaves the switch and returns 0.
                    case TypeDocument.FactureVente:
                        {
                            switch (provenance)
                            {
                                case ProvenanceDocument.Normale:
                                    return 7;
                                case ProvenanceDocument.FactureDeRetour:
                                    return 8;
                                case ProvenanceDocument.FactureAvoir:
                                    return 9;
                            }

                            break;
                        }
                    // A posted sales invoice has its own column, 10, whatever its origin.
                    case TypeDocument.FactureComptabiliseeVente:
                        return 10;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                switch (type)
                {
                    case TypeDocument.DemandeAchat:
                        return 1;
                    case TypeDocument.PreparationDeCommandeAchat:
                        return 2;
                    case TypeDocument.BonDeCommandeAchat:
                        return 3;
                    case TypeDocument.BonDeLivraisonAchat:
                        return 4;
                    case TypeDocument.BonDeRetourAchat:
                        return 5;
                    case TypeDocument.BonAvoirAchat:
                        return 6;
                    case TypeDocument.FactureAchat:
                        {
                            switch (provenance)
                            {
                                case ProvenanceDocument.Normale:
                                    return 7;
                                case ProvenanceDocument.FactureDeRetour:
                                    return 8;
                                case ProvenanceDocument.FactureAvoir:
                                    return 9;
                            }
                            break;
                        }
                    // Purchases follow the same layout as sales, with posted invoices in column
                    // 10.
                    case TypeDocument.FactureComptabiliseeAchat:
                        return 10;
                }
            }
            else if (domaine == DomaineDocument.Stock)
            {
                switch (type)
                {
                    case TypeDocument.MouvementEntreeStock:
                        return 1;
                    case TypeDocument.MouvementDeSortieStock:
                        return 2;
                    case TypeDocument.DepreciationDeStock:
                        return 3;
                    case TypeDocument.VirementDeDepotDepotStock:
                        return 4;
                    case TypeDocument.PreparationDeFabricationStock:
                        return 5;
                    case TypeDocument.OrdreDeFabricationStock:
                        return 6;
                    case TypeDocument.BonDeFabricationStock:
                        return 7;
                }
            }
            else // Tout le reste !!
            {
                switch (type)
                {
                    case TypeDocument.DocumentInterne1:
                        return 1;
                    case TypeDocument.DocumentInterne2:
                        return 2;
                    case TypeDocument.DocumentInterne3:
                        return 3;
                    case TypeDocument.DocumentInterne4:
                        return 4;
                    case TypeDocument.DocumentInterne5:
                        return 5;
                    case TypeDocument.DocumentInterne6:
                        return 6;
                    case TypeDocument.SaisieDuRealise:
                        return 7;
                }
            }

            // 0 means the type has no column in its domain.
            return 0;
        }

        /// <summary>
        /// Méthode pour initialiser et/ou mettre à jour la pièce suivante par rapport à l'orga du document donné
        /// </summary>
        /// <param name="entete">L'entête du document à créer</param>
        private void ManageDocCurrentPiece(F_DOCENTETE entete)
        {
            // Le document contient-il déjà un numéro de pièce ?
            bool hasPiece = !string.IsNullOrWhiteSpace(entete.DO_Piece);
            bool isNew = false;

            // Missing header values default to 0 before they are used to pick the counter row.
            short typeValue = entete.DO_Type.GetValueOrDefault();
            short domaine = entete.DO_Domaine.GetValueOrDefault();
            short provenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();
            TypeDocument type = (TypeDocument)typeValue;

            F_DOCCURRENTPIECERepository dcpRepo = new F_DOCCURRENTPIECERepository(Context);
            // GetIndiceOrga numbers its columns from 1, but DC_IdCol counts from 0. For example,
            // VenteBonLivraison gives 4, so column 3 is used.
            int indice = GetIndiceOrga(type, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1; // Le -1 car tableau commence à 0

            var whereClause = "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE";
            var parameters = new List<SqlParameter> { new SqlParameter("@DOMAINE", domaine) };
            parameters.Add(new SqlParameter("@COLONNE", indice));
            parameters.Add(new SqlParameter("@SOUCHE", souche));
            // A counter row is identified by domain, column and numbering series together.
            F_DOCCURRENTPIECE dcp = dcpRepo.GetByWhere(whereClause, parameters).FirstOrDefault();

            if (dcp == null)
            {
                // On instancie une nouvelle entité si elle n'existe pas
                dcp = new F_DOCCURRENTPIECE
                {
                    DC_Domaine = domaine,
                    DC_IdCol = (short?)indice,
                    DC_Piece = null,
                    DC_Souche = souche
                };
                // The new row is written only at the end, and only if a number was set on it.
                isNew = true;
            }

            string numeroPiece = dcp.DC_Piece;
            // A number already on the header becomes the starting point instead of the stored
            // counter. The header itself is never renumbered (see the check below).
            if (hasPiece)
                numeroPiece = entete.DO_Piece;

            // With neither a header number nor a stored counter, numbering starts at "1".
            if (string.IsNullOrEmpty(numeroPiece))
                numeroPiece = "1";

            // On incrémente jusqu'à trouver une pièce disponible
            while (IsDocumentExistByTypeAndNumPiece(type, numeroPiece))
                numeroPiece = SageDataHelper.IncreasePiece(numeroPiece);

            // Only a header without a number receives the free number that was found.
            if (!hasPiece)
                entete.DO_Piece = numeroPiece;

            // After the header's number is settled, step past it and past any numbers already
            // taken. The counter therefore stores the next free number, not the one just used. For
            // example, if the header gets "5" and "6" exists, the counter is set to the value
            // after "6".
            for (numeroPiece = SageDataHelper.IncreasePiece(numeroPiece);
                IsDocumentExistByTypeAndNumPiece(type, numeroPiece);
                numeroPiece = SageDataHelper.IncreasePiece(numeroPiece))
            {
                // Boucle pour avoir la prochaine pièce disponible
            }

            // The counter row is written only when its value actually changes. Whether it is
            // inserted or updated depends on whether it was read from the database.
            if (dcp.DC_Piece != numeroPiece)
            {
                dcp.DC_Piece = numeroPiece;

                if (isNew)
                    dcpRepo.Insert(dcp);
                else
                    dcpRepo.Update(dcp);
            }
        }

        /// <summary>
        /// Méthode pour obtenir le prochain numéro de pièce disponible par rapport au type de document donné
        /// </summary>
        /// <param name="entete">L'entête du document à créer</param>
        /// <returns>Le numéro de la prochaine pièce disponible</returns>
        private string GetNextNumDoc(F_DOCENTETE entete)
        {
            // Les pièces sont vides, on observe la table *_DOCCURRENTPIECE
            bool isNew = false;

            short typeValue = entete.DO_Type.GetValueOrDefault();
            short domaine = entete.DO_Domaine.GetValueOrDefault();
            short provenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();
            // The same key is derived as in ManageDocCurrentPiece, so both methods read and write
            // the same counter row.
            TypeDocument type = (TypeDocument)typeValue;

            F_DOCCURRENTPIECERepository dcpRepo = new F_DOCCURRENTPIECERepository(Context);
            int indice = GetIndiceOrga(type, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1; // Le -1 car tableau commence à 0

            var whereClause = "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE";
            var parameters = new List<SqlParameter> { new SqlParameter("@DOMAINE", domaine) };
            parameters.Add(new SqlParameter("@COLONNE", indice));
            parameters.Add(new SqlParameter("@SOUCHE", souche));
            F_DOCCURRENTPIECE dcp = dcpRepo.GetByWhere(whereClause, parameters).FirstOrDefault();

            if (dcp == null)
            {
                // On instancie une nouvelle entité si elle n'existe pas
                dcp = new F_DOCCURRENTPIECE
                {
                    DC_Domaine = domaine,
                    DC_IdCol = (short?)indice,
                    DC_Piece = null,
                    DC_Souche = souche
                };
                isNew = true;
            }

            string numeroPieceCourante = dcp.DC_Piece;
            if (string.IsNullOrEmpty(numeroPieceCourante))
                numeroPieceCourante = "1";

            // On incrémente jusqu'à trouver une pièce disponible
            while (Manager.Gecomaes.DocumentManager.GetDocument(type, numeroPieceCourante) != null)
                numeroPieceCourante = SageDataHelper.IncreasePiece(numeroPieceCourante);

            // The free number is returned to the caller. The counter keeps the value after it, so
            // the next call starts one step further on.
            string numeroPiece = numeroPieceCourante;
            // For example, if "12" and "13" are taken and the counter held "12", the method
            // returns "14" and stores the value after "14".
            dcp.DC_Piece = SageDataHelper.IncreasePiece(numeroPieceCourante);

            // On update la next pièce
            if (isNew)
                dcpRepo.Insert(dcp);
            else
                dcpRepo.Update(dcp);

            return numeroPiece;
        }

        /// <summary>
        /// Méthode pour initialiser et/ou mettre à jour la pièce suivante par rapport à l'orga du document donné
        /// </summary>
        /// <param name="entete">L'entête du document à créer</param>
        private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
        {
            F_DOCCURRENTPIECERepository dcpRepo = new F_DOCCURRENTPIECERepository(Context);

            // On instancie une nouvelle entité si elle n'existe pas
            bool isNew = false;

            short typeValue = entete.DO_Type.GetValueOrDefault();
            short domaine = entete.DO_Domaine.GetValueOrDefault();
            short provenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();
            TypeDocument type = (TypeDocument)typeValue;
            int indice = GetIndiceOrga(type, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1; // Le -1 car tableau commence à 0

            var whereClause = "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE";
            var parameters = new List<SqlParameter> { new SqlParameter("@DOMAINE", domaine) };
            parameters.Add(new SqlParameter("@COLONNE", indice));
            parameters.Add(new SqlParameter("@SOUCHE", souche));
            F_DOCCURRENTPIECE dcp = dcpRepo.GetByWhere(whereClause, parameters).FirstOrDefault();

            if (dcp == null)
            {
                // A new row gets its number only after the search below.
                dcp = new F_DOCCURRENTPIECE
                {
                    DC_Domaine = domaine,
                    DC_IdCol = (short?)indice,
                    DC_Souche = souche
                };
                isNew = true;
            }

            // On incrémente jusqu'à trouver une piece disponible
            string numeroPiece;
            // The search starts from the header's own number. The counter ends up one step past
            // the first number after it that no document of this type uses.
            for (numeroPiece = entete.DO_Piece;
                 Manager.Gecomaes.DocumentManager.GetDocument(type, numeroPiece) != null;
                 numeroPiece = SageDataHelper.IncreasePiece(numeroPiece))
            {
            }

            // The stored value is the one after the first free number. A header that already owns
            // its number therefore moves the counter beyond it.
            dcp.DC_Piece = SageDataHelper.IncreasePiece(numeroPiece);

            if (isNew)
                dcpRepo.Insert(dcp);
            else
                dcpRepo.Update(dcp);
        }
        #endregion
    }
}
