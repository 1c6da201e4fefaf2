/*
 * Validates and fills in the header fields of a subscription ("abonnement"), then maps such a
 * header onto an F_ABOENTETE row for insert or update. Each CheckOrInitialize method receives the
 * new header, usually the parent Abonnement, and an optional previous header; when the previous
 * header is given and holds the same value for that field, the method returns at once, so only new
 * or changed values are checked. The remaining checks depend on the tiers type (Client,
 * Fournisseur, Interne) and sometimes on the generated piece type. They either reject a value with
 * ArgumentException, look it up through Manager, or replace it with a default. MapInsert builds a
 * new row, while MapUpdate copies onto the stored row only the fields that differ from it.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
	internal partial class AbonnementHelper : AbstractSageManagerable
	{
		#region Methods

		/// <summary>
		/// For a Client abonnement, a non-blank IdCentraleAchat must name a tiers in the cache, and
		/// that tiers must be a Client, otherwise ArgumentException is thrown; a blank value is
		/// normalised to null. For any other tiers type the central is always cleared.
		/// </summary>
		private void CheckOrInitializeCentraleAchat(AbonnementEntete abonnementEntete
			, Abonnement abonnement
			, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));
			// With no previous header the field is always checked; with one, an unchanged value is
			// accepted as it is without a new lookup.
			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.IdCentraleAchat == abonnementEntete.IdCentraleAchat)
			{
				return;
			}
			if (abonnement
				.AbonnementTypeTiers == AbonnementTypeTiers.Client)
			{
				if (!string.IsNullOrWhiteSpace(abonnementEntete.IdCentraleAchat))
				{
					var tiers = GetTiersFromCache(abonnementEntete.IdCentraleAchat);
					if (tiers == null)
					{
						throw new ArgumentException($"Le tiers '{abonnementEntete.IdCentraleAchat}' n'existe pas !");
					}

					if (!(tiers is Client))
					{
						throw new ArgumentException("Seul des tiers de type client peuvent être défini en tant que centrale d'achat. "
							+ $"Le tiers '{abonnement.NumeroTiers}' n'est pas de type client !");
					}
				}
				else
				{
					// Whitespace or empty input is stored as null rather than as an empty string.
					abonnementEntete.IdCentraleAchat = null;
					return;
				}
			}
			else
			{
				// Any tiers type other than Client cannot carry a purchasing central, so whatever
				// the caller sent is dropped.
				abonnementEntete.IdCentraleAchat = null;
			}
		}

		/// <summary>
		/// A new InfoLibreHelper is built on each call and checks the header's free fields against
		/// ListInfoLibreDocument; the line overload below does the same with
		/// ListInfoLibreLigneDocument.
		/// </summary>
		private void CheckOrInitializeInfoLibres(AbonnementEntete abonnementEnTete)
		{
			var infoLibreHelper = new InfoLibreHelper(Manager);

			infoLibreHelper
				.CheckOrInitializeInfosLibres(abonnementEnTete.InfosLibres
					, ListInfoLibreDocument);
		}

		private void CheckOrInitializeInfoLibres(AbonnementLigne abonnementLigne)
		{
			var infoLibreHelper = new InfoLibreHelper(Manager);

			infoLibreHelper
				.CheckOrInitializeInfosLibres(abonnementLigne.InfosLibres
					, ListInfoLibreLigneDocument);
		}

		/// <summary>
		/// Outside Modele abonnements, a given general account must exist, and an empty one is
		/// filled from the payer tiers' CompteCollectif; a Modele abonnement always has its account
		/// cleared to null.
		/// </summary>
		private void CheckOrInitializeCompteGeneral(AbonnementEntete abonnementEntete
			, Abonnement abonnement
			, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.CompteGeneral == abonnementEntete.CompteGeneral)
			{
				return;
			}

			if (abonnement.AbonnementType != AbonnementType.Modele)
			{
				if (!string.IsNullOrWhiteSpace(abonnementEntete.CompteGeneral))
				{
					// Used only for its throwing check; the result is not kept.
					GetCompteGeneralThrowArgumentExceptionIfNull(abonnementEntete.CompteGeneral);
				}
				else
				{
					// The payer tiers must exist; otherwise this throws before the account is
					// filled.
					var tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

					abonnementEntete.CompteGeneral = tiers.CompteCollectif;
				}
			}
			else
			{
				abonnementEntete.CompteGeneral = null;
			}
		}

		/// <summary>
		/// Negative values are rejected, Interne abonnements are forced to 1, and values above 1
		/// must exist as a sale index (Client) or purchase index (Fournisseur). A value of 1 passes
		/// without lookup. A 0 is finally replaced by the previous header's value or by 1. Example:
		/// new Client header with 0 and no previous header → no lookup, then 0 becomes 1; with a
		/// previous header holding 3 → becomes 3.
		/// </summary>
		private void CheckOrInitializeCategorieComptable(AbonnementEntete abonnementEntete
			, Abonnement abonnement
			, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null
				&& abonnementEntete.IdCategorieComptable == oldEnteteAbonnement.IdCategorieComptable)
			{
				return;
			}

			if (abonnementEntete.IdCategorieComptable < 0)
			{
				throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieComptable} est invalide !");
			}

			if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Interne)
			{
				if (abonnementEntete.IdCategorieComptable > 1)
				{
					// Only Client and Fournisseur have cases; any other tiers type passes without
					// a lookup.
					switch (abonnement.AbonnementTypeTiers)
					{
						case AbonnementTypeTiers.Client:
							if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(abonnementEntete.IdCategorieComptable)
								== null)
							{
								throw new ArgumentException($"La catégorie comptable de vente {abonnementEntete.IdCategorieComptable} n'existe pas !");
							}
							break;

						case AbonnementTypeTiers.Fournisseur:
							if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(abonnementEntete.IdCategorieComptable)
								== null)
							{
								throw new ArgumentException($"La catégorie comptable d'achat {abonnementEntete.IdCategorieComptable} n'existe pas !");
							}
							break;
					}
				}
			}
			else
			{
				abonnementEntete.IdCategorieComptable = 1;
			}
			// Runs after both branches; an Interne header is already 1 here, so only the
			// non-Interne path can reach this.
			if (abonnementEntete.IdCategorieComptable == 0)
			{
				abonnementEntete.IdCategorieComptable = oldEnteteAbonnement?.IdCategorieComptable ?? 1;
			}
		}

		/// <summary>
		/// A Regime of 0 means "use the default for this abonnement"; any other value must lie
		/// between 1 and 99, since 0 is handled first. The default itself may be 0, in which case
		/// the field stays 0.
		/// </summary>
		private void CheckOrInitializeRegime(AbonnementEntete abonnementEntete
			, Abonnement abonnement
			, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.Regime == abonnementEntete.Regime)
			{
				return;
			}

			if (abonnementEntete.Regime == 0)
			{
				// Example: Fournisseur abonnement with TypePieceGeneree 6 and Regime 0 →
				// GetDefaultRegimeValue returns 11.
				abonnementEntete.Regime = GetDefaultRegimeValue(abonnement);
			}
			else if (abonnementEntete.Regime < 0
				|| abonnementEntete.Regime > 99)
			{
				throw new ArgumentException("La valeur de AbonnementEntete.'Regime' doit être comprise entre 0 et 99 !");
			}
		}

		/// <summary>
		/// Lookup table keyed by tiers type and TypePieceGeneree. Client: pieces 0, 1, 2, 3 and 6
		/// give 21, pieces 4 and 5 give 25. Fournisseur: pieces 0, 1, 2 and 5 give 21, pieces 3 and
		/// 4 give 25, piece 6 gives 11. Interne gives 0.
		/// </summary>
		private static short GetDefaultRegimeValue(Abonnement abonnement)	
		{
			switch (abonnement.AbonnementTypeTiers)
			{
				case AbonnementTypeTiers.Client:
					switch (abonnement.TypePieceGeneree)
					{
						case 0:
						case 1:
						case 2:
						case 3:
						case 6:
							return 21;

						case 4:
						case 5:
							return 25;
					}
					break;

				case AbonnementTypeTiers.Fournisseur:
					switch (abonnement.TypePieceGeneree)
					{
						case 0:
						case 1:
						case 2:
						case 5:
							return 21;

						case 3:
						case 4:
							return 25;

						case 6:
							return 11;
					}
					break;

				case AbonnementTypeTiers.Interne:
					return 0;
			}
			// Reached for piece types not listed above (the inner switches break) and for tiers
			// types without a case; 0 is returned.
			return 0;
		}

		/// <summary>
		/// Same pattern as the Regime check: 0 takes the default from GetDefaultTransactionValue,
		/// and any other value outside 1 to 99 throws.
		/// </summary>
		private void CheckOrInitializeNatureTransaction(AbonnementEntete abonnementEntete
			, Abonnement abonnement
			, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.Transaction == abonnementEntete.Transaction)
			{
				return;
			}

			if (abonnementEntete.Transaction == 0)
			{
				abonnementEntete.Transaction = GetDefaultTransactionValue(abonnement);
			}
			else if (abonnementEntete.Transaction < 0
				|| abonnementEntete.Transaction > 99)
			{
				throw new ArgumentException("La valeur de AbonnementEntete.'Transaction' doit être comprise entre 0 et 99 !");
			}
		}

		/// <summary>
		/// Client: pieces 0, 1, 2, 3 and 6 give 11, pieces 4 and 5 give 21. Fournisseur: pieces 0,
		/// 1, 2, 5 and 6 give 11, pieces 3 and 4 give 21. Interne and unlisted pieces give 0.
		/// </summary>
		private static short GetDefaultTransactionValue(Abonnement abonnement)
		{
			switch (abonnement.AbonnementTypeTiers)
			{
				case AbonnementTypeTiers.Client:
					switch (abonnement.TypePieceGeneree)
					{
						case 0:
						case 1:
						case 2:
						case 3:
						case 6:
							return 11;

						case 4:
						case 5:
							return 21;
					}
					break;

				case AbonnementTypeTiers.Fournisseur:
					switch (abonnement.TypePieceGeneree)
					{
						case 0:
						case 1:
						case 2:
						case 5:
						case 6:
							return 11;

						case 3:
						case 4:
							return 21;
					}

					break;

				case AbonnementTypeTiers.Interne:
					return 0;
			}
			return 0;
		}

		/// <summary>
		/// TypeColisage 0 means "keep the previous value", or 1 when there is no previous header;
		/// otherwise the value must be between 1 and 30. Example: previous 5, new 0 → the values
		/// differ, so the check runs and the field becomes 5.
		/// </summary>
		private void CheckOrInitializeTypeColis(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.TypeColisage == abonnementEntete.TypeColisage)
			{
				return;
			}

			if (abonnementEntete.TypeColisage == 0)
			{
				abonnementEntete.TypeColisage = oldEnteteAbonnement == null
					? (short) 1
					: oldEnteteAbonnement.TypeColisage;
			}
			else if (abonnementEntete.TypeColisage < 1
				|| abonnementEntete.TypeColisage > 30)
			{
				throw new ArgumentException("La valeur de AbonnementEntete.'TypeColisage' doit être comprise entre 1 et 30 !");
			}
		}

		/// <summary>
		/// Colisage gets only a range check (0 to 999); 0 is a valid stored value here, with no
		/// default applied.
		/// </summary>
		private void CheckOrInitializeColisage(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.Colisage == abonnementEntete.Colisage)
			{
				return;
			}

			if (abonnementEntete.Colisage < 0
				|| abonnementEntete.Colisage > 999)
			{
				throw new ArgumentException("La valeur de AbonnementEntete.'Colisage' doit être comprise entre 0 et 999 !");
			}
		}

		/// <summary>
		/// Negative values throw; values above 1 must exist through
		/// ConditionLivraisonManager.GetByIndice; 1 passes without lookup. A 0 becomes the previous
		/// header's value or 1.
		/// </summary>
		private void CheckOrInitializeConditionLivraison(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.IdConditionLivraison == abonnementEntete.IdConditionLivraison)
			{
				return;
			}

			if (abonnementEntete.IdConditionLivraison < 0)
			{
				throw new ArgumentException($"La valeur {abonnementEntete.IdConditionLivraison} "
					+ "de condition de livraison est invalide !");
			}

			if (abonnementEntete.IdConditionLivraison > 1)
			{
				if (Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(abonnementEntete.IdConditionLivraison) == null)
				{
					throw new ArgumentException($"La condition de livraison {abonnementEntete.IdConditionLivraison} n'existe pas !");
				}
			}
			if (abonnementEntete.IdConditionLivraison == 0)
			{
				abonnementEntete.IdConditionLivraison = oldEnteteAbonnement?.IdConditionLivraison ?? 1;
			}
		}

		/// <summary>
		/// Fournisseur abonnements are always set to tariff category 1. For other tiers types,
		/// negatives throw and values above 1 must exist. A 0 becomes 1; unlike the accounting
		/// category, the previous header's value is not reused here.
		/// </summary>
		private void CheckOrInitializeCategorieTarifaire(AbonnementEntete abonnementEntete
			, Abonnement abonnement
			, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.IdCategorieTarifaire == abonnementEntete.IdCategorieTarifaire)
			{
				return;
			}

			if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
			{
				if (abonnementEntete.IdCategorieTarifaire < 0)
				{
					throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieTarifaire} "
						+ $"de catégorie tarifaire est invalide !");
				}

				if (abonnementEntete.IdCategorieTarifaire > 1)
				{
					if (Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(abonnementEntete.IdCategorieTarifaire) == null)
					{
						throw new ArgumentException($"La catégorie tarifaire {abonnementEntete.IdCategorieTarifaire} n'existe pas !");
					}
				}

				if (abonnementEntete.IdCategorieTarifaire == 0)
				{
					abonnementEntete.IdCategorieTarifaire = 1;
				}
			}
			else
			{
				abonnementEntete.IdCategorieTarifaire = 1;
			}
		}

		/// <summary>
		/// A non-blank section is validated by CheckSectionAnalytique; a blank one is stored as
		/// string.Empty, not null, unlike the purchasing central.
		/// </summary>
		private void CheckOrInitializeSectionAnalytique(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null
				&& oldEnteteAbonnement.SectionAnalytique == abonnementEntete.SectionAnalytique)
			{
				return;
			}

			if (!string.IsNullOrWhiteSpace(abonnementEntete.SectionAnalytique))
			{
				CheckSectionAnalytique(abonnementEntete.SectionAnalytique);
			}
			else
			{
				abonnementEntete.SectionAnalytique = string.Empty;
			}
		}

		/// <summary>
		/// Loads the parent abonnement, which throws if the id is unknown, so a header cannot be
		/// mapped for a missing abonnement. The row comes from GetNewF_ABOENTETE, and every header
		/// field is then copied onto it.
		/// </summary>
		private F_ABOENTETE MapInsert(AbonnementEntete abonnementEntete, Guid? guidCreateur)
		{
			var abonnement = GetAbonnementThrowArgumentExceptionIfNull(idAbonnement: abonnementEntete.IdAbonnement);
			var fAboEntete = GetNewF_ABOENTETE(abonnement);

			fAboEntete.AB_No = abonnementEntete.IdAbonnement;
			fAboEntete.AE_Condition = abonnementEntete.IdConditionLivraison;
			// Text columns are cut to fixed widths: 35 for the contact, 25 for each coordinate,
			// and 17 further down for the reference and the IFRS number.
			fAboEntete.AE_Contact = TextHelper.LimitText(abonnementEntete.Contact, 35);
			fAboEntete.AE_Coord01 = TextHelper.LimitText(abonnementEntete.Donnee1, 25);
			fAboEntete.AE_Coord02 = TextHelper.LimitText(abonnementEntete.Donnee2, 25);
			fAboEntete.AE_Coord03 = TextHelper.LimitText(abonnementEntete.Donnee3, 25);
			fAboEntete.AE_Coord04 = TextHelper.LimitText(abonnementEntete.Donnee4, 25);
			fAboEntete.AE_Cours = abonnementEntete.CoursDevise;
			fAboEntete.AE_Devise = abonnementEntete.IdDevise;
			fAboEntete.AE_Expedit = abonnementEntete.IdModeExpedition;
			// Booleans are stored as 1 or 0 shorts, and enums such as Langue and
			// BaseCalculEcheances are cast to short.
			fAboEntete.AE_Genere = (short)(abonnementEntete.EstGenere ? 1 : 0);
			fAboEntete.AE_Langue = (short)abonnementEntete.Langue;
			fAboEntete.AE_NbFacture = abonnementEntete.NbFactures;
			fAboEntete.AE_Period = abonnementEntete.Periodicite;
			fAboEntete.AE_Ref = TextHelper.LimitText(abonnementEntete.Reference, 17);
			fAboEntete.AE_Tarif = abonnementEntete.IdCategorieTarifaire;
			fAboEntete.AE_TxEscompte = abonnementEntete.TauxEscompte;
			fAboEntete.CA_Num = abonnementEntete.SectionAnalytique;
			fAboEntete.CO_No = abonnementEntete.IdCollaborateur;
			fAboEntete.CT_NumPayeur = abonnementEntete.NumeroTiersPayeur;
			fAboEntete.DE_No = abonnementEntete.IdDepot;
			fAboEntete.LI_No = abonnementEntete.IdAdresseLivraison;
			fAboEntete.N_CatCompta = abonnementEntete.IdCategorieComptable;
			fAboEntete.CT_NumCentrale = abonnementEntete.IdCentraleAchat;
			fAboEntete.CG_Num = abonnementEntete.CompteGeneral;
			fAboEntete.AE_BaseCalcul = (short)abonnementEntete.BaseCalculEcheances;
			// Free fields are added only when the list exists; a null list leaves the new row
			// without them.
			if (abonnementEntete.InfosLibres != null)
			{
				abonnementEntete.InfosLibres
					.ForEach(o =>
					{
						fAboEntete.AddInfoLibre(o);
					});
			}
			fAboEntete.AE_BLFact = (short)(abonnementEntete.BLParFacture ? 1 : 0);
			fAboEntete.AE_Colisage = abonnementEntete.Colisage;
			fAboEntete.AE_Regime = abonnementEntete.Regime;
			fAboEntete.AE_Transaction = abonnementEntete.Transaction;
			fAboEntete.AE_TypeColis = abonnementEntete.TypeColisage;
			fAboEntete.CA_NumIFRS = TextHelper.LimitText(abonnementEntete.NumeroIFRS, 17);

			return fAboEntete;
		}

		/// <summary>
		/// Checks that the abonnement exists, discarding the result. It then converts the stored
		/// row back into an AbonnementEntete with Map, so each comparison below is made in model
		/// terms. Only columns whose value differs are written, and the same row instance is
		/// modified and returned.
		/// </summary>
		private F_ABOENTETE MapUpdate(AbonnementEntete newAbonnementEntete
			, F_ABOENTETE oldFAboEntete
			, Guid? guidCreateur)
		{
			GetAbonnementThrowArgumentExceptionIfNull(idAbonnement: newAbonnementEntete.IdAbonnement);
			// This snapshot is taken before any column is changed; all the comparisons below read
			// this snapshot, not the row being modified.
			var aboOldEntete = Map(oldFAboEntete);

			if (newAbonnementEntete.IdConditionLivraison != aboOldEntete.IdConditionLivraison)
			{
				oldFAboEntete.AE_Condition = newAbonnementEntete.IdConditionLivraison;
			}
			if (newAbonnementEntete.Contact != aboOldEntete.Contact)
			{
				oldFAboEntete.AE_Contact = TextHelper.LimitText(newAbonnementEntete.Contact, 35);
			}
			if (newAbonnementEntete.Donnee1 != aboOldEntete.Donnee1)
			{
				oldFAboEntete.AE_Coord01 = TextHelper.LimitText(newAbonnementEntete.Donnee1, 25);
			}
			if (newAbonnementEntete.Donnee2 != aboOldEntete.Donnee2)
			{
				oldFAboEntete.AE_Coord02 = TextHelper.LimitText(newAbonnementEntete.Donnee2, 25);
			}
			if (newAbonnementEntete.Donnee3 != aboOldEntete.Donnee3)
			{
				oldFAboEntete.AE_Coord03 = TextHelper.LimitText(newAbonnementEntete.Donnee3, 25);
			}
			if (newAbonnementEntete.Donnee4 != aboOldEntete.Donnee4)
			{
				oldFAboEntete.AE_Coord04 = TextHelper.LimitText(newAbonnementEntete.Donnee4, 25);
			}
			if (newAbonnementEntete.CoursDevise != aboOldEntete.CoursDevise)
			{
				oldFAboEntete.AE_Cours = newAbonnementEntete.CoursDevise;
			}
			if (newAbonnementEntete.IdDevise != aboOldEntete.IdDevise)
			{
				oldFAboEntete.AE_Devise = newAbonnementEntete.IdDevise;
			}
			if (newAbonnementEntete.IdModeExpedition != aboOldEntete.IdModeExpedition)
			{
				oldFAboEntete.AE_Expedit = newAbonnementEntete.IdModeExpedition;
			}
			if (newAbonnementEntete.EstGenere != aboOldEntete.EstGenere)
			{
				oldFAboEntete.AE_Genere = (short)(newAbonnementEntete.EstGenere ? 1 : 0);
			}
			if (newAbonnementEntete.Langue != aboOldEntete.Langue)
			{
				oldFAboEntete.AE_Langue = (short)newAbonnementEntete.Langue;
			}
			if (newAbonnementEntete.NbFactures != aboOldEntete.NbFactures)
			{
				oldFAboEntete.AE_NbFacture = newAbonnementEntete.NbFactures;
			}
			if (newAbonnementEntete.Periodicite != aboOldEntete.Periodicite)
			{
				oldFAboEntete.AE_Period = newAbonnementEntete.Periodicite;
			}
			if (newAbonnementEntete.Reference != aboOldEntete.Reference)
			{
				oldFAboEntete.AE_Ref = TextHelper.LimitText(newAbonnementEntete.Reference, 17);
			}
			if (newAbonnementEntete.IdCategorieTarifaire != aboOldEntete.IdCategorieTarifaire)
			{
				oldFAboEntete.AE_Tarif = newAbonnementEntete.IdCategorieTarifaire;
			}
			if (newAbonnementEntete.TauxEscompte != aboOldEntete.TauxEscompte)
			{
				oldFAboEntete.AE_TxEscompte = newAbonnementEntete.TauxEscompte;
			}
			if (newAbonnementEntete.SectionAnalytique != aboOldEntete.SectionAnalytique)
			{
				oldFAboEntete.CA_Num = newAbonnementEntete.SectionAnalytique;
			}
			if (newAbonnementEntete.IdCollaborateur != aboOldEntete.IdCollaborateur)
			{
				oldFAboEntete.CO_No = newAbonnementEntete.IdCollaborateur;
			}
			if (newAbonnementEntete.NumeroTiersPayeur != aboOldEntete.NumeroTiersPayeur)
			{
				oldFAboEntete.CT_NumPayeur = newAbonnementEntete.NumeroTiersPayeur;
			}
			if (newAbonnementEntete.IdDepot != aboOldEntete.IdDepot)
			{
				oldFAboEntete.DE_No = newAbonnementEntete.IdDepot;
			}
			if (newAbonnementEntete.IdAdresseLivraison != aboOldEntete.IdAdresseLivraison)
			{
				oldFAboEntete.LI_No = newAbonnementEntete.IdAdresseLivraison;
			}
			if (newAbonnementEntete.IdCategorieComptable != aboOldEntete.IdCategorieComptable)
			{
				oldFAboEntete.N_CatCompta = newAbonnementEntete.IdCategorieComptable;
			}
			if (newAbonnementEntete.IdCentraleAchat != aboOldEntete.IdCentraleAchat)
			{
				oldFAboEntete.CT_NumCentrale = newAbonnementEntete.IdCentraleAchat;
			}
			if (newAbonnementEntete.CompteGeneral != aboOldEntete.CompteGeneral)
			{
				oldFAboEntete.CG_Num = newAbonnementEntete.CompteGeneral;
			}
			if (newAbonnementEntete.BaseCalculEcheances != aboOldEntete.BaseCalculEcheances)
			{
				oldFAboEntete.AE_BaseCalcul = (short)newAbonnementEntete.BaseCalculEcheances;
			}
			// Free fields get no difference check: every entry of a non-null list is passed to
			// AddInfoLibre on the existing row.
			if (newAbonnementEntete.InfosLibres != null)
			{
				newAbonnementEntete.InfosLibres
					.ForEach(o =>
					{
						oldFAboEntete.AddInfoLibre(o);
					});
			}
			if (newAbonnementEntete.BLParFacture != aboOldEntete.BLParFacture)
			{
				oldFAboEntete.AE_BLFact = (short)(newAbonnementEntete.BLParFacture ? 1 : 0);
			}
			if (newAbonnementEntete.Colisage != aboOldEntete.Colisage)
			{
				oldFAboEntete.AE_Colisage = newAbonnementEntete.Colisage;
			}
			if (newAbonnementEntete.Regime != aboOldEntete.Regime)
			{
				oldFAboEntete.AE_Regime = newAbonnementEntete.Regime;
			}
			if (newAbonnementEntete.Transaction != aboOldEntete.Transaction)
			{
				oldFAboEntete.AE_Transaction = newAbonnementEntete.Transaction;
			}
			if (newAbonnementEntete.TypeColisage != aboOldEntete.TypeColisage)
			{
				oldFAboEntete.AE_TypeColis = newAbonnementEntete.TypeColisage;
			}
			if (newAbonnementEntete.NumeroIFRS != aboOldEntete.NumeroIFRS)
			{
				oldFAboEntete.CA_NumIFRS = TextHelper.LimitText(newAbonnementEntete.NumeroIFRS, 17);
			}
			// The caller receives the same object it passed in, now carrying the changed columns.
			return oldFAboEntete;
		}
		#endregion
	}
}
