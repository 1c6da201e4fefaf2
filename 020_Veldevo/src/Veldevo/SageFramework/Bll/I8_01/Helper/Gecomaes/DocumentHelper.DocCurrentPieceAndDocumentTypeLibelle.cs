/*
 * Numbers document headers, supplies lookup helpers and labels for document types, and checks
 * sales and purchase documents before they are saved. The numbering methods follow one path.
 * GetIndiceOrga turns a document's type, domain and origin into a counter column. A
 * F_DOCCURRENTPIECE row is then read or created for that domain, column and souche. Candidate
 * piece numbers are advanced with SageDataHelper.IncreasePiece until no existing document holds
 * them, and the counter is written back through a repository built on this.Context. The two Check
 * methods throw on the first invalid field, and they also fill in some of the document's values as
 * they go.
 */
namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
   using Veldevo.SageFramework.Common.Exceptions;
   using Veldevo.SageFramework.Common.Helper;
   using Veldevo.SageFramework.DataModel;
   using Veldevo.SageFramework.Dal.I8_01.Dto;
   using Veldevo.SageFramework.Dal.I8_01.Repository;
   using System;
   using System.Collections.Generic;
   using System.Data.SqlClient;
   using System.Linq;
   using System.Text.RegularExpressions;

   /// <summary>
   /// Contient les méthodes relatives au helper de document
   /// </summary>
   internal partial class DocumentHelper : AbstractSageManagerable
   {
      /// <summary>
      /// A partir d'un Document crée le DTO correspondant à un règlement
      /// </summary>
      /// <param name="document"></param>
      /// <param name="guidCreateur"></param>
      /// <returns></returns>
      public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
      {
         // Only the domain, type, piece number and date are copied from the document. Every
         // amount, number and percentage starts at zero and the other fields take fixed values, so
         // the returned payment carries no amount until a caller sets one.
         F_DOCREGL regl = new F_DOCREGL()
         {
            DO_Domaine = (short)document.Domaine,
            DO_Piece = document.NumeroDocument,
            DO_Type = (short)document.TypeDocument,
            DR_Date = document.Date,
            DR_Equil = 1,
            DR_Montant = 0,
            DR_MontantDev = 0,
            DR_No = 0,
            DR_Pourcent = 0,
            DR_Regle = 0,
            DR_TypeRegl = 2,
            DR_Libelle = string.Empty,
            EC_No = 0,
            N_Reglement = 1,
            cbCreateur = "W100"
         };

         return regl;
      }

      /// <summary>
      /// Construit les critères pour la recherche d'un document à partir de son type et de son numéro de pièce, en prenant en compte les types de documents étendus
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numPiece"></param>
      /// <returns></returns>
      private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
      {
         // An invoice and a posted invoice of the same domain share one search, so a piece number
         // used by either type counts as used for both. For example, FactureVente with "F1"
         // searches TypeDocument IN (FactureComptabiliseeVente, FactureVente) AND NumeroDocument =
         // "F1". Any other type is searched on its own.
         List<TypeDocument> listeTYpeDocument = new List<TypeDocument>();
         switch (typeDocument)
         {
            case TypeDocument.FactureVente:
            case TypeDocument.FactureComptabiliseeVente:
               listeTYpeDocument.Add(TypeDocument.FactureComptabiliseeVente);
               listeTYpeDocument.Add(TypeDocument.FactureVente);
               break;

            case TypeDocument.FactureAchat:
            case TypeDocument.FactureComptabiliseeAchat:
               listeTYpeDocument.Add(TypeDocument.FactureComptabiliseeAchat);
               listeTYpeDocument.Add(TypeDocument.FactureAchat);
               break;

            default:
               listeTYpeDocument.Add(typeDocument);
               break;
         }

         Criteria critereTypeDocument = new CriteriaIn("TypeDocument", true, listeTYpeDocument.Cast<object>().ToList());
         Criteria critereNumeroPiece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);
         // Both conditions must hold: the type must be in the list and the number must match
         // exactly.
         return new CriteriaLogical(LogicalOperator.And, critereTypeDocument, critereNumeroPiece);
      }

      /// <summary>
      /// Vérifie si un document existe ou non dans la table F_DOCENTETE à partir du type de document et du numéro de pièce, en prenant en compte les types de documents étendus
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numPiece"></param>
      /// <returns></returns>
      private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
      {
         // ManageDocCurrentPiece uses this to skip numbers that are already taken. It returns true
         // as soon as GetCountDocument finds at least one matching header.
         var criteres = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
         return this.GetCountDocument(criteres) > 0;
      }

      /// <summary>
      /// Returns the exchange rate of the currency with index idDevise. A zero or negative index
      /// and an index with no currency both give zero, so callers read zero as "no rate" rather
      /// than as an error.
      /// </summary>
      private decimal GetCoursDevise(short idDevise)
      {
         if (idDevise > 0)
         {
            Devise dev = this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
            if (dev != null)
            {
               return dev.Cours;
            }
         }
         return decimal.Zero;
      }

      private int GetIdDepotPrincipal()
      {
         // Takes the first depot flagged EstPrincipal. If several are flagged, the winner depends
         // on the order in which GetListDepot returns them.
         Depot depot = this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true), null, 0, 0).FirstOrDefault();
         if (depot == null)
         {
            // With no principal depot the call fails with a plain exception instead of falling
            // back to a default id.
            throw new Exception("Impossible de trouver le dépôt principal !");
         }
         return depot.Id;
      }

      /// <summary>
      /// Permet de récupérer l'indice d'une adresse de livraison principale.
      /// </summary>
      /// <param name="numeroTiers">Le numéro de tiers.</param>
      private int GetAdressePrincipale(string numeroTiers)
      {
         Criteria critereNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
         Criteria critereEstPrincipale = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
         Criteria critere = new CriteriaLogical(LogicalOperator.And, critereNumeroTiers, critereEstPrincipale);

         // Returns the id of the third party's first delivery address flagged as principal, or 0
         // when there is none, so callers must treat 0 as "no address".
         var v = this.Manager.Gecomaes.AdresseLivraisonManager.GetList(critere).FirstOrDefault();
         if (v != null)
         {
            return v.Id;
         }
         else
         {
            return 0;
         }
      }

      /// <summary>
      /// Maps a document to its 1-based index in the numbering counters of its domain, and the
      /// callers subtract 1 to get DC_IdCol. Any combination not listed returns 0, which the
      /// callers turn into column -1. Worked cases: Vente, FactureVente and FactureDeRetour give 8,
      /// so column 7; Achat and BonDeCommandeAchat give 3, so column 2.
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

               // For an invoice, the origin picks the column: Normale is 7, FactureDeRetour is 8 and
               // FactureAvoir is 9. Any other origin falls through to 0.
               case TypeDocument.FactureVente:
                  switch (provenance)
                  {
                     case ProvenanceDocument.Normale: return 7;
                     case ProvenanceDocument.FactureDeRetour: return 8;
                     case ProvenanceDocument.FactureAvoir: return 9;
                     default: break;
                  }
                  break;

               // A posted sales invoice takes 10 whatever its origin.
               case TypeDocument.FactureComptabiliseeVente:
                  return 10;

               default: break;
            }
            return 0;
         }

         if (domaine == DomaineDocument.Achat)
         {
            // No purchase type maps to 1. From the delivery note onward, purchase types use the
            // same indices as the matching sales types, 4 to 10.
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
                     case ProvenanceDocument.Normale: return 7;
                     case ProvenanceDocument.FactureDeRetour: return 8;
                     case ProvenanceDocument.FactureAvoir: return 9;
                     default: break;
                  }
                  break;

               case TypeDocument.FactureComptabiliseeAchat:
                  return 10;

               default: break;
            }
            return 0;
         }

         // Stock types take 1 to 7, with no split by origin.
         if (domaine == DomaineDocument.Stock)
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

               default: break;
            }
            return 0;
         }

         // Every domain other than Vente, Achat and Stock ends here. Internal types 1 to 6 and
         // SaisieDuRealise take 1 to 7, the same values as the cbIndice read by
         // GetDocumentTypeInterneLibelle.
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

            default: break;
         }
         return 0;
      }

      private void ManageDocCurrentPiece(F_DOCENTETE entete)
      {
         // A piece number supplied by the caller stays on the header; only a blank one is replaced
         // by the allocated number.
         bool numeroDocExiste = !string.IsNullOrWhiteSpace(entete.DO_Piece);

         bool isNew = false;

         // GetValueOrDefault turns null header fields into zero. A header without domain, type,
         // origin or souche therefore still looks up a counter, under domain 0 and souche 0.
         TypeDocument docType = (TypeDocument)entete.DO_Type.GetValueOrDefault();
         short domaine = entete.DO_Domaine.GetValueOrDefault();
         short provenance = entete.DO_Provenance.GetValueOrDefault();
         short souche = entete.DO_Souche.GetValueOrDefault();

         F_DOCCURRENTPIECERepository docCurrentPiecesRepository = new F_DOCCURRENTPIECERepository(this.Context);

         // The counter row is keyed by domain, zero-based column and souche. An unmapped type
         // gives column -1 and still reads or creates a row under that key.
         int colonne = this.GetIndiceOrga(docType, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;

         F_DOCCURRENTPIECE fDocCurretPiece = docCurrentPiecesRepository.GetByWhere(
            "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
            new List<SqlParameter>()
            {
               new SqlParameter("@DOMAINE", domaine),
               new SqlParameter("@COLONNE", colonne),
               new SqlParameter("@SOUCHE", souche)
            }).FirstOrDefault();

         // There is no counter for this key yet, so a new row is prepared with a null piece.
         // Because the final value always differs from null, that row is always inserted at the
         // end.
         if (fDocCurretPiece == null)
         {
            fDocCurretPiece = new F_DOCCURRENTPIECE();
            fDocCurretPiece.DC_Domaine = domaine;
            fDocCurretPiece.DC_IdCol = (short)colonne;
            fDocCurretPiece.DC_Piece = null;
            fDocCurretPiece.DC_Souche = souche;
            isNew = true;
         }

         // The walk starts from the stored next number. The header's own number overrides it when
         // present, and "1" is used when both are empty.
         string numDoc = fDocCurretPiece.DC_Piece;
         if (numeroDocExiste)
         {
            numDoc = entete.DO_Piece;
         }

         if (string.IsNullOrEmpty(numDoc))
         {
            numDoc = "1";
         }

         // Moves forward past numbers already used by this type or its invoice twin, so a header
         // without a number gets the first free one.
         while (this.IsDocumentExistByTypeAndNumPiece(docType, numDoc))
         {
            numDoc = SageDataHelper.IncreasePiece(numDoc);
         }

         // Only a header without its own number receives the free number. A supplied number stays
         // as given, but the counter still moves past the first free number at or after it.
         if (!numeroDocExiste)
         {
            entete.DO_Piece = numDoc;
         }

         // The counter must point beyond the number just used. It is advanced once, then again
         // over any numbers that are taken, so it holds the next candidate for the following call.
         numDoc = SageDataHelper.IncreasePiece(numDoc);
         while (this.IsDocumentExistByTypeAndNumPiece(docType, numDoc))
         {
            numDoc = SageDataHelper.IncreasePiece(numDoc);
         }

         // The counter is written only when its value changes, which saves a repository call when
         // it is already correct.
         if (fDocCurretPiece.DC_Piece != numDoc)
         {
            fDocCurretPiece.DC_Piece = numDoc;
            if (isNew)
            {
               docCurrentPiecesRepository.Insert(fDocCurretPiece);
            }
            else
            {
               docCurrentPiecesRepository.Update(fDocCurretPiece);
            }
         }
      }

      /// <summary>
      /// Unlike ManageDocCurrentPiece, this returns the number instead of setting it on the header,
      /// ignores the header's own piece and always writes the counter. The free-number test is
      /// DocumentManager.GetDocument on the exact type, not the invoice-pair search.
      /// </summary>
      private string GetNextNumDoc(F_DOCENTETE entete)
      {
         bool isNew = false;

         TypeDocument docType = (TypeDocument)entete.DO_Type.GetValueOrDefault();
         short domaine = entete.DO_Domaine.GetValueOrDefault();
         short provenance = entete.DO_Provenance.GetValueOrDefault();
         short souche = entete.DO_Souche.GetValueOrDefault();

         F_DOCCURRENTPIECERepository docCurrentPiecesRepository = new F_DOCCURRENTPIECERepository(this.Context);

         int colonne = this.GetIndiceOrga(docType, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;

         F_DOCCURRENTPIECE fDocCurretPiece = docCurrentPiecesRepository.GetByWhere(
            "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
            new List<SqlParameter>()
            {
               new SqlParameter("@DOMAINE", domaine),
               new SqlParameter("@COLONNE", colonne),
               new SqlParameter("@SOUCHE", souche)
            }).FirstOrDefault();

         if (fDocCurretPiece == null)
         {
            fDocCurretPiece = new F_DOCCURRENTPIECE();
            fDocCurretPiece.DC_Domaine = domaine;
            fDocCurretPiece.DC_IdCol = (short)colonne;
            fDocCurretPiece.DC_Piece = null;
            fDocCurretPiece.DC_Souche = souche;
            isNew = true;
         }

         string numDoc = fDocCurretPiece.DC_Piece;
         if (string.IsNullOrEmpty(numDoc))
         {
            numDoc = "1";
         }

         // Stops at the first number for which no document of this type is found; that number is
         // the one returned.
         while (this.Manager.Gecomaes.DocumentManager.GetDocument(docType, numDoc) != null)
         {
            numDoc = SageDataHelper.IncreasePiece(numDoc);
         }

         string ret = numDoc;

         // The counter stores the number after the returned one without checking whether it is
         // free. The loop of the next call moves past it if it is taken.
         fDocCurretPiece.DC_Piece = SageDataHelper.IncreasePiece(numDoc);

         if (isNew)
         {
            docCurrentPiecesRepository.Insert(fDocCurretPiece);
         }
         else
         {
            docCurrentPiecesRepository.Update(fDocCurretPiece);
         }

         return ret;
      }

      /// <summary>
      /// Realigns a counter with a header that already has a number. The counter is moved past the
      /// header's number and past any following numbers this type already uses.
      /// </summary>
      private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
      {
         F_DOCCURRENTPIECERepository docCurrentPiecesRepository = new F_DOCCURRENTPIECERepository(this.Context);

         bool isNew = false;

         TypeDocument docType = (TypeDocument)entete.DO_Type.GetValueOrDefault();
         short domaine = entete.DO_Domaine.GetValueOrDefault();
         short provenance = entete.DO_Provenance.GetValueOrDefault();
         short souche = entete.DO_Souche.GetValueOrDefault();

         int colonne = this.GetIndiceOrga(docType, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;

         F_DOCCURRENTPIECE fDocCurretPiece = docCurrentPiecesRepository.GetByWhere(
            "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
            new List<SqlParameter>()
            {
               new SqlParameter("@DOMAINE", domaine),
               new SqlParameter("@COLONNE", colonne),
               new SqlParameter("@SOUCHE", souche)
            }).FirstOrDefault();

         // A missing counter row is created for this key and inserted below.
         if (fDocCurretPiece == null)
         {
            fDocCurretPiece = new F_DOCCURRENTPIECE();

            fDocCurretPiece.DC_Domaine = domaine;
            fDocCurretPiece.DC_IdCol = (short)colonne;
            fDocCurretPiece.DC_Souche = souche;

            isNew = true;
         }

         // The walk starts at the header's own number, not at the stored counter. The counter
         // therefore moves backwards when the header's number comes before the stored value.
         string numDoc = entete.DO_Piece;

         while (this.Manager.Gecomaes.DocumentManager.GetDocument(docType, numDoc) != null)
         {
            numDoc = SageDataHelper.IncreasePiece(numDoc);
         }

         // The counter is always written, even when its value is unchanged.
         fDocCurretPiece.DC_Piece = SageDataHelper.IncreasePiece(numDoc);
         if (isNew)
         {
            docCurrentPiecesRepository.Insert(fDocCurretPiece);
         }
         else
         {
            docCurrentPiecesRepository.Update(fDocCurretPiece);
         }
      }

      /// <summary>
      /// Renvoie la liste des libellés des types de documents existants sauf les documents internes.
      /// </summary>
      /// <returns></returns>
      public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
      {
         // Builds a new list on each call, with 22 entries in sales, purchase, then stock order.
         // The same label appears in more than one domain, for example "Bon de livraison" for
         // sales and purchases, so entries are told apart by TypeDocument and not by label.
         List<DocumentTypeLibelle> list = new List<DocumentTypeLibelle>
         {
            new DocumentTypeLibelle()
            {
               Libelle = "Devis",
               TypeDocument = TypeDocument.DevisVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de commande",
               TypeDocument = TypeDocument.BonDeCommandeVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Préparation de livraison",
               TypeDocument = TypeDocument.PreparationDeLivraisonVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de livraison",
               TypeDocument = TypeDocument.BonDeLivraisonVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de retour",
               TypeDocument = TypeDocument.BonDeRetourVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon d’avoir",
               TypeDocument = TypeDocument.BonAvoirVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Facture",
               TypeDocument = TypeDocument.FactureVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Facture comptabilisée",
               TypeDocument = TypeDocument.FactureComptabiliseeVente
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Préparation de Commande",
               TypeDocument = TypeDocument.PreparationDeCommandeAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de Commande",
               TypeDocument = TypeDocument.BonDeCommandeAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de livraison",
               TypeDocument = TypeDocument.BonDeLivraisonAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de retour",
               TypeDocument = TypeDocument.BonDeRetourAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon d’avoir",
               TypeDocument = TypeDocument.BonAvoirAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Facture",
               TypeDocument = TypeDocument.FactureAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Facture comptabilisée",
               TypeDocument = TypeDocument.FactureComptabiliseeAchat
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Mouvement d’entrée",
               TypeDocument = TypeDocument.MouvementEntreeStock
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Mouvement de sortie",
               TypeDocument = TypeDocument.MouvementDeSortieStock
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Dépréciation de stock",
               TypeDocument = TypeDocument.DepreciationDeStock
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Virement de dépôt à dépôt",
               TypeDocument = TypeDocument.VirementDeDepotDepotStock
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Préparation de fabrication",
               TypeDocument = TypeDocument.PreparationDeFabricationStock
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Ordre de fabrication",
               TypeDocument = TypeDocument.OrdreDeFabricationStock
            },
            new DocumentTypeLibelle()
            {
               Libelle = "Bon de fabrication",
               TypeDocument = TypeDocument.BonDeFabricationStock
            }
         };
         return list;
      }

      /// <summary>
      /// Renvoie la liste des libellés des types de documents internes.
      /// </summary>
      /// <returns></returns>
      public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
      {
         List<DocumentTypeLibelle> listInterne = new List<DocumentTypeLibelle>();

         P_INTERNERepository repInterne = new P_INTERNERepository(this.Context);
         // Only internal document settings with a non-empty title are read, so unnamed internal
         // types are left out of the result.
         List<P_INTERNE> dbPInternes = repInterne.GetByWhere("ISNULL(D_Intitule,'')<>''");
         foreach (P_INTERNE dbPInterne in dbPInternes)
         {
            // The stored index picks the type: 1 to 6 map to DocumentInterne1 to DocumentInterne6,
            // and 7 maps to SaisieDuRealise. Any other value, including a null index read as 0,
            // adds nothing. The result keeps the order of the rows returned by the repository.
            switch (dbPInterne.cbIndice.GetValueOrDefault())
            {
               case 1:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.DocumentInterne1
                     });
                  break;
               case 2:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.DocumentInterne2
                     });
                  break;
               case 3:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.DocumentInterne3
                     });
                  break;
               case 4:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.DocumentInterne4
                     });
                  break;
               case 5:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.DocumentInterne5
                     });
                  break;
               case 6:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.DocumentInterne6
                     });
                  break;
               case 7:
                  listInterne.Add(
                     new DocumentTypeLibelle()
                     {
                        Libelle = dbPInterne.D_Intitule,
                        TypeDocument = TypeDocument.SaisieDuRealise
                     });
                  break;
            }
         }
         return listInterne;
      }

      /// <summary>
      /// Payments are found by document type and piece number, so two documents of different types
      /// with the same piece number each get their own.
      /// </summary>
      public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
      {
         // A null number is sent as an empty string, so the query runs with an empty piece instead
         // of a null parameter. The domain is not part of the filter.
         List<F_DOCREGL> dbDocRegls = this.GetNewF_DOCREGLRepository().GetByWhere(
            "DO_Type = @DO_TYPE AND DO_Piece = @PIECE",
            new List<SqlParameter>()
            {
               new SqlParameter("@DO_TYPE", (short)typeDocument),
               new SqlParameter("@PIECE", numeroDocument ?? string.Empty)
            });
         return dbDocRegls;
      }

      /// <summary>
      /// Vérifie si le numéro de pièce est correct.
      /// </summary>
      /// <param name="numeroDocument">Le numéro de pièce.</param>
      /// <exception cref="System.Exception">
      /// Le numéro du document ne peut pas dépasser 9 caractères !
      /// or
      /// Le numéro du document contient les caractères interdits !
      /// </exception>
      private void CheckNumeroDocument(string numeroDocument)
      {
         // Precondition: numeroDocument must not be null, because its Length is read directly. The
         // limit is 9 characters, so "ABC123456" passes and "ABC1234567" throws here.
         if (numeroDocument.Length > 9)
         {
            throw new Exception(string.Format("Le numéro du document ne peut pas dépasser {0} caractères !", 9));
         }

         // Only letters A to Z and digits are accepted, in either case. An empty string matches
         // the pattern and passes both checks, while "FA-001" fails because of the hyphen.
         Match verifCarInterdits = Regex.Match(numeroDocument.ToUpper(), "^[A-Z0-9]*$", RegexOptions.IgnoreCase);

         if (!verifCarInterdits.Success)
         {
            throw new Exception("Le numéro du document contient les caractères interdits !");
         }
      }

      /// <summary>
      /// Permet de vérifier l'existence & la validité
      /// des informations pour les documents de vente.
      /// </summary>
      /// <param name="document">Le document de vente.</param>
      /// <exception cref="System.Exception">
      /// Le tiers ' + document.NumeroTiers + ' n'existe pas !
      /// or
      /// Le tiers ' + document.NumeroTiers + ' n'est pas un client !
      /// or
      /// Le client payeur ' + document.NumeroTiersPayeur + ' n'existe pas !
      /// or
      /// Le champ 'Document.NumeroTiers' est obligatoire !
      /// </exception>
      private void CheckInfoDocumentVente(Document document)
      {
         // tiers stays null only on paths that throw, so it is always set by the time the payer
         // block below reads it.
         Tiers tiers = null;
         // The third party is required, must exist and must be a customer. Each failure throws its
         // own message before any other check runs.
         if (!string.IsNullOrEmpty(document.NumeroTiers))
         {
            tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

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

         // When no payer is given, the customer's own payer is copied onto the document, and a
         // blank value there leaves it null. A payer equal to the third party is accepted without
         // a lookup.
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
            Tiers payeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);

            // A missing payer and a payer who is not a customer both raise the same "n'existe pas"
            // message.
            if (payeur == null || !(payeur is Client))
            {
               throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
            }
         }

         // The remaining checks run in this order and stop at the first one that throws.
         // CheckConditionLivraison's result replaces the document's delivery condition, so the
         // document has already been changed if a later check fails.
         this.CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
         this.CheckSoucheVente(document.IdSouche);
         this.CheckCategorieTarifaire(document.IdCategorieTarifaire);
         this.CheckCategorieComptable(document.IdCategorieComptable);
         this.CheckModeExpedition(document.IdModeExpedition);
         document.IdConditionLivraison = this.CheckConditionLivraison(document.IdConditionLivraison);
         this.CheckModeleReglement(document.IdModeleReglement);
         this.CheckDepot(document.IdDepot);
         this.CheckSectionAnalytique(document.SectionAnalytique);
         this.CheckCollaborateur(document.IdCollaborateur, document.Domaine);
         this.CheckDevise(document.IdDevise);
         // The delivery address is checked against the third party, a step that only the sales
         // check performs.
         this.CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
         this.CheckLangue(document);
         this.CheckFraisPortData(document);
      }

      /// <summary>
      /// Permet de vérifier l'existence & la validité
      /// des informations pour les documents d'achat.
      /// </summary>
      /// <param name="document">Le document d'achat.</param>
      /// <exception cref="System.Exception">
      /// Le tiers ' + document.NumeroTiers + ' n'existe pas !
      /// or
      /// Le tiers ' + document.NumeroTiers + ' n'est pas un fournisseur !
      /// </exception>
      private void CheckInfoDocumentAchat(Document document)
      {
         // A third party that is not a Fournisseur raises ArgumentException, while the other
         // failures raise Exception, so callers catching by type will see the difference.
         if (!string.IsNullOrEmpty(document.NumeroTiers))
         {
            Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
            if (tiers == null)
            {
               throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
            }

            if (!(tiers is Fournisseur))
            {
               throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
            }
         }
         else
         {
            throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
         }

         // Unlike sales, an empty payer is left as it is and is not filled in from the supplier.
         if (!string.IsNullOrEmpty(document.NumeroTiersPayeur))
         {
            if (document.NumeroTiers != document.NumeroTiersPayeur)
            {
               Tiers payeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
               if (payeur == null || !(payeur is Fournisseur))
               {
                  throw new Exception(string.Format("Le fournisseur payeur '{0}' n'existe pas !", document.NumeroTiersPayeur));
               }
            }
         }

         // Any non-blank central purchasing number is rejected here. Sales documents instead
         // validate it through CheckCentraleAchatExisteEtTypeClient.
         if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
         {
            throw new Exception(string.Format("Il est impossible de définir une centrale d'achat sur un document d'achat !"));
         }

         // Same order as the sales checks, using CheckSoucheAchat for the souche and without the
         // delivery address check. As with sales, the delivery condition is replaced by
         // CheckConditionLivraison's result before the later checks run.
         this.CheckSoucheAchat(document.IdSouche);
         this.CheckCategorieTarifaire(document.IdCategorieTarifaire);
         this.CheckCategorieComptable(document.IdCategorieComptable);
         this.CheckModeExpedition(document.IdModeExpedition);
         document.IdConditionLivraison = this.CheckConditionLivraison(document.IdConditionLivraison);
         this.CheckModeleReglement(document.IdModeleReglement);
         this.CheckDepot(document.IdDepot);
         this.CheckSectionAnalytique(document.SectionAnalytique);
         this.CheckCollaborateur(document.IdCollaborateur, document.Domaine);
         this.CheckDevise(document.IdDevise);
         this.CheckLangue(document);
         this.CheckFraisPortData(document);
      }
   }
}
