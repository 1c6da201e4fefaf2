/*
 * Converts pricing rows read from the database into tariff objects, validates tariffs, and maps
 * them back onto F_ARTCLIENT and F_TARIFGAM records. The Map* methods read DataRow columns into
 * TarifArticle, TarifClient, TarifFournisseur and Remise, replacing DBNull with zero, empty
 * strings or a minimum date. MapToTarifRemise combines a tariff with an optional discount row, and
 * CalculRemise derives the discounted price, rounded with the price precision loaded once through
 * the lazy Arrondis property. CheckInfosTarif checks a tariff against tiers, categories, articles,
 * gammes and currencies fetched through Manager, and can clear its currency price as a side
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Manager;
using Veldevo.SageFramework.Bll.I7_70.Manager.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using DtInternal = Veldevo.SageFramework.Bll.InternalDtos;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
	/// <summary>
	/// All lookups (tiers, articles, gammes, currencies, rounding settings) go through the Manager
	/// supplied to the base class, so one instance serves one manager context.
	/// </summary>
	internal class TarifHelper : AbstractSageManagerable
	{
		#region DataMembers
		/// <summary>
		/// Cache behind the Arrondis property; stays null until the first discount calculation
		/// needs rounding.
		/// </summary>
		private Arrondis _arrondis;
		private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
		/// <summary>
		/// Upper bound given to tariffs with no discount row, so a simple tariff covers the whole
		/// range from 0 to this value.
		/// </summary>
		private static decimal BorneMaxDefault = 99999999999.00m;
		/// <summary>
		/// Written to DateModification when the column is DBNull, so mapped tariffs never carry a
		/// null date.
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
		#endregion

		#region Constructor

		public TarifHelper(ISageManager manager)
			: base(manager)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Loads the rounding settings on first access and caches them for the life of this helper.
		/// If the lookup throws, the error is swallowed and 2 decimals for price, quantity and
		/// amount are cached instead, so later calls do not retry the lookup.
		/// </summary>
		private Arrondis Arrondis
		{
			get
			{
				if (_arrondis == null)
				{
					try
					{
						_arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
					}
					catch
					{
						_arrondis = new Arrondis { NombreDecimalesPrix = 2, NombreDecimalesQuantite = 2, NombreDecimalesMontant = 2 };
					}
				}

				return _arrondis;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Each column is unboxed with a direct cast, so a non-null value must have exactly the
		/// expected CLR type (decimal, string, int, short or DateTime) or an InvalidCastException
		/// is raised; only DBNull falls back to 0, an empty string or the default date.
		/// </summary>
		internal TarifArticle MapTarifArticle(DataRow dataRow)
		{
			try
			{
				TarifArticle tarif = new TarifArticle();

				object value = null;

				value = dataRow["COEFFICIENT"];
				tarif.Coefficient = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["GAMME1"];
				tarif.Gamme1 = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["GAMME2"];
				tarif.Gamme2 = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["CATTARIF"];
				// The unboxing cast needs CATTARIF to be a short column here, unlike MapRemise
				// which reads it as an int.
				tarif.IdCategorieTarifaire = (short)(value != DBNull.Value ? value : (short)0);

				value = dataRow["AG_NO1"];
				tarif.IdGamme1 = value != DBNull.Value ? (int)value : 0;

				value = dataRow["AG_NO2"];
				tarif.IdGamme2 = value != DBNull.Value ? (int)value : 0;

				value = dataRow["LIBCATTARIF"];
				tarif.IntituleCategorieTarifaire = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["PRIX"];
				tarif.PrixVente = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["REFARTICLE"];
				tarif.RefArticle = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["REMISE"];
				tarif.Remise = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["PrixTTC"];
				// The stored short is cast straight to TypePrix; a null column gives the enum
				// member with value 0.
				tarif.TypePrix = (TypePrix)(value != DBNull.Value ? (short)value : (short)0);

				value = dataRow["DateModification"];
				tarif.DateModification = (DateTime)(value != DBNull.Value ? value : DefaultCbModificationDateValue);

				value = dataRow["AC_PrixDev"];
				tarif.PrixDevise = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["AC_Devise"];
				tarif.IdDevise = (short)(value != DBNull.Value ? value : (short)0);

				return tarif;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Same null-to-default rule as MapTarifArticle, but reads the customer columns NUMEROTIERS
		/// and REFCLIENT and has no category columns.
		/// </summary>
		internal TarifClient MapTarifArticleClient(DataRow dataRow)
		{
			try
			{
				TarifClient tarif = new TarifClient();

				object value = null;

				value = dataRow["COEFFICIENT"];
				tarif.Coefficient = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["GAMME1"];
				tarif.Gamme1 = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["GAMME2"];
				tarif.Gamme2 = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["AG_NO1"];
				tarif.IdGamme1 = value != DBNull.Value ? (int)value : 0;

				value = dataRow["AG_NO2"];
				tarif.IdGamme2 = value != DBNull.Value ? (int)value : 0;

				value = dataRow["NUMEROTIERS"];
				tarif.NumeroTiers = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["PRIX"];
				tarif.PrixVente = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["REFARTICLE"];
				tarif.RefArticle = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["REMISE"];
				tarif.Remise = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["PRIXTTC"];
				tarif.TypePrix = (TypePrix)(value != DBNull.Value ? (short)value : (short)0);

				value = dataRow["REFCLIENT"];
				tarif.RefArticleClient = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["DateModification"];
				tarif.DateModification = (DateTime)(value != DBNull.Value ? value : DefaultCbModificationDateValue);

				value = dataRow["AC_Devise"];
				tarif.IdDevise = value != DBNull.Value ? (short)value : (short)0;

				value = dataRow["AC_PrixDev"];
				tarif.PrixDevise = value != DBNull.Value ? (decimal)value : 0;

				// Creator and creation date are not read from the row; they are set to null and
				// the minimum date.
				tarif.UtilisateurCreateur = null;
				tarif.DateCreation = MinDateValue;

				return tarif;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Supplier rows use their own column names (IDGAMME1, PRIXACHAT, IDFOURNISSEUR) and carry
		/// only reference, gammes and purchase price.
		/// </summary>
		internal TarifFournisseur MapTarifArticleFournisseur(DataRow dataRow)
		{
			try
			{
				TarifFournisseur tarif = new TarifFournisseur();

				object value = null;

				value = dataRow["REFARTICLE"];
				tarif.RefArticle = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["IDGAMME1"];
				tarif.IdGamme1 = value != DBNull.Value ? (int)value : 0;

				value = dataRow["IDGAMME2"];
				tarif.IdGamme2 = value != DBNull.Value ? (int)value : 0;

				value = dataRow["GAMME1"];
				tarif.Gamme1 = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["GAMME2"];
				tarif.Gamme2 = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["PRIXACHAT"];
				tarif.PrixAchat = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["IDFOURNISSEUR"];
				tarif.IdFournisseur = value != DBNull.Value ? (string)value : string.Empty;

				return tarif;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Builds a discount row: quantity or amount bounds, up to three discount values each
		/// paired with its line type, the tarification type that selects the CalculRemise branch,
		/// and a net price.
		/// </summary>
		internal Remise MapRemise(DataRow dataRow)
		{
			try
			{
				Remise tarif = new Remise();

				object value = null;

				value = dataRow["BorneMax"];
				tarif.BorneMax = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["BorneMin"];
				tarif.BorneMin = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["NumeroTiers"];
				tarif.NumeroTiers = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["REFARTICLE"];
				tarif.RefArticle = value != DBNull.Value ? (string)value : string.Empty;

				value = dataRow["RemiseValeur1"];
				tarif.Remise1 = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["RemiseValeur2"];
				tarif.Remise2 = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["RemiseValeur3"];
				tarif.Remise3 = value != DBNull.Value ? (decimal)value : 0;

				value = dataRow["TypeRemise1"];
				tarif.TypeRemise1 = (RemiseTypeLigne)(value != DBNull.Value ? (short)value : (short)0);

				value = dataRow["TypeRemise2"];
				tarif.TypeRemise2 = (RemiseTypeLigne)(value != DBNull.Value ? (short)value : (short)0);

				value = dataRow["TypeRemise3"];
				tarif.TypeRemise3 = (RemiseTypeLigne)(value != DBNull.Value ? (short)value : (short)0);

				value = dataRow["TypeTarification"];
				tarif.TypeTarif = (TypeTarificationQuantiteMontant)(value != DBNull.Value ? (short)value : (short)0);

				value = dataRow["CATTARIF"];
				// CATTARIF is unboxed as int here and then narrowed to short.
				tarif.IdCategorieTarifaire = (short)(value != DBNull.Value ? (int)value : 0);

				value = dataRow["PrixNet"];
				tarif.PrixNet = value != DBNull.Value ? (decimal)value : 0;

				return tarif;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// A customer tariff without a discount row becomes one range from 0 to BorneMaxDefault
		/// whose price is the unmodified sale price.
		/// </summary>
		internal TarifRemise MapToTarifRemise(TarifClient tarifClient)
		{
			return new TarifRemise
			{
				BorneMax = BorneMaxDefault,
				BorneMin = 0,
				Gamme1 = tarifClient.Gamme1,
				Gamme2 = tarifClient.Gamme2,
				IdGamme1 = tarifClient.IdGamme1,
				IdGamme2 = tarifClient.IdGamme2,
				NumeroTiers = tarifClient.NumeroTiers,
				PrixVenteRemise = tarifClient.PrixVente,
				RefArticle = tarifClient.RefArticle,
				TypeTarification = TypeTarificationQuantiteMontant.SimpleHorsRemise
			};
		}

		/// <summary>
		/// Same as the customer overload, but keeps the price category and leaves NumeroTiers empty
		/// because an article tariff has no tiers.
		/// </summary>
		internal TarifRemise MapToTarifRemise(TarifArticle tarifArticle)
		{
			return new TarifRemise
			{
				BorneMax = BorneMaxDefault,
				BorneMin = 0,
				Gamme1 = tarifArticle.Gamme1,
				Gamme2 = tarifArticle.Gamme2,
				IntituleCategorieTarifaire = tarifArticle.IntituleCategorieTarifaire,
				IdCategorieTarifaire = tarifArticle.IdCategorieTarifaire,
				IdGamme1 = tarifArticle.IdGamme1,
				IdGamme2 = tarifArticle.IdGamme2,
				NumeroTiers = string.Empty,
				RefArticle = tarifArticle.RefArticle,
				TypeTarification = TypeTarificationQuantiteMontant.SimpleHorsRemise,
				PrixVenteRemise = tarifArticle.PrixVente
			};
		}

		/// <summary>
		/// Bounds, reference and tarification type come from the discount row and the price is
		/// recomputed by CalculRemise; gammes and category come from the article tariff.
		/// </summary>
		internal TarifRemise MapToTarifRemise(TarifArticle tarifArticle, Remise remise, decimal quantite)
		{
			return new TarifRemise
			{
				BorneMax = remise.BorneMax,
				BorneMin = remise.BorneMin,
				Gamme1 = tarifArticle.Gamme1,
				Gamme2 = tarifArticle.Gamme2,
				IdGamme1 = tarifArticle.IdGamme1,
				IdGamme2 = tarifArticle.IdGamme2,
				NumeroTiers = string.Empty,
				IdCategorieTarifaire = tarifArticle.IdCategorieTarifaire,
				IntituleCategorieTarifaire = tarifArticle.IntituleCategorieTarifaire,
				RefArticle = remise.RefArticle,
				TypeTarification = remise.TypeTarif,
				PrixVenteRemise = CalculRemise(remise, tarifArticle.PrixVente, quantite)
			};
		}

		/// <summary>
		/// Unlike the article overload, tiers number and category are taken from the discount row,
		/// not from the customer tariff.
		/// </summary>
		internal TarifRemise MapToTarifRemise(TarifClient tarifClient, Remise remise, decimal quantite)
		{
			return new TarifRemise
			{
				BorneMax = remise.BorneMax,
				BorneMin = remise.BorneMin,
				Gamme1 = tarifClient.Gamme1,
				Gamme2 = tarifClient.Gamme2,
				IdGamme1 = tarifClient.IdGamme1,
				IdGamme2 = tarifClient.IdGamme2,
				NumeroTiers = remise.NumeroTiers,
				RefArticle = remise.RefArticle,
				TypeTarification = remise.TypeTarif,
				IdCategorieTarifaire = remise.IdCategorieTarifaire,
				IntituleCategorieTarifaire = remise.IntituleCategorieTarifaire,
				PrixVenteRemise = CalculRemise(remise, tarifClient.PrixVente, quantite)
			};
		}

		/// <summary>
		/// PrixNet returns the stored net price and SimpleHorsRemise the sale price, both
		/// unrounded. Quantite and Montant start from the sale price, apply the three discount
		/// lines in order and round to Arrondis.NombreDecimalesPrix with Decimal.Round's default
		/// to-even midpoint rule. Any other type throws.
		/// </summary>
		private decimal CalculRemise(Remise remise, decimal prixVente, decimal quantite)
		{
			decimal prixCalcul;
			decimal volume;

			switch (remise.TypeTarif)
			{
				case TypeTarificationQuantiteMontant.PrixNet:
					return remise.PrixNet;
				case TypeTarificationQuantiteMontant.SimpleHorsRemise:
					return prixVente;
				case TypeTarificationQuantiteMontant.Quantite:
					prixCalcul = prixVente;
					// In this branch the condition is true, so volume is the ordered quantity, or
					// 1 when the quantity is 0 to avoid dividing by zero.
					volume = remise.TypeTarif == TypeTarificationQuantiteMontant.Quantite
						? quantite != 0 ? quantite : 1
						: 1;

					foreach (Tuple<decimal, RemiseTypeLigne> couple in new[]{   new Tuple<decimal, RemiseTypeLigne>(remise.Remise1, remise.TypeRemise1),
																		new Tuple<decimal, RemiseTypeLigne>(remise.Remise2, remise.TypeRemise2),
																		new Tuple<decimal, RemiseTypeLigne>(remise.Remise3, remise.TypeRemise3)})
					{
						// Discount lines with a zero value are skipped; a line type other than the
						// three handled below also leaves the price unchanged.
						if (couple.Item1 == 0) continue;

						switch (couple.Item2)
						{
							case RemiseTypeLigne.Montant:
								prixCalcul -= couple.Item1 / volume;
								break;
							case RemiseTypeLigne.Pourcentage:
								prixCalcul -= prixCalcul * couple.Item1 / 100m;
								break;
							case RemiseTypeLigne.Quantite:
								prixCalcul -= couple.Item1;
								break;
						}
					}
					// Rounding happens once, after all three lines, so intermediate values keep
					// full decimal precision.
					return Decimal.Round(prixCalcul, (int)Arrondis.NombreDecimalesPrix);
				case TypeTarificationQuantiteMontant.Montant:
					prixCalcul = prixVente;
					// TypeTarif is Montant in this branch, so volume is always 1 and an amount
					// line subtracts its full value.
					volume = remise.TypeTarif == TypeTarificationQuantiteMontant.Quantite
						? quantite != 0 ? quantite : 1
						: 1;

					foreach (Tuple<decimal, RemiseTypeLigne> couple in new[]{   new Tuple<decimal, RemiseTypeLigne>(remise.Remise1, remise.TypeRemise1),
																		new Tuple<decimal, RemiseTypeLigne>(remise.Remise2, remise.TypeRemise2),
																		new Tuple<decimal, RemiseTypeLigne>(remise.Remise3, remise.TypeRemise3)})
					{
						if (couple.Item1 == 0) continue;

						switch (couple.Item2)
						{
							case RemiseTypeLigne.Montant:
								prixCalcul -= couple.Item1 / volume;
								break;
							case RemiseTypeLigne.Pourcentage:
								prixCalcul -= prixCalcul * couple.Item1 / 100m;
								break;
							case RemiseTypeLigne.Quantite:
								prixCalcul -= couple.Item1;
								break;
						}
					}
					return Decimal.Round(prixCalcul, (int)Arrondis.NombreDecimalesPrix);
				default:
					// Reached for any TypeTarif value without a branch above, including undefined
					// numeric values cast to the enum.
					throw new ApplicationException(String.Format("La valeur {0} du type {1} n'est pas prise en charge pour le calcul de la remise à appliquer !", remise.TypeTarif, typeof(TypeTarificationQuantiteMontant).Name));
			}
		}

		/// <summary>
		/// Vérifie le paramétrage
		/// Le résultat de cette méthode peut modifier les propriétés de l'objet passé en paramètre
		/// </summary>
		internal void CheckInfosTarif(TarifClient tarif)
		{
			// Checks run in order and stop at the first failure: tiers exists, it is a Client, it
			// has no purchasing centre, then the shared checks.
			Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(tarif.NumeroTiers);
			if (tiers == null)
			{
				throw new Exception(String.Format("Le tiers '{0}' n'existe pas !", tarif.NumeroTiers));
			}

			Client client = tiers as Client;
			if (client == null)
			{
				throw new Exception(String.Format("Le tiers '{0}' n'est pas un client !", tarif.NumeroTiers));
			}
			// A whitespace-only purchasing centre number counts as none.
			if (!String.IsNullOrWhiteSpace(client.NumeroCentraleAchat))
			{
				throw new Exception("Il n'est pas possible d'insérer un tarif client sur un client ayant une centrale d'achat !");
			}

			// The lambda closes over the caller's object, so CheckCommon can clear PrixDevise on
			// it; this is the modification the summary warns about.
			CheckCommon(tarif.RefArticle, tarif.Coefficient, tarif.PrixVente, tarif.Remise, tarif.IdGamme1, tarif.IdGamme2, tarif.IdDevise, tarif.PrixDevise, () => tarif.PrixDevise = 0);
		}

		/// <summary>
		/// Vérifie le paramétrage
		/// Le résultat de cette méthode peut modifier les propriétés de l'objet passé en paramètre
		/// </summary>
		internal void CheckInfosTarif(TarifArticle tarif)
		{
			// The category index must resolve to an existing category before the shared checks
			// run.
			if (Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(tarif.IdCategorieTarifaire) == null)
			{
				throw new Exception(String.Format("La catégorie tarifaire '{0}' n'existe pas !", tarif.IdCategorieTarifaire));
			}

			CheckCommon(tarif.RefArticle, tarif.Coefficient, tarif.PrixVente, tarif.Remise, tarif.IdGamme1, tarif.IdGamme2, tarif.IdDevise, tarif.PrixDevise, () => tarif.PrixDevise = 0);
		}

		/// <summary>
		/// Validates in a fixed order and throws on the first problem. The article must exist; if
		/// idGamme1 is set, the article must be a gamme article and both ids must exist in its
		/// gamme lists. A currency id must exist; with no currency, a non-zero currency price is
		/// reset through the callback. Then coefficient, price and discount must not be negative,
		/// and a gamme 2 without a gamme 1 is rejected.
		/// </summary>
		private void CheckCommon(string refArticle, decimal coefficient, decimal prixVente, decimal remise, int idGamme1, int idGamme2, short idDevise, decimal prixVenteDevise, Action resetPrixDeviseAction)
		{
			Article article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
			if (article == null)
			{
				throw new Exception(String.Format("L'article '{0}' n'existe pas !", refArticle));
			}

			// With idGamme1 = 0 the whole gamme block is skipped, so a lone idGamme2 is only
			// caught by the final check.
			if (idGamme1 != 0)
			{
				if (article.TypeArticle != TypeArticle.Gamme)
				{
					throw new Exception(String.Format("L'article '{0}' n'est pas un article à gamme, il est impossible de lui associé un tarif à gamme.", refArticle));
				}

				IEnumerable<GammeArticle> gammeGam1Articles = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
				if (!gammeGam1Articles.Any(o => o.Id == idGamme1))
				{
					throw new Exception(String.Format("L'article '{0}' n'a pas d'élément dans sa gamme 1 avec l'identifiant '{1}' !", refArticle, idGamme1));
				}

				if (idGamme2 != 0)
				{
					IEnumerable<GammeArticle> gammeGam2Articles = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
					if (!gammeGam2Articles.Any(o => o.Id == idGamme2))
					{
						throw new Exception(String.Format("L'article '{0}' n'a pas d'élément dans sa gamme 2 avec l'identifiant '{1}' !", refArticle, idGamme2));
					}
				}
			}

			if (idDevise != 0)
			{
				CheckDeviseExists(idDevise);
			}
			else if (prixVenteDevise != 0)
			{
				// The callback is only required, and only invoked, when there is no currency but a
				// currency price is set.
				if (resetPrixDeviseAction == null) throw new ArgumentNullException("resetPrixDeviseAction");

				resetPrixDeviseAction();
			}

			// Zero is accepted for coefficient, price and discount; only strictly negative values
			// fail.
			const string messageErrorModele = "'{0}' du tarif ne peut pas être négatif !";
			if (coefficient < 0)
			{
				throw new Exception(String.Format(messageErrorModele, "Le coefficient"));
			}
			if (prixVente < 0)
			{
				throw new Exception(String.Format(messageErrorModele, "Le prix de vente"));
			}
			if (remise < 0)
			{
				throw new Exception(String.Format(messageErrorModele, "La remise"));
			}

			// Example: idGamme1 = 0, idGamme2 = 5 passes the gamme block untouched and fails here.
			if (idGamme2 != 0 && idGamme1 == 0)
			{
				throw new Exception(String.Format("Le tarif ne peut pas avoir de Gamme2 = '{0}' sans avoir de Gamme1 !", idGamme2));
			}
		}

		/// <summary>
		/// Fills an existing record in place when one is passed, otherwise a new record from
		/// GetNewFArtClient; the same instance is returned.
		/// </summary>
		internal F_ARTCLIENT MapToFArtClient(DtInternal.TarifGeneral tarifGeneral, Article article, Guid? guidCreateur, F_ARTCLIENT fArtClient = null)
		{
			if (fArtClient == null) fArtClient = GetNewFArtClient();

			fArtClient.AC_Categorie = tarifGeneral.IdCategorieTarifaire;
			// Coefficient and price are written as 0 when they equal the article's own values.
			// Example: article price 10 and tariff price 10 stores 0, while tariff price 12 stores
			// 12.
			fArtClient.AC_Coef = tarifGeneral.Coefficient == article.Coefficient ? 0 : tarifGeneral.Coefficient;
			fArtClient.AC_PrixVen = tarifGeneral.PrixVente == article.PrixVente ? 0 : tarifGeneral.PrixVente;
			// The TypePrix enum is stored as a flag: 1 for TTC, 0 for any other value.
			fArtClient.AC_PrixTTC = (short)(tarifGeneral.TypePrix == TypePrix.TTC ? 1 : 0);
			fArtClient.AC_Remise = tarifGeneral.Remise;
			fArtClient.AR_Ref = tarifGeneral.RefArticle;
			fArtClient.CT_Num = tarifGeneral.NumeroTiers;
			fArtClient.AC_RefClient = tarifGeneral.RefArticleClient;

			fArtClient.AC_Devise = tarifGeneral.IdDevise;
			fArtClient.AC_PrixDev = tarifGeneral.PrixDevise;

			return fArtClient;
		}
		/// <summary>
		/// Gamme ids, article reference and both references are set only on a newly created record;
		/// an existing record keeps them and only its price is updated.
		/// </summary>
		internal F_TARIFGAM MapToFTarifGam(DtInternal.TarifGeneral tarifGeneral, decimal prixReference, Guid? guidCreateur, F_TARIFGAM fTarifGam = null)
		{
			if (fTarifGam == null)
			{
				fTarifGam = GetNewFTarifGam();
				fTarifGam.AG_No1 = tarifGeneral.IdGamme1;
				fTarifGam.AG_No2 = tarifGeneral.IdGamme2;
				fTarifGam.AR_Ref = tarifGeneral.RefArticle;
				fTarifGam.TG_RefCF = tarifGeneral.TarifGammeRef;
				fTarifGam.TG_Ref = tarifGeneral.RefArticleClient;
			}
			// As in MapToFArtClient, a price equal to the reference price is stored as 0 and any
			// other value as is.
			fTarifGam.TG_Prix = tarifGeneral.PrixVente == prixReference ? 0 : tarifGeneral.PrixVente;
			return fTarifGam;
		}

		/// <summary>
		/// Returns null for null input, otherwise a new F_ARTCLIENT with every listed column copied
		/// from the source.
		/// </summary>
		internal F_ARTCLIENT Clone(F_ARTCLIENT fArtClient)
		{
			if (fArtClient == null)
			{
				return null;
			}

			return new F_ARTCLIENT
			{
				AC_Arrondi = fArtClient.AC_Arrondi,
				AC_Calcul = fArtClient.AC_Calcul,
				AC_Categorie = fArtClient.AC_Categorie,
				AC_Coef = fArtClient.AC_Coef,
				AC_CoefNouv = fArtClient.AC_CoefNouv,
				AC_DateApplication = fArtClient.AC_DateApplication,
				AC_Devise = fArtClient.AC_Devise,
				AC_PrixDev = fArtClient.AC_PrixDev,
				AC_PrixDevNouv = fArtClient.AC_PrixDevNouv,
				AC_PrixTTC = fArtClient.AC_PrixTTC,
				AC_PrixVen = fArtClient.AC_PrixVen,
				AC_PrixVenNouv = fArtClient.AC_PrixVenNouv,
				AC_QteMont = fArtClient.AC_QteMont,
				AC_RefClient = fArtClient.AC_RefClient,
				AC_Remise = fArtClient.AC_Remise,
				AC_RemiseNouv = fArtClient.AC_RemiseNouv,
				AC_TypeRem = fArtClient.AC_TypeRem,
				AR_Ref = fArtClient.AR_Ref,
				cbCreateur = fArtClient.cbCreateur,
				cbCreation = fArtClient.cbCreation,
				cbCreationUser = fArtClient.cbCreationUser,
				cbMarq = fArtClient.cbMarq,
				cbModification = fArtClient.cbModification,
				CT_Num = fArtClient.CT_Num,
				EG_Champ = fArtClient.EG_Champ
			};
		}

		/// <summary>
		/// New records start with an empty customer reference and a fixed creator code.
		/// </summary>
		private static F_ARTCLIENT GetNewFArtClient()
		{
			return new F_ARTCLIENT
			{
				AC_RefClient = String.Empty,
				cbCreateur = "W100"
			};
		}


		/// <summary>
		/// New gamme tariff records start with empty barcode and reference and the same fixed
		/// creator code.
		/// </summary>
		private static F_TARIFGAM GetNewFTarifGam()
		{
			return new F_TARIFGAM
			{
				TG_CodeBarre = String.Empty,
				TG_Ref = String.Empty,
				cbCreateur = "W100"
			};
		}
		/// <summary>
		/// Throws ApplicationException when the currency index does not resolve; called only for a
		/// non-zero id.
		/// </summary>
		private void CheckDeviseExists(short idDevise)
		{
			if (Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
			{
				throw new ApplicationException(string.Format("La devise {0} n'existe pas !", idDevise));
			}
		}

		#endregion
	}
}
