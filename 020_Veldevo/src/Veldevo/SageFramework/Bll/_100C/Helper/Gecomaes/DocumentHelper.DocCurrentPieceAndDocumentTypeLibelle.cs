/*
 * Builds the default settlement row for a document, checks document numbers and the references on
 * sales and purchase documents, lists labelled document types and assigns document numbers.
 * Numbering keeps one F_DOCCURRENTPIECE counter row per domain, column and souche. GetIndiceOrga
 * turns a type, domain and provenance into a 1-based column, and the numbering methods subtract
 * one to get DC_IdCol. ManageDocCurrentPiece, GetNextNumDoc and RefreshFDocCurrentPiece each read
 * that row, step past numbers already taken by existing documents with
 * SageDataHelper.IncreasePiece, and write the next number back through a repository built on the
 * shared Context. Lookups such as the main depot, main address and currency rate go through the
 * Manager sub-managers.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Builds a settlement row but does not save it; the caller must fill in any amounts and
        /// store it. The row is tied to the document by domain, type and number and takes the
        /// document date. Amounts, percent and line number are zero, and DR_Equil and N_Reglement
        /// are 1.
        /// </summary>
        public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
        {
            F_DOCREGL value = new F_DOCREGL()
            {
                DO_Domaine = Convert.ToInt16(document.Domaine),
                DO_Piece = document.NumeroDocument,
                DO_Type = Convert.ToInt16(document.TypeDocument),
                DR_Date = document.Date,
                DR_Equil = 1,
                DR_Libelle = String.Empty,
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

            return value;
        }


        private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            // Collects the types that share one number space with the requested type.
            List<TypeDocument> listType = new List<TypeDocument>();
            switch (typeDocument)
            {
                // Facture de vente ou facture comptabilisée de vente
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    // Example: FactureVente with number "42" gives TypeDocument IN
                    // (FactureComptabiliseeVente, FactureVente) AND NumeroDocument = "42", so a
                    // number used by either invoice form counts as taken.
                    listType.Add(TypeDocument.FactureComptabiliseeVente);
                    listType.Add(TypeDocument.FactureVente);
                    break;
                // Facture d'achat ou facture comptabilisée d'achat
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    listType.Add(TypeDocument.FactureComptabiliseeAchat);
                    listType.Add(TypeDocument.FactureAchat);
                    break;
                // Every type other than the four invoice types matches only itself.
                default:
                    listType.Add(typeDocument);
                    break;
            }
            // CriteriaIn takes a list of objects, so the enum values are boxed with Cast<object>.
            Criteria criteriaType = new CriteriaIn("TypeDocument", true, listType.Cast<object>().ToList());
            Criteria criteriaNumDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);
            // Both conditions must hold; without the number condition, the type set alone would
            // match every document of those types.
            return new CriteriaLogical(LogicalOperator.And, new List<Criteria> { criteriaType, criteriaNumDoc });
        }


        /// <summary>
        /// True when at least one document in the widened type set has this number.
        /// ManageDocCurrentPiece calls it once for each candidate number, so every step of its
        /// loops is one count query through GetCountDocument.
        /// </summary>
        private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            Criteria criteria = this.BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return GetCountDocument(criteria) > 0;
        }


        /// <summary>
        /// Returns the rate of the currency with this index, or zero when the index is zero or
        /// negative or when no currency is found, so callers get zero instead of null.
        /// </summary>
        private decimal GetCoursDevise(short idDevise)
        {
            // A non-positive index is treated as no currency and skips the lookup.
            if (idDevise > 0)
            {
                var deviseObject = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (deviseObject != null)
                {
                    return deviseObject.Cours;
                }
            }
            return decimal.Zero;
        }


        /// <summary>
        /// Returns the id of the depot flagged EstPrincipal. If several depots are flagged, the
        /// first one returned is used.
        /// </summary>
        private int GetIdDepotPrincipal()
        {
            var depot = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depot == null)
            {
                // Having no main depot is an error here, unlike GetAdressePrincipale, which
                // returns 0 when nothing is found.
                throw new Exception("Impossible de trouver le dépôt principal !");
            }
            return depot.Id;
        }


        /// <summary>
        /// Looks up the delivery address flagged as main for the given third-party number and
        /// returns its id, or the first one if several match.
        /// </summary>
        private int GetAdressePrincipale(string numeroTiers)
        {
            Criteria criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria criteriaPrincipale = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria> { criteriaNumeroTiers, criteriaPrincipale });
            var adresseLivraison = Manager.Gecomaes.AdresseLivraisonManager.GetList(criteria).FirstOrDefault();
            if (adresseLivraison != null)
            {
                return adresseLivraison.Id;
            }
            // Zero means the third party has no main address, and callers must treat 0 as absent.
            return 0;
        }


        /// <summary>
        /// Maps a document to its 1-based column within its domain. Sales and purchase types run
        /// from 1 to 10, stock types from 1 to 7, and any other domain uses the internal-document
        /// table from 1 to 7. Invoices split on provenance into 7, 8 or 9. Any combination that is
        /// not listed falls through to 0, such as a type from another domain or an invoice with
        /// another provenance.
        /// </summary>
        private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
        {
            switch (domaine)
            {
                case DomaineDocument.Vente:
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
                            // Example: FactureVente with provenance FactureAvoir gives 9, which
                            // the numbering methods turn into DC_IdCol 8.
                            switch (provenance)
                            {
                                case ProvenanceDocument.Normale:
                                    return 7;
                                case ProvenanceDocument.FactureDeRetour:
                                    return 8;
                                case ProvenanceDocument.FactureAvoir:
                                    return 9;
                            }
                            // An invoice with a provenance outside these three cases leaves the
                            // switch and ends at 0.
                            break;
                        case TypeDocument.FactureComptabiliseeVente:
                            return 10;
                    }
                    break;
                case DomaineDocument.Achat:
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
                            }
                            break;
                        case TypeDocument.FactureComptabiliseeAchat:
                            return 10;
                    }
                    break;
                case DomaineDocument.Stock:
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
                    break;
                // Every domain other than Vente, Achat and Stock reaches this branch, so
                // internal-document types are matched whatever other domain value is given.
                default:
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
                    break;
            }
            // 0 means no column was found; the numbering methods then use column -1.
            return 0;
        }


        /// <summary>
        /// Assigns a number to a document header and moves the stored counter on. A number already
        /// on the header is kept; otherwise the first free number from the counter is written to
        /// DO_Piece. The counter then moves to the next free number after the one used. Taken
        /// numbers are found with the widened type set, so a sales invoice number also skips
        /// accounted sales invoices.
        /// </summary>
        private void ManageDocCurrentPiece(F_DOCENTETE entete)
        {
            // A blank or whitespace-only DO_Piece counts as not provided and will be overwritten.
            bool numPieceProvided = !String.IsNullOrWhiteSpace(entete.DO_Piece);
            bool mustInsert = false;
            // Missing header values become 0, which GetIndiceOrga sends through its default
            // branches.
            short doType = entete.DO_Type.GetValueOrDefault();
            short doDomaine = entete.DO_Domaine.GetValueOrDefault();
            short doProvenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();
            TypeDocument typeDocument = (TypeDocument)doType;
            F_DOCCURRENTPIECERepository repoDocCurrent = new F_DOCCURRENTPIECERepository(this.Context);
            // The counter table uses 0-based columns, hence the minus one. An unmapped document
            // gives -1 and is still looked up and stored under column -1.
            int indice = GetIndiceOrga(typeDocument, (DomaineDocument)doDomaine, (ProvenanceDocument)doProvenance) - 1;
            // Counter rows are keyed by domain, column and souche, so each souche is numbered on
            // its own.
            var docCurrent = repoDocCurrent.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DOMAINE", doDomaine),
                new System.Data.SqlClient.SqlParameter("@COLONNE", indice),
                new System.Data.SqlClient.SqlParameter("@SOUCHE", souche)
            }).FirstOrDefault();
            // When no counter exists yet, a new row is prepared with an empty number and is
            // inserted at the end instead of updated.
            if (docCurrent == null)
            {
                docCurrent = new F_DOCCURRENTPIECE()
                {
                    DC_Domaine = doDomaine,
                    DC_IdCol = (short)indice,
                    DC_Piece = null,
                    DC_Souche = souche
                };
                mustInsert = true;
            }
            string currentPiece = docCurrent.DC_Piece;
            // Check if NumeroDocument is provided
            if (numPieceProvided)
            {
                // A provided number replaces the counter as the starting point, so a manual number
                // can push the counter forward.
                currentPiece = entete.DO_Piece;
            }
            // Check if missing currentId
            if (String.IsNullOrEmpty(currentPiece))
            {
                // With neither a stored nor a provided number, numbering starts at "1".
                currentPiece = "1";
            }
            // Increase currentPiece until find a document number available
            while (IsDocumentExistByTypeAndNumPiece(typeDocument, currentPiece))
            {
                // Steps forward until no document in the widened type set has this number.
                currentPiece = SageDataHelper.IncreasePiece(currentPiece);
            }
            // Set document number if it is not provided
            if (!numPieceProvided)
            {
                // Only a number chosen automatically is written to the header. A provided number
                // stays as given even if the search moved past it.
                entete.DO_Piece = currentPiece;
            }
            // Update DocCurrentPiece with the next document number
            currentPiece = SageDataHelper.IncreasePiece(currentPiece);
            // After one step past the used number, it keeps stepping past taken numbers so the
            // stored counter points at a free one. Example: the used number is "7" and
            // IncreasePiece gives "8", "9", then "10"; if "8" and "9" exist, the counter stores
            // "10".
            while (IsDocumentExistByTypeAndNumPiece(typeDocument, currentPiece))
            {
                currentPiece = SageDataHelper.IncreasePiece(currentPiece);
            }
            // The row is written only when the stored value changes, so a counter already at the
            // right value causes no insert or update. A new row starts with DC_Piece null, so it
            // differs from any non-null result.
            if (docCurrent.DC_Piece != currentPiece)
            {
                docCurrent.DC_Piece = currentPiece;
                // mustInsert is set only when no row was found, so a row read from the table is
                // updated in place.
                if (mustInsert)
                {
                    repoDocCurrent.Insert(docCurrent);
                }
                else
                {
                    repoDocCurrent.Update(docCurrent);
                }
            }
        }


        /// <summary>
        /// Reserves and returns the next free number from the counter without touching the header.
        /// An empty counter becomes "1", and numbers held by a document of this type, as found by
        /// DocumentManager.GetDocument, are skipped. The number after the returned one is then
        /// stored. Unlike ManageDocCurrentPiece, the row is written every time, even when
        /// unchanged.
        /// </summary>
        private string GetNextNumDoc(F_DOCENTETE entete)
        {
            bool mustInsert = false;
            short doType = entete.DO_Type.GetValueOrDefault();
            short doDomaine = entete.DO_Domaine.GetValueOrDefault();
            short doProvenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();
            TypeDocument typeDocument = (TypeDocument)doType;
            F_DOCCURRENTPIECERepository repoDocCurrent = new F_DOCCURRENTPIECERepository(this.Context);
            // Uses the same 0-based column as ManageDocCurrentPiece, so both methods share one
            // counter row per domain, column and souche.
            int indice = GetIndiceOrga(typeDocument, (DomaineDocument)doDomaine, (ProvenanceDocument)doProvenance) - 1;
            var docCurrent = repoDocCurrent.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DOMAINE", doDomaine),
                new System.Data.SqlClient.SqlParameter("@COLONNE", indice),
                new System.Data.SqlClient.SqlParameter("@SOUCHE", souche)
            }).FirstOrDefault();
            if (docCurrent == null)
            {
                docCurrent = new F_DOCCURRENTPIECE()
                {
                    DC_Domaine = doDomaine,
                    DC_IdCol = (short)indice,
                    DC_Piece = null,
                    DC_Souche = souche
                };
                mustInsert = true;
            }
            string currentPiece = docCurrent.DC_Piece;
            // Check if missing currentId
            if (String.IsNullOrEmpty(currentPiece))
            {
                currentPiece = "1";
            }
            // Increase currentPiece until find a document number available
            while (Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, currentPiece) != null)
            {
                // Each pass loads a document by type and number; the loop ends at the first number
                // for which none is returned.
                currentPiece = SageDataHelper.IncreasePiece(currentPiece);
            }
            string newCurrentPiece = currentPiece;
            // The stored counter is the number after the returned one and is not checked for use
            // here; the next caller skips taken numbers itself.
            docCurrent.DC_Piece = SageDataHelper.IncreasePiece(currentPiece);
            if (mustInsert)
            {
                repoDocCurrent.Insert(docCurrent);
            }
            else
            {
                repoDocCurrent.Update(docCurrent);
            }
            // The caller must put this number on the document, because the counter has already
            // moved past it.
            return newCurrentPiece;
        }


        /// <summary>
        /// Moves the counter past the header's current number. Starting from DO_Piece, it skips
        /// numbers held by documents of this type and stores the number after the first free one.
        /// This keeps later automatic numbering from handing out a number a header got elsewhere.
        /// </summary>
        private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
        {
            F_DOCCURRENTPIECERepository repoDocCurrent = new F_DOCCURRENTPIECERepository(this.Context);
            bool mustInsert = false;
            short doType = entete.DO_Type.GetValueOrDefault();
            short doDomaine = entete.DO_Domaine.GetValueOrDefault();
            short doProvenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();
            TypeDocument typeDocument = (TypeDocument)doType;
            int indice = GetIndiceOrga(typeDocument, (DomaineDocument)doDomaine, (ProvenanceDocument)doProvenance) - 1;
            var docCurrent = repoDocCurrent.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DOMAINE", doDomaine),
                new System.Data.SqlClient.SqlParameter("@COLONNE", indice),
                new System.Data.SqlClient.SqlParameter("@SOUCHE", souche)
            }).FirstOrDefault();
            if (docCurrent == null)
            {
                // A new row leaves DC_Piece unset here; it is always assigned below before the
                // insert.
                docCurrent = new F_DOCCURRENTPIECE()
                {
                    DC_Domaine = doDomaine,
                    DC_IdCol = (short)indice,
                    DC_Souche = souche
                };
                mustInsert = true;
            }
            // No default is applied; DO_Piece is used as the starting point as it is.
            string numPiece = entete.DO_Piece;
            while (Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numPiece) != null)
            {
                numPiece = SageDataHelper.IncreasePiece(numPiece);
            }
            // Example: DO_Piece is "5", document "5" exists and "6" is free, and IncreasePiece
            // gives "6" then "7". The loop stops at "6" and the counter stores "7".
            docCurrent.DC_Piece = SageDataHelper.IncreasePiece(numPiece);
            if (mustInsert)
            {
                repoDocCurrent.Insert(docCurrent);
            }
            else
            {
                repoDocCurrent.Update(docCurrent);
            }
        }


        /// <summary>
        /// Returns the fixed labels for sales, purchase and stock document types: 23 entries, in
        /// the same order as their GetIndiceOrga columns. Sales and purchase entries share label
        /// text such as "Facture", so only TypeDocument tells them apart. Internal document types
        /// come from GetDocumentTypeInterneLibelle. A new list is built on each call, so callers
        /// may change it.
        /// </summary>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            List<DocumentTypeLibelle> listTypeDocumentLibelle = new List<DocumentTypeLibelle>();
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Devis",
                TypeDocument = TypeDocument.DevisVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de commande",
                TypeDocument = TypeDocument.BonDeCommandeVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Préparation de livraison",
                TypeDocument = TypeDocument.PreparationDeLivraisonVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de livraison",
                TypeDocument = TypeDocument.BonDeLivraisonVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de retour",
                TypeDocument = TypeDocument.BonDeRetourVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon d’avoir",
                TypeDocument = TypeDocument.BonAvoirVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Facture",
                TypeDocument = TypeDocument.FactureVente
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Facture comptabilisée",
                TypeDocument = TypeDocument.FactureComptabiliseeVente
            });
            // Purchase types start here, in the same column order as the Achat branch of
            // GetIndiceOrga.
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Demande d'achat",
                TypeDocument = TypeDocument.DemandeAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Préparation de Commande",
                TypeDocument = TypeDocument.PreparationDeCommandeAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de Commande",
                TypeDocument = TypeDocument.BonDeCommandeAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de livraison",
                TypeDocument = TypeDocument.BonDeLivraisonAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de retour",
                TypeDocument = TypeDocument.BonDeRetourAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon d’avoir",
                TypeDocument = TypeDocument.BonAvoirAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Facture",
                TypeDocument = TypeDocument.FactureAchat
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Facture comptabilisée",
                TypeDocument = TypeDocument.FactureComptabiliseeAchat
            });
            // Stock types follow, for columns 1 to 7.
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Mouvement d’entrée",
                TypeDocument = TypeDocument.MouvementEntreeStock
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Mouvement de sortie",
                TypeDocument = TypeDocument.MouvementDeSortieStock
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Dépréciation de stock",
                TypeDocument = TypeDocument.DepreciationDeStock
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Virement de dépôt à dépôt",
                TypeDocument = TypeDocument.VirementDeDepotDepotStock
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Préparation de fabrication",
                TypeDocument = TypeDocument.PreparationDeFabricationStock
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Ordre de fabrication",
                TypeDocument = TypeDocument.OrdreDeFabricationStock
            });
            listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
            {
                Libelle = "Bon de fabrication",
                TypeDocument = TypeDocument.BonDeFabricationStock
            });

            return listTypeDocumentLibelle;
        }


        /// <summary>
        /// Builds labels for internal documents from the P_INTERNE rows. Each row's D_Intitule
        /// becomes the label, and its cbIndice, from 1 to 7, picks the type.
        /// </summary>
        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            List<DocumentTypeLibelle> listTypeDocumentLibelle = new List<DocumentTypeLibelle>();

            P_INTERNERepository repoIntern = new P_INTERNERepository(this.Context);
            // Rows whose title is null or empty are filtered out in SQL through ISNULL, so unnamed
            // internal documents never appear.
            var listIntern = repoIntern.GetByWhere("ISNULL(D_Intitule,'')<>''");
            foreach (P_INTERNE intern in listIntern)
            {
                // A null cbIndice becomes 0 and, like any value outside 1 to 7, adds nothing. Rows
                // that share an index each add their own entry.
                switch (intern.cbIndice.GetValueOrDefault())
                {
                    case 1:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.DocumentInterne1
                        });
                        break;
                    case 2:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.DocumentInterne2
                        });
                        break;
                    case 3:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.DocumentInterne3
                        });
                        break;
                    case 4:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.DocumentInterne4
                        });
                        break;
                    case 5:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.DocumentInterne5
                        });
                        break;
                    case 6:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.DocumentInterne6
                        });
                        break;
                    // Index 7 maps to SaisieDuRealise, matching column 7 of the default branch of
                    // GetIndiceOrga.
                    case 7:
                        listTypeDocumentLibelle.Add(new DocumentTypeLibelle()
                        {
                            Libelle = intern.D_Intitule,
                            TypeDocument = TypeDocument.SaisieDuRealise
                        });
                        break;
                }
            }

            // The entries are in the order the repository returned the rows.
            return listTypeDocumentLibelle;
        }


        /// <summary>
        /// Get all documents règlement from document vente or achat
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // A null number becomes an empty string so that the parameter is never null. The
            // filter is on DO_Type and DO_Piece, so lines from documents of other types that share
            // the number are left out.
            var listReglement = GetNewF_DOCREGLRepository().GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @PIECE", new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DO_TYPE", (short)typeDocument),
                new System.Data.SqlClient.SqlParameter("@PIECE", numeroDocument ?? String.Empty)
            });
            return listReglement;
        }



        /// <summary>
        /// Rejects a document number longer than 9 characters or containing anything other than
        /// letters and digits; an empty string passes both checks. The value must not be null,
        /// since Length is read first.
        /// </summary>
        private void CheckNumeroDocument(string numeroDocument)
        {
            // Example: "FA0000012" has 9 characters and passes; "FA00000123" has 10 and throws.
            if (numeroDocument.Length > 9)
            {
                throw new Exception("Le numéro du document ne peut pas dépasser 9 caractères !");
            }

            // Check unauthorized chars
            if (!System.Text.RegularExpressions.Regex.Match(numeroDocument.ToUpper(), "^[A-Z0-9]*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success)
            {
                // The pattern is anchored with ^ and $, so a single space or dash anywhere fails
                // the match, as in "FA-12".
                throw new System.Exception("Le numéro du document contient les caractères interdits !");
            }
        }





        /// <summary>
        /// Checks a sales document and fills in defaults, throwing on the first problem. The third
        /// party is required and must be a client. When no payer is given, the client's own payer
        /// is used. The remaining checks run in a fixed order and each one may throw. The result of
        /// CheckConditionLivraison replaces the document's delivery condition.
        /// </summary>
        private void CheckInfoDocumentVente(Document document)
        {
            // Declared outside the if so the payer step below can read the client. It is always
            // set once the first block finishes without throwing.
            Tiers tiers = null;
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiers == null)
                {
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

            // With no payer given, the client's payer is copied, and a blank one becomes null, so
            // the document never keeps an empty payer string.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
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
                // A payer equal to the third party needs no lookup; a different one must exist and
                // be a client.
                var tiersPayeurObject = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeurObject == null || !(tiersPayeurObject is Client))
                {
                    // The same message is used whether the payer is missing or is not a client.
                    throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
                }
            }

            // Check if the central of buyers exist
            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);

            // Check if the souche exist
            CheckSoucheVente(document.IdSouche);

            // Check if price category exist
            CheckCategorieTarifaire(document.IdCategorieTarifaire);

            // Check if accounting category exist
            CheckCategorieComptable(document.IdCategorieComptable);

            // Check if idModeExpedition exist
            CheckModeExpedition(document.IdModeExpedition);

            // Check if delivering condition exist
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            // Check if the settlement way exist
            CheckModeleReglement(document.IdModeleReglement);

            // Check if depot exist
            CheckDepot(document.IdDepot);

            // Check if analytical section exist
            CheckSectionAnalytique(document.SectionAnalytique);

            // Check if reference from colloborator exist
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            // Check if the currency exist
            CheckDevise(document.IdDevise);

            // Check if adresse livraison exist
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

            // Check langue
            CheckLangue(document);

            // CheckFraisPortData runs last, after the delivery address and language checks.
            CheckFraisPortData(document);
        }






        /// <summary>
        /// Checks a purchase document, throwing on the first problem. The third party is required
        /// and must be a supplier, and a different payer must exist and be a supplier. Unlike the
        /// sales check, the payer is never filled in from the supplier and a buying group is
        /// refused. It also uses the purchase souche check and checks no delivery address.
        /// </summary>
        private void CheckInfoDocumentAchat(Document document)
        {
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                var tiersObject = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiersObject == null)
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                }
                if (!(tiersObject is Fournisseur))
                {
                    // This case throws ArgumentException, while the other checks here throw
                    // Exception, so handlers that catch by type see a difference.
                    throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            // An empty payer is left as it is, and a payer equal to the third party needs no
            // lookup.
            if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
            {
                var tiersPayeurObject = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeurObject == null || !(tiersPayeurObject is Fournisseur))
                {
                    throw new Exception($"Le fournisseur payeur '{document.NumeroTiersPayeur}' n'existe pas !");
                }
            }

            // Check if code central buyer is provided
            if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                // Any non-blank value is refused here instead of being checked.
                throw new Exception($"Il est impossible de définir une centrale d'achat sur un document d'achat !");
            }

            // Check if the souche exist
            CheckSoucheAchat(document.IdSouche);

            // Check if price category exist
            CheckCategorieTarifaire(document.IdCategorieTarifaire);

            // Check if accounting category exist
            CheckCategorieComptable(document.IdCategorieComptable);

            // Check if idModeExpedition exist
            CheckModeExpedition(document.IdModeExpedition);

            // Check if delivering condition exist
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            // Check if the settlement way exist
            CheckModeleReglement(document.IdModeleReglement);

            // Check if depot exist
            CheckDepot(document.IdDepot);

            // Check if analytical section exist
            CheckSectionAnalytique(document.SectionAnalytique);

            // Check if reference from colloborator exist
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            // Check if the currency exist
            CheckDevise(document.IdDevise);

            // Check langue
            CheckLangue(document);

            // The checks from the souche onward run in the same order as for sales, without the
            // delivery address check.
            CheckFraisPortData(document);
        }
    }
}
