/*
 * Builds payment rows for documents, checks whether a document number is already in use, and keeps
 * the per-series next-number counters stored in F_DOCCURRENTPIECE. It also lists document type
 * labels and validates sale and purchase documents before they are created. For numbering,
 * GetIndiceOrga turns type, domain and provenance into a 1-based position, and the caller
 * subtracts one to get the counter column. The counter row is then found by domain, column and
 * souche, advanced with SageDataHelper.IncreasePiece until no document uses the number, and
 * inserted or updated. ManageDocCurrentPiece tests for existing numbers through criteria that let
 * sale and posted sale invoices (and the purchase equivalents) share one numbering, while
 * GetNextNumDoc and RefreshFDocCurrentPiece test with DocumentManager.GetDocument for the exact
 * type.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Helper the Document.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Builds an unsaved payment row tied to the document by domain, type and piece number and
        /// dated like the document. Amounts, percentage and row ids start at zero, and the
        /// equilibrium, payment-type, settlement index and creator fields get fixed values. Nothing
        /// is written to the database here; the caller must persist the row.
        /// </summary>
        public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
        {
            F_DOCREGL docreglField = new F_DOCREGL
            {
                DO_Domaine = (short) document.Domaine,
                DO_Piece = document.NumeroDocument,
                DO_Type = (short) document.TypeDocument,
                DR_Date = document.Date,
                DR_Equil = 1,
                DR_Libelle = string.Empty,
                DR_Montant = 0,
                DR_MontantDev = 0,
                DR_No = 0,
                DR_Pourcent = 0,
                DR_Regle = 0,
                DR_TypeRegl = 2,
                EC_No = 0,
                N_Reglement = 1,
               cbCreateur = "W100"
            };
            return docreglField;
        }



        /// <summary>
        /// Builds "TypeDocument IN (...) AND NumeroDocument = numPiece". Invoice types widen the IN
        /// list to the whole invoice pair. For example, FactureVente with "FA12" matches both
        /// FactureVente and FactureComptabiliseeVente rows numbered "FA12", so a posted invoice
        /// blocks that number for a new invoice. Any other type gives an IN list with just that one
        /// type.
        /// </summary>
        private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            List<TypeDocument> listTypeIncompatible = new List<TypeDocument>();
            switch (typeDocument)
            {
                // Les factures et les factures comptabilisées partagent la même numérotation
                case (TypeDocument.FactureVente):
                case (TypeDocument.FactureComptabiliseeVente):
                    listTypeIncompatible.Add(TypeDocument.FactureComptabiliseeVente);
                    listTypeIncompatible.Add(TypeDocument.FactureVente);
                    break;
                // Idem pour les factures d'achat
                case (TypeDocument.FactureAchat):
                case (TypeDocument.FactureComptabiliseeAchat):
                    listTypeIncompatible.Add(TypeDocument.FactureComptabiliseeAchat);
                    listTypeIncompatible.Add(TypeDocument.FactureAchat);
                    break;
                default:
                    listTypeIncompatible.Add(typeDocument);
                    break;
            }

            // The list is cast to object because CriteriaIn takes untyped values.
            CriteriaIn criteriaType = new CriteriaIn("TypeDocument", true, listTypeIncompatible.Cast<object>().ToList());
            CriteriaComparison criteriaNumPiece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals,
                numPiece);
            return new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaType, criteriaNumPiece });
        }

        /// <summary>
        /// Return true si le document existe
        /// </summary>
        /// <returns></returns>
        private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            
            // Any count above zero counts as taken, so several matching rows give the same answer
            // as one.
            return this.GetCountDocument(criteria) > 0;
        }

        /// <summary>
        /// Retourne le cours de la devise.
        /// </summary>
        /// <param name="idDevise"></param>
        /// <returns></returns>
        private decimal GetCoursDevise(Int16 idDevise)
        {
            // Ids of zero or below return 0 without a lookup, and an id with no matching currency
            // also returns 0, so callers get 0 where there is no rate.
            if (idDevise > 0)
            {
                var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise != null)
                    return devise.Cours;
            }
            return 0;
        }

        /// <summary>
        /// Retourne l'id de la colonne dans la table de depot pour récupérer le dépot principal
        /// </summary>
        /// <returns></returns>
        private int GetIdDepotPrincipal()
        {
            // Takes the first depot flagged as principal in the order GetListDepot returns. If no
            // depot has the flag, the method throws instead of returning a default.
            Criteria criteria = new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true);
            var firstOrDefault = this.Manager.Gecomaes.StockManager.GetListDepot(criteria).FirstOrDefault();
            if (firstOrDefault == null)
                throw new Exception("Impossible de trouver le dépôt principal !");
            return firstOrDefault.Id;
        }

        /// <summary>
        /// Retourne l'id de la colonne dans la table de l'adresse pour récupérer l'adresse principale d'un tiers.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        private int GetAdressePrincipale(string numeroTiers)
        {
            CriteriaComparison criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            CriteriaComparison criteriaEstPrincipale = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
            CriteriaLogical criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaNumeroTiers, criteriaEstPrincipale });

            // Unlike the depot lookup, a third party with no principal address yields 0 instead of
            // an exception, so callers must treat 0 as no address.
            var firstOrDefault = this.Manager.Gecomaes.AdresseLivraisonManager.GetList(criteria).FirstOrDefault();
            if (firstOrDefault != null)
                return firstOrDefault.Id;
            return 0;
        }


        

        /// <summary>
        /// DE,BC,BL,BR,BA,FA,FC
        /// </summary>
        /// <param name="type"></param>
        /// <param name="domaine"></param>
        /// <param name="provenance"></param>
        /// <returns></returns>
        private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
        {
            // Returns the 1-based position of a document type within its domain, and the numbering
            // methods subtract one to get DC_IdCol. For example, a sale FactureVente with
            // provenance FactureAvoir returns 9, which becomes counter column 8. A domain other
            // than Vente, Achat or Stock goes to the internal-document branch. Any combination not
            // listed ends at the final return of 0.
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
                    case TypeDocument.FactureVente:
                        // Sale invoices take one of three positions depending on provenance:
                        // normal 7, return 8, credit note 9. Any other provenance leaves the
                        // switch through break and reaches the return of 0.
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
                    case TypeDocument.FactureComptabiliseeVente:
                        return 10;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                // The purchase positions start at 2 for PreparationDeCommandeAchat, and no
                // purchase type in this switch returns 1.
                switch (type)
                {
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
            else
            {
                // Every domain not matched above lands here, and the positions match the cbIndice
                // values that GetDocumentTypeInterneLibelle maps to the same types.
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

            // A 0 from here gives callers a counter column of -1.
            return 0;
        }

        /// <summary>
        /// Assigns a header number and moves the series counter past it. If the header already
        /// carries a number, that number is kept and only the counter moves. Otherwise the header
        /// gets the first free number starting at the counter. In both cases the counter is then
        /// set to the next free number after the one used. For example, if the counter holds "5",
        /// the header is empty and a document "5" exists, the header gets IncreasePiece("5"), and
        /// the counter gets the next free value after that.
        /// </summary>
        private void ManageDocCurrentPiece(F_DOCENTETE entete)
        {
            bool isNewRow = false;
            // A whitespace-only header number counts as no number, so one will be assigned.
            bool newDocPiece = !string.IsNullOrWhiteSpace(entete.DO_Piece);
            TypeDocument documentType = (TypeDocument) entete.DO_Type;
            var wr = new F_DOCCURRENTPIECERepository(Context);

            int colonne = this.GetIndiceOrga(documentType, (DomaineDocument) entete.DO_Domaine, (ProvenanceDocument) entete.DO_Provenance) - 1;
            // Finds the counter row for this domain, column and souche, with the values passed as
            // SQL parameters. Only the first match is used.
            var row = wr.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>()
            {
                new SqlParameter("@DOMAINE", entete.DO_Domaine),
                new SqlParameter("@COLONNE", colonne),
                new SqlParameter("@SOUCHE", entete.DO_Souche),
            }).FirstOrDefault();

            // When no counter row exists, it is built in memory here and flagged so the write
            // below inserts it instead of updating it.
            if (row == null)
            {
                row = new F_DOCCURRENTPIECE();
                row.DC_Domaine = entete.DO_Domaine;
                row.DC_IdCol = (short)colonne;
                row.DC_Piece = null;
                row.DC_Souche = entete.DO_Souche;
                isNewRow = true;
            }

            // A number already on the header takes precedence over the stored counter. If both are
            // empty, numbering starts at "1".
            string numDocument = row.DC_Piece;
            if (newDocPiece)
                numDocument = entete.DO_Piece;
            if (string.IsNullOrEmpty(numDocument))
                numDocument = "1";

            // Skips every number already used in the same type group, so a sale invoice never
            // reuses the number of a posted sale invoice and the reverse.
            while (IsDocumentExistByTypeAndNumPiece(documentType, numDocument))
            {
                numDocument = SageDataHelper.IncreasePiece(numDocument);
            }
            // The header is changed only when it came without a number. A number supplied by the
            // caller stays on the header even if the loop above moved past it.
            if (!newDocPiece)
                entete.DO_Piece = numDocument;
            // The counter must point beyond the number just used, and then beyond any later
            // numbers that are already taken.
            numDocument = SageDataHelper.IncreasePiece(numDocument);
            while (IsDocumentExistByTypeAndNumPiece(documentType, numDocument))
            {
                numDocument = SageDataHelper.IncreasePiece(numDocument);
            }

            // The counter is written only when its value changed, so calling this again with an
            // up-to-date counter writes nothing.
            if (row.DC_Piece != numDocument)
            {
                row.DC_Piece = numDocument;

                if (isNewRow)
                {
                    wr.Insert(row);
                }
                else
                {
                    wr.Update(row);
                }
            }
        }

        /// <summary>
        /// Returns a free number for the header's series and reserves it by storing the following
        /// number in the counter. Unlike ManageDocCurrentPiece, it ignores any number already on
        /// the header. It checks for existing numbers with GetDocument for the exact type, and it
        /// always writes the counter row.
        /// </summary>
        private string GetNextNumDoc(F_DOCENTETE entete)
        {
            bool isNew = false;
            TypeDocument documentType = (TypeDocument)entete.DO_Type;
            F_DOCCURRENTPIECERepository wr = new F_DOCCURRENTPIECERepository(Context);
            int colonne = this.GetIndiceOrga(documentType, (DomaineDocument)entete.DO_Domaine, (ProvenanceDocument)entete.DO_Provenance) - 1;
            var row = wr.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>()
            {
                new SqlParameter("@DOMAINE", entete.DO_Domaine),
                new SqlParameter("@COLONNE", colonne),
                new SqlParameter("@SOUCHE", entete.DO_Souche),
            }).FirstOrDefault();

            if (row == null)
            {
                row = new F_DOCCURRENTPIECE();
                row.DC_Domaine = entete.DO_Domaine;
                row.DC_IdCol = (short)colonne;
                row.DC_Piece = null;
                row.DC_Souche = entete.DO_Souche;
                isNew = true;
            }

            var numDocument = row.DC_Piece;
            if (string.IsNullOrEmpty(numDocument))
                numDocument = "1";

            // Steps forward until GetDocument returns null for this type and number, meaning no
            // document of this type uses it.
            while (this.Manager.Gecomaes.DocumentManager.GetDocument(documentType, numDocument) != null)
            {
                numDocument = SageDataHelper.IncreasePiece(numDocument);
            }

            // on incrémente le compteur pour la prochaine occurence
            var result = numDocument;
            // The stored counter is one step past the returned number, so the next call starts
            // from there without reusing it.
            row.DC_Piece = SageDataHelper.IncreasePiece(numDocument);
            if (isNew)
            {
                wr.Insert(row);
            }
            else
            {
                wr.Update(row);
            }
            return result;
        }

        /// <summary>
        /// Realigns the series counter with the number on the header, starting from DO_Piece
        /// instead of the stored counter value. If a document of this type already has the header's
        /// number, the loop steps past it, so the counter ends beyond every consecutive taken
        /// number. The counter row is always inserted or updated.
        /// </summary>
        private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
        {
            F_DOCCURRENTPIECERepository wr = new F_DOCCURRENTPIECERepository(Context);
            bool isNew = false;
            TypeDocument documentType = (TypeDocument) entete.DO_Type;
            int colonne = this.GetIndiceOrga(documentType, (DomaineDocument) entete.DO_Domaine, (ProvenanceDocument) entete.DO_Provenance) - 1;
            var row = wr.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>()
            {
                new SqlParameter("@DOMAINE", entete.DO_Domaine),
                new SqlParameter("@COLONNE", colonne),
                new SqlParameter("@SOUCHE", entete.DO_Souche),
            }).FirstOrDefault();

            if (row == null)
            {
                // A new row gets its DC_Piece only after the loop below, so it is always saved
                // with a computed value.
                row = new F_DOCCURRENTPIECE();
                row.DC_Domaine = entete.DO_Domaine;
                row.DC_IdCol = (short) colonne;
                row.DC_Souche = entete.DO_Souche;
                isNew = true;
            }
            // The loop below assumes the header already has a number, because numbering starts
            // from it directly with no "1" fallback.
            var numDocument = entete.DO_Piece;

            while (this.Manager.Gecomaes.DocumentManager.GetDocument(documentType, numDocument) != null)
            {
                numDocument = SageDataHelper.IncreasePiece(numDocument);
            }
            row.DC_Piece = SageDataHelper.IncreasePiece(numDocument);
            if (isNew)
            {
                wr.Insert(row);
            }
            else
            {
                wr.Update(row);
            }
        }

        /// <summary>
        /// Retourne la liste des libellés des types de documents.
        /// </summary>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            // Returns a fixed list covering the sale, purchase and stock types. Sale and purchase
            // entries share labels such as "Facture" and "Bon de livraison", so only the
            // TypeDocument tells them apart. Internal document types are not in this list;
            // GetDocumentTypeInterneLibelle returns them with labels taken from the database.
            return new List<DocumentTypeLibelle>
            {
                new DocumentTypeLibelle {Libelle = "Devis", TypeDocument = TypeDocument.DevisVente},
                new DocumentTypeLibelle {Libelle = "Bon de commande", TypeDocument = TypeDocument.BonDeCommandeVente},
                new DocumentTypeLibelle {Libelle = "Préparation de livraison", TypeDocument = TypeDocument.PreparationDeLivraisonVente},
                new DocumentTypeLibelle {Libelle = "Bon de livraison", TypeDocument = TypeDocument.BonDeLivraisonVente},
                new DocumentTypeLibelle {Libelle = "Bon de retour", TypeDocument = TypeDocument.BonDeRetourVente},
                new DocumentTypeLibelle {Libelle = "Bon d’avoir", TypeDocument = TypeDocument.BonAvoirVente},
                new DocumentTypeLibelle {Libelle = "Facture", TypeDocument = TypeDocument.FactureVente},
                new DocumentTypeLibelle {Libelle = "Facture comptabilisée", TypeDocument = TypeDocument.FactureComptabiliseeVente},
                new DocumentTypeLibelle {Libelle = "Préparation de Commande", TypeDocument = TypeDocument.PreparationDeCommandeAchat},
                new DocumentTypeLibelle {Libelle = "Bon de Commande", TypeDocument = TypeDocument.BonDeCommandeAchat},
                new DocumentTypeLibelle {Libelle = "Bon de livraison", TypeDocument = TypeDocument.BonDeLivraisonAchat},
                new DocumentTypeLibelle {Libelle = "Bon de retour", TypeDocument = TypeDocument.BonDeRetourAchat},
                new DocumentTypeLibelle {Libelle = "Bon d’avoir", TypeDocument = TypeDocument.BonAvoirAchat},
                new DocumentTypeLibelle {Libelle = "Facture", TypeDocument = TypeDocument.FactureAchat},
                new DocumentTypeLibelle {Libelle = "Facture comptabilisée", TypeDocument = TypeDocument.FactureComptabiliseeAchat},
                new DocumentTypeLibelle {Libelle = "Mouvement d’entrée", TypeDocument = TypeDocument.MouvementEntreeStock},
                new DocumentTypeLibelle {Libelle = "Mouvement de sortie", TypeDocument = TypeDocument.MouvementDeSortieStock},
                new DocumentTypeLibelle {Libelle = "Dépréciation de stock", TypeDocument = TypeDocument.DepreciationDeStock},
                new DocumentTypeLibelle {Libelle = "Virement de dépôt à dépôt", TypeDocument = TypeDocument.VirementDeDepotDepotStock},
                new DocumentTypeLibelle {Libelle = "Préparation de fabrication", TypeDocument = TypeDocument.PreparationDeFabricationStock},
                new DocumentTypeLibelle {Libelle = "Ordre de fabrication", TypeDocument = TypeDocument.OrdreDeFabricationStock},
                new DocumentTypeLibelle {Libelle = "Bon de fabrication", TypeDocument = TypeDocument.BonDeFabricationStock}
            };
        }

        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            var result = new List<DocumentTypeLibelle>();

            P_INTERNERepository pieceInterneRepositiry = new P_INTERNERepository(Context);
            // Only internal document rows whose title is neither null nor empty are read, so
            // unnamed internal types are left out of the result.
            var internes = pieceInterneRepositiry.GetByWhere("ISNULL(D_Intitule,'')<>''");
            foreach (var interne in internes)
            {
                // cbIndice 1 to 6 map to DocumentInterne1 to 6 and 7 maps to SaisieDuRealise, the
                // same positions GetIndiceOrga uses for the internal domain. Any other index is
                // skipped without error, and the order follows the rows returned by the
                // repository.
                switch (interne.cbIndice)
                {
                    case 1:
                        result.Add(new DocumentTypeLibelle() {Libelle = interne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne1});
                        break;
                    case 2:
                        result.Add(new DocumentTypeLibelle() { Libelle = interne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        result.Add(new DocumentTypeLibelle() { Libelle = interne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        result.Add(new DocumentTypeLibelle() { Libelle = interne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        result.Add(new DocumentTypeLibelle() { Libelle = interne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        result.Add(new DocumentTypeLibelle() { Libelle = interne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne6 });
                        break;
                    case 7:
                        result.Add(new DocumentTypeLibelle() { Libelle = interne.D_Intitule, TypeDocument = TypeDocument.SaisieDuRealise });
                        break;
                }
                
            }
            
            return result;
        }

        /// <summary>
        /// A null number is searched as an empty string. DO_Type and DO_Piece are filtered, so lines
        /// of different types with the same number are left out.
        /// </summary>
        public List<Dal.I7_70.Dto.F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // The domain is not part of the filter, so the same type and number in different
            // domains would return rows from both.
            return GetNewF_DOCREGLRepository().GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE", new List<SqlParameter>()
            {
                new SqlParameter("@DO_TYPE", (short)typeDocument),
                new SqlParameter("@DO_PIECE", numeroDocument ?? string.Empty),
            });
        }

        /// <summary>
        /// Vérifie le numéro du document.
        /// </summary>
        /// <param name="numeroDocument"></param>
        private void CheckNumeroDocument(string numeroDocument)
        {
            // A null number fails on Length before either check runs. An empty string passes both
            // checks.
            if (numeroDocument.Length > 9)
            {
                throw new Exception("Le numéro du document ne peut pas dépasser 9 caractères !");
            }

            // Only ASCII letters and digits are accepted. For example, "FA0012" passes and "FA-12"
            // fails. A ten-character string is rejected earlier by the length check.
            if (!Regex.Match(numeroDocument.ToUpper(), "^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Validates a sale document and fills in the payer. The customer is checked first because
        /// the payer default below reads from it. Then each referenced setting is passed to its own
        /// check in turn, and the first failure throws.
        /// </summary>
        private void CheckInfoDocumentVente(Document document)
        {
            Tiers tiers = null;
            // Tiers
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiers == null)
                {
                    // The customer number is required and must belong to a Client; a missing
                    // number, an unknown number or a non-client each throws.
                    throw new Exception("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                }
                if (!(tiers is Client))
                {
                    throw new Exception("Le tiers '" + document.NumeroTiers + "' n'est pas un client !");
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            // Tiers Payeur
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                // With no payer given, the customer's own payer is copied onto the document, and a
                // blank customer payer becomes null. This check is the only place here that
                // changes the payer.
                if (string.IsNullOrWhiteSpace(tiers.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                }
                else
                {
                    document.NumeroTiersPayeur = tiers.NumeroTiersPayeur;
                }
            }
            else if (document.NumeroTiers != document.NumeroTiersPayeur)
            {
                // A payer equal to the customer is accepted without a second lookup. Any other
                // payer must exist and be a Client.
                Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeur == null || !(tiersPayeur is Client))
                {
                    throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
                }
            }

            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            CheckSoucheVente(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            // The condition check returns a value that replaces the one on the document, so the
            // document can leave this method with a different IdConditionLivraison. The results of
            // the other checks are not used.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            // The delivery address is validated against the customer's number, so a valid address
            // id belonging to another third party can be rejected there.
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Validates a purchase document. Unlike the sale check, an empty payer is left as is, a
        /// purchasing central is rejected outright, and no delivery address check is made. The
        /// supplier is checked first, then each referenced setting in turn, and the first failure
        /// throws.
        /// </summary>
        private void CheckInfoDocumentAchat(Document document)
        {

            // Tiers
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                }
                if (!(tiers is Fournisseur))
                {
                    // Unlike the other failures in this method, a third party that is not a
                    // supplier raises an ArgumentException, so callers that catch by type see a
                    // different exception here.
                    throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            // Tiers Payeur
            if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
            {
                // The payer is looked up only when it is set and differs from the supplier, and it
                // must then exist and be a Fournisseur.
                Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeur == null || !(tiersPayeur is Fournisseur))
                {
                    throw new Exception($"Le fournisseur payeur '{document.NumeroTiersPayeur}' n'existe pas !");
                }
            }


            //Centrale Achat 
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                // Any non-blank purchasing central number is rejected, because that field only
                // applies to sale documents.
                throw new Exception($"Il est impossible de définir une centrale d'achat sur un document d'achat !");
            }



            // Purchase documents validate the souche against the purchase series, where the sale
            // check uses CheckSoucheVente.
            CheckSoucheAchat(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            // As in the sale check, the returned delivery condition replaces the document's value.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            CheckLangue(document);
            CheckFraisPortData(document);

        }




    }
}
