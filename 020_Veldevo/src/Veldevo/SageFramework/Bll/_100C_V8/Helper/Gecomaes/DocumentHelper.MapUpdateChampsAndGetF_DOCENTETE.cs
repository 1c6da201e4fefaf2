/*
 * Converts loosely typed values into checked fields of a Sage document header (F_DOCENTETE), and
 * builds new headers for sales, purchase and stock documents from a Document business object. The
 * check methods turn an object into a date, number or status. They throw an exception with a
 * French message when the conversion or a lookup through Manager fails, and the map methods then
 * write the result onto the header. Each builder starts from GetNewF_DOCENTETE, sets fixed
 * defaults, picks regime and transaction codes from the document type, then copies document values
 * so that later assignments override the defaults. Many ids are copied only when positive, so
 * otherwise the header keeps its earlier value.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
	internal partial class DocumentHelper : AbstractSageManagerable
	{
		#region Check

		/// <summary>
		/// A null value returns MinDateValue untouched. A string containing "/Date", the serialized
		/// .NET form such as "/Date(...)/", goes to DateHelper, and anything else goes to
		/// Convert.ToDateTime. If either throws, DateTime.TryParse on the text is the last chance
		/// before an ArgumentException. Every parsed date then passes through GetMinValueOfInvalid.
		/// </summary>
		private DateTime CheckDateLivraison(object value)
		{
			DateTime dt = MinDateValue;

			if (value != null)
			{
				try
				{
					// On gère le cas des littéraux .NET qui ne peuvent pas être convertie par le Convert.ToDateTime ou le DateTime.Parse
					if (value.ToString().Contains("/Date"))
					{
						dt = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
					}
					else
					{
						dt = Convert.ToDateTime(value);
					}
				}
				catch
				{
					if (!DateTime.TryParse(value.ToString(), out dt))
						throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en une date !", value));
				}

				dt = Manager.CommonManager.DateManager.GetMinValueOfInvalid(dt);
			}

			return dt;
		}

		/// <summary>
		/// Writes the date exactly as given; unlike the builders below, no GetStartOfDay is
		/// applied, so any time part is kept.
		/// </summary>
		private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
		{
			fDocEnTete.DO_DateLivr = date;
		}

		/// <summary>
		/// A null value becomes an empty string; any other value goes through TextHelper.LimitText
		/// with a limit of 25.
		/// </summary>
		private string ConvertToDoCoord(object value)
		{
			if (value != null)
				return TextHelper.LimitText(value.ToString(), 25);
			else
				return string.Empty;
		}






		/// <summary>
		/// The header is not written here: the checked mode goes, with the header's type and piece
		/// number, to a new document line helper that applies it, and this helper is passed along.
		/// DO_Type.Value throws if DO_Type has no value.
		/// </summary>
		private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
		{
			short mode = CheckModeExpedition(value);

			GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)(int)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, mode, this);
		}

		/// <summary>
		/// The text form of the value must parse as a short, so "3" gives 3 while "abc" or "70000"
		/// throws. The id must then be found by ModeExpeditionManager.GetByIndice.
		/// </summary>
		private short CheckModeExpedition(object value)
		{
			short id;
			if (!short.TryParse(value.ToString(), out id))
				throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de mode d'expédition !", value));
			if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(id) == null)
				throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", id));

			return id;
		}





		/// <summary>
		/// A null value stores null in DO_Ref, not an empty string; otherwise the text goes through
		/// TextHelper.LimitText with a limit of 17.
		/// </summary>
		private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
		{
			string reference = null;
			if (value != null)
				reference = TextHelper.LimitText(value.ToString(), 17);

			fDocEnTete.DO_Ref = reference;
		}





		private void CheckAndMapChampsDepot(F_DOCENTETE fDocEnTete, object value)
		{
			var depot = CheckDepot(value);
			fDocEnTete.DE_No = depot;
		}

		/// <summary>
		/// Convert.ToInt16 turns null into 0 and fails on text such as "abc" or on out-of-range
		/// numbers such as 40000; both failures are rethrown as an Exception. Only positive numbers
		/// are looked up among the depots from StockManager. Zero and negative values are returned
		/// without a lookup, so 0 can reach DE_No.
		/// </summary>
		private short CheckDepot(object value)
		{
			short d = -1;

			try
			{
				d = Convert.ToInt16(value);
			}
			catch
			{
				throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
			}

			if (d > 0)
			{
				if (Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, d)).FirstOrDefault() == null)
					throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", d));
			}

			return d;
		}

		private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, object value)
		{
			var escompte = CheckEscompte(value);
			fDocEnTete.DO_TxEscompte = escompte;
		}

		/// <summary>
		/// Convert.ToDecimal maps null to 0. The rate may be at most 100, so 100 passes and 100.5
		/// throws, while values down to -999999999999.9999 pass the lower bound.
		/// </summary>
		private decimal CheckEscompte(object value)
		{
			decimal escompte = -1;

			try
			{
				escompte = Convert.ToDecimal(value);
			}
			catch
			{
				throw new Exception(string.Format("Impossible de convertir '{0}' en valeur d'escompte !", value));
			}

			if (escompte > 100M)
				throw new Exception(string.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", escompte));
			if (escompte < -999999999999.9999M)
				throw new Exception(string.Format("La valeur de l'escompte '{0}' est hors limite !", escompte));

			return escompte;
		}





		/// <summary>
		/// Converts the input, applies the Perdu and Archive rules, then asks SetStatutDocument to
		/// apply the status with false as its last argument. Reading DO_Statut back detects when
		/// the validation circuit left the status unchanged, and that case raises an
		/// ArgumentException instead of silently keeping the old status.
		/// </summary>
		private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
		{
			StatutMotifDevis statutMotifDevis = ConvertToStatutMotifDevis(statut);
			CheckStatutPerduMotif(((TypeDocument)fDocEnTete.DO_Type), statutMotifDevis.StatutDocument, statutMotifDevis.IdMotifPerteDevis);
			int numeroStatut = (int)statutMotifDevis.StatutDocument;
			SetStatutDocument(fDocEnTete, numeroStatut, false);

			if (fDocEnTete.DO_Statut != numeroStatut)
				throw new ArgumentException(string.Format("Le statut n'a pas été modifié ! Le circuit de validation des '{0}' ne gère pas le statut '{1}' !", (TypeDocument)fDocEnTete.DO_Type, (StatutDocument)numeroStatut));

			// Motif ids are stored zero-based: an IdMotifPerteDevis of 3 is written as 2. The 0
			// that ConvertToStatutMotifDevis sets for every status other than Perdu is written as
			// 0.
			fDocEnTete.DO_MotifDevis = (short)(statutMotifDevis.IdMotifPerteDevis > 0 ? statutMotifDevis.IdMotifPerteDevis - 1 : 0);
		}

		/// <summary>
		/// Perdu is allowed only on a DevisVente and needs a positive motif id that
		/// GetMotifPerteDevisThrowExceptionIfNull can resolve. Archive is allowed only on a
		/// DevisVente, and any other status passes without checks.
		/// </summary>
		private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, int idMotifPerteDevis)
		{
			if (statutDocument == StatutDocument.Perdu)
			{
				if (typeDocument == TypeDocument.DevisVente)
				{
					if (idMotifPerteDevis <= 0)
						throw new ArgumentException(string.Format("Le motif est requis lorsque le statut d'un document est perdu !"));

					GetMotifPerteDevisThrowExceptionIfNull(idMotifPerteDevis);
				}
				else
					throw new ArgumentException(string.Format("Le statut de document 'Perdu' n'est applicable que sur des Devis de vente !"));
			}

			if (statutDocument == StatutDocument.Archive && typeDocument != TypeDocument.DevisVente)
				throw new ArgumentException(string.Format("Le statut de document 'Archive' n'est applicable que sur des Devis de vente !"));
		}

		/// <summary>
		/// A value that already is a StatutMotifDevis is used as is, with its motif cleared unless
		/// the status is Perdu. Any other value is reduced to an int by ConvertToIdStatut and
		/// wrapped with motif 0. A bare status therefore never carries a motif, so setting Perdu
		/// this way later fails in CheckStatutPerduMotif for want of a motif.
		/// </summary>
		private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
		{
			//on commence, comme toujours :) , par essayer une conversion directe
			try
			{
				StatutMotifDevis statutMotif = (StatutMotifDevis)statut;

				if (statutMotif.StatutDocument != StatutDocument.Perdu)
					statutMotif.IdMotifPerteDevis = 0; //on remet à zéro pour garantir l'intégrité des données

				return statutMotif;
			}
			catch
			{
				//... sinon, on bascule sur une conversion en légende de statut et / ou id directement
				int idStatut = ConvertToIdStatut(statut);

				StatutDocument doStatut;
				try
				{
					doStatut = (StatutDocument)idStatut;
					StatutMotifDevis statutMotifDevis = new StatutMotifDevis()
					{
						StatutDocument = doStatut,
						IdMotifPerteDevis = 0
					};
					return statutMotifDevis;
				}
				catch
				{
					throw new ArgumentException(string.Format("Impossibilité de déterminer la valeur de statut"));
				}
			}
		}

		/// <summary>
		/// Works by unboxing only: a boxed StatutDocument or a boxed int succeeds. A string such as
		/// "Perdu", a boxed short, or null ends in the ArgumentException.
		/// </summary>
		private int ConvertToIdStatut(object statut)
		{
			int idStatut = -1;

			//on commence, comme toujours :) , par essayer une conversion directe
			try
			{
				idStatut = (int)((StatutDocument)statut);
			}
			catch
			{
				//... sinon, on bascule sur une conversion en légende de statut et / ou id directement
				try
				{
					idStatut = (int)statut;
				}
				catch
				{
					throw new ArgumentException(string.Format("Impossibilité de déterminer le statut à partir de la valeur '{0}' !", statut));
				}
			}

			return idStatut;
		}





		/// <summary>
		/// Converts the value with CheckRepresentant, then MapUpdateChampsRepresentant checks the
		/// collaborator against the header's domain before writing CO_No.
		/// </summary>
		private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
		{
			var repres = CheckRepresentant(value);
			MapUpdateChampsRepresentant(fDocEnTete, repres);
		}

		private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
		{
			// A header without DO_Domaine is checked as domain 0 through GetValueOrDefault.
			CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
			fDocEnTete.CO_No = idCollaborateur;
		}

		/// <summary>
		/// Convert.ToInt32 maps null to 0 and turns "12" into 12; text such as "abc" becomes an
		/// ArgumentException.
		/// </summary>
		private int CheckRepresentant(object value)
		{
			try
			{
				return Convert.ToInt32(value);
			}
			catch
			{
				throw new ArgumentException(string.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}'.", value));
			}
		}

		#endregion



		#region Get



		/// <summary>
		/// Builds a new sales header. Blanks and defaults are set first, then the regime and
		/// transaction codes, then the document values, which override those defaults.
		/// useSageProcess decides whether the language is left for Sage to set.
		/// </summary>
		private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
		{
			F_DOCENTETE fDocentete = GetNewF_DOCENTETE();

			fDocentete.DO_Domaine = (short)document.Domaine;
			fDocentete.DO_Type = (short)document.TypeDocument;
			// A provenance is kept only on a FactureVente; every other case stores 0.
			if (document.TypeDocument == TypeDocument.FactureVente)
				fDocentete.DO_Provenance = (short)document.Provenance;
			else
			{
				fDocentete.DO_Provenance = 0;
				// The business object is reset to Normale too, so the provenance switch below and
				// callers see the same value as the header.
				document.Provenance = ProvenanceDocument.Normale; //on le remet derrière pour la cohérence de l'objet métier validé sur lequel peut se baser les appelants de la fonction
			}
			fDocentete.DO_Cloture = 0;
			fDocentete.DO_Colisage = 1;
			// DO_Heure is "000" followed by the current local time as HHmmss, so 14:05:09 gives
			// "000140509".
			fDocentete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
			fDocentete.DO_Ecart = 0;
			fDocentete.DO_Imprim = 0;
			fDocentete.DO_Ref = string.Empty;
			fDocentete.DO_Reliquat = 0;
			fDocentete.DO_Souche = 0;
			fDocentete.DO_Transfere = 0;
			fDocentete.DO_TypeColis = 1;
			fDocentete.DO_Ventile = 0;
			fDocentete.CO_NoCaissier = 0;
			fDocentete.DO_Attente = 0;
			fDocentete.DO_NoWeb = string.Empty;

			// Sales flows and quotes get regime 21 with transaction 11, and returns or credit
			// notes get 25 with 21. A FactureVente picks between the two by provenance, and any
			// other type or provenance leaves both fields as GetNewF_DOCENTETE set them.
			switch (document.TypeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.FactureComptabiliseeVente:
					fDocentete.DO_Regime = 21;
					fDocentete.DO_Transaction = 11;
					break;
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
					fDocentete.DO_Regime = 25;
					fDocentete.DO_Transaction = 21;
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fDocentete.DO_Regime = 21;
							fDocentete.DO_Transaction = 11;
							break;
						case ProvenanceDocument.FactureDeRetour:
						case ProvenanceDocument.FactureAvoir:
							fDocentete.DO_Regime = 25;
							fDocentete.DO_Transaction = 21;
							break;
						default:
							break;
					}
					break;
			}

			fDocentete.DO_Date = document.Date.GetStartOfDay();
			fDocentete.DO_Ref = document.Reference;
			// Invalid dates pass through GetMinValueOfInvalid before being cut to the start of the
			// day.
			fDocentete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
			fDocentete.DO_Coord01 = document.Donnee1;
			fDocentete.DO_Coord02 = document.Donnee2;
			fDocentete.DO_Coord03 = document.Donnee3;
			fDocentete.DO_Coord04 = document.Donnee4;
			fDocentete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
			fDocentete.DO_Colisage = document.NbColis;
			fDocentete.DO_Contact = document.Contact;
			fDocentete.DO_DocType = fDocentete.DO_Type;
			// The third-party account data is mapped before the conditional overrides below, so a
			// document value of 0 keeps whatever the header already held.
			MapInfoFromF_COMPTET(fDocentete, document.NumeroTiers);
			if (document.IdCategorieComptable > 0)
				fDocentete.N_CatCompta = document.IdCategorieComptable;
			if (document.IdCategorieTarifaire > 0)
				fDocentete.DO_Tarif = document.IdCategorieTarifaire;
			// Unlike the purchase builder, DO_NbFacture is taken only when it is at least 1.
			if (document.NbFactures >= 1)
				fDocentete.DO_NbFacture = document.NbFactures;

			// An address id of 0 falls back to the third party's main address. A positive id
			// replaces LI_No further down, and a negative one leaves LI_No as it was.
			if (document.IdAdresseLivraison == 0)
			{
				fDocentete.LI_No = GetAdressePrincipale(document.NumeroTiers);
			}

			//Source Sage : Le statut est modifié implicitement par le Désar pour que le document soit mis en relation à l'aide du bouton 'Associer'
			//On force donc la mise à jour du statut en fin de construction de l'objet F_DOCENTETE
			SetStatutDocument(fDocentete, (int)document.Statut, true);

			if (document.IdModeExpedition > 0)
				fDocentete.DO_Expedit = document.IdModeExpedition;

			MapInfoExpedition(fDocentete, document, useSageProcess);

			if (!useSageProcess)
			{
				//en mode process on laisse Sage gérer lui-même la langue du document
				fDocentete.DO_Langue = (short)document.Langue;
			}

			// Souche ids are one-based while DO_Souche is zero-based, so IdSouche 1 is stored as
			// 0, and 0 or less keeps the default 0.
			if (document.IdSouche > 0)
				fDocentete.DO_Souche = (short)(document.IdSouche - 1);

			// Only a sales invoice records the realised delivery date, with the same invalid-date
			// handling as DO_DateLivr.
			if (document.TypeDocument == TypeDocument.FactureVente)
				fDocentete.DO_DateLivrRealisee = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();

			if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
				fDocentete.CA_Num = document.SectionAnalytique;

			if (document.IdCollaborateur > 0)
				fDocentete.CO_No = document.IdCollaborateur;
			if (document.IdConditionLivraison > 0)
				fDocentete.DO_Condition = document.IdConditionLivraison;
			if (document.IdDepot > 0)
				fDocentete.DE_No = document.IdDepot;
			if (document.IdAdresseLivraison > 0)
				fDocentete.LI_No = document.IdAdresseLivraison;
			if (document.TauxEscompte > Decimal.Zero)
				fDocentete.DO_TxEscompte = document.TauxEscompte;
			// A positive CoursDevise is used as the rate; otherwise the rate comes from
			// GetCoursDevise, so IdDevise 2 with CoursDevise 0 triggers the lookup. Without a
			// currency id, neither field is touched.
			if (document.IdDevise > 0)
			{
				fDocentete.DO_Devise = document.IdDevise;
				if (document.CoursDevise > Decimal.Zero)
					fDocentete.DO_Cours = document.CoursDevise;
				else
					fDocentete.DO_Cours = GetCoursDevise(document.IdDevise);
			}
			// MR_No is copied in every case, even when it is 0.
			fDocentete.MR_No = document.IdModeleReglement;
			// An empty payer number makes the ordering third party its own payer.
			if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
				fDocentete.CT_NumPayeur = document.NumeroTiers;
			else
				fDocentete.CT_NumPayeur = document.NumeroTiersPayeur;
			fDocentete.DO_Piece = document.NumeroDocument;

			// The purchasing centre is set only when given, unlike the payer, which always
			// receives a value.
			if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
				fDocentete.CT_NumCentrale = document.NumeroCentraleAchat;

			//valeur par défaut trouvé dans un desar
			fDocentete.DO_Escompte = 1;

			// Only a lost quote stores a motif: its one-based id is written zero-based, so 1
			// becomes 0, and a missing id throws an ApplicationException.
			if (document.TypeDocument == TypeDocument.DevisVente)
			{
				if (document.Statut == StatutDocument.Perdu)
				{
					if (document.IdMotifDevisPerdu <= 0)
						throw new ApplicationException(string.Format("Un identifiant de {0} est requis sur un document de type {1} avec un {2} = {3} !", "MotifPerteDevis", "DevisVente", "Statut", document.Statut));

					fDocentete.DO_MotifDevis = (short)(document.IdMotifDevisPerdu - 1);
				}
			}

			fDocentete.cbCreationUser = guidCreateur;

			return fDocentete;
		}

		/// <summary>
		/// Builds a new purchase header in the same order as the sales builder, with purchase
		/// defaults such as DO_Expedit 1, DO_Period 1, DO_Tarif 1 and LI_No 0. In the code below,
		/// only DO_Expedit can be replaced, by a positive IdModeExpedition.
		/// </summary>
		private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
		{
			F_DOCENTETE fDocentete = GetNewF_DOCENTETE();

			fDocentete.DO_Domaine = (short)document.Domaine;
			fDocentete.DO_Type = (short)document.TypeDocument;
			// Unlike the sales builder, the document's Provenance is not reset here, so the
			// FactureAchat switch below still reads the caller's provenance.
			if (document.TypeDocument == TypeDocument.FactureAchat)
				fDocentete.DO_Provenance = (short)document.Provenance;
			else
				fDocentete.DO_Provenance = 0;
			fDocentete.DO_Cloture = 0;
			fDocentete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
			fDocentete.DO_Colisage = 1;
			fDocentete.DO_Ecart = 0;
			fDocentete.DO_Expedit = 1;
			fDocentete.DO_Imprim = 0;
			fDocentete.DO_Period = 1;
			fDocentete.DO_Ref = string.Empty;
			fDocentete.DO_Reliquat = 0;
			fDocentete.DO_Souche = 0;
			fDocentete.DO_Tarif = 1;
			fDocentete.DO_Transfere = 0;
			fDocentete.DO_TypeColis = 1;
			fDocentete.DO_Ventile = 0;
			fDocentete.LI_No = 0;
			fDocentete.CO_NoCaissier = 0;
			fDocentete.DO_Attente = 0;
			fDocentete.DO_NoWeb = string.Empty;

			// Purchase flows use regime 11 with transaction 11, and returns or credit notes use 25
			// with 21. A FactureAchat chooses by provenance, and other cases leave both fields
			// unchanged.
			switch (document.TypeDocument)
			{
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.FactureComptabiliseeAchat:
					fDocentete.DO_Regime = 11;
					fDocentete.DO_Transaction = 11;
					break;
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
					fDocentete.DO_Regime = 25;
					fDocentete.DO_Transaction = 21;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fDocentete.DO_Regime = 11;
							fDocentete.DO_Transaction = 11;
							break;
						case ProvenanceDocument.FactureDeRetour:
						case ProvenanceDocument.FactureAvoir:
							fDocentete.DO_Regime = 25;
							fDocentete.DO_Transaction = 21;
							break;
						default:
							break;
					}
					break;
			}

			fDocentete.DO_Date = document.Date.GetStartOfDay();
			fDocentete.DO_Ref = document.Reference;
			fDocentete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
			fDocentete.DO_Coord01 = document.Donnee1;
			fDocentete.DO_Coord02 = document.Donnee2;
			fDocentete.DO_Coord03 = document.Donnee3;
			fDocentete.DO_Coord04 = document.Donnee4;
			fDocentete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
			// NbFactures is copied as is, 0 included, unlike in the sales builder.
			fDocentete.DO_NbFacture = document.NbFactures;
			fDocentete.DO_Colisage = document.NbColis;
			fDocentete.DO_Contact = document.Contact;
			MapInfoFromF_COMPTET(fDocentete, document.NumeroTiers);
			if (document.IdCategorieComptable > 0)
				fDocentete.N_CatCompta = document.IdCategorieComptable;

			//Source Sage : Le statut est modifié implicitement par le Désar pour que le document soit mis en relation à l'aide du bouton 'Associer'
			//On force donc la mise à jour du statut en fin de construction de l'objet F_DOCENTETE
			SetStatutDocument(fDocentete, (int)document.Statut, true);

			if (document.IdModeExpedition > 0)
				fDocentete.DO_Expedit = document.IdModeExpedition;

			MapInfoExpedition(fDocentete, document, useSageProcess);

			if (!useSageProcess)
			{
				//on laisse Sage gérer lui-même la langue du document en mode process
				fDocentete.DO_Langue = (short)document.Langue;
			}

			if (document.IdSouche > 0)
				fDocentete.DO_Souche = (short)(document.IdSouche - 1);

			if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
				fDocentete.CA_Num = document.SectionAnalytique;

			if (document.IdCollaborateur > 0)
				fDocentete.CO_No = document.IdCollaborateur;
			if (document.IdConditionLivraison > 0)
				fDocentete.DO_Condition = document.IdConditionLivraison;
			if (document.IdDepot > 0)
				fDocentete.DE_No = document.IdDepot;
			if (document.TauxEscompte > Decimal.Zero)
				fDocentete.DO_TxEscompte = document.TauxEscompte;
			if (document.IdDevise > 0)
			{
				fDocentete.DO_Devise = document.IdDevise;
				if (document.CoursDevise > Decimal.Zero)
					fDocentete.DO_Cours = document.CoursDevise;
				else
					fDocentete.DO_Cours = GetCoursDevise(document.IdDevise);
			}
			fDocentete.MR_No = document.IdModeleReglement;
			if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
				fDocentete.CT_NumPayeur = document.NumeroTiers;
			else
				fDocentete.CT_NumPayeur = document.NumeroTiersPayeur;
			fDocentete.DO_Piece = document.NumeroDocument;

			//valeur par défaut trouvé dans un desar
			fDocentete.DO_Escompte = 1;

			fDocentete.cbCreationUser = guidCreateur;

			return fDocentete;
		}

		/// <summary>
		/// Builds a stock movement header. Nearly every field is reset to 0, an empty string or
		/// null. Only the type-specific values below, plus the date, reference, print flag and
		/// piece number, come from the document.
		/// </summary>
		private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
		{
			F_DOCENTETE fDocentete = GetNewF_DOCENTETE();

			fDocentete.DO_Domaine = (short)document.Domaine;
			fDocentete.DO_Type = (short)document.TypeDocument;
			fDocentete.DO_Provenance = 0;
			fDocentete.DO_Cloture = 0;
			fDocentete.DO_Colisage = 1;
			fDocentete.DO_BLFact = 0;
			fDocentete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
			fDocentete.CA_Num = string.Empty;
			fDocentete.CG_Num = null;
			fDocentete.CT_NumPayeur = null;
			fDocentete.DE_No = 0;
			fDocentete.DO_BLFact = 0;
			fDocentete.DO_Condition = 0;
			fDocentete.DO_Cours = 0;
			fDocentete.DO_Devise = 0;
			fDocentete.DO_Ecart = 0;
			fDocentete.DO_Expedit = 0;
			fDocentete.DO_Imprim = 0;
			fDocentete.DO_Langue = 0;
			fDocentete.DO_NbFacture = 0;
			fDocentete.DO_Period = 0;
			fDocentete.DO_Ref = string.Empty;
			fDocentete.DO_Reliquat = 0;
			fDocentete.DO_Souche = 0;
			fDocentete.DO_Statut = 0;
			fDocentete.DO_Tarif = 0;
			fDocentete.DO_Transfere = 0;
			fDocentete.DO_TxEscompte = 0;
			fDocentete.DO_TypeColis = 1;
			fDocentete.DO_Ventile = 0;
			fDocentete.LI_No = 0;
			fDocentete.N_CatCompta = 0;
			fDocentete.CO_No = 0;
			fDocentete.CO_NoCaissier = 0;
			fDocentete.DO_Attente = 0;
			fDocentete.DO_NoWeb = string.Empty;
			fDocentete.DO_Regime = 0;
			fDocentete.DO_Transaction = 0;

			#region valeurs spécifiques

			// For a depot transfer the fields swap roles: NumeroTiers must hold a numeric depot
			// number for DE_No, and IdDepot is written as text into DO_Tiers. For example,
			// NumeroTiers "3" with IdDepot 5 gives DE_No 3 and DO_Tiers "5". Convert.ToInt32
			// throws a FormatException on non-numeric text.
			if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
			{
				fDocentete.DE_No = Convert.ToInt32(document.NumeroTiers);
				fDocentete.DO_Tiers = document.IdDepot.ToString();
			}
			else
			{
				fDocentete.DO_Tiers = document.NumeroTiers;
			}

			// Only these manufacturing types carry a delivery date; other stock documents keep the
			// DO_DateLivr set by GetNewF_DOCENTETE.
			if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock || document.TypeDocument == TypeDocument.OrdreDeFabricationStock ||
					document.TypeDocument == TypeDocument.BonDeFabricationStock)
			{
				fDocentete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
			}
			#endregion valeurs spécifiques

			fDocentete.DO_Date = document.Date.GetStartOfDay();
			fDocentete.DO_Ref = document.Reference;
			fDocentete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
			fDocentete.DO_Piece = document.NumeroDocument;
			// Stock headers store 0 here, where the sales and purchase builders store 1.
			fDocentete.DO_Escompte = 0;

			fDocentete.cbCreationUser = guidCreateur;

			return fDocentete;
		}

		#endregion
	}
}
