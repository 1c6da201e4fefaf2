/*
 * Builds and validates document data: a default payment line, the lookup and update of per-series
 * document numbers in F_DOCCURRENTPIECE, lists of document type labels, a document's payment
 * lines, and the checks on a sale document before it is saved. GetIndiceOrga turns a document's
 * type, domain and provenance into a 1-based position. ManageDocCurrentPiece, GetNextNumDoc and
 * RefreshFDocCurrentPiece each subtract one from that position to get the counter column. Each
 * then reads the counter row keyed by domain, column and DO_Souche, skips numbers already used by
 * existing documents, and inserts or updates the row with the next number. The three differ in
 * where they start counting, how they test whether a number is used, and whether they write the
 * number back onto the header.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// Helper qui permet de gérer le premier remplissage des tables.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Public

        /// <summary>
        /// Création d'un F_DOCREGL à partir d'un Document
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
        {
            // Only domain, piece number, type and date come from the document; every other field
            // gets the same fixed value whatever the document holds, and both amounts start at
            // zero. The object is only built here and returned; nothing is written to the
            // database, so the caller must persist it.
            F_DOCREGL _docRegl = new F_DOCREGL()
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
                DR_TypeRegl = 2,
                EC_No = 0,
                N_Reglement = 1,
                cbCreateur = "W100",
                CA_No = 0
            };
            return _docRegl;
        }

        /// <summary>
        /// Invoices and posted invoices of the same domain share one numbering space, so searching
        /// for either type matches both. For example, FactureVente with "FA0001" gives TypeDocument
        /// IN (FactureVente, FactureComptabiliseeVente) AND NumeroDocument = "FA0001". Every other
        /// type matches only itself.
        /// </summary>
        private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            // test des numéros de pièce avant un premier enregistrement
            List<TypeDocument> listType = new List<TypeDocument>();
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureVente:
                    listType.Add(TypeDocument.FactureVente);
                    listType.Add(TypeDocument.FactureComptabiliseeVente);
                    break;
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureAchat:
                    listType.Add(TypeDocument.FactureAchat);
                    listType.Add(TypeDocument.FactureComptabiliseeAchat);
                    break;
                default:
                    listType.Add(typeDocument);
                    break;
            }

            // CriteriaIn takes a list of objects, so the enum values are cast before being passed
            // in.
            Criteria critDocType = new CriteriaIn("TypeDocument", true, listType.Cast<object>().ToList());
            Criteria critPiece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);
            Criteria critFinal = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critDocType, critPiece });
            return critFinal;
        }

        /// <summary>
        /// ManageDocCurrentPiece uses this in its skip loops. It returns true as soon as at least
        /// one document of the extended type list already carries the number.
        /// </summary>
        private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            Criteria critFinal = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return GetCountDocument(critFinal) > 0;
        }

        /// <summary>
        /// Retourne le cours d'un devise à partir de son indice
        /// </summary>
        /// <param name="idDevise">indice de la devise dans devise</param>
        /// <returns></returns>
        private decimal GetCoursDevise(Int16 idDevise)
        {
            // An index of zero or below returns zero without any lookup. An unknown index also
            // returns zero, so a caller cannot tell a missing currency from a zero rate.
            if (idDevise > 0)
            {
                var devise = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise != null)
                {
                    return devise.Cours;
                }
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Retourne l'indice du dépot principal
        /// </summary>
        /// <returns></returns>
        private int GetIdDepotPrincipal()
        {
            // When more than one depot is flagged as principal, the first one the manager returns
            // is used. When none is flagged, this throws instead of returning a default.
            var depotPrincipal = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depotPrincipal == null)
            {
                throw new Exception("Impossible de trouver le dépôt principal !");
            }
            return depotPrincipal.Id;
        }

        /// <summary>
        /// Retourne l'indice de l'adresse de livraison principale
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        private int GetAdressePrincipale(string numeroTiers)
        {
            // Both conditions must hold: the address belongs to the given tiers and is flagged as
            // principal.
            Criteria critTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria critAdrPrincipale = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
            Criteria critFinal = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critTiers, critAdrPrincipale });


            AdresseLivraison adr = Manager.Gecomaes.AdresseLivraisonManager.GetList(critFinal).FirstOrDefault();
            if (adr != null)
            {
                return adr.Id;
            }
            // Zero is returned when the tiers has no principal delivery address, so callers must
            // read 0 as "none".
            return 0;
        }


        /// <summary>
        /// Returns the 1-based position of a document type within its domain; callers subtract one
        /// to get the counter column. Positions restart at 1 in each domain, so the same number
        /// means different types in different domains. For example, BonDeLivraisonAchat in Achat
        /// gives 4, which becomes column 3. A type that is not listed under the given domain
        /// returns 0, and callers then use column -1.
        /// </summary>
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
                    case TypeDocument.FactureVente:
                        // Invoices are split by provenance into positions 7, 8 and 9. Any other
                        // provenance breaks out of the switch and ends at the final return 0.
                        switch (provenance)
                        {
                            case ProvenanceDocument.Normale:
                                return 7;
                            case ProvenanceDocument.FactureDeRetour:
                                return 8;
                            case ProvenanceDocument.FactureAvoir:
                                return 9;
                            default:
                                break;
                        }
                        break;
                    case TypeDocument.FactureComptabiliseeVente:
                        return 10;
                    default:
                        break;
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
                        switch (provenance)
                        {
                            case ProvenanceDocument.Normale:
                                return 7;
                            case ProvenanceDocument.FactureDeRetour:
                                return 8;
                            case ProvenanceDocument.FactureAvoir:
                                return 9;
                            default:
                                break;
                        }
                        break;
                    case TypeDocument.FactureComptabiliseeAchat:
                        return 10;
                    default:
                        break;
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
                    default:
                        break;
                }
            }
            else
            {
                // Every domain other than Vente, Achat and Stock falls into this branch, which
                // only knows the internal document types.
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
                    default:
                        break;
                }
            }
            // This is the fallback for every combination not matched above.
            return 0;
        }

        /// <summary>
        /// Gére le numéro de pièce ; incrémentation si vide ou écrase la valeur si renseigné
        /// Il s'agit de l'entree.DO_Piece 
        /// </summary>
        /// <param name="entete"></param>
        private void ManageDocCurrentPiece(Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE entete)
        {
            // Tells apart a header whose number was supplied by the caller from one that must be
            // numbered here. A number made only of spaces counts as not supplied.
            bool isRenseigner = !string.IsNullOrWhiteSpace(entete.DO_Piece);

            bool isInsert = false;
            // Null header fields become 0 before being cast to the enums, so a missing domain
            // takes the final else branch of GetIndiceOrga.
            TypeDocument type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            DomaineDocument domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();
            ProvenanceDocument provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            short internalNo = entete.DO_Souche.GetValueOrDefault();
            F_DOCCURRENTPIECERepository repo = new F_DOCCURRENTPIECERepository(Context);

            // The counter column is zero-based, hence the minus one.
            int indiceCol = GetIndiceOrga(type, domaine, provenance) - 1;
            // The counter row is keyed by domain, column and series (DO_Souche), so each series
            // keeps its own running number for each document type.
            F_DOCCURRENTPIECE currentPiece = repo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>
            {
                new SqlParameter("@DOMAINE", (short)domaine),
                new SqlParameter("@COLONNE", indiceCol),
                new SqlParameter("@SOUCHE", internalNo)
            }).FirstOrDefault();

            // When no counter row exists, one is built in memory with an empty number. It is only
            // inserted in the final block, once a number has been computed.
            if (currentPiece == null)
            {
                currentPiece = new F_DOCCURRENTPIECE();
                currentPiece.DC_Domaine = (short?)domaine;
                currentPiece.DC_IdCol = (short?)indiceCol;
                currentPiece.DC_Piece = null;
                currentPiece.DC_Souche = internalNo;
                isInsert = true;
            }

            // Counting starts from the stored counter, or from the caller's number when one was
            // supplied.
            string currentNumPiece = currentPiece.DC_Piece;
            if (isRenseigner)
            {
                currentNumPiece = entete.DO_Piece;
            }

            // on prend 1 si rien dans la table
            if (string.IsNullOrEmpty(currentNumPiece))
            {
                currentNumPiece = "1";
            }
            // Moves past every number already used by a document of the same type, with invoices
            // and posted invoices counted together. Each pass replaces the number with
            // IncreasePiece of it, and the loop stops at the first value no document uses.
            while (IsDocumentExistByTypeAndNumPiece(type, currentNumPiece))
            {
                currentNumPiece = SageDataHelper.IncreasePiece(currentNumPiece);
            }

            // A supplied number stays on the header unchanged, even when the loop above moved past
            // it; in that case only the counter is advanced. An empty header receives the first
            // free number.
            if (!isRenseigner)
            {
                entete.DO_Piece = currentNumPiece;
            }

            // The counter must hold the number after the one just used. The number is increased
            // once, then the skip loop runs again so the stored value is also free at this moment.
            currentNumPiece = SageDataHelper.IncreasePiece(currentNumPiece);
            while (IsDocumentExistByTypeAndNumPiece(type, currentNumPiece))
            {
                currentNumPiece = SageDataHelper.IncreasePiece(currentNumPiece);
            }

            // The row is written only when the value changed. A new row starts with a null number,
            // so it is always inserted here.
            if (currentPiece.DC_Piece != currentNumPiece)
            {
                currentPiece.DC_Piece = currentNumPiece;
                if (isInsert)
                {
                    repo.Insert(currentPiece);
                }
                else
                {
                    repo.Update(currentPiece);
                }
            }
        }

        /// <summary>
        /// Returns the next free number for the header's type and series, without reading or
        /// setting entete.DO_Piece. Unlike ManageDocCurrentPiece, it tests only the exact type
        /// through DocumentManager.GetDocument, so a posted invoice does not block a number for a
        /// plain invoice. It also always writes the counter row.
        /// </summary>
        private string GetNextNumDoc(Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE entete)
        {
            var isInsert = false;

            TypeDocument type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            DomaineDocument domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();
            ProvenanceDocument provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            short Internal_No = entete.DO_Souche.GetValueOrDefault();

            F_DOCCURRENTPIECERepository repoCurDoc = new F_DOCCURRENTPIECERepository(Context);
            var indiceCol = GetIndiceOrga(type, domaine, provenance) - 1;

            var itemCurDoc = repoCurDoc.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>
            {
                new SqlParameter("@DOMAINE", (short)domaine),
                new SqlParameter("@COLONNE", indiceCol),
                new SqlParameter("@SOUCHE", Internal_No)
            }).FirstOrDefault();

            if (itemCurDoc == null)
            {
                itemCurDoc = new F_DOCCURRENTPIECE()
                {
                    DC_Domaine = (short?)domaine,
                    DC_IdCol = (short?)indiceCol,
                    DC_Piece = null,
                    DC_Souche = Internal_No,
                };

                isInsert = true;
            }

            var nCurrentNumDoc = itemCurDoc.DC_Piece;

            // on prend 1 si rien dans la table
            if (string.IsNullOrEmpty(nCurrentNumDoc))
            {
                nCurrentNumDoc = "1";
            }
            // Each pass asks the document manager for a document of this exact type and number,
            // and increments until none is found.
            while (Manager.Gecomaes.DocumentManager.GetDocument(type, nCurrentNumDoc) != null)
            {
                nCurrentNumDoc = SageDataHelper.IncreasePiece(nCurrentNumDoc);
            }

            var nOutputNumDoc = nCurrentNumDoc;
            
            // The stored counter is the number after the one returned, and it is not checked for
            // use here. The next call's skip loop handles that check.
            itemCurDoc.DC_Piece = SageDataHelper.IncreasePiece(nCurrentNumDoc);

            if (isInsert)
            {
                repoCurDoc.Insert(itemCurDoc);
            }
            else
            {
                repoCurDoc.Update(itemCurDoc);
            }

            return nOutputNumDoc;
        }

        /// <summary>
        /// Met à jour la table F_DOCCURRENTPIECE avec le num de pièce de l'entête passée en paramètre
        /// </summary>
        /// <param name="entete"></param>
        private void RefreshFDocCurrentPiece(Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE entete)
        {
            // Resets the counter from the header's own number rather than from the stored value.
            // Unlike the two methods above, it does not replace a null or empty DO_Piece with "1",
            // so it depends on the header already having a number.
            F_DOCCURRENTPIECERepository repoCurDoc = new F_DOCCURRENTPIECERepository(Context);
            bool isInsert = false;

            TypeDocument type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            DomaineDocument domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();
            ProvenanceDocument provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            short internalNo = entete.DO_Souche.GetValueOrDefault();

            var indiceCol = GetIndiceOrga(type, domaine, provenance) - 1;

            var itemCurDoc = repoCurDoc.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>
            {
                new SqlParameter("@DOMAINE", (short)domaine),
                new SqlParameter("@COLONNE", indiceCol),
                new SqlParameter("@SOUCHE", internalNo)
            }).FirstOrDefault();

            if (itemCurDoc == null)
            {
                // DC_Piece is left unset here because it is always assigned below, before the
                // insert or update.
                itemCurDoc = new F_DOCCURRENTPIECE()
                {
                    DC_Domaine = (short?)domaine,
                    DC_IdCol = (short?)indiceCol,
                    DC_Souche = internalNo,
                };

                isInsert = true;
            }

            // Counting starts from the header's number. If a saved document of this type already
            // carries it, the loop moves past it.
            var curNumDoc = entete.DO_Piece;
            // Récupére le numéro de pièce suivant le dernier numéro enregistré 
            while (Manager.Gecomaes.DocumentManager.GetDocument(type, curNumDoc) != null)
            {
                curNumDoc = SageDataHelper.IncreasePiece(curNumDoc);
            }

            // The stored value is the number after the first free one found. For a header whose
            // number is already saved, the counter therefore ends at least two steps past it.
            itemCurDoc.DC_Piece = SageDataHelper.IncreasePiece(curNumDoc);

            if (isInsert)
            {
                repoCurDoc.Insert(itemCurDoc);
            }
            else
            {
                repoCurDoc.Update(itemCurDoc);
            }
        }

        /// <summary>
        /// Retourne la liste des valeurs d'un enum
        /// </summary>
        /// <returns></returns>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            // Returns a fixed list of 23 entries: eight sale types, eight purchase types and seven
            // stock types, in the same order as the positions in GetIndiceOrga. Several labels
            // appear in both sale and purchase, such as "Facture", so a label alone does not
            // identify a type. Internal document types are not included;
            // GetDocumentTypeInterneLibelle supplies them from the database.
            return new List<DocumentTypeLibelle>
            {
                new DocumentTypeLibelle { Libelle = "Devis",  TypeDocument = TypeDocument.DevisVente },
                new DocumentTypeLibelle { Libelle = "Bon de commande",  TypeDocument = TypeDocument.BonDeCommandeVente },
                new DocumentTypeLibelle { Libelle = "Préparation de livraison",  TypeDocument = TypeDocument.PreparationDeLivraisonVente },
                new DocumentTypeLibelle { Libelle = "Bon de livraison",  TypeDocument = TypeDocument.BonDeLivraisonVente },
                new DocumentTypeLibelle { Libelle = "Bon de retour",  TypeDocument = TypeDocument.BonDeRetourVente },
                new DocumentTypeLibelle { Libelle = "Bon d’avoir",  TypeDocument = TypeDocument.BonAvoirVente },
                new DocumentTypeLibelle { Libelle = "Facture",  TypeDocument = TypeDocument.FactureVente },
                new DocumentTypeLibelle { Libelle = "Facture comptabilisée",  TypeDocument = TypeDocument.FactureComptabiliseeVente },
                new DocumentTypeLibelle { Libelle = "Demande d'achat",  TypeDocument = TypeDocument.DemandeAchat },
                new DocumentTypeLibelle { Libelle = "Préparation de Commande",  TypeDocument = TypeDocument.PreparationDeCommandeAchat },
                new DocumentTypeLibelle { Libelle = "Bon de Commande",  TypeDocument = TypeDocument.BonDeCommandeAchat },
                new DocumentTypeLibelle { Libelle = "Bon de livraison",  TypeDocument = TypeDocument.BonDeLivraisonAchat },
                new DocumentTypeLibelle { Libelle = "Bon de retour",  TypeDocument = TypeDocument.BonDeRetourAchat },
                new DocumentTypeLibelle { Libelle = "Bon d’avoir",  TypeDocument = TypeDocument.BonAvoirAchat },
                new DocumentTypeLibelle { Libelle = "Facture",  TypeDocument = TypeDocument.FactureAchat },
                new DocumentTypeLibelle { Libelle = "Facture comptabilisée",  TypeDocument = TypeDocument.FactureComptabiliseeAchat },
                new DocumentTypeLibelle { Libelle = "Mouvement d’entrée",  TypeDocument = TypeDocument.MouvementEntreeStock },
                new DocumentTypeLibelle { Libelle = "Mouvement de sortie",  TypeDocument = TypeDocument.MouvementDeSortieStock },
                new DocumentTypeLibelle { Libelle = "Dépréciation de stock",  TypeDocument = TypeDocument.DepreciationDeStock },
                new DocumentTypeLibelle { Libelle = "Virement de dépôt à dépôt",  TypeDocument = TypeDocument.VirementDeDepotDepotStock },
                new DocumentTypeLibelle { Libelle = "Préparation de fabrication",  TypeDocument = TypeDocument.PreparationDeFabricationStock },
                new DocumentTypeLibelle { Libelle = "Ordre de fabrication",  TypeDocument = TypeDocument.OrdreDeFabricationStock },
                new DocumentTypeLibelle { Libelle = "Bon de fabrication",  TypeDocument = TypeDocument.BonDeFabricationStock }
            };
        }

        /// <summary>
        /// Retourne la liste des valeurs d'un Enum
        /// </summary>
        /// <returns></returns>
        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            // Builds the internal document types from the database, using each row's title as the
            // label. cbIndice 1 to 6 maps to DocumentInterne1 to 6 and 7 maps to SaisieDuRealise,
            // matching the positions GetIndiceOrga uses for these types. Rows with any other index
            // are skipped, and the list keeps the order in which the repository returns the rows.
            var listTypes = new List<DocumentTypeLibelle>();
            P_INTERNERepository repoInterne = new P_INTERNERepository(Context);

            // Rows whose title is null or empty are left out, so unused internal types never reach
            // the list.
            var listInterne = repoInterne.GetByWhere("ISNULL(D_Intitule,'')<>''");
            foreach (var item in listInterne)
            {
                switch (item.cbIndice.GetValueOrDefault())
                {
                    case 1:
                        listTypes.Add(new DocumentTypeLibelle {Libelle = item.D_Intitule,TypeDocument = TypeDocument.DocumentInterne1});
                        break;
                    case 2:
                        listTypes.Add(new DocumentTypeLibelle { Libelle = item.D_Intitule,TypeDocument = TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        listTypes.Add(new DocumentTypeLibelle { Libelle = item.D_Intitule,TypeDocument = TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        listTypes.Add(new DocumentTypeLibelle { Libelle = item.D_Intitule,TypeDocument = TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        listTypes.Add(new DocumentTypeLibelle { Libelle = item.D_Intitule,TypeDocument = TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        listTypes.Add(new DocumentTypeLibelle { Libelle = item.D_Intitule,TypeDocument = TypeDocument.DocumentInterne6 });
                        break;
                    case 7:
                        listTypes.Add(new DocumentTypeLibelle { Libelle = item.D_Intitule,TypeDocument = TypeDocument.SaisieDuRealise });
                        break;
                }
            }
            return listTypes;
        }

        #endregion Public

        #region Reglements

        /// <summary>
        /// Retourner les règlements d'un document
        /// </summary>
        /// <param name="typeDocument">type du document pour lequel on souhaite les règlements</param>
        /// <param name="numeroDocument">numéro du document pour lequel on souhaite les règlements</param>
        /// <returns></returns>
        public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Matches on type and number only, not on domain. A null number is sent as an empty
            // string, so the query receives a value and simply finds no match.
            return GetNewF_DOCREGLRepository()
                .GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @PIECE", new List<SqlParameter>
                {
                    new SqlParameter("@DO_TYPE", (short)typeDocument),
                    new SqlParameter("@PIECE", numeroDocument ?? string.Empty)
                });
        }
        #endregion

        #region GestionCommercialeDocument
        /// <summary>
        /// A number longer than 13 characters is rejected before the pattern is tested. An empty
        /// string passes both checks, while a null number fails on Length.
        /// </summary>
        private void CheckNumeroDocument(string numeroDocument)
        {
            const short largeurEntete = 13;
            if (numeroDocument.Length > largeurEntete)
            {
                throw new Exception($"Le numéro du document ne peut pas dépasser {largeurEntete} caractères !");
            }
            // Only unaccented letters and digits are allowed. "FA-0001" fails because of the
            // hyphen, and a letter such as "é" fails because its upper case is not in A–Z.
            Match match = Regex.Match(numeroDocument.ToUpper(), @"^[A-Z0-9]*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Checks run in order and the first failure throws, so later checks never run for an
        /// invalid document. The client must be given, must exist and must be a Client. A prospect
        /// is only accepted on a DevisVente. The method can also change the document: it fills in
        /// the payer and replaces the delivery condition.
        /// </summary>
        private void CheckInfoDocumentVente(Document document)
        {
            //Verifier si le tiers n'est pas un prospect !
            Tiers tiers = null;

            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                }
                if (!(tiers is Client))
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'est pas un client !");
                }
                //Verifier que le tiers n'est pas un prospect si le type est different de devis
                if (tiers.EstProspect && document.TypeDocument != TypeDocument.DevisVente)
                {
                    throw new ArgumentException(string.Format("Le client '{0}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{1}' !", tiers.NumeroTiers, document.TypeDocument));
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            //Si le tiers payeur est vide on prend le client
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                // tiers cannot be null here, because a missing tiers throws above. An empty payer
                // takes the client's own payer, or null when the client has none.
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
                // The cast returns null for a tiers that exists but is not a client, so that case
                // raises the same "does not exist" error. No extra check is made when the payer
                // equals the client.
                Client clientPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur) as Client;
                if (clientPayeur == null)
                {
                    throw new Exception($"Le client payeur '{document.NumeroTiersPayeur}' n'existe pas !");
                }
                //En principe le client payeur ne doit pas etre un prospect
                if (clientPayeur.EstProspect)
                {
                    throw new ArgumentException($"Il n'est pas possible de définir un prospect ('{document.NumeroTiersPayeur}') en tant que client payeur !");
                }
            }

            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            CheckSoucheVente(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            // This is the only check whose result is written back, so the document leaves this
            // method with the value the check returns.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
            CheckLangue(document);
            CheckFraisPortData(document);
        }
        #endregion
    }
}
