/*
 * Converts document lines between Sage F_DOCLIGNE rows and the framework's LigneArticle,
 * LigneTexte and LigneTotal objects, and keeps the related text, location, lot, stock and
 * header-total data in step. On insert, the MapInsert overloads build a row by running Map* steps
 * in a fixed order (mandatory fields, dates, taxes, discounts, amounts, CMUP, DL_PrixRU). For a
 * LigneArticle whose article has a nomenclature in a Vente or DocumentInterne document, they also
 * build one row per component through MapArticleNomenclature, which calls MapInsert again. On
 * read, GetList maps each row through MapLigne, then MapLignesInfoSupp fills text, location and
 * lot fields with a few batched queries. Deletion, free-information updates and freight changes
 * write to the database and end in UpdateTotalDocument, which recomputes DO_TotalHT and saves the
 * header; helpers, preferences, documents and third parties are fetched on first use and kept in
 * instance fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.I7_70;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;



namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
	/// <summary>
	/// Manager, Context and ExecuteInTransaction come from the base class. Nothing here is static
	/// state, so the caches below last exactly as long as one DocumentLigneHelper instance.
	/// </summary>
	internal class DocumentLigneHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Appears only in the exception message MapLigne throws for a DO_Type it does not handle.
		/// </summary>
		private const string Version = "100C";
		
		/// <summary>
		/// Backing fields for the lazy properties below: each stays null until its property is
		/// first read, and that one instance is then reused for every later call on this helper.
		/// </summary>
		private ICacheHelper _cacheHelper;
		private CMUPHelper _cmupHelper;
		private CodeTaxeHelper _codeTaxeHelper;
		/// <summary>
		/// Keyed by (TypeDocument, piece number) and filled only by
		/// GetDocumentThrowExceptionIfNull. Entries are never removed, so each document is read
		/// from CacheHelper at most once per helper instance, and later changes to the stored
		/// document are not seen here.
		/// </summary>
		private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
		/// <summary>
		/// Filled only by GetTiersThrowExceptionIfNull, keyed by tiers number. A missing tiers
		/// throws and is never stored, so a later call with the same number queries the manager
		/// again.
		/// </summary>
		private Dictionary<string, Tiers> _tiersDico;
		private Preferences _preferences;

		/// <summary>
		/// Used wherever a line date has no value: every date column of a new row starts with it,
		/// and MapLigne, GetNewLigneArticle and MapLignesInfoSupp put it in place of a null date
		/// column.
		/// </summary>
		private readonly DateTime MinDateValue = SqlDateTime.MinValue;
		/// <summary>
		/// Read only by MapLigne, as the DateModification value when cbModification is null.
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

		public DocumentLigneHelper(ISageManager manager)
			: base(manager)
		{
                
		}

		#region Properties

		/// <summary>
		/// The DocumentLigneCacheHelper built here is also handed to the checker, stock, location
		/// and nomenclature-parameter helpers created further down, so all of them share the same
		/// cached articles, documents, rounding settings and line numbers.
		/// </summary>
		private ICacheHelper CacheHelper
		{
			get
			{
				if (_cacheHelper == null)
				{
					_cacheHelper = GetNewCacheHelper();
				}
				return _cacheHelper;
			}
		}

		/// <summary>
		/// Created on first use. CalculCMUP, GetCMUPCalcule and GetPrixRevientUnitaireNonCMUP all
		/// go through this one instance.
		/// </summary>
		private CMUPHelper CMUPHelper
		{
			get
			{
				if (_cmupHelper == null)
				{
					_cmupHelper = GetNewCMUPHelper();
				}
				return _cmupHelper;
			}
		}

		/// <summary>
		/// Created on first use with MinDateValue. MapTaxeArticle and ApplyTaxe use it to find and
		/// apply the tax codes for each of the three tax slots of a line.
		/// </summary>
		private CodeTaxeHelper CodeTaxeHelper
		{
			get
			{
				if (_codeTaxeHelper == null)
				{
					_codeTaxeHelper = GetNewCodeTaxeHelper();
				}
				return _codeTaxeHelper;
			}
		}

		/// <summary>
		/// Loaded once from PreferencesManager. GetF_DOCLIGNE hands it to MapMontants, where only
		/// its UnitePoids is read, to convert the stored net weight back into the article's weight
		/// unit.
		/// </summary>
		private Preferences Preferences
		{
			get
			{
				if (_preferences == null)
				{
					_preferences = Manager.CommonManager.PreferencesManager.GetPreferences();
				}
				return _preferences;
			}
		}

		private Dictionary<Tuple<TypeDocument, string>, Document> DocumentByIdentifiantDico
		{
			get
			{
				if (_documentByIdentifiantDico == null)
				{
					_documentByIdentifiantDico = new Dictionary<Tuple<TypeDocument, string>, Document>();
				}
				return _documentByIdentifiantDico;
			}
		}

		private Dictionary<string, Tiers> TiersDico
		{
			get
			{
				if (_tiersDico == null)
				{
					_tiersDico = new Dictionary<string, Tiers>();
				}
				return _tiersDico;
			}
		}
		#endregion

		#region Methods PublicInternal

		/// <summary>
		/// Query path for lines. Criteria and orders are translated to column terms by Mapper, the
		/// free-information definitions go along so the repository can return those columns, and
		/// pageNumber and rowsPerPage go straight to the repository. Each row becomes a typed line
		/// through MapLigne, then one MapLignesInfoSupp call adds texts, locations and lots for the
		/// whole page, with far fewer queries than one per line.
		/// </summary>
		internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			var data = new List<LigneDocument>();
			var repository = GetNewF_DOCLIGNERepository();
			Criteria mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
			List<Order> mappedOrders = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
			List<InfoLibre> infosLibresLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
			List<F_DOCLIGNE> fdocligneList = repository.GetByCriteria(mappedCriteria, mappedOrders, pageNumber, rowsPerPage,
				infosLibresLigneDocument);
			// MapLigne throws for an unsupported DO_Type, or when an article line's document
			// header cannot be found, so one such row makes the whole call fail with no partial
			// result.
			fdocligneList.ForEach(o => data.Add(MapLigne(o)));
			MapLignesInfoSupp(fdocligneList, data);
			return data;
		}

		/// <summary>
		/// Uses the same criteria translation as GetList, but with no orders, no paging and no
		/// free-information columns, so the count matches the rows GetList would return over all
		/// pages.
		/// </summary>
		internal int GetCount(Criteria criteria)
		{
			var mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
			var repository = GetNewF_DOCLIGNERepository();
			var count = repository.GetCountByCriteria(mappedCriteria);
			return count;
		}
		
		/// <summary>
		/// A new checker is built on every call. It shares this helper's CacheHelper, so the
		/// lookups it triggers are cached across calls.
		/// </summary>
		public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
		{
			GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
		}

		public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
		{
			GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
		}

		/// <summary>
		/// Adjusts stock for a line being written. The quantity and location id come from the
		/// caller as they are, and the lot details travel in fDocLigneAdditionalData.
		/// </summary>
		public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
		}

		/// <summary>
		/// The stock counterpart for a removed line. DeleteLigneDocumentList calls it with negated
		/// quantities so the earlier movement is reversed.
		/// </summary>
		public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
		}
		#endregion

		#region Method Mapping

		/// <summary>
		/// The returned list always starts with the article's own row. When the article has a
		/// nomenclature and the document is in the Vente or DocumentInterne domain, one or more
		/// rows per component follow. Each tuple carries the row, the location id to use for stock
		/// and the lot data, ready for the caller to insert and to run GestionStock and
		/// GestionEmplacement. Component lines call this method again through
		/// MapArticleNomenclature, with a null parametreNomenclatureDico.
		/// </summary>
		public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
		{
			var fDocLigneList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
			Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> tupleArticle = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
			fDocLigneList.Add(tupleArticle);
			F_DOCLIGNE fDocLigneArticle = tupleArticle.Item1;
			// Free information is copied only onto the article row. Component rows get their own
			// values from the nomenclature details in MapArticleNomenclature.
			MapInfoLibresInsert(ligneArticle, fDocLigneArticle);

			Article article = GetArticle(ligneArticle.RefArticle);

			if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
			{
				List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> FDocligneList = null;
				Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
				if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.DocumentInterne)
				{
					// This is the quantity as entered, not the document-adjusted DL_Qte.
					// Components with a variable quantity are multiplied by it in
					// MapArticleNomenclature.
					decimal quantiteArticleCompose = ligneArticle.Quantite;

					// A LigneArticleInsertNomenclature carries its components explicitly, and that
					// list takes priority over the stored nomenclature and the parameter
					// dictionary.
					if (ligneArticle is LigneArticleInsertNomenclature)
					{
						var ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
						FDocligneList = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature, document, guidCreateur, useSageProcess);
					}

					// The stored nomenclature, or the caller's dictionary, is used when the line
					// is a plain LigneArticle or its explicit component list produced no rows.
					if (FDocligneList == null || FDocligneList.Count == 0)
					{
						FDocligneList = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantiteArticleCompose, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
					}
							
					fDocLigneList.AddRange(FDocligneList);
					IEnumerable<F_DOCLIGNE> fDocligneNomenclatureList = FDocligneList?.Select(o => o.Item1);
					// Chooses which of the parent and component rows are valued (DL_Valorise) and
					// stamps AR_RefCompose. UpdateTotalDocument later sums only valued article
					// rows.
					MapValoriseAndRefCompose(article, fDocLigneArticle, fDocligneNomenclatureList);
					// The parent price is rebuilt only when the nomenclature may be edited at
					// entry, the type is CommercialeComposant, and the components sent differ from
					// the stored ones. Example: stored component A with quantity 2 but A sent with
					// quantity 3; IsDefaultNomenclature returns false and the parent's amounts
					// become the sum of the component amounts.
					if (article.AutorisationModificationNomenclatureEnSaisie &&
					    article.TypeNomenclature == TypeNomenclature.CommercialeComposant &&
					    !IsDefaultNomenclature(ligneArticle.RefArticle, FDocligneList, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
					{ 
						CalculPrixArticleCompose(fDocLigneArticle, fDocligneNomenclatureList);
					}
				}
			}
			return fDocLigneList;
		}

		/// <summary>
		/// Walks the rows that were built and compares each with the stored nomenclature for the
		/// same article and gammes. A component that is not stored, a different quantity, or, for
		/// weight-billed articles, a different net weight gives false. The check runs one way only:
		/// stored components left out of the list do not make it false, and an empty list returns
		/// true.
		/// </summary>
		private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
		{
			IList<NomenclatureArticle> nomenclatureCommercialeList = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
			foreach (var tuple in tuplefDocligneNomenclatureList)
			{
				F_DOCLIGNE fDocligneNomenclature = tuple.Item1;
				NomenclatureArticle foundNomenclatureArticle = nomenclatureCommercialeList.FirstOrDefault(x => x.refArticleComposant == fDocligneNomenclature.AR_Ref);
				if (foundNomenclatureArticle == null) return false;
				if (foundNomenclatureArticle.Quantite != fDocligneNomenclature.DL_Qte) return false;
				Article article = GetArticle(foundNomenclatureArticle.refArticleComposant);
				if (article.FacturationPoids)
				{
					if (fDocligneNomenclature.DL_PoidsNet != article.PoidsNet) return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The parent keeps its own DL_PrixUnitaire, and the gap to the component total goes into
		/// the first discount slot with type 0. Example: DL_PrixUnitaire 100 and component HT
		/// amounts 60 and 25 give DL_MontantHT 85 and DL_Remise01REM_Valeur 15.
		/// </summary>
		private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
		{
			fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
			fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
			fDocLigneCompose.DL_Remise01REM_Valeur = fDocLigneCompose.DL_PrixUnitaire - fDocLigneCompose.DL_MontantHT;
			fDocLigneCompose.DL_Remise01REM_Type = 0;
		}

		/// <summary>
		/// Runs the full GetList path, so the line comes back with text, location and lot filled
		/// in. It returns null when no row has that id.
		/// </summary>
		internal LigneDocument GetLigneDocument(int idLigne)
		{
			var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
			return GetList(criteria).FirstOrDefault();
		}

		/// <summary>
		/// A text line has no AR_Ref and no amounts, and DL_Valorise 0 keeps it out of
		/// UpdateTotalDocument's sum. With a zero quantity and zero DL_PUTTC, MapLigne reads it
		/// back as a LigneTexte.
		/// </summary>
		public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
		{
			var fDocLigne = GetNewF_DOCLIGNE();
			var document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
			MapChampsObligatoire(fDocLigne, document);
			// Passing null numbers the line among the document's rows with a null AR_Ref, so text
			// and total lines share one DL_NoRef sequence.
			fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
			
			
			// A NumeroLigne of 0 means the next number comes from CacheHelper. Any other value is
			// written as given, without a uniqueness check here.
			if (ligneTexte.NumeroLigne == 0)
			{
				fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
			}
			else
			{
				fDocLigne.DL_Ligne = ligneTexte.NumeroLigne;
			}

			fDocLigne.DL_TypePL = GetTypePL(document);
			fDocLigne.DL_Valorise = (short) 0;
			fDocLigne.AC_RefClient = string.Empty;
			MapDates(fDocLigne, document, ligneTexte, CacheHelper);

			fDocLigne.DL_Design = ligneTexte.Designation;

			MapPieceBC(fDocLigne, ligneTexte);
			MapPieceBL(fDocLigne, ligneTexte);
			MapPiecePL(fDocLigne, ligneTexte);
			
			// Inserts an F_DOCLIGNETEXT row straight away when there is text, so that row exists
			// before the line itself is saved.
			fDocLigne.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);
			MapInfoLibresInsert(ligneTexte, fDocLigne);

			return fDocLigne;
		}

		/// <summary>
		/// A total line stores its HT and TTC amounts in the unit-price columns, not in
		/// DL_MontantHT. Because it has no AR_Ref and DL_Valorise 0, it does not count in
		/// DO_TotalHT. MapLigne recognises it by a non-zero DL_Qte or DL_PUTTC.
		/// </summary>
		public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
		{
			var fDocLigne = GetNewF_DOCLIGNE();
			var document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
			MapChampsObligatoire(fDocLigne, document);
			fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);
			if (ligneTotal.NumeroLigne == 0)
			{
				fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
			}
			else
			{
				fDocLigne.DL_Ligne = ligneTotal.NumeroLigne;
			}
			var prefDoc = CacheHelper.Arrondis;
			short nbDecimalesPrix = prefDoc.NombreDecimalesPrix;
			short nbDecimalesQuantite = prefDoc.NombreDecimalesQuantite;
			fDocLigne.DL_TypePL = GetTypePL(document);
			fDocLigne.DL_Valorise = (short)0;
			fDocLigne.AC_RefClient = string.Empty;
			MapDates(fDocLigne, document, ligneTotal, CacheHelper);

			fDocLigne.DL_Design = ligneTotal.Designation;
			
			// Math.Round defaults to banker's rounding here. With 2 price decimals, 2.345 becomes
			// 2.34, whereas DefinePrixRU rounds midpoints away from zero.
			fDocLigne.DL_PrixUnitaire = Math.Round(ligneTotal.MontantHT, nbDecimalesPrix);
			fDocLigne.DL_PUTTC = Math.Round(ligneTotal.MontantTTC, nbDecimalesPrix);
			fDocLigne.DL_PoidsNet = ligneTotal.PoidsNet;
			fDocLigne.DL_PoidsBrut = ligneTotal.PoidsBrut;
			fDocLigne.DL_TRemExep = (short) 2;
			// The quantity is rounded as given, without the document-dependent
			// GetQuantiteEffective adjustment that article lines get.
			fDocLigne.DL_Qte = Math.Round(ligneTotal.Quantite, nbDecimalesQuantite);
			fDocLigne.EU_Qte = Math.Round(ligneTotal.Quantite, nbDecimalesQuantite);
			// The overload without a line: BC, BL, PL and DE quantities all follow from the
			// document type alone.
			MapQuantites(fDocLigne, document, ligneTotal.Quantite, nbDecimalesQuantite, CacheHelper);
			MapPieceBC(fDocLigne, ligneTotal);
			MapPieceBL(fDocLigne, ligneTotal);
			MapPiecePL(fDocLigne, ligneTotal);
			fDocLigne.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);
			MapInfoLibresInsert(ligneTotal, fDocLigne);

			return fDocLigne;
		}

		/// <summary>
		/// Decides the line kind from the row alone. No AR_Ref with a non-zero DL_Qte or DL_PUTTC
		/// makes a LigneTotal, no AR_Ref otherwise makes a LigneTexte, and any AR_Ref makes a
		/// LigneArticle. Example: AR_Ref empty, DL_Qte 0, DL_PUTTC 5 gives a LigneTotal, while the
		/// same row with DL_PUTTC 0 gives a LigneTexte. The sales, purchase and stock/internal
		/// groups apply identical tests; any other DO_Type throws.
		/// </summary>
		public LigneDocument MapLigne(F_DOCLIGNE objet)
		{
			LigneDocument ligne = null;
			switch ((TypeDocument) objet.DO_Type)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.FactureVente:
				case TypeDocument.FactureComptabiliseeVente:
                    if (string.IsNullOrEmpty(objet.AR_Ref) && (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0))
					{
						ligne = GetNewLigneTotal(objet);
					}
					else if (string.IsNullOrEmpty(objet.AR_Ref))
					{
						ligne = GetNewLigneTexte(objet);
					}
					else
					{
						ligne = GetNewLigneArticle(objet);
					}
					break;
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.FactureComptabiliseeAchat:
					if (string.IsNullOrEmpty(objet.AR_Ref) && (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0))
					{
						ligne = GetNewLigneTotal(objet);
					}
					else if (string.IsNullOrEmpty(objet.AR_Ref))
					{
						ligne = GetNewLigneTexte(objet);
					}
					else
					{
						ligne = GetNewLigneArticle(objet);
					}
					break;
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.DepreciationDeStock:
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.PreparationDeFabricationStock:
				case TypeDocument.OrdreDeFabricationStock:
				case TypeDocument.BonDeFabricationStock:
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
				case TypeDocument.SaisieDuRealise:
                    if (string.IsNullOrEmpty(objet.AR_Ref) && (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0))
					{
						ligne = GetNewLigneTotal(objet);
					}
					else if (string.IsNullOrEmpty(objet.AR_Ref))
					{
						ligne = GetNewLigneTexte(objet);
					}
					else
					{
						ligne = GetNewLigneArticle(objet);
					}
					break;
				default:
					throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
			}
			// Fields every line kind has in common are filled after the switch. Null numbers
			// become 0 and null dates become MinDateValue.
			ligne.Id = objet.DL_No.GetValueOrDefault();
			ligne.NumeroLigne = objet.DL_Ligne.GetValueOrDefault();
			ligne.Designation = objet.DL_Design;
			ligne.NumeroTiers = objet.CT_Num ?? string.Empty;
			ligne.NumeroDocument = objet.DO_Piece;
			ligne.NumeroDocumentDE = objet.DL_PieceDE;
			ligne.NumeroDocumentBC = objet.DL_PieceBC;
			ligne.NumeroDocumentBL = objet.DL_PieceBL;
			ligne.NumeroDocumentPL = objet.DL_PiecePL;
			ligne.Date = objet.DO_Date ?? MinDateValue;

			ligne.DateDE = objet.DL_DateDE ?? MinDateValue;
			ligne.DateBC = objet.DL_DateBC ?? MinDateValue;
			ligne.DateBL = objet.DL_DateBL ?? MinDateValue;
			ligne.DatePL = objet.DL_DatePL ?? MinDateValue;

			ligne.InfosLibres = new ListInfoLibre();
			// A fresh ListInfoLibre gets the row's free-information values, so editing the
			// returned line does not touch the row's collection.
			objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));
			ligne.Createur = objet.cbCreateur;
			ligne.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;

            // These two are never read from the row: every mapped line reports MinDateValue and no
            // creating user.
            ligne.DateCreation = MinDateValue;
            ligne.UtilisateurCreateur = null;
            return ligne;
        }

        /// <summary>
        /// Wraps the single pair in lists so one line goes through the same batched path as a page
        /// of lines.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
		{
			MapLignesInfoSupp(new List<F_DOCLIGNE> {docLigne}, new List<LigneDocument> {ligne});
		}

		/// <summary>
		/// Makes three lookups into dictionaries keyed by DL_No (extra text, location, lot/serial),
		/// then walks lignes and copies any match by ligne.Id. The two lists are matched by id, not
		/// by position. It returns at once when lignes is empty, without querying.
		/// </summary>
		public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
		{
			if (lignes.Count == 0)
			{
				return;
			}

			var where = string.Empty;
			var dicTextes = new Dictionary<int, string>();

			var dicEmplacement = new Dictionary<int, int>();
			var dicLotSerie = new Dictionary<int, F_LOTSERIE>();

			#region Textes supplémentaires

			// A null DT_No fails the lifted comparison, so only lines pointing at a real text row
			// are collected.
			var dtnoListe=listDocligne.Where(o => o.DT_No > 0).ToList().Select(o => o.DT_No.Value.ToString()).ToList();

			if (dtnoListe.Count > 0)
			{
				// Maps each text id to the first line that uses it. If two lines share a DT_No,
				// only the first of them receives the text.
				var dicDTNoDLNo=new Dictionary<int, int>();
                listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o =>
                                                              {
                                                                  if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
                                                                  {
                                                                      dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                                                                  }
                                                              });

                where = "DT_No IN (" + String.Join(",", dtnoListe) + ")";

                // The IN list is built from integer ids taken from the rows themselves. Each text
                // found is attached to a line id through the map above, and the first text per
                // line is kept.
                GetNewF_DOCLIGNETEXTRepository().GetByWhere(where).ForEach(o =>
				                                        {
				                                        	if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
				                                        	{
				                                        		dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
				                                        	}
				                                        });
			}

			#endregion

			#region Emplacements

			// dtnoListe is reused here for the DL_No of article lines (non-empty AR_Ref), the only
			// lines that can have locations or lots.
			dtnoListe = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).ToList().Select(o => o.DL_No.Value.ToString()).ToList();

			if (dtnoListe.Count > 0)
			{
				where = "DL_No IN (" + String.Join(",", dtnoListe) + ")";

				// Only the first DP_No per line is kept, so a line stored over several location
				// rows reports a single IdEmplacement.
				GetNewF_DOCLIGNEEMPLRepository().GetByWhere(where).ForEach(o =>
										{
											if (!dicEmplacement.ContainsKey(o.DL_No))
											{
												dicEmplacement.Add(o.DL_No, o.DP_No);
											}
										});
			}

			#endregion

			#region LotSerie

			var repository = GetNewF_LOTSERIERepository();

			// Groups article line numbers by their DL_MvtStock, because lot rows are matched on
			// LS_MvtStock together with the line number. One pair of queries runs per movement
			// value.
			var list =
				listDocligne
                    .Where(o => (o.AR_Ref ?? string.Empty) != string.Empty)
                    .Select(o =>
						new
						{
							DLMvtStock = o.DL_MvtStock,
							DLNo = o.DL_No
						})
                    .GroupBy(o => o.DLMvtStock, (key, g) =>
						new
						{
							DLMvtStock = key,
							DLNoList = g.Select(i => i.DLNo).ToList()
						});
			
			foreach (var info in list)
			{
				var inClause = string.Join(",", info.DLNoList);

				where = string.Format("LS_MvtStock = {0} AND (DL_NoOut IN ({1}))", info.DLMvtStock, inClause);

				repository.GetByWhere(where).ForEach(o =>
											{
												if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
												{
													dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
												}
											});


				where = string.Format("LS_MvtStock = {0} AND (DL_NoIn IN ({1}))", info.DLMvtStock, inClause);

				repository.GetByWhere(where).ForEach(o =>
										{
											if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
											{
												dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
											}
										});
			}

			#endregion

			// Text applies to every line kind. Location and lot apply only to LigneArticle, and
			// the lot dates fall back to MinDateValue when the lot row has none.
			foreach (var ligne in lignes)
			{
				#region TexteSupplementaire

				if (dicTextes.ContainsKey(ligne.Id))
				{
					ligne.TexteSupplementaire = dicTextes[ligne.Id];
				}

				#endregion

				#region Emplacements

				var ligneArticle = ligne as LigneArticle;

				if (ligneArticle != null)
				{
					#region Emplacement

					if (dicEmplacement.ContainsKey(ligne.Id))
					{
						ligneArticle.IdEmplacement = dicEmplacement[ligne.Id];
					}

					#endregion

					#region LotSerie

					if (dicLotSerie.ContainsKey(ligne.Id))
					{
						var ls = dicLotSerie[ligne.Id];
						ligneArticle.NumLotSerie = ls.LS_NoSerie;
						ligneArticle.ComplementLotSerie = ls.LS_Complement;
						ligneArticle.DateFabrication = ls.LS_Fabrication ?? MinDateValue;
						ligneArticle.DatePeremption = ls.LS_Peremption ?? MinDateValue;
					}

					#endregion
				}

				#endregion
			}
		}
		#endregion
		
		/// <summary>
		/// Validation for removing an article line, run per line by DeleteLigneDocumentList before
		/// its stock is reversed.
		/// </summary>
		internal void CheckInfosDelete(LigneArticle ligneArticle)
		{
			GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
		}

		/// <summary>
		/// Document-level validation used instead of CheckInfosDelete when the line being removed
		/// is not an article line.
		/// </summary>
		internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
		{
			GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
		}

		/// <summary>
		/// Duplicate ids are removed first, and all work runs inside ExecuteInTransaction. Every id
		/// is resolved before anything is deleted. Lines are then grouped by document; each
		/// document must exist and not be in use; article lines have their stock reversed and their
		/// location rows deleted; the info and line rows go last; and the header total is
		/// recomputed when an article line was removed.
		/// </summary>
		internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
		{
			idLigneList = idLigneList.Distinct().ToList();
			ExecuteInTransaction(() =>
			 {
				 var genericRepository = GetNewGenericRepository();
				 var docLigneRepository = GetNewF_DOCLIGNERepository();
				 var fDocLigneEmplRepository = GetNewF_DOCLIGNEEMPLRepository();
				 
				 var idLigneListError = new List<int>();
				 var ligneDocumentList = new List<LigneDocument>();

				 #region LigneDocumentList

				 // Once an id is missing, later lines are no longer collected, but the loop keeps
				 // going so the exception lists every missing id, not just the first.
				 foreach (var idLigne in idLigneList)
				 {
					 var ligneDocument = GetLigneDocument(idLigne);
					 if (ligneDocument == null)
					 {
						 idLigneListError.Add(idLigne);
					 }
					 else if (idLigneListError.Count <= 0)
					 {
						 ligneDocumentList.Add(ligneDocument);
					 }
				 }

				 // Nothing has been deleted at this point, because every id is checked before the
				 // per-document loop starts.
				 if (idLigneListError.Count > 0)
				 {
					 throw new ArgumentException(string.Format("Les identifiants de ligne suivants n'existe pas dans Sage : {0}",
						 string.Join(", ", idLigneListError)));
				 }

				 #endregion

				 var documentGroupByIdentifiant = ligneDocumentList.GroupBy(
					 o => new { TypeDocument = o.TypeDocument, NumeroDocument = o.NumeroDocument },
					 (key, g) =>
						 new
						 {
							 IndentifiantDocument = key,
							 LigneList = g.ToList()
						 });

			     foreach (var identifiantLigne in documentGroupByIdentifiant)
			     {
			         // Runs before any deletion for this document. Documents handled earlier in
			         // the loop have already been processed when it throws.
			         var docentete = GetDocumentThrowExceptionIfNullOrInUse(identifiantLigne.IndentifiantDocument.TypeDocument,
			             identifiantLigne.IndentifiantDocument.NumeroDocument);

			         var totalHtHasChanged = false;

			         foreach (var ligneDocument in identifiantLigne.LigneList)
			         {
			             if (ligneDocument is LigneArticle)
			             {	
				             #region LigneArticle 
					         var ligneArticle = ligneDocument as LigneArticle;

			                 CheckInfosDelete(ligneArticle);

			                 // The raw row is reloaded because the stock helper works on
			                 // F_DOCLIGNE, not on the mapped LigneArticle.
			                 var fDocLigne =
			                     docLigneRepository.GetByWhere(
			                         "DL_No = @DlNo",
			                         new List<SqlParameter> {new SqlParameter("@DlNo", ligneDocument.Id)}).FirstOrDefault();

			                 var fDocLigneEmpls =
			                     fDocLigneEmplRepository.GetByWhere(
			                         "DL_No = @DlNo",
			                         new List<SqlParameter>
				                     {
				                         new SqlParameter("@DlNo", ligneDocument.Id)
				                     });
						     
							 // The lot values come from the mapped line, which MapLignesInfoSupp
							 // filled from F_LOTSERIE, so the reversal targets the same
							 // lot/serial.
							 var fDocSuppData = new FDocLigneAdditionalData
							 {
								 ComplementLotSerie = ligneArticle.ComplementLotSerie,
								 DateFabrication = ligneArticle.DateFabrication,
								 DatePeremption = ligneArticle.DatePeremption,
								 NumLotSerie = ligneArticle.NumLotSerie
							 };

					         // Without location rows, the whole line quantity is reversed with
					         // location 0. Otherwise each location row is reversed with its own
					         // quantity. Example: line quantity 5 stored as 3 at one location and
					         // 2 at another gives two calls, with -3 and -2.
					         if (fDocLigneEmpls.Count == 0)
					         {
							     //Sans emplacement
						         GestionStockSurSuppression(fDocLigne, fDocSuppData, -ligneArticle.Quantite, 0, null);
					         }
					         else
					         {
								 //Avec emplacement
						         foreach (var fDocLigneEmpl in fDocLigneEmpls)
						         {
							         GestionStockSurSuppression(fDocLigne, fDocSuppData, -fDocLigneEmpl.DL_Qte.Value,
								         fDocLigneEmpl.DP_No, null);
						         }
					         }
					         // Location rows go only after the reversal loop has used them, and
					         // before the line row they refer to.
					         genericRepository.ExecuteQuery(
						         "DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo",
						         new List<SqlParameter> {new SqlParameter("@DlNo", ligneDocument.Id)});
					         totalHtHasChanged = true;
							 #endregion
				         }
				         else
				         {
					         CheckInfosDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
				         }

				         // The info row is deleted before the line row, for every line kind.
				         genericRepository.ExecuteQuery(
					         "DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo",
					         new List<SqlParameter> {new SqlParameter("@dlNo", ligneDocument.Id)});
				         genericRepository.ExecuteQuery(
					         "DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo",
					         new List<SqlParameter> {new SqlParameter("@dlNo", ligneDocument.Id)});
			         }

			         // Only removed article lines can change DO_TotalHT, because
			         // UpdateTotalDocument sums valued article rows only. Text and total lines
			         // leave it as it was.
			         if (totalHtHasChanged)
			         {
				         UpdateTotalDocument(docentete.TypeDocument, docentete.NumeroDocument);
			         }
		         }
			 });
		}

		

		/// <summary>
		/// CheckInfosLibresUpdate throws when the line is missing or the values fail validation,
		/// and in that case nothing is set. The same repository then applies each value by name and
		/// saves the row once, inside ExecuteInTransaction.
		/// </summary>
		internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
		{
			var repository = GetNewF_DOCLIGNERepository();
			ExecuteInTransaction(() =>
			 {
				 F_DOCLIGNE fDocLigne = CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

				 foreach (InfoLibre infoLibre in infoLibreList)
				 {
                     fDocLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
				 }

				 repository.Update(fDocLigne);
			 });
		}
		
		public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
		{
			var fDocEnteteRepository = GetNewF_DOCENTETERepository();
			// Throws ArgumentException when the header does not exist, so the total is never
			// computed for an unknown document.
			var docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);
			UpdateTotalDocument(docentete,fDocEnteteRepository);
		}

        /// <summary>
        /// Recomputes DO_TotalHT as the sum of DL_MontantHT over the document's rows that have an
        /// AR_Ref and DL_Valorise 1, with null amounts as 0, and saves the header. Example: article
        /// rows of 100 (valued) and 40 (a component with DL_Valorise 0), plus a text line, give
        /// 100. With no matching rows, the total is 0.
        /// </summary>
        internal void UpdateTotalDocument(F_DOCENTETE docentete, F_DOCENTETERepository fDocEnteteRepository = null)
		{
			if (docentete == null) throw new ArgumentNullException("docentete");
			if (fDocEnteteRepository == null)
			{
				fDocEnteteRepository = GetNewF_DOCENTETERepository();
			}
			#region Total
			var fDocLigneRepository = GetNewF_DOCLIGNERepository();
			List<F_DOCLIGNE> fDocLigneDocentetes = fDocLigneRepository.GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1",
						new List<SqlParameter>
				       	{
				       		new SqlParameter("@doPiece", docentete.DO_Piece), 
							new SqlParameter("@doType", docentete.DO_Type)
				       	});

			var doTotalHT = fDocLigneDocentetes.Sum(o => o.DL_MontantHT ?? 0);
			docentete.DO_TotalHT = doTotalHT;
			// Saves the whole header object, so other header fields changed by the caller before
			// this call are written too.
			fDocEnteteRepository.Update(docentete);
			#endregion
		}

        /// <summary>
        /// Resolves the document, refusing it when it is in use, before the Document-based overload
        /// changes anything.
        /// </summary>
        internal void AppliquerFraisPort(
            TypeDocument typeDocument,
            string numeroDocument,
            decimal montantFraisPort,
            TypePrix? typePrixFraisPort,
            DocumentHelper documentHelper)
        {
            if (documentHelper == null) throw new ArgumentNullException("documentHelper");
			Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
	        AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

		/// <summary>
		/// Sets an explicit freight amount and, when given, its price type. Franco values stay
		/// cleared. The domain and posted-invoice checks run before anything changes.
		/// </summary>
		internal void AppliquerFraisPort(
			Document document,
			decimal montantFraisPort,
			TypePrix? typePrixFraisPort,
			DocumentHelper documentHelper)
		{
			if (document == null) throw new ArgumentNullException("document");
            ThrowExceptionIFDomaineNotValideForExpedition(document);
			ThrowExceptionIfDocumentComptabilise(document);

			// All six freight and franco fields are reset first, so values from the current
			// setting cannot reach the checker or the header mapping below.
			document.FraisExpedition = default(decimal?);
			document.TypeFraisExpedition = default(TypeFraisModeExpedition?);
			document.TypePrixFraisExpedition = default(TypePrix?);
			document.FrancoDePort = default(decimal?);
			document.TypeFrancoPort = default(TypeFrancoModeExpedition?);
			document.TypePrixFrancoPort = default(TypePrix?);

			document.FraisExpedition = montantFraisPort;
			if(typePrixFraisPort.HasValue)
				document.TypePrixFraisExpedition = typePrixFraisPort;

			IFraisPortDocumentChecker fraisPortDocumentChecker = GetNewFraisPortDocumentChecker();
			fraisPortDocumentChecker.CheckFraisPortData(document);

			F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            // The header's freight and franco columns are zeroed before MapInfoExpedition rewrites
            // them from the document, so a column the mapping leaves out ends up zero, not stale.
            docentete.DO_TypeFrais = 0;
			docentete.DO_ValFrais = default(decimal);
			docentete.DO_TypeLigneFrais = 0;
			docentete.DO_TypeFranco = 0;
			docentete.DO_ValFranco = default(decimal);
			docentete.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(docentete, document, true);

			// In this method the only save of docentete is the Update inside UpdateTotalDocument,
			// which writes the freight columns set above together with the new DO_TotalHT.
			UpdateTotalDocument(docentete);
		}

        /// <summary>
        /// Applies the shipping mode held on the document's tiers. A missing tiers throws before
        /// anything changes. IdModeExpedition is cast to short for the mode lookup.
        /// </summary>
        internal void AppliquerFraisPortDefaut(
			TypeDocument typeDocument,
			string numeroDocument,
			DocumentHelper documentHelper)
        {
            if (documentHelper == null) throw new ArgumentNullException("documentHelper");

			Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
			Tiers tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);

            AppliquerModeExpedition(document, (short)tiers.IdModeExpedition, documentHelper);
		}

		/// <summary>
		/// Switches the document to a shipping mode and drops every explicit freight and franco
		/// value. The mode must exist, or ArgumentException is thrown before the document is
		/// touched. As in AppliquerFraisPort, the header reaches the database through
		/// UpdateTotalDocument.
		/// </summary>
		internal void AppliquerModeExpedition(
            Document document,
			short idModeExpedition,
			DocumentHelper documentHelper)
        {
            if (document == null) throw new ArgumentNullException("document");
            ThrowExceptionIFDomaineNotValideForExpedition(document);
			ThrowExceptionIfDocumentComptabilise(document);
            if (documentHelper == null) throw new ArgumentNullException("documentHelper");

			var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition);
            if (modeExpedition == null)
            {
                throw new ArgumentException(String.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }

            document.IdModeExpedition = idModeExpedition;
			document.TypeFraisExpedition = default(TypeFraisModeExpedition?);
			document.TypeFrancoPort = default(TypeFrancoModeExpedition?);
			document.TypePrixFraisExpedition = default(TypePrix?);
			document.TypePrixFrancoPort = default(TypePrix?);
			document.FraisExpedition = default(decimal?);
			document.FrancoDePort = default(decimal?);
			
            IFraisPortDocumentChecker fraisPortDocumentChecker = GetNewFraisPortDocumentChecker();
            fraisPortDocumentChecker.CheckFraisPortData(document);
			
			F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            // DO_Expedit gets the new mode before the freight columns are reset and remapped from
            // the document.
            docentete.DO_Expedit = idModeExpedition;
            docentete.DO_TypeFrais = 0;
			docentete.DO_ValFrais = default(decimal);
			docentete.DO_TypeLigneFrais = 0;
			docentete.DO_TypeFranco = 0;
			docentete.DO_ValFranco = default(decimal);
			docentete.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(docentete, document, true);

			UpdateTotalDocument(docentete);
		}

        /// <summary>
        /// Resolves the document, refusing it when it is in use, and passes on to the
        /// Document-based overload.
        /// </summary>
        internal void AppliquerModeExpedition(
			TypeDocument typeDocument,
			string numeroDocument,
			short idModeExpedition,
			DocumentHelper documentHelper)
        {
            if (documentHelper == null) throw new ArgumentNullException("documentHelper");
			Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
			AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

		/// <summary>
		/// Creates or updates the location row for the line. A new location helper sharing
		/// CacheHelper is built for each call.
		/// </summary>
		public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
		{
			GetNewDocLigneEmplacementHelper().CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
		}

	    /// <summary>
	    /// Validates the caller's nomenclature parameters and turns them into the dictionary that
	    /// MapInsert passes to GetFDocLignesNomenclature.
	    /// </summary>
	    internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
		{
			return GetNewParametreNomenclatureChecker().ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
		}

		#region Privates Methods



		private Veldevo.SageFramework.Dal._100C.Dto.F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
		{
			return GetF_DOCENTETEThrowExceptionIfNull((int)(typeDocument), numeroDocument, fDocenteteRepository);
		}

		/// <summary>
		/// Loads a header by type and piece number through the given repository, or a new one when
		/// none is given. It throws ArgumentException when no row matches, so callers never receive
		/// null.
		/// </summary>
		private Veldevo.SageFramework.Dal._100C.Dto.F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
		{
			if (fDocenteteRepository == null)
			{
				fDocenteteRepository = GetNewF_DOCENTETERepository();
			}
			string where = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";
			var sqlParameters = new List<SqlParameter>
				                {
									new SqlParameter("@DoType", (int)typeDocument),
									new SqlParameter("DoPiece", numeroDocument)

				                };

			F_DOCENTETE docentete = fDocenteteRepository.GetByWhere(where, sqlParameters).FirstOrDefault();
			if (docentete == null)
			{
				throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
			}
			return docentete;
		}

		/// <summary>
		/// Turns a unit CMUP into a total HT amount on the absolute quantity before adding the
		/// article's fixed fees. Example: CMUP 10 and quantity -3 give a base amount of 30 with
		/// quantity -3.
		/// </summary>
		private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
		{
			return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, cmup * Math.Abs(quantite), quantite);
		}

		/// <summary>
		/// Up to three fixed fees of the article go into the shared MontantHelper calculation. The
		/// result is rounded with Math.Round's default banker's rounding to the price decimals.
		/// </summary>
		private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
		{
			decimal reponse = SageFramework2.BL.I7_70.MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 });
			reponse = Math.Round(reponse, CacheHelper.Arrondis.NombreDecimalesPrix);
			return reponse;
		}

		/// <summary>
		/// Sets DL_PrixRU according to document type, provenance and the article's stock tracking.
		/// It reads DL_CMUP and DL_MontantHT, so it must run after both are set in GetF_DOCLIGNE.
		/// Several branches also copy DL_PrixRU back into DL_CMUP, and combinations with no branch
		/// leave DL_PrixRU at its earlier value (0 on a new row).
		/// </summary>
		private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
		{
			#region Calcul de DL_PrixRU
			Arrondis arrondis = CacheHelper.Arrondis;
			// Rounded to the amount decimals with midpoints away from zero. Example: DL_CMUP
			// 12.345 with 2 decimals gives 12.35.
			decimal cmupDocument = Math.Round(fDocLigne.DL_CMUP ?? 0, arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
			// When DL_Qte is null or zero the divisor falls back to 1, so the unit price equals the HT
			// amount.
			decimal prixUnitaire = Math.Round((fDocLigne.DL_MontantHT ?? 0) / ((fDocLigne.DL_Qte ?? 0) == 0 ? decimal.One : fDocLigne.DL_Qte.Value), arrondis.NombreDecimalesPrix);
			Article article = GetArticle(ligneArticle.RefArticle);
			// Uses the quantity as entered, not DL_Qte, which may have been adjusted by
			// GetQuantiteEffective.
			decimal prixUnitaireAvecFrais = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, (fDocLigne.DL_MontantHT ?? 0), ligneArticle.Quantite);

			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
					// For sales quotes, orders and delivery preparations, tracked articles carry
					// no DL_PrixRU. Untracked ones take the caller's PrixRevientUnitaire or
					// DL_CMUP, and that value also becomes the line's CMUP.
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.ParLot:
							fDocLigne.DL_PrixRU = 0;
							break;
						case TypeSuiviStock.Aucun:
							DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
							fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
							break;
					}
					break;
				case TypeDocument.BonDeLivraisonVente:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.ParLot:
							// Serial and lot articles take the cost recorded on the line that
							// brought this lot/serial into stock.
							fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
							break;
						case TypeSuiviStock.Aucun:
							DefinePrixRU(fDocLigne, cmupDocument, ligneArticle.PrixRevientUnitaire);
							fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
							break;
						default:
							fDocLigne.DL_PrixRU = cmupDocument;
							break;
					}
					break;
				case TypeDocument.BonDeRetourVente:
					DefinePrixRU(fDocLigne, cmupDocument, ligneArticle.PrixRevientUnitaire);
					fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
					break;
				case TypeDocument.BonAvoirVente:
					fDocLigne.DL_PrixRU = 0;
					break;
				case TypeDocument.FactureVente:
					// Sales invoices branch on provenance. A provenance with no case, such as
					// Rectificatif, leaves DL_PrixRU unchanged.
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.ParLot:
									fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
									break;
								case TypeSuiviStock.Aucun:
									DefinePrixRU(fDocLigne, cmupDocument, ligneArticle.PrixRevientUnitaire);
									fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
									break;
								default:
									fDocLigne.DL_PrixRU = cmupDocument;
									break;
							}
							break;
						case ProvenanceDocument.FactureAvoir:
							fDocLigne.DL_PrixRU = 0;
							break;
						case ProvenanceDocument.FactureDeRetour:
							DefinePrixRU(fDocLigne, cmupDocument, ligneArticle.PrixRevientUnitaire);
							fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
							break;
					}
					break;
				// Purchase requests use HT amount divided by quantity, unless the caller gave a
				// non-zero PrixRevientUnitaire.
				case TypeDocument.DemandeAchat:
					DefinePrixRU(fDocLigne, prixUnitaire, ligneArticle.PrixRevientUnitaire);
					break;
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					// Purchase orders and their preparation use the unit price including the
					// article's fixed fees.
					DefinePrixRU(fDocLigne, prixUnitaireAvecFrais, ligneArticle.PrixRevientUnitaire);
					break;
				case TypeDocument.BonDeLivraisonAchat:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.ParLot:
							fDocLigne.DL_PrixRU = cmupDocument;
							break;
						case TypeSuiviStock.Aucun:
							fDocLigne.DL_PrixRU = prixUnitaireAvecFrais;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Aucun:
						case TypeSuiviStock.CMUP:
							fDocLigne.DL_PrixRU = cmupDocument;
							break;
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.ParLot:
							fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
							break;
					}
					break;
				// For purchase credit notes, FIFO, LIFO and any other tracking fall to the default
				// and are priced by GetPrixRevientUnitaireNonCMUP.
				case TypeDocument.BonAvoirAchat:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.CMUP:
							fDocLigne.DL_PrixRU = cmupDocument;
							break;
						case TypeSuiviStock.Aucun:
							fDocLigne.DL_PrixRU = prixUnitaire;
							break;
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.ParLot:
							fDocLigne.DL_PrixRU = 0;
							break;
						default:
							fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
							break;
					}
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureAvoir:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.CMUP:
									fDocLigne.DL_PrixRU = prixUnitaire;
									break;
								case TypeSuiviStock.Aucun:
									// An untracked line on a credit-note purchase invoice gets the
									// negated unit price. Example: HT 50 over quantity 5 gives
									// prixUnitaire 10 and DL_PrixRU -10.
									fDocLigne.DL_PrixRU = -prixUnitaire;
									break;
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.ParLot:
									fDocLigne.DL_PrixRU = 0;
									break;
							}
							break;
						case ProvenanceDocument.Normale:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.CMUP:
								case TypeSuiviStock.ParLot:
									DefinePrixRU(fDocLigne, cmupDocument, ligneArticle.PrixRevientUnitaire);
									fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
									break;
								case TypeSuiviStock.Aucun:
									DefinePrixRU(fDocLigne, prixUnitaire, ligneArticle.PrixRevientUnitaire);
									fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
									break;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.CMUP:
									fDocLigne.DL_PrixRU = cmupDocument;
									break;
								case TypeSuiviStock.Aucun:
									fDocLigne.DL_PrixRU = prixUnitaire;
									break;
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.ParLot:
									fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
									break;
							}
							break;
						// A purchase-invoice provenance with no case uses the rounded CMUP for
						// CMUP articles and GetPrixRevientUnitaireNonCMUP otherwise.
						default:
							if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
							{
								fDocLigne.DL_PrixRU = cmupDocument;
							}
							else
							{
								fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
							}
							break;
					}
					break;
				// On stock entries only CMUP, serial and lot articles are set. Untracked or
				// FIFO/LIFO articles keep their earlier DL_PrixRU.
				case TypeDocument.MouvementEntreeStock:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.ParLot:
							fDocLigne.DL_PrixRU = cmupDocument;
							break;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.CMUP:
							// CMUP articles on a stock exit take the line's PrixUnitaire as given,
							// without rounding.
							fDocLigne.DL_PrixRU = ligneArticle.PrixUnitaire;
							break;
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.ParLot:
							fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
							break;
					}
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents take their stock movement kind from CacheHelper for the
					// line's document type: no movement, entry, exit or financial loss.
					switch (CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.Aucun:
							fDocLigne.DL_PrixRU = 0;
							break;
						case TypeMouvementStockDocInterne.EntreeStock:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Aucun:
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.CMUP:
								case TypeSuiviStock.ParLot:
									fDocLigne.DL_PrixRU = cmupDocument;
									break;
								default:
									fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
									break;
							}
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Aucun:
								case TypeSuiviStock.CMUP:
									fDocLigne.DL_PrixRU = cmupDocument;
									break;
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.ParLot:
									// Serial and lot articles on an exit get a cost only when a
									// lot/serial number is known. Otherwise DL_PrixRU keeps its
									// earlier value.
									if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
									{
										fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
									}
									break;
								default:
									fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
									break;
							}
							break;
						case TypeMouvementStockDocInterne.PerteFinanciere:
							fDocLigne.DL_PrixRU = cmupDocument;
							break;
					}
					break;
				default:
					// For any other document type, a non-zero cost from the caller wins over both
					// CMUP and non-CMUP computation.
					if (ligneArticle.PrixRevientUnitaire != 0)
					{
						fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
						break;
					}
					if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
					{
						fDocLigne.DL_PrixRU = cmupDocument;
					}
					else
					{
						fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					}
					break;
			}
			#endregion
		}

		/// <summary>
		/// A non-zero prixSpecifie is rounded to the price decimals with midpoints away from zero,
		/// for example 3.455 to 3.46 with 2 decimals. A zero means none was given, so prixParDefaut
		/// is stored as it is.
		/// </summary>
		private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
		{
			if (prixSpecifie != 0)
			{
				Arrondis arrondis = CacheHelper.Arrondis;
				fDocLigne.DL_PrixRU = Math.Round(prixSpecifie, arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
			}
			else
			{
				fDocLigne.DL_PrixRU = prixParDefaut;
			}
		}

		/// <summary>
		/// Finds the line that brought this article's lot/serial into stock and returns that line's
		/// PrixRevientUnitaire. The result is 0 when the lookup does not give a LigneArticle.
		/// </summary>
		private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
		{
			var prixRevientUnitaire = 0.0m;
			int idLigneEntreeArticleLotSerie = GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);

			LigneArticle ligneArticle = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntreeArticleLotSerie) as LigneArticle;

			if (ligneArticle != null)
			{
				prixRevientUnitaire = ligneArticle.PrixRevientUnitaire;
			}
			return prixRevientUnitaire;
		}

		/// <summary>
		/// Loads the row with its free-information columns, throwing ArgumentException when the id
		/// does not exist, then has InfoLibreHelper validate the new values against the
		/// definitions. The row is returned still unchanged, for the caller to set and save.
		/// </summary>
		internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
		{
			if (repository == null)
			{
				repository = GetNewF_DOCLIGNERepository();
			}
			var criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
			var infosLibres = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
			F_DOCLIGNE fdocligne = repository.GetByCriteria(criteria, null, 0, 0,
				infosLibres).FirstOrDefault();
			if (fdocligne == null)
			{
				throw new ArgumentException(string.Format("La ligne de document id:{0} n'existe pas !", idLigne));
			}

			var helper = new Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper(Manager);
			helper.CheckForUpdate(infoLibreList, infosLibres, "de ligne de document");
			return fdocligne;
		}

		

		#region Utlis CMUP

		/// <summary>
		/// Computes the CMUP for a new article line from document type, provenance and stock
		/// tracking. Some branches query CMUPHelper, others derive it from the line's HT amount. It
		/// reads DL_MontantHT, so MapMontants must run first. The result is rounded with banker's
		/// rounding to the decimals GetNbDecimalArrondis picks.
		/// </summary>
		private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
		{
			var article = GetArticle(ligneArticle.RefArticle);
			var cmup = 0.0m;
			// A zero quantity is replaced by 1 so the divisions below cannot fail. The CMUP then
			// equals the whole HT amount.
			var quantite = ligneArticle.Quantite == 0 ? 1 : ligneArticle.Quantite;
			var montantHT = fDocLigne.DL_MontantHT ?? 0;
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
					cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					break;
				case TypeDocument.BonDeRetourVente:
					// Returns pass true as ignoreGamme to the CMUP lookup, unlike sales deliveries
					// and orders.
					cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
					break;
				case TypeDocument.BonAvoirVente:
					cmup = 0;
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
							break;
						case ProvenanceDocument.FactureDeRetour:
							cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
							break;
						case ProvenanceDocument.FactureAvoir:
							cmup = 0;
							break;
					}
					break;
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					cmup = 0;
					break;
				case TypeDocument.BonDeLivraisonAchat:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.ParLot:
							// Tracked articles on a purchase delivery take their CMUP from the
							// line's own HT amount plus the fixed fees, per unit.
							cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
							break;
						case TypeSuiviStock.Aucun:
							cmup = 0;
							break;
					}
					break;
				case TypeDocument.BonAvoirAchat:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Aucun:
							cmup = 0;
							break;
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.FIFO:
						case TypeSuiviStock.LIFO:
						case TypeSuiviStock.ParLot:
							// Tracked articles on a purchase credit note keep the whole HT amount,
							// not divided by the quantity. GetNbDecimalArrondis rounds this case
							// to amount decimals.
							cmup = montantHT;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.ParLot:
							cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
							break;
						case TypeSuiviStock.Aucun:
							// Untracked returns use HT amount divided by quantity. Example: HT 90
							// over quantity 3 gives 30.
							cmup = montantHT / quantite;
							break;
					}
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.CMUP:
								case TypeSuiviStock.ParLot:
									cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
									break;
								case TypeSuiviStock.Aucun:
									cmup = 0;
									break;
							}
							break;
						case ProvenanceDocument.FactureAvoir:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Aucun:
									cmup = 0;
									break;
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.CMUP:
								case TypeSuiviStock.FIFO:
								case TypeSuiviStock.LIFO:
								case TypeSuiviStock.ParLot:
									cmup = montantHT;
									break;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							switch (article.TypeSuiviStock)
							{
								case TypeSuiviStock.Serialise:
								case TypeSuiviStock.CMUP:
								case TypeSuiviStock.ParLot:
									cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
									break;
								case TypeSuiviStock.Aucun:
									// Untracked articles on a return-provenance purchase invoice
									// get the negated per-unit amount. Example: HT 90 over 3 gives
									// -30.
									cmup = -montantHT / quantite;
									break;
							}
							break;
						default:
							cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
							break;
					}
					break;
				case TypeDocument.MouvementEntreeStock:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.CMUP:
						case TypeSuiviStock.ParLot:
							// Example: HT 100 over quantity 3 gives 33.3333…, which the final
							// rounding makes 33.33 with 2 price decimals.
							cmup = montantHT / quantite;
							break;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					switch (article.TypeSuiviStock)
					{
						case TypeSuiviStock.CMUP:
							cmup = montantHT / quantite;
							break;
						case TypeSuiviStock.Serialise:
						case TypeSuiviStock.ParLot:
							cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
							break;
					}
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents with no stock movement get 0. Otherwise a cost from the
					// caller wins over the CMUP lookup, which ignores gammes here.
					if (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Aucun)
					{
						cmup = 0;
					}
					else if (ligneArticle.PrixRevientUnitaire != 0)
					{
						cmup = ligneArticle.PrixRevientUnitaire;
					}
					else
					{
						cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
					}
					break;
				default:
					cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					break;
			}
			var nbDecArrondis = GetNbDecimalArrondis(document);
			return Math.Round(cmup, nbDecArrondis);
		}

		/// <summary>
		/// Amount decimals apply to purchase credit notes and to credit-note purchase invoices, the
		/// two cases where CalculCMUP can store a whole HT amount. Every other case uses price
		/// decimals.
		/// </summary>
		private int GetNbDecimalArrondis(Document document)
		{
			Arrondis arrondis = CacheHelper.Arrondis;
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.BonAvoirAchat:
					return arrondis.NombreDecimalesMontant;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureAvoir:
							return arrondis.NombreDecimalesMontant;
					}
					break;
			}
			return arrondis.NombreDecimalesPrix;
		}

		private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
		{
			return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
		}

		//Fonction obtenant le prix de revient unitaire calcule en dehors du CMUP.
		private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
		{
			// The article is loaded only to pass its TypeArticle to CMUPHelper.
			Article article = GetArticle(refArticle);
			return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
		}

		#endregion

		private Article GetArticle(string refArticle)
		{
			return CacheHelper.GetArticle(refArticle);
		}

		private Depot GetDepot(int idDepot)
		{
			return CacheHelper.GetDepot(idDepot);
		}
		#region Méthodes privées
		/*Fonction obtenant le DL_TNomencl à mettre dans une ligne article.*/

		private static short GetDlTNomenclature(Article article, Document document)
		{
			// Fabrication orders and bills throw here, so no article line can be mapped for them.
			// For every other document the value is TypeNomenclature.Aucune, whatever the
			// article's own nomenclature.
			if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
			{
				throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
			}
			return (short)TypeNomenclature.Aucune;
		}

		/// <summary>
		/// Inserts or overwrites by name: a name already on the row gets the new value, and an
		/// unknown name is added. A null InfosLibres leaves the row's values untouched.
		/// </summary>
		private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
		{
			if (ligneDocument.InfosLibres != null)
			{
				foreach (InfoLibre infoLibre in ligneDocument.InfosLibres)
				{
					InfoLibre fDocLigneInfoLibre =
						fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
					if (fDocLigneInfoLibre == null)
					{
						fDocLigne.AddInfoLibre(infoLibre);
					}
					else
					{
						fDocLigneInfoLibre.Value = infoLibre.Value;
					}

				}
			}
		}

		/// <summary>
		/// Fonction construisant la ligne F_DOCLIGNE correspondant à une ligne article.
		/// </summary>
		private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
		{
			// The order of the steps below matters: mandatory fields and document before taxes,
			// taxes and discounts before MapMontants (which reads them back from the row), amounts
			// before CalculCMUP, and DL_CMUP before CalculPrixRU.
			Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

			int idEmplacement = 0;

			var fDocLigne = GetNewF_DOCLIGNE();
			// This value does not last: MapDates later writes the document's delivery date, and
			// the line's own date comes back only through the assignment after the designation is
			// set.
			if (ligneArticle.DateLivraison == MinDateValue)
			{
				fDocLigne.DO_DateLivr = document.DateLivraison;
			}
			else
			{
				fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
			}
			MapChampsObligatoire(fDocLigne, document);

			fDocLigne.DO_Ref = ligneArticle.Reference;

			Article article = GetArticle(ligneArticle.RefArticle);

			fDocLigne.AR_Ref = ligneArticle.RefArticle;
			// Gamme ids are written only for Gamme articles. Other articles keep 0 whatever the
			// line says.
			if (article.TypeArticle == TypeArticle.Gamme)
			{
				fDocLigne.AG_No1 = ligneArticle.IdGamme1;
				fDocLigne.AG_No2 = ligneArticle.IdGamme2;
			}

			// DL_Escompte is 0 when the article's TypeEscompte is Soumis and 1 otherwise.
			fDocLigne.DL_Escompte = (short)(article.TypeEscompte == TypeEscompte.Soumis ? 0 : 1);

			#region Si ce n'est pas une ligne article type compose / dans ce cas, ces infos seront recalculées...

			// Composant-type articles, internal documents and stock exits skip this copy.
			// MapMontants later receives the line's effective price anyway and writes
			// DL_PrixUnitaire through its setter.
			if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant
			    && ligneArticle.Domaine != DomaineDocument.DocumentInterne
			    && ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
			{
				var nombreDecimalesPrix = CacheHelper.Arrondis.NombreDecimalesPrix;
				fDocLigne.DL_PrixUnitaire = Math.Round(ligneArticle.PrixUnitaire, nombreDecimalesPrix);

				if (document.IdDevise != 0)
				{
					fDocLigne.DL_PUDevise = Math.Round(ligneArticle.PrixUnitaireDevise, nombreDecimalesPrix);
				}
			}

			#endregion

			MapDates(fDocLigne, document, ligneArticle, CacheHelper);

			// Must come before MapMontants, which builds its tax list from DL_TypeTaux, DL_Taxe
			// and DL_TypeTaxe of this row.
			MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);

			// Must also come before MapMontants, which reads the three discount slots back from
			// the row.
			MapRemises(fDocLigne, ligneArticle, CacheHelper);

			Devise devise = null;
			if (document.IdDevise != 0)
			{
				devise = GetDevise(document.IdDevise);
			}
			var prixUnitaireInfo = GetPrixUnitaireEffectifInfo(ligneArticle, devise);

			// With a currency the HT type is forced here, and MapMontants tests DL_TTC == 1. The
			// assignment from LigneTTC after MapMontants then replaces it in the stored row.
			fDocLigne.DL_TTC = (short) prixUnitaireInfo.Item2;

			fDocLigne.DL_Valorise = (short) (ligneArticle.EstValorise ? 1 : 0);
			fDocLigne.DL_FactPoids = (short) (article.FacturationPoids ? 1 : 0);

			// Weights are stored after conversion by the factor from ConvertToGrammes. MapMontants
			// converts DL_PoidsNet back with ConvertToPoidsUniteArticle and the preferred weight
			// unit.
			MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);

			decimal quantiteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);
			var nbDecimalesQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;
			// The other quantity columns are derived from the same effective quantity in
			// MapQuantites, unless the line supplies its own BC, BL or PL quantity.
			fDocLigne.DL_Qte = Math.Round(quantiteEffective, nbDecimalesQuantite);
			
			MapQuantites(fDocLigne, document, quantiteEffective, nbDecimalesQuantite, ligneArticle, CacheHelper);

			var prixUnitaire = prixUnitaireInfo.Item1;
			MapMontants(fDocLigne, prixUnitaire, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, devise, document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

			if (ligneArticle.NumeroLigne == 0)
			{
				fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
			}
			else
			{
				fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
			}

			// Numbered among the document's rows for the same AR_Ref, so two lines of one article
			// get 1 and then 2.
			fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);

			MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);

			MapDepot(fDocLigne, article, document);

			fDocLigne.DL_TypePL = GetTypePL(document);
			// The movement direction depends on the sign of the quantity as entered, not on the
			// effective quantity.
			var typeMouv=DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article, (ligneArticle.Quantite >= 0), CacheHelper);
			fDocLigne.DL_MvtStock = (short) typeMouv;
			var dLTNomenclature=GetDlTNomenclature(article, document);
			fDocLigne.DL_TNomencl = dLTNomenclature;
			var categorieTarifaire = Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);

			fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);
			fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
			// EU_Enumere is cut to 21 characters and DL_Design below to 69, so longer values are
			// silently shortened.
			fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 21);
			// A non-zero packaging quantity goes through the same effective-quantity adjustment.
			// Otherwise EU_Qte equals the effective quantity.
			if (ligneArticle.QuantiteConditionnement != 0)
			{
				fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, document);
			}
			else
			{
				fDocLigne.EU_Qte = quantiteEffective;
			}
			idEmplacement = ligneArticle.IdEmplacement;
			fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
			fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
			fDocLigne.CO_No = ligneArticle.IdCollaborateur;
			if (ligneArticle.DateLivraison != DateTime.MinValue)
			{
				fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
			}
			// This writes the document's depot back into the caller's LigneArticle when it has
			// none, so the caller sees the change after the call.
			if (ligneArticle.IdDepot == 0)
			{
				ligneArticle.IdDepot = document.IdDepot;
			}
			// Replaces MapDepot's result for tracked articles with the line's depot. Untracked
			// articles keep MapDepot's value, which is 0 in the Vente, Achat and DocumentInterne
			// domains.
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
			{
				fDocLigne.DE_No = ligneArticle.IdDepot;
			}

			MapPieceBC(fDocLigne, ligneArticle);
			MapPieceBL(fDocLigne, ligneArticle);
			MapPiecePL(fDocLigne, ligneArticle);
			// A non-zero CMUP from the caller is kept as it is. Otherwise CalculCMUP derives it
			// from DL_MontantHT, which is already set at this point.
			var cSMup = (ligneArticle.CMUP == 0 ? CalculCMUP(document, ligneArticle, fDocLigne) : ligneArticle.CMUP);
			fDocLigne.DL_CMUP = cSMup;
			fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

			CalculPrixRU(document, ligneArticle, fDocLigne);
			MapPUBC(fDocLigne, ligneArticle);
			var fDocLigneAdditionalData = new FDocLigneAdditionalData();
			fDocLigneAdditionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
			fDocLigneAdditionalData.DateFabrication = ligneArticle.DateFabrication;
			fDocLigneAdditionalData.DatePeremption = ligneArticle.DatePeremption;
			fDocLigneAdditionalData.NumLotSerie = ligneArticle.NumLotSerie;
			// Item2 is the line's IdEmplacement, which MapArticleNomenclature may have picked from
			// available stock, and Item3 carries the lot data for the stock helper.
			return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, fDocLigneAdditionalData);
		}

		/// <summary>
		/// These three mappers store null piece numbers as empty strings and cut longer ones to 9
		/// characters.
		/// </summary>
		private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
		{
			fDocLigne.DL_PieceBC = TextHelper.LimitText((ligneDocument.NumeroDocumentBC ?? string.Empty), 9);
		}

		private void MapPieceBL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
		{
			fDocLigne.DL_PieceBL = TextHelper.LimitText((ligneDocument.NumeroDocumentBL ?? string.Empty), 9);
		}

		private void MapPiecePL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
		{
			fDocLigne.DL_PiecePL = TextHelper.LimitText((ligneDocument.NumeroDocumentPL ?? string.Empty), 9);
		}

		/// <summary>
		/// Internal documents and stock movements always store 0. Every other document stores the
		/// line's PrixUnitaireBC as given.
		/// </summary>
		private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
		{
			if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
			{
				fDocLigne.DL_PUBC = 0;
				return;
			}
			switch ((TypeDocument)ligneArticle.TypeDocument)
			{
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
					fDocLigne.DL_PUBC = 0;
					break;
				default:
					fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
					break;
			}
		}

		/// <summary>
		/// An empty text returns 0, which the rest of this code reads as "no text" (DT_No &gt; 0 in
		/// MapLignesInfoSupp). Otherwise the text row is inserted, then read back by its cbMarq to
		/// get the DT_No assigned by the database.
		/// </summary>
		private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
		{
			if (string.IsNullOrEmpty(texteSupplementaire))
			{
				return 0;
			}

			var fDocLigneTextRepository = GetNewF_DOCLIGNETEXTRepository();

			var fDocLigneText = new F_DOCLIGNETEXT {DT_No = 0, DT_Text = texteSupplementaire, cbCreateur = "W100"};
			fDocLigneTextRepository.Insert(fDocLigneText);
			fDocLigneText =
				fDocLigneTextRepository.GetByWhere("cbmarq = @cbMarq",
					new List<SqlParameter> {new SqlParameter("@cbMarq", fDocLigneText.cbMarq)}).FirstOrDefault();

			return fDocLigneText.DT_No;
		}

		//Fonction qui returne une liste de F_DOCLIGNE correspondant à la nomenclature d'un article.
		private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2, decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
		{
			// Builds component rows from the caller's parameter dictionary when the article allows
			// editing at entry or is ArticleLie. Otherwise, or when the dictionary has no entry,
			// the stored nomenclature is used, but only when useSageProcess is true. Without it
			// and without parameters the result is empty.
			Article article = GetArticle(refArticle);
			var listTupleFDocLigne = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
			if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
			{
				// The first flag becomes MapArticleNomenclature's ligneValorisee, so components
				// are valued except under CommercialeCompose. The second becomes its
				// articleConteneurTypeCompose, which affects supplier references in
				// MapReferencesArticle.
				bool estTypeNomenclatureAvecMemorisationFormuleInversee = article.TypeNomenclature !=
				                                                          TypeNomenclature
					                                                          .CommercialeCompose;
				bool estTypeNomenclatureAvecMemorisationFormule =
					article.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
					article.TypeNomenclature == TypeNomenclature.CommercialeCompose;
				IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureCommercialeList = null;
				// Reduces to: ArticleLie, or any other type whose nomenclature may be edited at
				// entry.
				if ((article.TypeNomenclature != TypeNomenclature.ArticleLie &&
				     article.AutorisationModificationNomenclatureEnSaisie) ||
				    article.TypeNomenclature == TypeNomenclature.ArticleLie)
				{
					var cleParametreNomenclatureDico = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
					List<DetailParametreNomenclature> detailParametreNomenclatureList = null;
					if (parametreNomenclatureDico != null && parametreNomenclatureDico.Dico.TryGetValue(cleParametreNomenclatureDico, out detailParametreNomenclatureList))
					{
						tupleNomenclatureCommercialeList = ConvertToNomenclatureArticle(cleParametreNomenclatureDico.RefArticle, detailParametreNomenclatureList);
					}
					// Called even when no dictionary entry was found. A null list passes without
					// checks.
					CheckNomenclatureEnCascade(tupleNomenclatureCommercialeList);
				}
				if (tupleNomenclatureCommercialeList == null || tupleNomenclatureCommercialeList.Count == 0)
				{
					tupleNomenclatureCommercialeList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
					if (useSageProcess)
					{
						foreach (NomenclatureArticle nomenclatureArticle in CacheHelper.GetNomenclatureArticle(refArticle,
							idGamme1, idGamme2))
						{
							tupleNomenclatureCommercialeList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclatureArticle, null));
						}
					}
				}
				if (tupleNomenclatureCommercialeList != null && tupleNomenclatureCommercialeList.Count > 0)
				{
					foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclatureArticle in
						tupleNomenclatureCommercialeList)
					{
						List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> FListTupleDocligne =
							MapArticleNomenclature(tupleNomenclatureArticle.Item1, quantiteArticleCompose, document,
								estTypeNomenclatureAvecMemorisationFormuleInversee, guidCreateur, tupleNomenclatureArticle.Item2,
								estTypeNomenclatureAvecMemorisationFormule, useSageProcess);
						listTupleFDocLigne.AddRange(FListTupleDocligne);
					}
				}
			}
			return listTupleFDocLigne;
		}

		private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(
			LigneArticleInsertNomenclature ligneArticle,
			Document document,
			Guid? guidCreateur,
			bool useSageProcess)
		{
			// Same as GetFDocLignesNomenclature, except the components come only from the line's
			// Nomenclature list. An empty result makes MapInsert fall back to the stored
			// nomenclature.
			Article article = GetArticle(ligneArticle.RefArticle);
			var listTupleFDocLigne = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
			if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
			{
				bool estTypeNomenclatureAvecMemorisationFormuleInversee = article.TypeNomenclature !=
				                                                          TypeNomenclature
					                                                          .CommercialeCompose;
				bool estTypeNomenclatureAvecMemorisationFormule =
					article.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
					article.TypeNomenclature == TypeNomenclature.CommercialeCompose;
				IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureCommercialeList = null;
				if ((article.TypeNomenclature != TypeNomenclature.ArticleLie &&
				     article.AutorisationModificationNomenclatureEnSaisie) ||
				    article.TypeNomenclature == TypeNomenclature.ArticleLie)
				{		
					tupleNomenclatureCommercialeList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
					CheckNomenclatureEnCascade(tupleNomenclatureCommercialeList);
					
				}
				if (tupleNomenclatureCommercialeList != null)
				{
					foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclatureArticle in
						tupleNomenclatureCommercialeList)
					{
						List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> FListTupleDocligne =
							MapArticleNomenclature(tupleNomenclatureArticle.Item1, ligneArticle.Quantite, document,
								estTypeNomenclatureAvecMemorisationFormuleInversee, guidCreateur, tupleNomenclatureArticle.Item2,
								estTypeNomenclatureAvecMemorisationFormule, useSageProcess);
						listTupleFDocLigne.AddRange(FListTupleDocligne);
					}
				}
			}
			return listTupleFDocLigne;
		}

		/// <summary>
		/// Throws when a component itself has a nomenclature, so a composed article cannot nest
		/// another one through caller-supplied parameters. It reads Item2, which
		/// ConvertToNomenclatureArticle always fills.
		/// </summary>
		private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
		{
			if (tupleNomenclatureList != null)
			{
				foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> Tuple in tupleNomenclatureList)
				{
					Article article = GetArticle(Tuple.Item2.RefArticle);
					if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
					{
						throw new Exception("L'article " + article.Reference + " est incompatible avec les nomenclatures commericales !");
					}
				}
			}
		}

		/// <summary>
		/// DO_Domaine and DO_Piece start null, and MapMontants reads DO_Domaine.Value, so
		/// MapChampsObligatoire must run before any amount mapping.
		/// </summary>
		private F_DOCLIGNE GetNewF_DOCLIGNE()
		{
			return new F_DOCLIGNE
			{
				AF_RefFourniss = string.Empty,
				AG_No1 = 0,
				AG_No2 = 0,
				AR_Ref = null,
				AR_RefCompose = null,
				CA_Num = string.Empty,
				CO_No = 0,
				CT_Num = null,
				DE_No = 0,
				DL_CMUP = 0.0m,
				DL_CodeTaxe1 = null,
				DL_CodeTaxe2 = null,
				DL_CodeTaxe3 = null,
				DL_DateAvancement = MinDateValue,
				DL_DateBC = MinDateValue,
				DL_DateBL = MinDateValue,
				DL_DatePL = MinDateValue,
				DL_Design = string.Empty,
				DL_Escompte = 0,
				DL_FactPoids = 0,
				DL_Frais = 0.0m,
				DL_Ligne = 0,
				DL_MontantHT = 0.0m,
				DL_MontantTTC = 0.0m,
				DL_MvtStock = 0,
				DL_No = 0,
				DL_NoColis = string.Empty,
				DL_NoLink = 0,
				DL_NonLivre = 0,
				DL_NoRef = 1,
				DL_PieceBC = string.Empty,
				DL_PieceBL = string.Empty,
				DL_PieceOFProd = 0,
				DL_PiecePL = string.Empty,
				DL_PoidsBrut = 0.0m,
				DL_PoidsNet = 0.0m,
				DL_PrixRU = 0.0m,
				DL_PrixUnitaire = 0.0m,
				DL_PUBC = 0.0m,
				DL_PUDevise = 0.0m,
				DL_PUTTC = 0.0m,
				DL_Qte = 0.0m,
				DL_QteBC = 0.0m,
				DL_QteBL = 0.0m,
				DL_QtePL = 0.0m,
				DL_QteRessource = 0,
				DL_Remise01REM_Type = 0,
				DL_Remise01REM_Valeur = 0.0m,
				DL_Remise02REM_Type = 0,
				DL_Remise02REM_Valeur = 0.0m,
				DL_Remise03REM_Type = 0,
				DL_Remise03REM_Valeur = 0.0m,
				DL_Taxe1 = 0.0m,
				DL_Taxe2 = 0.0m,
				DL_Taxe3 = 0.0m,
				DL_TNomencl = 0,
				DL_TRemExep = 0,
				DL_TRemPied = 0,
				DL_TTC = 0,
				DL_TypePL = 0,
				DL_TypeTaux1 = 0,
				DL_TypeTaux2 = 0,
				DL_TypeTaux3 = 0,
				DL_TypeTaxe1 = 0,
				DL_TypeTaxe2 = 0,
				DL_TypeTaxe3 = 0,
				DL_Valorise = null,
				DO_Date = MinDateValue,
				DO_DateLivr = MinDateValue,
				DO_Domaine = null,
				DO_Piece = null,
				DO_Ref = string.Empty,
				DO_Type = 0,
				DT_No = 0,
				EU_Enumere = string.Empty,
				PF_Num = string.Empty,
				RP_Code = null,
				cbCreateur = "W100",
				DL_PieceDE = string.Empty,
				DL_QteDE = 0.0m,
				DL_DateDE = MinDateValue,
				DL_Operation=string.Empty,
				DL_NoSousTotal=0
			};
		}

		/// <summary>
		/// Returns one more than the highest DL_NoRef among the document's rows with the same
		/// AR_Ref, or with a null AR_Ref when refArticle is empty. Example: article rows numbered 1
		/// and 2 give 3, and with no row MAX is NULL, so the result is 1. The read uses NOLOCK.
		/// </summary>
		private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
		{
			var dlNoref = (short)0;

			IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

			var query = @"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    " + Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";

            object refArticleParam = (object)refArticle ?? DBNull.Value;

		    var queryParams = new List<SqlParameter>
		    {
		        new SqlParameter("@DoType", (short) typeDocument),
		        new SqlParameter("@DoPiece", numeroDocument),
		    };
            if (string.IsNullOrEmpty(refArticle))
            {
                //NULL
                query = string.Format("{0} AND AR_ref is null", query);
            }
            else
            {
                //EQUAL param
                query = string.Format("{0} AND Ar_ref = @ArRef", query);
                queryParams.Add(new SqlParameter("@ArRef", refArticleParam));
            }
            
			var dataTable = genericRepository.GetData(query, queryParams);

			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				if (dataTable.Rows[0][0] != DBNull.Value)
				{
					dlNoref = Convert.ToInt16(dataTable.Rows[0][0]);
				}
			}
			dlNoref++;
			return dlNoref;
		}

		/// <summary>
		/// Looks for a client tariff, then the article tariff for the client's price category, and
		/// returns 0 when neither exists. Other domains throw, but MapArticleNomenclature reaches
		/// this only from MapInsert, which builds components for Vente and DocumentInterne
		/// documents only.
		/// </summary>
		private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
		{
			switch ((DomaineDocument) document.Domaine)
			{
				case DomaineDocument.Vente:
				case DomaineDocument.DocumentInterne:
				{
					var tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers,
						idGamme1, idGamme2);
					if (tarifClient != null)
					{
						return tarifClient.PrixVente;
					}
					var client = CacheHelper.GetClient(document.NumeroTiers);
					var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle,
						client.IdCategorieTarifaire, idGamme1, idGamme2);

					if (tarifArticle != null)
					{
						return tarifArticle.PrixVente;
					}
				}
				return 0;
				default:
					throw new NotImplementedException(string.Format("L'obtention du prix unitaire pour le domaine '{0}' n'est pas gérée dans cette version du framework !", document.Domaine));
			}
		}
		/// <summary>
		///     Fonction qui crée et retourne les lignes d'un composant de nomenclature.
		/// </summary>
		/// <param name="nomenclatureArticle">Composant de la nomenclature.</param>
		/// <param name="quantite">Quantité de l'article composé.</param>
		/// <param name="document">Le document.</param>
		/// <param name="ligneValorisee">si <c>true</c>, la ligne est valorisée.</param>
		/// <returns></returns>
		private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>MapArticleNomenclature(NomenclatureArticle nomenclatureArticle,
			decimal quantite, Document document, bool ligneValorisee, 
			Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
		{
			// Builds a LigneArticle for one component. Caller details supply quantity, taxes,
			// discounts, price and lot exactly as given. Without details, the stored quantity is
			// used and multiplied by the parent quantity when variable (example: 2 per unit times
			// 5 gives 10; a fixed quantity stays 2), and a lot is chosen automatically. The line
			// is then validated and mapped through MapInsert.
			var ligneArticle = new LigneArticle(document.TypeDocument);
			ligneArticle.NumeroDocument = document.NumeroDocument;
			ligneArticle.EstValorise = ligneValorisee;
			ligneArticle.RefArticle = nomenclatureArticle.refArticleComposant;
			ligneArticle.IdGamme1 = nomenclatureArticle.IdGamme1;
			ligneArticle.IdGamme2 = nomenclatureArticle.IdGamme2;
			if (detailParametreNomenclature != null)
			{
				ligneArticle.NumLotSerie = detailParametreNomenclature.NumLotSerie;
				ligneArticle.CodeTaxe1 = detailParametreNomenclature.CodeTaxe1;
				ligneArticle.CodeTaxe2 = detailParametreNomenclature.CodeTaxe2;
				ligneArticle.CodeTaxe3 = detailParametreNomenclature.CodeTaxe3;
				ligneArticle.Designation = detailParametreNomenclature.Designation;
				ligneArticle.ComplementLotSerie = detailParametreNomenclature.ComplementLotSerie;
				ligneArticle.DateFabrication = detailParametreNomenclature.DateFabrication;
				ligneArticle.DatePeremption = detailParametreNomenclature.DatePeremption;
				ligneArticle.RemiseType1 = detailParametreNomenclature.RemiseType1;
				ligneArticle.RemiseType2 = detailParametreNomenclature.RemiseType2;
				ligneArticle.RemiseType3 = detailParametreNomenclature.RemiseType3;
				ligneArticle.RemiseValeur1 = detailParametreNomenclature.RemiseValeur1;
				ligneArticle.RemiseValeur2 = detailParametreNomenclature.RemiseValeur2;
				ligneArticle.RemiseValeur3 = detailParametreNomenclature.RemiseValeur3;
				ligneArticle.PrixUnitaire = detailParametreNomenclature.PrixUnitaire ?? 0.0m;
				ligneArticle.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
				ligneArticle.Quantite = detailParametreNomenclature.Quantite;
				ligneArticle.PoidsNet = detailParametreNomenclature.PoidsNet;
				ligneArticle.PoidsBrut = detailParametreNomenclature.PoidsBrut;
				// Automatic pricing is asked for only when the details carry no price at all. A
				// price of 0 still goes through the tariff lookup below.
				ligneArticle.AdditionalParams = new AdditionalParams
					                                {
						                                CalculAutoPrixUnitaire = (!detailParametreNomenclature.PrixUnitaire.HasValue)
					                                };
				ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
			}
			else
			{
				if (nomenclatureArticle.EstQuantiteVariable)
				{
					ligneArticle.Quantite = (nomenclatureArticle.Quantite * quantite);
				}
				else
				{
					ligneArticle.Quantite = nomenclatureArticle.Quantite;
				}
					
				// For lot or serial articles on documents that need a lot number, the first
				// available lot for the required quantity is taken. When there is none, an
				// exception is thrown and no component row is built.
				if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle)) &&
					DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
				{
					var depotId = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
					LotSerie lotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, depotId,
						ligneArticle.Quantite).FirstOrDefault();
					if (lotSerie == null)
					{
						throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
					}
					ligneArticle.NumLotSerie = lotSerie.NumLotSerie;
				}
			}
			// Every component uses the document's depot, whatever value was set or used for lot
			// selection above.
			ligneArticle.IdDepot = document.IdDepot;
			
			// A zero price, given or defaulted, is replaced by the client or article tariff from
			// GetPrixUnitaire.
			if (ligneArticle.PrixUnitaire == 0)
			{
				ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
			}
			if (CacheHelper.GestionEmplacement)
			{
				var docligneEmplacementHelper = GetNewDocLigneEmplacementHelper();
				ligneArticle.IdEmplacement = docligneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot, ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
			}
			// Validation runs on the finished component line before mapping. MapInsert gets no
			// parameter dictionary, so a component with its own nomenclature could only expand
			// from its stored one.
			CheckInfosInsertUpdate(ligneArticle, useSageProcess);
			return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
		}

		// ReSharper disable once InconsistentNaming
		private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
		{
			// Copies the row's columns into a LigneArticle, with null numbers as 0 and a null
			// delivery date as MinDateValue. The fabrication and expiry dates start at
			// MinDateValue and are filled later by MapLignesInfoSupp when a lot row exists.
			var ligne = new LigneArticle((TypeDocument) objet.DO_Type)
			{
				RefArticle = objet.AR_Ref,
				RefArticleCompose = objet.AR_RefCompose,
				RefFournisseur = objet.AF_RefFourniss,
				RefClient = objet.AC_RefClient,
				Reference = objet.DO_Ref,
				CMUP = objet.DL_CMUP ?? 0.0m,
				Conditionnement = objet.EU_Enumere,
				EstNomenclature = objet.DL_TNomencl == 1,
				EstValorise = objet.DL_Valorise == 1,
				IdDepot = objet.DE_No ?? 0,
				IdGamme1 = objet.AG_No1 ?? 0,
				IdGamme2 = objet.AG_No2 ?? 0,
				IdCollaborateur = objet.CO_No ?? 0,
				LigneTTC = (TypePrix)(objet.DL_TTC ?? 0),
				MontantHT = objet.DL_MontantHT ?? 0.0m,
				MontantTTC = objet.DL_MontantTTC ?? 0.0m,
				PoidsBrut = objet.DL_PoidsBrut ?? 0.0m,
				PoidsNet = objet.DL_PoidsNet ?? 0.0m,
				PrixRevientUnitaire = objet.DL_PrixRU ?? 0.0m,
				PrixUnitaire = objet.DL_PrixUnitaire ?? 0.0m,
				PrixUnitaireBC = objet.DL_PUBC ?? 0.0m,
				PrixUnitaireDevise = objet.DL_PUDevise ?? 0.0m,
				PrixUnitaireTTC = objet.DL_PUTTC ?? 0.0m,
				Quantite = objet.DL_Qte ?? 0.0m,
				QuantiteBC = objet.DL_QteBC ?? 0.0m,
				QuantiteBL = objet.DL_QteBL ?? 0.0m,
				QuantitePL = objet.DL_QtePL ?? 0.0m,
				QuantiteDE = objet.DL_QteDE ?? 0.0m,
				QuantiteConditionnement = objet.EU_Qte ?? 0.0m,
				SectionAnalytique = objet.CA_Num,
				EstTypeRemisePied = objet.DL_TRemPied == 1,
				EstTypeRemiseExceptionnelle = objet.DL_TRemExep == 1,
				RemiseType1 = (RemiseTypeLigne)(objet.DL_Remise01REM_Type ?? 0),
				RemiseType2 = (RemiseTypeLigne)(objet.DL_Remise02REM_Type ?? 0),
				RemiseType3 = (RemiseTypeLigne)(objet.DL_Remise03REM_Type ?? 0),
				RemiseValeur1 = objet.DL_Remise01REM_Valeur ?? 0.0m,
				RemiseValeur2 = objet.DL_Remise02REM_Valeur ?? 0.0m,
				RemiseValeur3 = objet.DL_Remise03REM_Valeur ?? 0.0m,
				CodeTaxe1 = objet.DL_CodeTaxe1,
				CodeTaxe2 = objet.DL_CodeTaxe2,
				CodeTaxe3 = objet.DL_CodeTaxe3,
				Taux1 = objet.DL_Taxe1 ?? 0.0m,
				Taux2 = objet.DL_Taxe2 ?? 0.0m,
				Taux3 = objet.DL_Taxe3 ?? 0.0m,
				TypeTaux1 = (TypeTauxTaxe)(objet.DL_TypeTaux1 ?? 0),
				TypeTaux2 = (TypeTauxTaxe)(objet.DL_TypeTaux2 ?? 0),
				TypeTaux3 = (TypeTauxTaxe)(objet.DL_TypeTaux3 ?? 0),
				TypeTaxe1 = (TypeTaxe)(objet.DL_TypeTaxe1 ?? 0),
				TypeTaxe2 = (TypeTaxe)(objet.DL_TypeTaxe2 ?? 0),
				TypeTaxe3 = (TypeTaxe)(objet.DL_TypeTaxe3 ?? 0),
				DateLivraison = objet.DO_DateLivr ?? MinDateValue,
				DateFabrication = MinDateValue,
				DatePeremption = MinDateValue,
				FacturationPoids = (objet.DL_FactPoids == 1)
			};
			
			// An article line whose document header is not found makes the whole mapping throw,
			// which fails GetList for the page.
			if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
			{
				var doType = (TypeDocument)objet.DO_Type;
				throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !", objet.DO_Piece, doType));
			}
			return ligne;
		}
		// ReSharper disable once InconsistentNaming
		private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
		{
			// Only the type is set here. Designation, numbers and dates come from the common part
			// of MapLigne, and the extra text from MapLignesInfoSupp.
			return new LigneTexte((TypeDocument) objet.DO_Type);
		}
		// ReSharper disable once InconsistentNaming
		private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
		{
			// Mirrors MapInsert(LigneTotal): the HT and TTC amounts are read back from the
			// unit-price columns.
			return new LigneTotal((TypeDocument)objet.DO_Type)
			       {
						MontantHT = objet.DL_PrixUnitaire ?? 0.0m,
						MontantTTC = objet.DL_PUTTC ?? 0,
						PoidsBrut = objet.DL_PoidsBrut ?? 0.0m,
						PoidsNet = objet.DL_PoidsNet ?? 0.0m,
						Quantite = objet.DL_Qte ?? 0.0m
			       };
		}

		/// <summary>
		/// Decides which rows count towards DO_TotalHT. CommercialeCompose values the parent and
		/// unvalues the components; CommercialeComposant unvalues the parent and leaves the
		/// components valued; other types value the parent. Both nomenclature types stamp the
		/// parent's reference into AR_RefCompose. From MapInsert only the Vente and DocumentInterne
		/// branch is reached.
		/// </summary>
		private void MapValoriseAndRefCompose(
			Article article,
			F_DOCLIGNE fDocLigneArticle,
			IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
		{
			if (fDocLigneArticle.DO_Domaine == (short)DomaineDocument.Vente || fDocLigneArticle.DO_Domaine == (short)DomaineDocument.DocumentInterne)
			{
				switch ((TypeNomenclature)article.TypeNomenclature)
				{
					case TypeNomenclature.Aucune:
					case TypeNomenclature.Fabrication:
					case TypeNomenclature.ArticleLie:
						fDocLigneArticle.DL_Valorise = 1;
						fDocLigneArticle.AR_RefCompose = null;
						break;
					case TypeNomenclature.CommercialeCompose:
						fDocLigneArticle.DL_Valorise = 1;
						fDocLigneArticle.AR_RefCompose = article.Reference;
						if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
						{
							foreach (F_DOCLIGNE fDoclignenomenclature in FDocligneNomenclatureList)
							{
								fDoclignenomenclature.DL_Valorise = 0;
								fDoclignenomenclature.AR_RefCompose = article.Reference;
							}
						}
						break;
					case TypeNomenclature.CommercialeComposant:
						fDocLigneArticle.DL_Valorise = 0;
						fDocLigneArticle.AR_RefCompose = article.Reference;
						foreach (F_DOCLIGNE fDoclignenomenclature2 in FDocligneNomenclatureList)
						{
							fDoclignenomenclature2.AR_RefCompose = article.Reference;
						}
						break;
				}
			}
			else
			{
				fDocLigneArticle.DL_Valorise = 1;
				fDocLigneArticle.AR_RefCompose = null;
			}
		}

		/// <summary>
		/// Sales lines take the client's own reference for the article from CacheHelper. Supplier
		/// references are copied except for components of a composed article on sales and internal
		/// documents. Purchase, stock and internal lines get an empty client reference.
		/// </summary>
		private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
		{
			switch (document.Domaine)
			{
				case DomaineDocument.Vente:
					if (!articleConteneurTypeCompose)
					{
						fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
					}
					fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					break;
				case DomaineDocument.Achat:
					fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
					fDocLigne.AC_RefClient = "";
					break;
				case DomaineDocument.Stock:
					fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
					fDocLigne.AC_RefClient = "";
					break;
				case DomaineDocument.DocumentInterne:
					if (!articleConteneurTypeCompose)
					{
						fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
					}
					fDocLigne.AC_RefClient = "";
					break;
			}
		}

		/// <summary>
		/// Stock and internal lines keep their empty tax fields. For the others, with
		/// useSageProcess the codes Sage would choose for the article, domain, accounting category
		/// and date are computed first, and each of the three slots is then decided by ManageTaxe.
		/// </summary>
		private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
		{
			if (ligneArticle.Domaine == DomaineDocument.Stock || ligneArticle.Domaine == DomaineDocument.DocumentInterne)
			{
				return;
			}

			string codeTaxe1Db;
			string codeTaxe2Db;
			string codeTaxe3Db;
			codeTaxe1Db = codeTaxe2Db = codeTaxe3Db = null;

			Article article = GetArticle(ligneArticle.RefArticle);
			// The document is found from DO_Type and DO_Piece on the row, so MapChampsObligatoire
			// must already have run.
			Document document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

			if (useSageProcess)
			{
				var taxe123 = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);

				codeTaxe1Db = taxe123.Item1;
				codeTaxe2Db = taxe123.Item2;
				codeTaxe3Db = taxe123.Item3;
			}

			ManageTaxe1(ligneArticle, document, codeTaxe1Db, fDocLigne, useSageProcess);
			ManageTaxe2(ligneArticle, document, codeTaxe2Db, fDocLigne, useSageProcess);
			ManageTaxe3(ligneArticle, document, codeTaxe3Db, fDocLigne, useSageProcess);
		}

		/// <summary>
		/// Each ManageTaxeN binds setters for one slot's four columns so the shared ManageTaxe
		/// logic can write slot 1, 2 or 3 without knowing which.
		/// </summary>
		private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
		{
			Action<string> fDocLigneDlCodeTaxe1Setter = s => { fDocLigne.DL_CodeTaxe1 = s; };
			Action<decimal> fDocLigneDlTaxe1Setter = s => { fDocLigne.DL_Taxe1 = s; };
			Action<short> fDocLigneDlTypeTaxe1Setter = s => { fDocLigne.DL_TypeTaxe1 = s; };
			Action<short> fDocligneDlTypeTaux1Setter = s => { fDocLigne.DL_TypeTaux1 = s; };
			ManageTaxe(
				codeTaxe1Db,
				ligneArticle.CodeTaxe1,
				ligneArticle.Taux1,
				document,
				fDocLigneDlCodeTaxe1Setter,
				fDocLigneDlTaxe1Setter,
				fDocLigneDlTypeTaxe1Setter,
				fDocligneDlTypeTaux1Setter,
				useSageProcess
				);
		}

		private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
		{
			Action<string> FDocLigneDlCodeTaxe2Setter = s => { fDocLigne.DL_CodeTaxe2 = s; };
			Action<decimal> FDocLigneDlTaxe2Setter = s => { fDocLigne.DL_Taxe2 = s; };
			Action<short> FDocLigneDlTypeTaxe2Setter = s => { fDocLigne.DL_TypeTaxe2 = s; };
			Action<short> fDocLigneDlTypeTaux2Setter = s => { fDocLigne.DL_TypeTaux2 = s; };
			ManageTaxe(
				codeTaxe2Db,
				ligneArticle.CodeTaxe2,
				ligneArticle.Taux2,
				document,
				FDocLigneDlCodeTaxe2Setter,
				FDocLigneDlTaxe2Setter,
				FDocLigneDlTypeTaxe2Setter,
				fDocLigneDlTypeTaux2Setter,
				useSageProcess
				);
		}

		private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
		{
			Action<string> fDocLigneDlCodeTaxe3Setter = s => { fDocLigne.DL_CodeTaxe3 = s; };
			Action<decimal> fDocLigneDlTaxe3Setter = s => { fDocLigne.DL_Taxe3 = s; };
			Action<short> fDocLigneDlTypeTaxe3Setter = s => { fDocLigne.DL_TypeTaxe3 = s; };
			Action<short> fDocLigneDlTypeTaux3Setter = s => { fDocLigne.DL_TypeTaux3 = s; };
			ManageTaxe(
				codeTaxe3Db,
				ligneArticle.CodeTaxe3,
				ligneArticle.Taux3,
				document,
				fDocLigneDlCodeTaxe3Setter,
				fDocLigneDlTaxe3Setter,
				fDocLigneDlTypeTaxe3Setter,
				fDocLigneDlTypeTaux3Setter,
				useSageProcess
				);
		}

		/// <summary>
		/// With useSageProcess, a code on the line wins and the Sage-determined code is the
		/// fallback; without it, only the line's code is used. Example: line code empty and Sage
		/// code present gives the Sage code with useSageProcess, and no tax at all without it.
		/// </summary>
		private void ManageTaxe(
			string codeTaxeDetermineDepuisSage,
			string codeTaxeLigneArticle,
			decimal tauxTaxeLigneArticle,
			Document document,
			Action<string> fDocLigneDlCodeTaxeSetter,
			Action<decimal> fDocLigneDlTaxeSetter,
			Action<short> fDocLigneDlTypeTaxeSetter,
			Action<short> fDocLigneDlTypeTauxSetter,
			bool useSageProcess)
		{
			if(useSageProcess)
			{
				if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
				{
					ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
						fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
				}
				else
				{
					ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
						fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
				}
			}
			else
			{
				ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
					fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
			}
		}

		/// <summary>
		/// An empty code writes nothing, so the slot keeps its defaults (null code, zero rate).
		/// Otherwise the tax is read from CacheHelper and CodeTaxeHelper writes its code, rate and
		/// types for the document's domain.
		/// </summary>
		private void ApplyTaxe(
			string codeTaxe,
			Document document,
			Action<string> fDocLigneDlCodeTaxeSetter,
			Action<decimal> fDocLigneDlTaxeSetter,
			Action<short> fDocLigneDlTypeTaxeSetter,
			Action<short> fDocLigneDlTypeTauxSetter)
		{
			if (!string.IsNullOrEmpty(codeTaxe))
			{
				var taxe = CacheHelper.GetTaxe(codeTaxe);
				CodeTaxeHelper.ApplyTaxe(
					taxe,
					document.Domaine,
					fDocLigneDlCodeTaxeSetter,
					fDocLigneDlTaxeSetter,
					fDocLigneDlTypeTaxeSetter,
					fDocLigneDlTypeTauxSetter
				);
			}
		}

		/// <summary>
		/// Only sales and purchase invoices give a non-zero value: 1 for FactureDeRetour, 2 for
		/// FactureAvoir, 3 for Rectificatif. Every other case gives 0.
		/// </summary>
		private short GetTypePL(Document document)
		{
			switch ((TypeDocument) document.TypeDocument)
			{
				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							return 1;
						case ProvenanceDocument.FactureAvoir:
							return 2;
						case ProvenanceDocument.Rectificatif:
							return 3;
						case ProvenanceDocument.Normale:
						default:
							return 0;
					}
				default:
					return 0;
			}
		}
		//Fonction obtenant l'unité de vente pour un document d'un tiers.
		private UniteVente GetUniteVente(Document document, Article article)
		{
			// Starts from the article's sale unit. For purchase documents, the unit on the
			// article-supplier link for the document's tiers replaces it when that link exists.
			var idUniteVente = article.IdUniteVente;

			switch ((DomaineDocument) document.Domaine)
			{
				case DomaineDocument.Achat:
					{
						var articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference,
							document.NumeroTiers);
						if (articleFournisseur != null)
						{
							idUniteVente = (short)articleFournisseur.IdUnite;
						}
					}
					break;
			}

			return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUniteVente);
		}

		/// <summary>
		/// Checks this helper's dictionary, then CacheHelper. A missing document throws
		/// ArgumentException, and a found one is stored so later calls with the same key skip the
		/// lookup.
		/// </summary>
		private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
		{
			Document document = null;
			var key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
			if (!DocumentByIdentifiantDico.TryGetValue(key, out document))
			{
				document = CacheHelper.GetDocument(typeDocument, numeroDocument);
				if (document == null)
				{
					throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
				}
				DocumentByIdentifiantDico.Add(key, document);
			}
			return document;
		}

		/// <summary>
		/// The in-use check is never cached: it runs on every call, even when the document itself
		/// comes from the dictionary.
		/// </summary>
		internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
		{
			Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);
			if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
			{
				throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument,
					numeroDocument));
			}
			return document;
		}

		private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
		{
			Tiers tiers;
			if (!TiersDico.TryGetValue(numeroTiers, out tiers))
			{
				tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
				if (tiers == null)
				{
					throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
				}
				TiersDico.Add(numeroTiers, tiers);
			}
			return tiers;
		}

		/// <summary>
		/// Pairs each caller detail with a NomenclatureArticle made from it. A blank composed
		/// reference or an empty list gives an empty result. Because every pair carries its detail,
		/// MapArticleNomenclature always takes quantity and values from the detail for these.
		/// </summary>
		private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose,
			List<DetailParametreNomenclature> detailParametreNomenclatureList)
		{
			var nomenclatureArticleTupleList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
			if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
			{
				return nomenclatureArticleTupleList;
			}
			foreach (var detailParametreNomenclature in detailParametreNomenclatureList)
			{
				nomenclatureArticleTupleList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle
				{
					IdGamme1 = detailParametreNomenclature.IdGamme1,
					IdGamme2 = detailParametreNomenclature.IdGamme2,
					Quantite = detailParametreNomenclature.Quantite,
					RefArticleCompose = refArticleCompose,
					refArticleComposant = detailParametreNomenclature.RefArticle,
					PoidsNet = detailParametreNomenclature.PoidsNet,
					PoidsBrut = detailParametreNomenclature.PoidsBrut,
				}, detailParametreNomenclature));
			}
			return nomenclatureArticleTupleList;
		}

		/// <summary>
		/// A non-zero BC, BL or PL quantity on the line is rounded and stored. A zero falls back to
		/// the type-based rule using the effective quantity. The DE quantity always follows the
		/// type rule.
		/// </summary>
		private void MapQuantites(
			F_DOCLIGNE fDocLigne,
			Document document,
			decimal quantite,
			short arrondiQuantite,
			LigneArticle ligneArticle, ICacheHelper cacheHelper)
		{
			if (ligneArticle.QuantiteBC != 0)
			{
				fDocLigne.DL_QteBC = Math.Round(ligneArticle.QuantiteBC, arrondiQuantite);
			}
			else
			{
				MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
			}

			if (ligneArticle.QuantiteBL != 0)
			{
				fDocLigne.DL_QteBL = Math.Round(ligneArticle.QuantiteBL, arrondiQuantite);
			}
			else
			{
				MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
			}

			if (ligneArticle.QuantitePL != 0)
			{
				fDocLigne.DL_QtePL = Math.Round(ligneArticle.QuantitePL, arrondiQuantite);
			}
			else
			{
				MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
			}

			MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
		}

		private void MapQuantites(
			F_DOCLIGNE fDocLigne,
			Document document,
			decimal quantite,
			short arrondiQuantite, ICacheHelper cacheHelper)
		{
			MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
			MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
			MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
			MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
		}

		/// <summary>
		/// Sales and purchase documents get the BC quantity. Stock and internal documents keep 0.
		/// </summary>
		private void MapQuantiteBC(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
		{
			switch ((TypeDocument) document.TypeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.FactureVente:
				case TypeDocument.FactureComptabiliseeVente:
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.FactureComptabiliseeAchat:
					fDocLigne.DL_QteBC = Math.Round(quantite, arrondiQuantite);
					break;
			}
		}

		/// <summary>
		/// Internal documents get a BL quantity only when their movement kind is neither Aucun nor
		/// EntreeStock.
		/// </summary>
		private void MapQuantiteBL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
		{
			switch ((TypeDocument) document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.FactureVente:
				case TypeDocument.FactureComptabiliseeVente:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.FactureComptabiliseeAchat:
					fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					if (typeMouvementStockDocInterne != TypeMouvementStockDocInterne.Aucun && typeMouvementStockDocInterne != TypeMouvementStockDocInterne.EntreeStock)
					{
						fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
					}
					break;
			}
		}

		/// <summary>
		/// Only sales orders through credit notes get a PL quantity, plus sales invoices of the
		/// three listed provenances.
		/// </summary>
		private void MapQuantitePL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
		{
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
					fDocLigne.DL_QtePL = Math.Round(quantite, arrondiQuantite);
					break;
				case TypeDocument.FactureVente:
					if (document.Provenance == ProvenanceDocument.Normale || document.Provenance == ProvenanceDocument.FactureDeRetour || document.Provenance == ProvenanceDocument.FactureAvoir)
					{
						fDocLigne.DL_QtePL = Math.Round(quantite, arrondiQuantite);
					}
					break;
			}
		}

		/// <summary>
		/// All sales documents and most purchase documents get a DE quantity. Purchase invoices get
		/// it only for the three listed provenances.
		/// </summary>
		private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
		{
			var mapQuantiteDE = false;

			if (document.Domaine == DomaineDocument.Vente)
			{
				mapQuantiteDE = true;
			}

			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
					mapQuantiteDE = true;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureDeRetour:
						case ProvenanceDocument.FactureAvoir:
							mapQuantiteDE = true;
							break;
					}
					break;
			}

			if (mapQuantiteDE)
			{
				fDocLigne.DL_QteDE = Math.Round(quantite, arrondiQuantite);
			}
		}

		/// <summary>
		/// Internal documents never store line discounts. Other documents copy the line's three
		/// discount types and values as given, and MapMontants then reads them back from the row.
		/// </summary>
		private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
		{
			var document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

			if (document.Domaine == DomaineDocument.DocumentInterne)
			{
				fDocLigne.DL_Remise01REM_Type = 0;
				fDocLigne.DL_Remise02REM_Type = 0;
				fDocLigne.DL_Remise03REM_Type = 0;
				fDocLigne.DL_Remise01REM_Valeur =0;
				fDocLigne.DL_Remise02REM_Valeur = 0;
				fDocLigne.DL_Remise03REM_Valeur = 0;
			}
			else
			{
				fDocLigne.DL_Remise01REM_Type = (short)ligneArticle.RemiseType1;
				fDocLigne.DL_Remise02REM_Type = (short)ligneArticle.RemiseType2;
				fDocLigne.DL_Remise03REM_Type = (short)ligneArticle.RemiseType3;
				fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
				fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
				fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
			}
		}

		/// <summary>
		/// Both weights are multiplied by the same factor, which depends on the provenance and the
		/// article's weight unit.
		/// </summary>
		private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
		{
			decimal conversionNumber = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
			fDocLigne.DL_PoidsBrut = conversionNumber * poidsBrut;
			fDocLigne.DL_PoidsNet = conversionNumber * poidsNet;
		}

		private void MapMontants(
			F_DOCLIGNE fDocLigne,
			decimal prixUnitaireEffectif,
			decimal prixUnitaireDevise,
			Arrondis arrondis,
			Preferences preferences,
			Devise devise,
			decimal coursDevise,
			// ReSharper disable once InconsistentNaming
			bool prixUnitaireDeviseCalculeAutomatiquement)
		{
			// Taxes and discounts are read from the row, not from the line, so MapTaxeArticle and
			// MapRemises must have run. A slot whose TaxeData is null is left out.
			IEnumerable<TaxeData> taxes = GetTaxeDatas(fDocLigne);

			Tuple<decimal?, short?>[] remisesGlobales =
			{
				new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type),
				new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type),
				new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type)
			};

			decimal? poidsNetArticle = DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids);

			// MontantHelper computes the prices and amounts, and the five setters write
			// DL_PrixUnitaire, DL_PUTTC, DL_MontantHT, DL_MontantTTC and DL_PUDevise straight into
			// this row.
			SageFramework2.BL.I7_70.MontantHelper.MapMontants(
				prixUnitaireEffectif,
				prixUnitaireDevise,
				fDocLigne.DL_Qte ?? 0,
				poidsNetArticle ?? 0, 
				arrondis,
				fDocLigne.DL_TTC == 1,
				(DomaineDocument)fDocLigne.DO_Domaine.Value,
				taxes,
				remisesGlobales,
				devise,
				coursDevise,
				d => fDocLigne.DL_PrixUnitaire = d,
				d => fDocLigne.DL_PUTTC = d,
				d => fDocLigne.DL_MontantHT = d,
				d => fDocLigne.DL_MontantTTC = d,
				d => fDocLigne.DL_PUDevise = d,
				(fDocLigne.DL_FactPoids ?? 0) == 1,
				prixUnitaireDeviseCalculeAutomatiquement
			);
		}

		/// <summary>
		/// DO_DateLivr always takes the document's delivery date here. Each BC, BL or PL date on
		/// the line that differs from DateTime.MinValue is kept, otherwise the type rule fills it.
		/// The DE date always follows the type rule.
		/// </summary>
		private void MapDates(F_DOCLIGNE fDocLigne, Document document, LigneDocument ligneDocument, ICacheHelper cacheHelper)
		{
			fDocLigne.DO_DateLivr = document.DateLivraison;

			if (ligneDocument.DateBC != DateTime.MinValue)
			{
				fDocLigne.DL_DateBC = ligneDocument.DateBC;
			}
			else
			{
				MapDateBC(fDocLigne, document);
			}
			if (ligneDocument.DateBL != DateTime.MinValue)
			{
				fDocLigne.DL_DateBL = ligneDocument.DateBL;
			}
			else
			{
				MapDateBL(fDocLigne, document, cacheHelper);
			}
			if (ligneDocument.DatePL != DateTime.MinValue)
			{
				fDocLigne.DL_DatePL = ligneDocument.DatePL;
			}
			else
			{
				MapDatePL(fDocLigne, document);
			}
			
			MapDateDE(fDocLigne, document);
		}

		/// <summary>
		/// The BC date is the document date for sales orders through invoices and for purchase
		/// orders through invoices. Other types keep MinDateValue.
		/// </summary>
		private void MapDateBC(F_DOCLIGNE fDocLigne, Document document)
		{
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.FactureVente:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.FactureAchat:
					fDocLigne.DL_DateBC = document.Date;
					break;
			}
		}

		/// <summary>
		/// The BL date is set for delivery-stage sales and purchase types and for stock movements.
		/// Internal documents get it only for entry or exit movements.
		/// </summary>
		private void MapDateBL(F_DOCLIGNE fDocLigne, Document document, ICacheHelper cacheHelper)
		{
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.FactureVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
					fDocLigne.DL_DateBL = document.Date;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock ||
					    typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
					{
						fDocLigne.DL_DateBL = document.Date;
					}
					break;
			}
		}

		/// <summary>
		/// Only the sales types from delivery preparation to invoice get a PL date.
		/// </summary>
		private void MapDatePL(F_DOCLIGNE fDocLigne, Document document)
		{
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.FactureVente:
					fDocLigne.DL_DatePL = document.Date;
					break;
			}
		}

		/// <summary>
		/// Mirrors MapQuantiteDE: same condition, but it writes the document date.
		/// </summary>
		private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
		{
			var mapDateDe = false;
			if (document.Domaine == DomaineDocument.Vente)
			{
				mapDateDe = true;
			}

			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
					mapDateDe = true;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureDeRetour:
						case ProvenanceDocument.FactureAvoir:
							mapDateDe = true;
							break;
					}
					break;
			}

			if (mapDateDe)
			{
				fDocLigne.DL_DateDE = document.Date;
			}
		}

		/// <summary>
		/// Stock documents always get depot 1. Untracked articles in other domains get 0.
		/// GetF_DOCLIGNE then replaces the value with the line's depot for tracked articles.
		/// </summary>
		private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
		{
			if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.DocumentInterne)
			{
				fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot;
			}
			else
			{
				fDocLigne.DE_No = 1;
			}
		}

		/// <summary>
		/// Copies the identifying header fields onto the row. Later steps (GetNextDlNoRef,
		/// MapTaxeArticle, MapMontants) read DO_Type, DO_Piece and DO_Domaine back from it.
		/// </summary>
		private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
		{
			fDocLigne.DO_Domaine = (short) document.Domaine;
			fDocLigne.DO_Type = (short) document.TypeDocument;
			fDocLigne.CT_Num = document.NumeroTiers;
			fDocLigne.DO_Piece = document.NumeroDocument;
			fDocLigne.DO_Date = document.Date;
		}

		/// <summary>
		/// Collects the header's up to three taxes in slot order, leaving out slots for which
		/// CreateTaxeData returns null. A null header gives null, not an empty list.
		/// </summary>
		private static IEnumerable<Veldevo.SageFramework.Common.Dtos.TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
		{
			if (fDocEntete == null)
			{
				return null;
			}

			var taxeDatas = new List<Veldevo.SageFramework.Common.Dtos.TaxeData>();

			for (short i = 1; i <= 3; i++)
			{
				Veldevo.SageFramework.Common.Dtos.TaxeData taxeData = GetTaxeData(i, fDocEntete);
				if (taxeData != null)
				{
					taxeDatas.Add(taxeData);
				}
			}

			return taxeDatas;
		}

		private static Veldevo.SageFramework.Common.Dtos.TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
		{
			switch (index)
			{
				case 1:
					return
						Veldevo.SageFramework.Common.Dtos.TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux1,
							fDocEntete.DO_Taxe1, fDocEntete.DO_TypeTaxe1);
				case 2:
					return
						Veldevo.SageFramework.Common.Dtos.TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux2,
							fDocEntete.DO_Taxe2, fDocEntete.DO_TypeTaxe2);
				case 3:
					return
						Veldevo.SageFramework.Common.Dtos.TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux3,
							fDocEntete.DO_Taxe3, fDocEntete.DO_TypeTaxe3);
				default:
					return null;
			}
		}

		/// <summary>
		/// The line-level counterpart, used by MapMontants, reading the DL_ tax columns of slots 1
		/// to 3.
		/// </summary>
		private static IEnumerable<Veldevo.SageFramework.Common.Dtos.TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
		{
			if (fDocligne == null)
			{
				return null;
			}

			var taxeDatas = new List<Veldevo.SageFramework.Common.Dtos.TaxeData>();

			for (short i = 1; i <= 3; i++)
			{
				Veldevo.SageFramework.Common.Dtos.TaxeData taxeData = GetTaxeData(i, fDocligne);
				if (taxeData != null)
				{
					taxeDatas.Add(taxeData);
				}
			}

			return taxeDatas;
		}

		private static Veldevo.SageFramework.Common.Dtos.TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
		{
			switch (index)
			{
				case 1:
					return Veldevo.SageFramework.Common.Dtos.TaxeData.CreateTaxeData(
						fDocLigne.DL_TypeTaux1,
						(fDocLigne.DL_Taxe1),
						fDocLigne.DL_TypeTaxe1);
				case 2:
					return Veldevo.SageFramework.Common.Dtos.TaxeData.CreateTaxeData(
						fDocLigne.DL_TypeTaux2,
						(fDocLigne.DL_Taxe2),
						fDocLigne.DL_TypeTaxe2
						);
				case 3:
					return Veldevo.SageFramework.Common.Dtos.TaxeData.CreateTaxeData(
						fDocLigne.DL_TypeTaux3,
						(fDocLigne.DL_Taxe3),
						fDocLigne.DL_TypeTaxe3
						);
				default:
					return null;
			}
		}

		/// <summary>
		/// Vente and Achat pass; Stock and DocumentInterne throw ApplicationException. Any other
		/// value falls through without an error.
		/// </summary>
		private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
		{
			switch ((DomaineDocument)document.Domaine)
			{
				case DomaineDocument.Vente:
				case DomaineDocument.Achat:
					return;
				case DomaineDocument.Stock:
				case DomaineDocument.DocumentInterne:
					throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine "+ ((DomaineDocument)document.Domaine).ToString() +" !");
			}
		}

		/// <summary>
		/// Posted sales and purchase invoices cannot get freight changes. This runs before any
		/// field of the document is reset.
		/// </summary>
		private void ThrowExceptionIfDocumentComptabilise(Document document)
		{
			switch ((TypeDocument)document.TypeDocument)
			{
				case TypeDocument.FactureComptabiliseeVente:
				case TypeDocument.FactureComptabiliseeAchat:
					throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
			}
		}

		#region GetProvenanceDocuments

		private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
		{
			var documentsByType =
				lignes.Select(
						o => new {DoPiece = o.DO_Piece, DoType = o.DO_Type}
					)
					.Distinct()
					.GroupBy(
						s => s.DoType, 
						(key, g) => new {
									DoType = key, 
									DoNumDocs = g == null ? null : g.Select(i => i.DoPiece).Distinct()
						});

			var whereString = new List<string>();
			var sqlParameters = new List<SqlParameter>();
			var parameterIndex = 0;
			foreach (var documentType in documentsByType)
			{
				parameterIndex++;
				string fieldsParametrisableName = string.Format("@p{0}", parameterIndex);
				sqlParameters.Add(new SqlParameter(fieldsParametrisableName, documentType.DoType));
				Tuple<string, IEnumerable<SqlParameter>> tupleReturn = GetInClause(documentType.DoNumDocs, ref parameterIndex);

				sqlParameters.AddRange(tupleReturn.Item2);

				whereString.Add("(DO_Type = " + fieldsParametrisableName + " AND DO_Piece IN (" + tupleReturn.Item1 + "))");
			}

			var query = "SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE " + string.Join(" OR ", whereString);

			IGenericRepositoryV1 repository = GetNewGenericRepository();

			var dataTable = repository.GetData(query, sqlParameters);

			// Each row becomes (type, piece, provenance). DBNull cells keep 0 or null.
			if (dataTable?.Rows != null && dataTable.Rows != null && dataTable.Rows.Count >= 0)
			{
				var monObjet = new List<Tuple<short, string, short>>();
			    foreach (System.Data.DataRow row in dataTable.Rows)
			    {
			        var doType = (short) 0;
			        string doPiece = null;
			        var doProvenance = (short) 0;

			        var cellValue = row[0];

			        if (cellValue != DBNull.Value)
			        {
			            doPiece = Convert.ToString(cellValue);
			        }

			        cellValue = row[1];

			        if (cellValue != DBNull.Value)
			        {
			            doType = Convert.ToInt16(cellValue);
			        }

			        cellValue = row[2];

			        if (cellValue != DBNull.Value)
			        {
			            doProvenance = Convert.ToInt16(cellValue);
			        }

			        monObjet.Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
			    }
				return monObjet;
			}
			return null;
		}

		/// <summary>
		/// Adds one parameter per piece number, moving the shared counter forward, and returns the
		/// comma-joined names for the IN list.
		/// </summary>
		private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
		{
			var sqlParameters = new List<SqlParameter>();
			List<string> parameterList = new List<string>();
			foreach (var numeroDocument in numeroDocuments)
			{
				paramIndex++;
				var fieldsParametrisableName = string.Format("@p{0}", paramIndex);
				parameterList.Add(fieldsParametrisableName);
				sqlParameters.Add(new SqlParameter(fieldsParametrisableName, numeroDocument));
			}
			return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", parameterList), sqlParameters);
		}
		#endregion
		
		private Devise GetDevise(short idDevise)
		{
			return CacheHelper.GetDevise(idDevise);
		}
		
		/// <summary>
		/// The price is chosen by the line's own LigneTTC (HT price or TTC price). The returned
		/// type is forced to HT when the document has a currency. Example: a TTC line in a currency
		/// document returns the TTC price with TypePrix.HT, which is what GetF_DOCLIGNE first
		/// writes to DL_TTC.
		/// </summary>
		private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
		{
			TypePrix ligneTTC = ligneArticle.LigneTTC;
			if (devise != null) ligneTTC = TypePrix.HT;

			return new Tuple<decimal, TypePrix>(
				(ligneArticle.LigneTTC == TypePrix.HT ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC),
				ligneTTC);
		}

		/// <summary>
		/// Each factory builds a new repository on the shared Context, so every method works with
		/// its own instance rather than a cached one.
		/// </summary>
		private F_DOCENTETERepository GetNewF_DOCENTETERepository()
		{
			return new F_DOCENTETERepository(Context);
		}

		private IGenericRepositoryV1 GetNewGenericRepository()
		{
			return new GenericRepository(Context);
		}

		private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
		{
			return new F_DOCLIGNERepository(Context);
		}

		private F_DOCLIGNEEMPLRepository GetNewF_DOCLIGNEEMPLRepository()
		{
			return new F_DOCLIGNEEMPLRepository(Context);
		}

		private F_LOTSERIERepository GetNewF_LOTSERIERepository()
		{
			return new F_LOTSERIERepository(Context);
		}

		private DocumentLigneHelper GetNewDocumentLigneHelper()
		{
			return new DocumentLigneHelper(Manager);
		}

		/// <summary>
		/// Sub-helpers receive this helper's Manager and CacheHelper, so they share its caches
		/// while being created fresh for each call.
		/// </summary>
		private DocumentLigneCheckerHelper GetNewDocumentLigneCheckerHelper()
		{
			return new DocumentLigneCheckerHelper(Manager, CacheHelper);
		}

		private DocumentLigneStockHelper GetNewDocumentLigneStockHelper()
		{
			return new DocumentLigneStockHelper(Manager, CacheHelper);
		}

		private F_DOCLIGNETEXTRepository GetNewF_DOCLIGNETEXTRepository()
		{
			return new F_DOCLIGNETEXTRepository(Context);
		}

		private DocLigneEmplacementHelper GetNewDocLigneEmplacementHelper()
		{
			return new DocLigneEmplacementHelper(Manager, CacheHelper);
		}

		private CodeTaxeHelper GetNewCodeTaxeHelper()
		{
			return new CodeTaxeHelper(Manager, MinDateValue);
		}

		private ICacheHelper GetNewCacheHelper()
		{
			return new DocumentLigneCacheHelper(Manager);
		}

		private CMUPHelper GetNewCMUPHelper()
		{
			return new CMUPHelper(Manager);
		}

		private ParametreNomenclatureChecker GetNewParametreNomenclatureChecker()
		{
			return new ParametreNomenclatureChecker(Manager, CacheHelper);
		}

        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new FraisPortDocumentChecker();
        }
        #endregion
    }
	#endregion

}
