/*
 * Loads and validates sales and purchase documents, checks and normalizes their payment-condition
 * lists, decides whether a document's payment schedule may still be edited, and builds tracking
 * entries for header changes. GetUpdateTrackingInfo compares a new header with an old one and
 * calls GetTrackingDescriptionId. That method reloads the document through
 * GetDocumentThrowExceptionIfNullOrInUse and its tiers through GetTiersThrowExceptionIfNull, so
 * building a tracking entry throws when either is missing or the document is in use.
 * CheckConditionReglementDocument changes the list it receives, stamping keys and guaranteeing one
 * balance line. The GetNew* methods return a fresh repository or helper on each call, bound to
 * Context or Manager.
 */
using Veldevo.SageFramework.Bll._100C_V5;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
	internal partial class DocumentHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Fetches the document by type and number and throws ArgumentException if it does not
		/// exist or if UtilitiesManager reports it in use. A returned document is therefore never
		/// null and was not in use when checked.
		/// </summary>
		internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
		{
			Document document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
			if (document == null)
			{
				throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
			}
			if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
			{
				throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
			}
			return document;
		}

		/// <summary>
		/// Validates the caller's list, then edits it in place. It allows at most one Equilibre
		/// line, requires every payment mode to exist, and forbids both Pourcent and Montant on a
		/// non-balance line. It then stamps the document keys on every line and ensures the list
		/// ends up with exactly one balance line.
		/// </summary>
		internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
		{
			// Counting Equilibre lines first means a list with two balance lines is rejected
			// before any lookup runs.
			if (conditionsReglementDocument.Where((ConditionReglementDocument c) => c.Equilibre).Count<ConditionReglementDocument>() > 1)
			{
				throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");
			}
			List<short> list = new List<short>();
			// Each distinct IdReglement is looked up once, and every unknown one is collected.
			// With lines using modes 2, 5 and 5, where 5 is unknown, the error names '5' once.
			foreach (short idReglement in (from x in conditionsReglementDocument
			select x.IdReglement).Distinct<short>())
			{
				if (this.Manager.Maestria.ModeReglementManager.GetByIndice(idReglement) == null)
				{
					list.Add(idReglement);
				}
			}
			if (list.Count<short>() > 0)
			{
				throw new Exception("Les modes de réglement " + string.Join(",", from o in list
				select string.Format("'{0}'", o)) + " n'existent pas !");
			}
			// The balance line is exempt because its Pourcent and Montant are reset to zero below.
			if (conditionsReglementDocument.Any((ConditionReglementDocument o) => !o.Equilibre && o.Pourcent != 0.0m && o.Montant != 0.0m))
			{
				throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");
			}
			// Every caller-supplied line is re-keyed to this document, overwriting any domain,
			// type or number it carried.
			conditionsReglementDocument.ForEach(delegate(ConditionReglementDocument o)
			{
				o.DomaineDocument = document.Domaine;
				o.TypeDocument = document.TypeDocument;
				o.NumeroDocument = document.NumeroDocument;
			});
			ConditionReglementDocument conditionReglementDocument = conditionsReglementDocument.FirstOrDefault((ConditionReglementDocument o) => o.Equilibre);
			// With no balance line, including an empty input list, a new one is appended. It uses
			// mode 1 and the document date, with zero amounts by default.
			if (conditionReglementDocument == null)
			{
				conditionReglementDocument = new ConditionReglementDocument
				{
					DomaineDocument = document.Domaine,
					TypeDocument = document.TypeDocument,
					NumeroDocument = document.NumeroDocument,
					DatePaiement = document.Date,
					Equilibre = true,
					IdReglement = 1
				};
				conditionsReglementDocument.Add(conditionReglementDocument);
			}
			else
			{
				// An existing balance line keeps its mode and date, but any amounts the caller put
				// on it are discarded.
				conditionReglementDocument.Pourcent = 0m;
				conditionReglementDocument.Montant = 0m;
				conditionReglementDocument.MontantDevise = 0m;
			}
		}

		/// <summary>
		/// Runs cheap in-memory checks first: the domain must be Achat or Vente, the document must
		/// not be a posted invoice, and it must not be validated. Only then does it query
		/// F_REGLECH, so the database is hit only when the earlier guards pass.
		/// </summary>
		internal void CheckValiditeConditionReglement(Document document)
		{
			if (document.Domaine != DomaineDocument.Achat && document.Domaine != DomaineDocument.Vente)
			{
				throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
			}
			if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat || document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
			{
				throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
			}
			bool estValide = document.EstValide;
			if (estValide)
			{
				throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
			}
			if (this.ExistFREGLECH(document))
			{
				throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
			}
		}

		/// <summary>
		/// Runs a parameterized COUNT on F_REGLECH for the piece number and document type. It reads
		/// the single scalar and returns true when it is above zero. A null table or a DBNull value
		/// gives false, and an empty number throws before any query.
		/// </summary>
		private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
		{
			if (string.IsNullOrEmpty(numeroDocument))
			{
				throw new ArgumentNullException("numeroDocument");
			}
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@DO_Piece", numeroDocument),
				new SqlParameter("@DO_Type", (short)typeDocument)
			};
			// The schema prefix is concatenated into the SQL, while the piece and type are passed
			// as parameters. The type is cast to short to match DO_Type.
			DataTable dataTable = this.GetNewGenericRepository().GetData("SELECT COUNT(1) FROM " + Context.SchemaPrefix + "F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type", parameters);
			if (dataTable != null && dataTable.Rows != null)
			{
				int? rowCount = dataTable.Rows?.Count;
				if (rowCount.GetValueOrDefault() >= 0 & rowCount != null)
				{
					DataRow dataRow = dataTable.Rows[0];
					if (dataRow[0] != DBNull.Value)
					{
						return Convert.ToInt32(dataRow[0]) > 0;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Null guard for the document overload, which only forwards its number and type.
		/// </summary>
		private bool ExistFREGLECH(Document document)
		{
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
			return this.ExistFREGLECH(document.NumeroDocument, document.TypeDocument);
		}

		/// <summary>
		/// Returns the tiers or throws ArgumentException naming the number. Callers can dereference
		/// the result without checking.
		/// </summary>
		private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
		{
			Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
			if (tiers == null)
			{
				throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
			}
			return tiers;
		}

		/// <summary>
		/// Hands the creator GUID to the user checker in the context of the commercial-management
		/// application and returns whatever that checker yields.
		/// </summary>
		private Guid? CheckGuidCreateur(Guid? guidCreateur)
		{
			return this.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
		}

		/// <summary>
		/// Builds a new F_DOCENTETE by copying the listed columns one by one. Any column not listed
		/// here, such as cbMarq, is left at its default on the copy. A column added to the entity
		/// later must be added here too or the copy will lack it.
		/// </summary>
		private F_DOCENTETE Clone(F_DOCENTETE fDocEntete)
		{
			return new F_DOCENTETE
			{
				DO_Domaine = fDocEntete.DO_Domaine,
				DO_Type = fDocEntete.DO_Type,
				DO_Piece = fDocEntete.DO_Piece,
				DO_Date = fDocEntete.DO_Date,
				DO_Ref = fDocEntete.DO_Ref,
				DO_Tiers = fDocEntete.DO_Tiers,
				CO_No = fDocEntete.CO_No,
				DO_Period = fDocEntete.DO_Period,
				DO_Devise = fDocEntete.DO_Devise,
				DO_Cours = fDocEntete.DO_Cours,
				DE_No = fDocEntete.DE_No,
				LI_No = fDocEntete.LI_No,
				CT_NumPayeur = fDocEntete.CT_NumPayeur,
				DO_Expedit = fDocEntete.DO_Expedit,
				DO_NbFacture = fDocEntete.DO_NbFacture,
				DO_BLFact = fDocEntete.DO_BLFact,
				DO_TxEscompte = fDocEntete.DO_TxEscompte,
				DO_Reliquat = fDocEntete.DO_Reliquat,
				DO_Imprim = fDocEntete.DO_Imprim,
				CA_Num = fDocEntete.CA_Num,
				DO_Coord01 = fDocEntete.DO_Coord01,
				DO_Coord02 = fDocEntete.DO_Coord02,
				DO_Coord03 = fDocEntete.DO_Coord03,
				DO_Coord04 = fDocEntete.DO_Coord04,
				DO_Souche = fDocEntete.DO_Souche,
				DO_DateLivr = fDocEntete.DO_DateLivr,
				DO_Condition = fDocEntete.DO_Condition,
				DO_Tarif = fDocEntete.DO_Tarif,
				DO_Colisage = fDocEntete.DO_Colisage,
				DO_TypeColis = fDocEntete.DO_TypeColis,
				DO_Transaction = fDocEntete.DO_Transaction,
				DO_Langue = fDocEntete.DO_Langue,
				DO_Ecart = fDocEntete.DO_Ecart,
				DO_Regime = fDocEntete.DO_Regime,
				N_CatCompta = fDocEntete.N_CatCompta,
				DO_Ventile = fDocEntete.DO_Ventile,
				AB_No = fDocEntete.AB_No,
				DO_DebutAbo = fDocEntete.DO_DebutAbo,
				DO_FinAbo = fDocEntete.DO_FinAbo,
				DO_DebutPeriod = fDocEntete.DO_DebutPeriod,
				DO_FinPeriod = fDocEntete.DO_FinPeriod,
				CG_Num = fDocEntete.CG_Num,
				DO_Statut = fDocEntete.DO_Statut,
				DO_Heure = fDocEntete.DO_Heure,
				CA_No = fDocEntete.CA_No,
				CO_NoCaissier = fDocEntete.CO_NoCaissier,
				DO_Transfere = fDocEntete.DO_Transfere,
				DO_Cloture = fDocEntete.DO_Cloture,
				DO_NoWeb = fDocEntete.DO_NoWeb,
				DO_Attente = fDocEntete.DO_Attente,
				DO_Provenance = fDocEntete.DO_Provenance,
				CA_NumIFRS = fDocEntete.CA_NumIFRS,
				MR_No = fDocEntete.MR_No,
				DO_TypeFrais = fDocEntete.DO_TypeFrais,
				DO_ValFrais = fDocEntete.DO_ValFrais,
				DO_TypeLigneFrais = fDocEntete.DO_TypeLigneFrais,
				DO_TypeFranco = fDocEntete.DO_TypeFranco,
				DO_ValFranco = fDocEntete.DO_ValFranco,
				DO_TypeLigneFranco = fDocEntete.DO_TypeLigneFranco,
				DO_Taxe1 = fDocEntete.DO_Taxe1,
				DO_TypeTaux1 = fDocEntete.DO_TypeTaux1,
				DO_TypeTaxe1 = fDocEntete.DO_TypeTaxe1,
				DO_Taxe2 = fDocEntete.DO_Taxe2,
				DO_TypeTaux2 = fDocEntete.DO_TypeTaux2,
				DO_TypeTaxe2 = fDocEntete.DO_TypeTaxe2,
				DO_Taxe3 = fDocEntete.DO_Taxe3,
				DO_TypeTaux3 = fDocEntete.DO_TypeTaux3,
				DO_TypeTaxe3 = fDocEntete.DO_TypeTaxe3,
				DO_MajCpta = fDocEntete.DO_MajCpta,
				DO_Motif = fDocEntete.DO_Motif,
				CT_NumCentrale = fDocEntete.CT_NumCentrale,
				DO_Contact = fDocEntete.DO_Contact,
				DO_FactureElec = fDocEntete.DO_FactureElec,
				DO_TypeTransac = fDocEntete.DO_TypeTransac,
				DO_DateLivrRealisee = fDocEntete.DO_DateLivrRealisee,
				DO_DateExpedition = fDocEntete.DO_DateExpedition,
				DO_FactureFrs = fDocEntete.DO_FactureFrs,
				DO_PieceOrig = fDocEntete.DO_PieceOrig,
				DO_GUID = fDocEntete.DO_GUID,
				DO_EStatut = fDocEntete.DO_EStatut,
				DO_StatutBAP = fDocEntete.DO_StatutBAP,
				DO_DemandeRegul = fDocEntete.DO_DemandeRegul,
				ET_No = fDocEntete.ET_No,
				DO_Valide = fDocEntete.DO_Valide,
				DO_Coffre = fDocEntete.DO_Coffre,
				DO_CodeTaxe1 = fDocEntete.DO_CodeTaxe1,
				DO_CodeTaxe2 = fDocEntete.DO_CodeTaxe2,
				DO_CodeTaxe3 = fDocEntete.DO_CodeTaxe3,
				DO_TotalHT = fDocEntete.DO_TotalHT,
				cbCreateur = fDocEntete.cbCreateur,
				cbCreation = fDocEntete.cbCreation,
				cbCreationUser = fDocEntete.cbCreationUser,
				DO_TotalHTNet = fDocEntete.DO_TotalHTNet,
				DO_TotalTTC = fDocEntete.DO_TotalTTC,
				DO_NetAPayer = fDocEntete.DO_NetAPayer,
				DO_MontantRegle = fDocEntete.DO_MontantRegle,
				DO_RefPaiement = fDocEntete.DO_RefPaiement,
				DO_AdressePaiement = fDocEntete.DO_AdressePaiement,
				DO_PaiementLigne = fDocEntete.DO_PaiementLigne,
				DO_MotifDevis = fDocEntete.DO_MotifDevis,
				DO_TVADebit = fDocEntete.DO_TVADebit,
				EB_No = fDocEntete.EB_No,
				DO_RefExterne = fDocEntete.DO_RefExterne,
				CFAR_No = fDocEntete.CFAR_No,
				FAC_No = fDocEntete.FAC_No,
				DO_Exclure = fDocEntete.DO_Exclure,
				DO_CodeService = fDocEntete.DO_CodeService
			};
		}

		/// <summary>
		/// Compares the escompte rate and shipping fee of two headers and returns null when both
		/// are unchanged. Otherwise it returns a Modification entry whose text lists the old
		/// values. If only the rate went from 2 to 3, the text is "Taux escompte 2%"; if the fee
		/// also changed from 15, it becomes "Taux escompte 2% - Frais port 15".
		/// </summary>
		private TrackingInfo GetUpdateTrackingInfo(F_DOCENTETE fDocEntete, F_DOCENTETE oldFDocEntete, Guid? guidUtilisateur)
		{
			List<string> messages = new List<string>();
			decimal? do_TxEscompte = fDocEntete.DO_TxEscompte;
			decimal? do_TxEscompte2 = oldFDocEntete.DO_TxEscompte;
			// This is nullable equality: values match only when both are null or both hold the
			// same number. A change from null to 0 therefore counts as a change, yet it prints as
			// 0 because GetValueOrDefault is used.
			if (!(do_TxEscompte.GetValueOrDefault() == do_TxEscompte2.GetValueOrDefault() & do_TxEscompte != null == (do_TxEscompte2 != null)))
			{
				messages.Add(string.Format("Taux escompte {0}%", oldFDocEntete.DO_TxEscompte.GetValueOrDefault()));
			}
			// The two locals are reused with their roles swapped, which is harmless because the
			// comparison is symmetric.
			do_TxEscompte2 = fDocEntete.DO_ValFrais;
			do_TxEscompte = oldFDocEntete.DO_ValFrais;
			if (!(do_TxEscompte2.GetValueOrDefault() == do_TxEscompte.GetValueOrDefault() & do_TxEscompte2 != null == (do_TxEscompte != null)))
			{
				messages.Add(string.Format("Frais port {0}", oldFDocEntete.DO_ValFrais.GetValueOrDefault()));
			}
			TrackingInfo result;
			if (messages.Count == 0)
			{
				result = null;
			}
			else
			{
				// The entry points at the new header's cbMarq. Building DescriptionId reloads the
				// document, so this step throws if the document is missing or now in use.
				result = new TrackingInfo
				{
					Createur = "W100",
					DescriptionId = this.GetTrackingDescriptionId(oldFDocEntete, null),
					DescriptionValeur = string.Join(" - ", messages),
					GuidUtilisateur = guidUtilisateur,
					ItemId = fDocEntete.cbMarq,
					NomTable = "F_DOCENTETE",
					TypeOperation = (short)TypeOperation.Modification
				};
			}
			return result;
		}

		/// <summary>
		/// Joins the document-type label, the date in dd/MM/yy format and the tiers label with " -
		/// ", skipping null parts. A tiers that is neither client nor supplier therefore yields
		/// only two parts. When no TrackingHelper is passed, a new one is created.
		/// </summary>
		private string GetTrackingDescriptionId(F_DOCENTETE fdocEntete, TrackingHelper trackingHelper = null)
		{
			// DO_Type.Value throws if the header has no type. The lookup also enforces that the
			// document exists and is not in use.
			Document document = this.GetDocumentThrowExceptionIfNullOrInUse((TypeDocument)fdocEntete.DO_Type.Value, fdocEntete.DO_Piece);
			Tiers tiers = this.GetTiersThrowExceptionIfNull(document.NumeroTiers);
			if (trackingHelper == null)
			{
				trackingHelper = this.GetNewTrackingHelper();
			}
			return string.Join(" - ", (from o in new List<string>
			{
				trackingHelper.GetUserFriendlyTrackedTypeDocument(document),
				"Date " + document.Date.ToString("dd/MM/yy"),
				this.GetUserFriendlyTiers(tiers)
			}
			where o != null
			select o).ToList<string>());
		}

		private MotifPerteDevis GetMotifPerteDevisThrowExceptionIfNull(int idMotifPerteDevis)
		{
			// Returns the lost-quote reason or throws ArgumentException naming the id.
			MotifPerteDevis motifPerteDevis = this.Manager.Gecomaes.DocumentManager.GetMotifPerteDevis(idMotifPerteDevis);
			if (motifPerteDevis == null)
			{
				throw new ArgumentException(string.Format("Le motif de perte de devis de vente {0} n'existe pas !", idMotifPerteDevis));
			}
			return motifPerteDevis;
		}

		/// <summary>
		/// Produces "Client &lt;number&gt;" or "Fournisseur &lt;number&gt;", and null for any other
		/// tiers type, which GetTrackingDescriptionId then drops.
		/// </summary>
		private string GetUserFriendlyTiers(Tiers tiers)
		{
			TypeTiers typeTiers = tiers.TypeTiers;
			if (typeTiers != TypeTiers.Client)
			{
				if (typeTiers == TypeTiers.Fournisseur)
				{
					return "Fournisseur " + tiers.NumeroTiers;
				}
			}
			else
			{
				return "Client " + tiers.NumeroTiers;
			}
			return null;
		}

		/// <summary>
		/// Among the tiers' non-null routes, picks the one with the smallest IdentifiantUnique and
		/// stores its Index in CFAR_No. If the list is null or holds no route, CFAR_No is left as
		/// it was.
		/// </summary>
		private void SetFirstRoutageActifClient(F_DOCENTETE document, string numeroTiers)
		{
			IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueListeDuTiers = this.Manager.CommonManager.RoutageReceptionFactureElectroniqueManager.GetRoutageReceptionFactureElectroniqueListeDuTiers(numeroTiers);
			if (routageReceptionFactureElectroniqueListeDuTiers != null)
			{
				RoutageReceptionFactureElectronique routageReceptionFactureElectronique = (from o in from o in routageReceptionFactureElectroniqueListeDuTiers
				where o != null
				select o
				orderby o.IdentifiantUnique
				select o).FirstOrDefault<RoutageReceptionFactureElectronique>();
				if (routageReceptionFactureElectronique != null)
				{
					document.CFAR_No = new int?(routageReceptionFactureElectronique.Index);
				}
			}
		}

		/// <summary>
		/// Each factory below returns a new instance per call and keeps no cache, so callers must
		/// not expect shared state between two calls.
		/// </summary>
		private F_DOCENTETERepository GetNewF_DOCENTETERepository()
		{
			return new F_DOCENTETERepository(Context);
		}

		private ReglementTiersHelper GetNewReglementTiersHelper()
		{
			return new ReglementTiersHelper(this.Manager);
		}

		private F_DOCREGLRepository GetNewF_DOCREGLRepository()
		{
			return new F_DOCREGLRepository(Context);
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
			return new GenericRepository(Context);
		}

		/// <summary>
		/// User cache and user checker come from GlobalFactory, not from Context or Manager.
		/// </summary>
		private IUserCacheHelper GetNewUserCacheHelper()
		{
			return GlobalFactory.Helpers.GetNewUserCacheHelper();
		}

		private TrackingHelper GetNewTrackingHelper()
		{
			return new TrackingHelper(this.Manager);
		}

		private IGuidUserChecker GetNewGuidUserChecker()
		{
			return GlobalFactory.Checkers.GetNewGuidUserChecker();
		}

		/// <summary>
		/// Goes through the UserCacheHelper property rather than GetNewUserCacheHelper. The name is
		/// resolved against the instance's TypeApplicationSageCollection.
		/// </summary>
		private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
		{
			return this.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, this.TypeApplicationSageCollection);
		}
	}
}
