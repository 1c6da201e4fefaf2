/*
 * Validates the header fields of a commercial document before it is created or updated, and throws
 * an exception with a French message at the first rule that fails. CheckInfoDocumentStock and
 * CheckInfoDocumentInterne are the entry points for stock and internal documents. They call the
 * small Check* helpers, which each look one reference id up through the Manager services or a
 * repository built on the shared Context. By convention, most helpers treat zero or a negative id
 * as "not set" and skip the lookup. CheckConditionReglementDocument is the exception to pure
 * checking: after validating the payment terms, it stamps and completes the caller's list in
 * place.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using IFraisPortDocumentChecker = Veldevo.SageFramework.Bll.Interface.Gecomaes.IFraisPortDocumentChecker;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
	internal partial class DocumentHelper : AbstractSageManagerable
	{
		#region METHODES - PRIVATE

		/// <summary>
		/// The depot of a stock document travels in NumeroTiers as a number, so it is parsed before
		/// anything else. Text that is not an integer is reported as an unknown depot. An integer
		/// outside the Int16 range fails inside CheckDepot with the conversion message.
		/// </summary>
		private void CheckInfoDocumentStock(Document document)
		{
			CheckSectionAnalytique(document.SectionAnalytique);

			int depot = 0;
			if (int.TryParse(document.NumeroTiers, out depot))
				CheckDepot(depot);
			else
				throw new Exception(String.Format("Le dépôt '{0}' n'existe pas !", document.NumeroTiers));

			// CheckDepot accepts zero without any lookup, so a missing depot must be rejected
			// here. For example, NumeroTiers "0" parses and passes CheckDepot, then stops at this
			// line.
			if (depot == 0)
				throw new Exception("Le dépôt est obligatoire !");

			// A transfer between depots needs a second, destination depot in IdDepot. That depot
			// must be non-zero and must exist.
			if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
			{
				if (document.IdDepot == 0)
					throw new Exception(String.Format("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !", new object[0]));
				CheckDepot(document.IdDepot);
			}

			if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
				throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
		}

		/// <summary>
		/// SaisieDuRealise documents skip the type, tiers and reference checks and only have to
		/// leave the central purchasing number empty. Every other internal type goes through the
		/// full block. Both paths then end with the depot, section, collaborator and language
		/// checks.
		/// </summary>
		private void CheckInfoDocumentInterne(Document document)
		{
			if (document.TypeDocument != TypeDocument.SaisieDuRealise)
			{
				// The type is accepted only if it appears in the list returned by
				// GetDocumentTypeInterneLibelle.
				if (GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == document.TypeDocument).FirstOrDefault() == null)
					throw new Exception(String.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));

				if (!String.IsNullOrEmpty(document.NumeroTiers))
				{
					Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
					if (tiers == null)
						throw new ArgumentException(String.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));

					if (!(tiers is Client))
						throw new ArgumentException(String.Format("Le tiers {0} n'est pas un client !", document.NumeroTiers));
				}
				else
					throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");

				// The paying tiers is checked only when it is set and differs from the main tiers,
				// which was already proven to be a client just above.
				if (!String.IsNullOrEmpty(document.NumeroTiersPayeur) && (document.NumeroTiers != document.NumeroTiersPayeur))
				{
					Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
					if (tiers == null || !(tiers is Client))
						throw new Exception(String.Format("Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur));
				}

				CheckSoucheInterne(document.IdSouche);
				CheckCategorieTarifaire(document.IdCategorieTarifaire);
				CheckModeExpedition(document.IdModeExpedition);
				// The result is written back because CheckConditionLivraison turns 0 into 1, so
				// the document leaves this method with the normalised value.
				document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
				CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
				CheckDevise(document.IdDevise);
				CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
			}
			else if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
			{
				throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
			}

			CheckDepot(document.IdDepot);
			CheckSectionAnalytique(document.SectionAnalytique);
			CheckCollaborateur(document.IdCollaborateur, document.Domaine);
			CheckLangue(document);
		}

		/// <summary>
		/// Zero means no price category, so it is accepted without a lookup.
		/// </summary>
		private void CheckCategorieTarifaire(short idCategorieTarifaire)
		{
			if (idCategorieTarifaire != 0)
				if (this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
					throw new Exception(String.Format("La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire));
		}

		/// <summary>
		/// A non-zero index is accepted if it exists either as a purchase or as a sales accounting
		/// category. It fails only when both lookups return null.
		/// </summary>
		private void CheckCategorieComptable(short idCategorieComptable)
		{
			if (idCategorieComptable != 0)
				if (this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null &&
					this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
					throw new Exception(String.Format("La catégorie comptable '{0}' n'existe pas !", idCategorieComptable));
		}

		/// <summary>
		/// Validates the new shipping mode and then applies it to the lines of the stored document.
		/// The document is identified by DO_Type (cast to TypeDocument) and DO_Piece. The header
		/// field itself is not assigned here.
		/// </summary>
		private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
		{
			short idModeExpedition = CheckModeExpedition(value);
			GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
		}

		/// <summary>
		/// Unlike most checks in this file, there is no zero exemption: every parsed value, 0
		/// included, must exist. For example, the value "3" parses to 3 and is then looked up by
		/// index.
		/// </summary>
		private short CheckModeExpedition(object value)
		{
			short idModeExpedition;
			if (!Int16.TryParse(value.ToString(), out idModeExpedition))
				throw new Exception(String.Format("Impossible de convertir '{0}' en identifiant de mode d'expédition !", value));

			if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
				throw new ArgumentException(String.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));

			return idModeExpedition;
		}

		/// <summary>
		/// Negative ids are rejected and ids above 1 must exist. The values 0 and 1 are both
		/// returned as 1 without a lookup. For example, 0 returns 1, 1 returns 1, and 5 returns 5
		/// only if index 5 exists.
		/// </summary>
		private short CheckConditionLivraison(short idConditionLivraison)
		{
			if (idConditionLivraison < 0)
				throw new ArgumentException(String.Format("La condition de livraison {0} est invalide !", idConditionLivraison));

			if (idConditionLivraison > 1)
				if (Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
					throw new Exception(String.Format("La condition de livraison '{0}' n'existe pas !", idConditionLivraison));
			if (idConditionLivraison == 0)
				idConditionLivraison = 1;
			return idConditionLivraison;
		}

		/// <summary>
		/// The values -1 and 0 pass without a lookup, anything below -1 is rejected, and only
		/// positive ids must exist.
		/// </summary>
		private void CheckModeleReglement(int idModeleReglement)
		{
			if (idModeleReglement < -1)
				throw new ArgumentException(String.Format("La valeur de modèle de réglement {0} est invalide !", idModeleReglement));

			if (idModeleReglement > 0)
				if (Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
					throw new Exception(String.Format("Le modèle de règlement '{0}' n'existe pas !", idModeleReglement));
		}

		/// <summary>
		/// Any conversion failure, including overflow such as 40000, is rethrown as a generic depot
		/// message. Only positive ids are looked up; 0 and negative values are returned unchanged,
		/// so callers that require a depot must test the result themselves.
		/// </summary>
		private Int16 CheckDepot(object value)
		{
			Int16 idDepot = -1;
			try { idDepot = Convert.ToInt16(value); }
			catch
			{
				throw new Exception(String.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
			}

			if (idDepot > 0)
				if (Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot)).FirstOrDefault() == null)
					throw new Exception(String.Format("Le dépôt '{0}' n'existe pas !", idDepot));

			return idDepot;
		}

		/// <summary>
		/// The rate is assigned to DO_TxEscompte only after CheckEscompte has accepted it, so a
		/// rejected value leaves the header untouched.
		/// </summary>
		private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, object value)
		{
			decimal txEscompte = CheckEscompte(value);
			fDocEnTete.DO_TxEscompte = txEscompte;
		}

		/// <summary>
		/// The accepted range is from -999999999999.9999 up to 100 inclusive. For example, 12.5
		/// passes, 150 is rejected as above 100 %, and negative rates within the lower bound are
		/// accepted.
		/// </summary>
		private decimal CheckEscompte(object value)
		{
			decimal txEscompte = decimal.MinusOne;
			try { txEscompte = Convert.ToDecimal(value); }
			catch
			{
				throw new Exception(String.Format("Impossible de convertir '{0}' en valeur d'escompte !", value));
			}
			if (txEscompte > (decimal)100)
				throw new Exception(String.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", txEscompte));
			if (txEscompte < -999999999999.9999M)
				throw new Exception(String.Format("La valeur de l'escompte '{0}' est hors limite !", txEscompte));
			return txEscompte;
		}

		/// <summary>
		/// A null, empty or whitespace value passes and is returned as converted, without trimming.
		/// Any other value must resolve to an account in the analytic plan used for documents.
		/// </summary>
		private string CheckSectionAnalytique(object sectionAnalytique)
		{
			string stSectionAnalytique = ConvertObjectToString(sectionAnalytique);

			if (!String.IsNullOrWhiteSpace(stSectionAnalytique))
				if (GetSectionAnalytiquePlanAffaire(stSectionAnalytique) == null)
					throw new Exception(String.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
			return stSectionAnalytique;
		}

		private string ConvertObjectToString(object objet)
		{
			try { return Convert.ToString(objet); }
			catch { throw new Exception(String.Format("Erreur lors de la conversion de '{0}' en chaine de caractères !", objet)); }
		}

		/// <summary>
		/// The analytic plan number comes from P_ChpAnalDoc on the first commercial parameter row,
		/// and a null column reads as plan 0. The method returns null when the input is empty or
		/// when no parameter row exists, and callers treat both cases as "not found".
		/// </summary>
		private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
		{
			if (!String.IsNullOrEmpty(sectionAnalytique))
			{
				P_PARAMETRECIALRepository pParametreCialRepository = new P_PARAMETRECIALRepository(Context);
				P_PARAMETRECIAL pParametreCial = pParametreCialRepository.GetAll().FirstOrDefault();
				if (pParametreCial != null)
				{
					short idPlanAnalytique = pParametreCial.P_ChpAnalDoc.GetValueOrDefault();
					return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytique, sectionAnalytique);
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the section as stored on the matching account rather than the caller's input, or
		/// an empty string when nothing matches.
		/// </summary>
		private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
		{
			CompteAnalytique compteAnalytique = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
			if (compteAnalytique != null)
				return compteAnalytique.Section;

			return String.Empty;
		}

		/// <summary>
		/// The address is looked up within the given tiers, so an id that exists only under another
		/// tiers is rejected.
		/// </summary>
		private void CheckAdresseLivraison(string numeroTiers, Int32 idAdresseLivraison)
		{
			if (idAdresseLivraison > 0)
				if (Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) == null)
					throw new Exception(String.Format("L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison));
		}

		private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
		{
			if (idCollaborateur > 0)
			{
				var collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
				if (collaborateur == null)
					throw new Exception(String.Format("Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur));

				// Purchase documents need a buyer or a controller, while sales and internal
				// documents need a seller. Other domains only require the collaborator to exist.
				switch (domaineDocument)
				{
					case DomaineDocument.Achat:
						if (!collaborateur.EstAcheteur && !collaborateur.EstControleur)
							throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
						break;
					case DomaineDocument.Vente:
					case DomaineDocument.DocumentInterne:
						if (!collaborateur.EstVendeur)
							throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas du type Vendeur !");
						break;
				}
			}
		}

		private void CheckDevise(Int16 idDevise)
		{
			if (idDevise > 0)
				if (Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
					throw new Exception(String.Format("La devise '{0}' n'existe pas !", idDevise));
		}

		/// <summary>
		/// A stub row whose S_Intitule is null or empty counts as missing, so only named stubs are
		/// accepted. The same filter is used for sales and internal stubs below.
		/// </summary>
		private void CheckSoucheAchat(Int16 idSouche)
		{
			if (idSouche > 0)
			{
				P_SOUCHEACHATRepository pSoucheAchatRepository = new P_SOUCHEACHATRepository(Context);
				if (pSoucheAchatRepository.GetByWhere(
					"cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
					new List<SqlParameter>()
					{
						new SqlParameter("@ID", idSouche)
					}).FirstOrDefault() == null)
					throw new Exception(String.Format("La souche d'achat '{0}' n'existe pas !", idSouche));
			}
		}

		private void CheckSoucheVente(Int16 idSouche)
		{
			if (idSouche > 0)
			{
				P_SOUCHEVENTERepository pSoucheVenteRepository = new P_SOUCHEVENTERepository(Context);
				if (pSoucheVenteRepository.GetByWhere(
					"cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
					new List<SqlParameter>()
					{
						new SqlParameter("@ID", idSouche)
					}).FirstOrDefault() == null)
					throw new Exception(String.Format("La souche de vente '{0}' n'existe pas !", idSouche));
			}
		}

		private void CheckSoucheInterne(Int16 idSouche)
		{
			if (idSouche > 0)
			{
				P_SOUCHEINTERNERepository pSoucheInterneRepository = new P_SOUCHEINTERNERepository(Context);
				if (pSoucheInterneRepository.GetByWhere(
					"cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
					new List<SqlParameter>()
					{
						new SqlParameter("@ID", idSouche)
					}).FirstOrDefault() == null)
					throw new Exception(String.Format("La souche interne '{0}' n'existe pas !", idSouche));
			}
		}

		/// <summary>
		/// The central must be an existing client that is not itself attached to another central.
		/// This allows only one level of central purchasing.
		/// </summary>
		private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
		{
			if (!String.IsNullOrWhiteSpace(numeroCentraleAchat))
			{
				Tiers tiersCa = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
				if (tiersCa == null)
					throw new Exception(String.Format("La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat));
				Client clientCa = tiersCa as Client;
				if (clientCa == null)
					throw new Exception(String.Format("La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat));
				if (!String.IsNullOrEmpty(clientCa.NumeroCentraleAchat))
					throw new ApplicationException("La centrale d'achat '" + clientCa.NumeroTiers + "' possède une centrale d'achat '" + clientCa.NumeroCentraleAchat + "'. Le client '" + clientCa.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !");
			}
		}

		private void CheckLangue(Document document)
		{
			EnumChecker.CheckIsValidPropertyValue(document.Langue, "Langue");
		}

		/// <summary>
		/// A new checker is created for every call, so no state is kept between documents.
		/// </summary>
		private void CheckFraisPortData(Document document)
		{
			GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
		}

		/// <summary>
		/// Each enum property is wrapped in its own action and the whole list is handed to
		/// EnumChecker.ExecuteCheckIsValidValueActions.
		/// </summary>
		private void CheckEnumsValueValidity(Document document)
		{
			EnumChecker.ExecuteCheckIsValidValueActions(
			new List<System.Action>
				{
					() => EnumChecker.CheckIsValidPropertyValue(document.Domaine,"Domaine"),
					() => EnumChecker.CheckIsValidPropertyValue(document.Langue,"Langue"),
					() => EnumChecker.CheckIsValidPropertyValue(document.Provenance,"Provenance"),
					() => EnumChecker.CheckIsValidPropertyValue(document.Statut,"Statut"),
					() => EnumChecker.CheckIsValidPropertyValue(document.TypeDocument,"TypeDocument"),
					() => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition,"TypeFraisExpedition"),
					() => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort,"TypeFrancoPort"),
					() => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition,"TypePrixFraisExpedition"),
					() => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort,"TypePrixFrancoPort"),
				}
			);
		}

		#endregion METHODES - PRIVATE

		#region METHODES - INTERNE

		/// <summary>
		/// Used before changing a document. The document must exist and must not be reported as in
		/// use by UtilitiesManager.IsDocumentInUse.
		/// </summary>
		internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
		{
			Document document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
			if (document == null)
				throw new ArgumentException(String.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));

			if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
				throw new ArgumentException(String.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));

			return document;
		}

		/// <summary>
		/// All validation runs before the list is modified, so rejected input leaves the caller's
		/// list unchanged. On success, the same list object is stamped with the document keys and
		/// is guaranteed to hold exactly one balance line.
		/// </summary>
		internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
		{
			if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
				throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");

			// Each distinct payment mode is looked up once, and all unknown ones are reported
			// together. For example, unknown modes 7 and 9 produce "'7','9'" in the message.
			IEnumerable<Int16> IdReglements = conditionsReglementDocument.Select(x => x.IdReglement).Distinct();
			List<short> idReglementsNotExists = new List<short>();
			foreach (Int16 idReglement in IdReglements)
				if (this.Manager.Maestria.ModeReglementManager.GetByIndice(idReglement) == null)
					idReglementsNotExists.Add(idReglement);

			if (idReglementsNotExists.Count() > 0)
				throw new Exception("Les modes de réglement " + string.Join(",", idReglementsNotExists.Select(o => string.Format("'{0}'", o))) + " n'existent pas !");

			// A non-balance line may carry a percentage or an amount, but not both. The balance
			// line is exempt because its values are cleared below.
			if (conditionsReglementDocument.Any(o => !o.Equilibre && o.Pourcent != 0 && o.Montant != 0))
				throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");

			conditionsReglementDocument.ForEach(o =>
			{
				o.DomaineDocument = document.Domaine;
				o.TypeDocument = document.TypeDocument;
				o.NumeroDocument = document.NumeroDocument;
			});

			// When no balance line is given, one is appended with payment mode 1 and the document
			// date. An existing balance line keeps its mode and date but has its percentage and
			// amounts reset to zero.
			var equilibre = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre);
			if (equilibre == null)
			{
				equilibre = new ConditionReglementDocument
				{
					DomaineDocument = document.Domaine,
					TypeDocument = document.TypeDocument,
					NumeroDocument = document.NumeroDocument,
					DatePaiement = document.Date,
					Equilibre = true,
					IdReglement = (short)1
				};
				conditionsReglementDocument.Add(equilibre);
			}
			else
			{
				equilibre.Pourcent = 0.0M;
				equilibre.Montant = 0.0M;
				equilibre.MontantDevise = 0.0M;
			}
		}

		/// <summary>
		/// Payment schedules may be changed only on purchase or sales documents that are not posted
		/// invoices, not validated, and have no F_REGLECH row yet.
		/// </summary>
		internal void CheckValiditeConditionReglement(Document document)
		{
			if (document.Domaine != DomaineDocument.Achat && document.Domaine != DomaineDocument.Vente)
				throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");

			if ((document.TypeDocument == TypeDocument.FactureComptabiliseeAchat) || (document.TypeDocument == TypeDocument.FactureComptabiliseeVente))
				throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");

			if (document.EstValide)
				throw new Exception("Il est impossible de modifier les réglements d'un document validé !");

			if (ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
				throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
		}

		/// <summary>
		/// Runs a COUNT on F_REGLECH for the piece number and type, using the schema prefix from
		/// Context. WITH (NOLOCK) lets the count read uncommitted rows. A null table or a DBNull
		/// count gives false, and any count above zero gives true.
		/// </summary>
		private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
		{
			if (String.IsNullOrEmpty(numeroDocument)) throw new ArgumentNullException("numeroDocument");

			System.Data.DataTable dataTable = GetNewGenericRepository().GetData(
				$"SELECT COUNT(1) FROM {Context.SchemaPrefix}F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type",
				new List<System.Data.SqlClient.SqlParameter>
				{
					new SqlParameter("@DO_Piece", numeroDocument),
					new SqlParameter("@DO_Type", (short)typeDocument)
				});

			if (dataTable?.Rows?.Count >= 0)
			{
				DataRow row = dataTable.Rows[0];
				if (row[0] != DBNull.Value)
					return System.Convert.ToInt32(row[0]) > 0;
			}

			return false;
		}

		#region GETTERS CUSTOM REPOSITORY

		/// <summary>
		/// Each getter below builds a new instance on the current Context or Manager, so nothing is
		/// cached between calls.
		/// </summary>
		private F_DOCENTETERepository GetNewF_DOCENTETERepository()
		{
			return new F_DOCENTETERepository(this.Context);
		}

		private Bll.I7_70.Helper.Common.ReglementTiersHelper GetNewReglementTiersHelper()
		{
			return new Bll.I7_70.Helper.Common.ReglementTiersHelper(this.Manager);
		}

		private F_DOCREGLRepository GetNewF_DOCREGLRepository()
		{
			return new F_DOCREGLRepository(this.Context);
		}

		/// <summary>
		/// The checker comes from the I7_70 helper namespace and is returned through the Gecomaes
		/// interface.
		/// </summary>
		private Bll.Interface.Gecomaes.IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
		{
			return new Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();
		}

		private DocumentLigneHelper GetNewDocumentLigneHelper()
		{
			return new DocumentLigneHelper(this.Manager);
		}

		private IGenericRepositoryV1 GetNewGenericRepository()
		{
			return new GenericRepository(Context);
		}

		#endregion

		#endregion METHODES - INTERNE

	}
}
