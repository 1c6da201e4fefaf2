/*
 * Builds and checks the data behind commercial documents: it fills a default F_DOCREGL row from a
 * Document, searches existing documents by type and number, and keeps the F_DOCCURRENTPIECE rows
 * that hold the next free number for each domain, column and souche. The three numbering methods
 * share one path: GetIndiceOrga turns type, domain and provenance into a one-based position, one
 * is subtracted to key the counter row, taken numbers are skipped with IncreasePiece, and the row
 * is inserted when it was not found or updated otherwise. Type labels come from a fixed list or
 * from P_INTERNE rows. The CheckInfo methods validate a sale or purchase document field by field
 * and throw on the first rule that fails.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
	internal partial class DocumentHelper : AbstractSageManagerable
	{
		#region Création F_DOCREGL
		/// <summary>
		/// Copies domain, number, type and date from the document; all amounts, percentages, DR_No
		/// and EC_No start at zero with fixed codes DR_Equil 1, DR_TypeRegl 2 and N_Reglement 1, so
		/// the returned row carries no payment amount yet.
		/// </summary>
		public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
		{
			F_DOCREGL f_DOCREGL = new F_DOCREGL()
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
				N_Reglement = 1
			};
			f_DOCREGL.cbCreateur = "W100";
			f_DOCREGL.CA_No = 0;

			return f_DOCREGL;
		}
		#endregion

		#region Récupérer un document

		/// <summary>
		/// Normal and posted invoices share one search: asking for FactureVente "123" also matches
		/// a FactureComptabiliseeVente numbered "123", and the same holds for the purchase pair,
		/// while every other type matches only itself.
		/// </summary>
		private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
		{
			List<TypeDocument> existTypeList = new List<TypeDocument>();

			switch (typeDocument)
			{
				case TypeDocument.FactureAchat:
				case TypeDocument.FactureComptabiliseeAchat:
					existTypeList.Add(TypeDocument.FactureComptabiliseeAchat);
					existTypeList.Add(TypeDocument.FactureAchat);
					break;
				case TypeDocument.FactureVente:
				case TypeDocument.FactureComptabiliseeVente:
					existTypeList.Add(TypeDocument.FactureComptabiliseeVente);
					existTypeList.Add(TypeDocument.FactureVente);
					break;
				default:
					existTypeList.Add(typeDocument);
					break;
			}
			// The enum values are boxed to object so they can form the IN list on the TypeDocument
			// column.
			var _typeDocuments = new CriteriaIn("TypeDocument", true, existTypeList.Cast<object>().ToList());
			var _numPiece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);

			return new CriteriaLogical(
				LogicalOperator.And,
				new Criteria[]
				{
				_typeDocuments,
				_numPiece
				}
			);
		}
		/// <summary>
		/// Used by ManageDocCurrentPiece, so a number held by either variant of an invoice counts
		/// as taken.
		/// </summary>
		private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
		{
			var criteriaSearch = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
			var countResult = this.GetCountDocument(criteriaSearch);

			return countResult > 0;
		}
		#endregion

		

		/// <summary>
		/// Returns zero both for an index of zero or below and for an index with no matching
		/// currency, so zero stands for "no rate".
		/// </summary>
		private decimal GetCoursDevise(short idDevise)
		{
			if (idDevise > 0)
			{
				var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
				if (devise != null)
				{
					return devise.Cours;
				}
			}
			return decimal.Zero;
		}

		/// <summary>
		/// If several deposits are flagged principal, the first one returned by the list is used;
		/// with none the call throws instead of returning a default.
		/// </summary>
		private int GetIdDepotPrincipal()
		{
			//Chercher le dépôt principal
			var depotPrincipal = this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
			if (depotPrincipal == null)
			{
				throw new Exception("Impossible de trouver le dépôt principal !");
			}
			return depotPrincipal.Id;
		}

		/// <summary>
		/// Returns 0 when the tiers has no principal delivery address, so 0 means "none"; with
		/// several principal addresses the first returned wins.
		/// </summary>
		private int GetAdressePrincipale(string numeroTiers)
		{
			Criteria critertiaWhereAdresse1 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
			Criteria critertiaWhereAdresse2 = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
			Criteria wAdresse = new CriteriaLogical(LogicalOperator.And, critertiaWhereAdresse1, critertiaWhereAdresse2);
			AdresseLivraison adresse = this.Manager.Gecomaes.AdresseLivraisonManager.GetList(wAdresse).FirstOrDefault();
			if (adresse != null)
			{
				return adresse.Id;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Gives the one-based position of a type inside its domain; invoices are split by
		/// provenance into 7, 8 or 9, and any other provenance leaves the inner switch and falls
		/// through to 0. Any domain other than Vente, Achat or Stock is treated as internal
		/// documents. Example: FactureVente with provenance FactureAvoir gives 9, so the counter
		/// column is 8; an unmapped combination gives 0 and therefore column -1.
		/// </summary>
		private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
		{
			if (domaine == DomaineDocument.Vente)
			{
				switch (type)
				{
					case TypeDocument.DevisVente: return 1;
					case TypeDocument.BonDeCommandeVente: return 2;
					case TypeDocument.PreparationDeLivraisonVente: return 3;
					case TypeDocument.BonDeLivraisonVente: return 4;
					case TypeDocument.BonDeRetourVente: return 5;
					case TypeDocument.BonAvoirVente: return 6;
					case TypeDocument.FactureVente:
						switch (provenance)
						{
							case ProvenanceDocument.Normale: return 7;
							case ProvenanceDocument.FactureDeRetour: return 8;
							case ProvenanceDocument.FactureAvoir: return 9;
						}
						break;
					case TypeDocument.FactureComptabiliseeVente: return 10;
				}
			}
			else if (domaine == DomaineDocument.Achat)
			{
				switch (type)
				{
					case TypeDocument.DemandeAchat: return 1;
					case TypeDocument.PreparationDeCommandeAchat: return 2;
					case TypeDocument.BonDeCommandeAchat: return 3;
					case TypeDocument.BonDeLivraisonAchat: return 4;
					case TypeDocument.BonDeRetourAchat: return 5;
					case TypeDocument.BonAvoirAchat: return 6;
					case TypeDocument.FactureAchat:
						switch (provenance)
						{
							case ProvenanceDocument.Normale: return 7;
							case ProvenanceDocument.FactureDeRetour: return 8;
							case ProvenanceDocument.FactureAvoir: return 9;
						}
						break;
					case TypeDocument.FactureComptabiliseeAchat: return 10;
				}
			}
			else if (domaine == DomaineDocument.Stock)
			{
				switch (type)
				{
					case TypeDocument.MouvementEntreeStock: return 1;
					case TypeDocument.MouvementDeSortieStock: return 2;
					case TypeDocument.DepreciationDeStock: return 3;
					case TypeDocument.VirementDeDepotDepotStock: return 4;
					case TypeDocument.PreparationDeFabricationStock: return 5;
					case TypeDocument.OrdreDeFabricationStock: return 6;
					case TypeDocument.BonDeFabricationStock: return 7;
				}
			}
			else
			{
				switch (type)
				{
					case TypeDocument.DocumentInterne1: return 1;
					case TypeDocument.DocumentInterne2: return 2;
					case TypeDocument.DocumentInterne3: return 3;
					case TypeDocument.DocumentInterne4: return 4;
					case TypeDocument.DocumentInterne5: return 5;
					case TypeDocument.DocumentInterne6: return 6;
					case TypeDocument.SaisieDuRealise: return 7;
				}
			}
			return 0;
		}

		/// <summary>
		/// Gives the header a number when it has none and moves the stored counter past the number
		/// used. Example: no counter row yet and no user number, so numbering starts at "1"; if no
		/// document of that type (or invoice pair) uses "1", the header gets "1", the counter gets
		/// the first free value after it, and the new row is inserted.
		/// </summary>
		private void ManageDocCurrentPiece(F_DOCENTETE entete)
		{
			bool hasNumPiece = !string.IsNullOrWhiteSpace(entete.DO_Piece);
			bool isNewDocCurrentPiece = false;
			// Null header fields become 0 here, so a missing type casts to enum value 0 and a
			// missing souche keys the counter for souche 0.
			short tpDoc = entete.DO_Type.GetValueOrDefault();
			short domDoc = entete.DO_Domaine.GetValueOrDefault();
			short provDoc = entete.DO_Provenance.GetValueOrDefault();
			short souche = entete.DO_Souche.GetValueOrDefault();

			TypeDocument typeDocument = (TypeDocument)tpDoc;

			// The repository is built on this manager's Context, so its reads and writes go
			// through the same context as the rest of the helper.
			var repositoryDocCurrentPiece = new F_DOCCURRENTPIECERepository(this.Context);

			// Turns the one-based position from GetIndiceOrga into the DC_IdCol key of the counter
			// row.
			var colonne = GetIndiceOrga(typeDocument, (DomaineDocument)domDoc, (ProvenanceDocument)provDoc) - 1;
			F_DOCCURRENTPIECE currentPiece = repositoryDocCurrentPiece.GetByWhere(
				"DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
				new List<SqlParameter>()
				{
					new SqlParameter("@DOMAINE",domDoc),
					new SqlParameter("@COLONNE",colonne),
					new SqlParameter("@SOUCHE",souche),
				}).FirstOrDefault();

			// No row yet for this domain, column and souche: one is built in memory with a null
			// DC_Piece and flagged so the end of the method inserts it rather than updating.
			if (currentPiece == null)
			{
				currentPiece = new F_DOCCURRENTPIECE()
				{
					DC_Domaine = domDoc,
					DC_IdCol = (short)colonne,
					DC_Piece = null,
					DC_Souche = souche,
				};
				isNewDocCurrentPiece = true;
			}

			// The next number comes from the user's own number when one is given, otherwise from
			// the stored counter. It is used as is, except when it is empty, where numbering
			// starts at "1".
			string nextNumPiece = currentPiece.DC_Piece;
			if (hasNumPiece)
			{
				nextNumPiece = entete.DO_Piece;
			}
			if (string.IsNullOrEmpty(nextNumPiece))
			{
				nextNumPiece = "1";
			}

			//Avant d'affecter le numéro de document, on vérifie que le numéro n'existe pas déjà si le numéro n'a pas été renseigné
			while (this.IsDocumentExistByTypeAndNumPiece(typeDocument, nextNumPiece))
			{
				// A user-given number that is already taken is advanced here too, but the header
				// keeps the user's value, because only the branch below for an empty number writes
				// back to DO_Piece.
				nextNumPiece = nextNumPiece.IncreasePiece();
			}

			//Si le numéro n'a pas été affecté directement par l'utilisateur, on l'affecte là
			if (!hasNumPiece)
			{
				entete.DO_Piece = nextNumPiece;
			}
			// The counter must point past the number just used, so it moves one step before the
			// second free-number search.
			nextNumPiece = nextNumPiece.IncreasePiece();

			//Pour le prochain, on vérifie que le numéro n'existe pas déjà si le numéro n'a pas été renseigné
			while (this.IsDocumentExistByTypeAndNumPiece(typeDocument, nextNumPiece))
			{
				nextNumPiece = nextNumPiece.IncreasePiece();
			}
			// Writes only when the counter actually changes; for a new row DC_Piece is null and
			// nextNumPiece never is, so a new row is always inserted.
			if (currentPiece.DC_Piece != nextNumPiece)
			{
				//Si on a utilisé le numéro du document courant (cas utilisateur n'ayant pas renseigné de numéro), on incrémente pour la prochaine fois
				currentPiece.DC_Piece = nextNumPiece;
				if (isNewDocCurrentPiece)
				{
					repositoryDocCurrentPiece.Insert(currentPiece);
				}
				else
				{
					repositoryDocCurrentPiece.Update(currentPiece);
				}
			}
		}

		/// <summary>
		/// Unlike ManageDocCurrentPiece, ignores any number already on the header, checks existence
		/// through DocumentManager.GetDocument with the exact type, leaves the header untouched and
		/// returns the number; the counter row is written on every call.
		/// </summary>
		private string GetNextNumDoc(F_DOCENTETE entete)
		{
			bool isNewDocCurrentPiece = false;
			short tpDoc = entete.DO_Type.GetValueOrDefault();
			short domDoc = entete.DO_Domaine.GetValueOrDefault();
			short provDoc = entete.DO_Provenance.GetValueOrDefault();
			short souche = entete.DO_Souche.GetValueOrDefault();

			TypeDocument typeDocument = (TypeDocument)tpDoc;

			var repositoryDocCurrentPiece = new F_DOCCURRENTPIECERepository(this.Context);

			var colonne = this.GetIndiceOrga(typeDocument, (DomaineDocument)domDoc, (ProvenanceDocument)provDoc) - 1;
			F_DOCCURRENTPIECE currentPiece = repositoryDocCurrentPiece.GetByWhere(
				"DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
				new List<SqlParameter>()
				{
					new SqlParameter("@DOMAINE",domDoc),
					new SqlParameter("@COLONNE",colonne),
					new SqlParameter("@SOUCHE",souche),
				}).FirstOrDefault();

			if (currentPiece == null)
			{
				currentPiece = new F_DOCCURRENTPIECE()
				{
					DC_Domaine = domDoc,
					DC_IdCol = (short)colonne,
					DC_Piece = null,
					DC_Souche = souche,
				};
				isNewDocCurrentPiece = true;
			}

			string nextNumPiece = currentPiece.DC_Piece;
			if (string.IsNullOrEmpty(nextNumPiece))
			{
				nextNumPiece = "1";
			}

			//Avant d'affecter le numéro de document, on vérifie que le numéro n'existe pas déjà si le numéro n'a pas été renseigné
			while (this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, nextNumPiece) != null)
			{
				nextNumPiece = nextNumPiece.IncreasePiece();
			}

			// The free number is kept before the counter moves one step past it; no second
			// free-number search follows, so the stored value may be a taken number, which the
			// loop above skips on the next call.
			string numeroDoc = nextNumPiece;

			nextNumPiece = nextNumPiece.IncreasePiece();

			//Si on a utilisé le numéro du document courant (cas utilisateur n'ayant pas renseigné de numéro), on incrémente pour la prochaine fois
			currentPiece.DC_Piece = nextNumPiece;
			if (isNewDocCurrentPiece)
			{
				repositoryDocCurrentPiece.Insert(currentPiece);
			}
			else
			{
				repositoryDocCurrentPiece.Update(currentPiece);
			}

			return numeroDoc;
		}

		/// <summary>
		/// Resets the counter from the header's own number rather than from the stored value, so it
		/// is meant to run after the header document exists.
		/// </summary>
		private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
		{
			var repositoryDocCurrentPiece = new F_DOCCURRENTPIECERepository(this.Context);

			bool isNewDocCurrentPiece = false;

			short tpDoc = entete.DO_Type.GetValueOrDefault();
			short domDoc = entete.DO_Domaine.GetValueOrDefault();
			short provDoc = entete.DO_Provenance.GetValueOrDefault();
			short souche = entete.DO_Souche.GetValueOrDefault();

			TypeDocument typeDocument = (TypeDocument)tpDoc;

			var colonne = this.GetIndiceOrga(typeDocument, (DomaineDocument)domDoc, (ProvenanceDocument)provDoc) - 1;
			F_DOCCURRENTPIECE currentPiece = repositoryDocCurrentPiece.GetByWhere(
				"DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
				new List<SqlParameter>()
				{
					new SqlParameter("@DOMAINE",domDoc),
					new SqlParameter("@COLONNE",colonne),
					new SqlParameter("@SOUCHE",souche),
				}).FirstOrDefault();

			if (currentPiece == null)
			{
				currentPiece = new F_DOCCURRENTPIECE()
				{
					DC_Domaine = domDoc,
					DC_IdCol = (short)colonne,
					DC_Souche = souche
				};
				isNewDocCurrentPiece = true;
			}

			string numPiece = entete.DO_Piece;

			// Starting from the header number, taken numbers are skipped. The stored counter is
			// the first free one, so the header's own saved document pushes it forward.
			while (this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numPiece) != null)
			{
				numPiece = numPiece.IncreasePiece();
			}

			// Overwritten without comparing to the stored value, so the counter can move backwards
			// when the header number is lower than what was stored.
			currentPiece.DC_Piece = numPiece;
			if (isNewDocCurrentPiece)
			{
				repositoryDocCurrentPiece.Insert(currentPiece);
			}
			else
			{
				repositoryDocCurrentPiece.Update(currentPiece);
			}
		}
		/// <summary>
		/// Covers sales, purchase and stock types only; internal types come from
		/// GetDocumentTypeInterneLibelle. Several labels repeat between sales and purchase, so a
		/// Libelle alone does not identify a type. A new list is built on each call.
		/// </summary>
		public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
		{
			List<DocumentTypeLibelle> listDocumentTypeLibelle = new List<DocumentTypeLibelle>()
			{
				new DocumentTypeLibelle{ Libelle = "Devis", TypeDocument = TypeDocument.DevisVente },
				new DocumentTypeLibelle{ Libelle = "Bon de commande", TypeDocument = TypeDocument.BonDeCommandeVente },
				new DocumentTypeLibelle{ Libelle = "Préparation de livraison", TypeDocument = TypeDocument.PreparationDeLivraisonVente },
				new DocumentTypeLibelle{ Libelle = "Bon de livraison", TypeDocument = TypeDocument.BonDeLivraisonVente },
				new DocumentTypeLibelle{ Libelle = "Bon de retour", TypeDocument = TypeDocument.BonDeRetourVente },
				new DocumentTypeLibelle{ Libelle = "Bon d’avoir", TypeDocument = TypeDocument.BonAvoirVente },
				new DocumentTypeLibelle{ Libelle = "Facture", TypeDocument = TypeDocument.FactureVente },
				new DocumentTypeLibelle{ Libelle = "Facture comptabilisée", TypeDocument = TypeDocument.FactureComptabiliseeVente },
				new DocumentTypeLibelle{ Libelle = "Demande d'achat", TypeDocument = TypeDocument.DemandeAchat },
				new DocumentTypeLibelle{ Libelle = "Préparation de Commande", TypeDocument = TypeDocument.PreparationDeCommandeAchat },
				new DocumentTypeLibelle{ Libelle = "Bon de Commande", TypeDocument = TypeDocument.BonDeCommandeAchat },
				new DocumentTypeLibelle{ Libelle = "Bon de livraison", TypeDocument = TypeDocument.BonDeLivraisonAchat },
				new DocumentTypeLibelle{ Libelle = "Bon de retour", TypeDocument = TypeDocument.BonDeRetourAchat },
				new DocumentTypeLibelle{ Libelle = "Bon d’avoir", TypeDocument = TypeDocument.BonAvoirAchat },
				new DocumentTypeLibelle{ Libelle = "Facture", TypeDocument = TypeDocument.FactureAchat },
				new DocumentTypeLibelle{ Libelle = "Facture comptabilisée", TypeDocument = TypeDocument.FactureComptabiliseeAchat },
				new DocumentTypeLibelle{ Libelle = "Mouvement d’entrée", TypeDocument = TypeDocument.MouvementEntreeStock },
				new DocumentTypeLibelle{ Libelle = "Mouvement de sortie", TypeDocument = TypeDocument.MouvementDeSortieStock },
				new DocumentTypeLibelle{ Libelle = "Dépréciation de stock", TypeDocument = TypeDocument.DepreciationDeStock },
				new DocumentTypeLibelle{ Libelle = "Virement de dépôt à dépôt", TypeDocument = TypeDocument.VirementDeDepotDepotStock },
				new DocumentTypeLibelle{ Libelle = "Préparation de fabrication", TypeDocument = TypeDocument.PreparationDeFabricationStock },
				new DocumentTypeLibelle{ Libelle = "Ordre de fabrication", TypeDocument = TypeDocument.OrdreDeFabricationStock },
				new DocumentTypeLibelle{ Libelle = "Bon de fabrication", TypeDocument = TypeDocument.BonDeFabricationStock },
			};
			return listDocumentTypeLibelle;
		}

		/// <summary>
		/// Reads the P_INTERNE rows with a non-empty D_Intitule; cbIndice 1 to 6 map to
		/// DocumentInterne1 to 6 and 7 to SaisieDuRealise, the same positions GetIndiceOrga uses
		/// for internal documents. Any other index, including a null one read as 0, is skipped, and
		/// the order follows the rows returned.
		/// </summary>
		public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
		{
			var listDocumentTypeLibelle = new List<DocumentTypeLibelle>();
			var repoPInterne = new P_INTERNERepository(this.Context);
			var libelleInternes = repoPInterne.GetByWhere("ISNULL(D_Intitule,'')<>''");
			foreach (var libelleInterne in libelleInternes)
			{
				switch (libelleInterne.cbIndice.GetValueOrDefault())
				{
					case 1:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne1 });
						break;
					case 2:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne2 });
						break;
					case 3:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne3 });
						break;
					case 4:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne4 });
						break;
					case 5:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne5 });
						break;
					case 6:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne6 });
						break;
					case 7:
						listDocumentTypeLibelle.Add(new DocumentTypeLibelle { Libelle = libelleInterne.D_Intitule, TypeDocument = TypeDocument.SaisieDuRealise });
						break;
					default:
						break;
				}
			}
			return listDocumentTypeLibelle;
		}
		/// <summary>
		/// A null number is searched as an empty string; the filter is on type and number only, not
		/// on domain.
		/// </summary>
		public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
		{
			return GetNewF_DOCREGLRepository().GetByWhere(
				"DO_Type = @DO_TYPE AND DO_Piece = @PIECE",
				new List<SqlParameter>()
				{
					new SqlParameter("@DO_TYPE", (short)typeDocument),
					new SqlParameter("@PIECE", numeroDocument ?? string.Empty),
				});
		}

		#region Check document manager
		/// <summary>
		/// Accepts at most 9 characters made of letters and digits only, so "FA-12" fails on the
		/// dash; an empty number passes both tests.
		/// </summary>
		private void CheckNumeroDocument(string numeroDocument)
		{
			if (numeroDocument.Length > 9)
			{
				throw new Exception("Le numéro du document ne peut pas dépasser 9 caractères !");
			}
			Regex regex = new Regex("^[A-Z0-9]*$", RegexOptions.IgnoreCase);
			Match match = regex.Match(numeroDocument.ToUpper());
			if (!match.Success)
			{
				throw new Exception("Le numéro du document contient les caractères interdits !");
			}
		}

		#region Document vente

		/// <summary>
		/// Checks a sales document in a fixed order: the tiers is required and must exist as a
		/// Client, the payer is resolved next, then each reference field is checked through its own
		/// helper.
		/// </summary>
		private void CheckInfoDocumentVente(Document document)
		{
			Tiers tiers = null;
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
			// Here tiers is never null, because every path that leaves it null has already thrown.
			// With no payer given, the client's own payer is copied, and a blank one becomes null.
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
				// A payer equal to the tiers is not looked up again, since the tiers was already
				// checked as a client.
				Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
				if (tiersPayeur == null || !(tiersPayeur is Client))
				{
					throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
				}
			}
			this.CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);

			this.CheckSoucheVente(document.IdSouche);
			this.CheckCategorieTarifaire(document.IdCategorieTarifaire);
			this.CheckCategorieComptable(document.IdCategorieComptable);
			this.CheckModeExpedition(document.IdModeExpedition);
			// The only check whose result is written back, so this step can change the document's
			// delivery condition.
			document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
			this.CheckModeleReglement(document.IdModeleReglement);
			this.CheckDepot(document.IdDepot);
			this.CheckSectionAnalytique(document.SectionAnalytique);
			this.CheckCollaborateur(document.IdCollaborateur, document.Domaine);
			this.CheckDevise(document.IdDevise);
			this.CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
			this.CheckLangue(document);
			CheckFraisPortData(document);
		}
		#endregion

		#region Document achat

		/// <summary>
		/// Mirrors the sales check but requires a Fournisseur, copies no default payer, forbids any
		/// centrale d'achat and skips the delivery address check. A tiers that is not a supplier
		/// raises ArgumentException, while the other failures raise a plain Exception.
		/// </summary>
		private void CheckInfoDocumentAchat(Document document)
		{
			if (string.IsNullOrEmpty(document.NumeroTiers))
			{
				throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
			}
			Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
			if (tiers == null)
			{
				throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
			}
			if (!(tiers is Fournisseur))
			{
				throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
			}
			if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
			{
				Tiers fournisseurPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
				if (fournisseurPayeur == null || !(fournisseurPayeur is Fournisseur))
				{
					throw new Exception($"Le fournisseur payeur '{document.NumeroTiersPayeur}' n'existe pas !");
				}
			}
			if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
			{
				throw new Exception($"Il est impossible de définir une centrale d'achat sur un document d'achat !");
			}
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
			CheckFraisPortData(document);
		}
		#endregion
		#endregion
	}
}
