/*
 * Maps DataRow results for article, client, supplier and discount price lists into price objects,
 * turns those prices into TarifRemise results, and builds or updates F_ARTCLIENT and F_TARIFGAM
 * records for writing. Discounted prices come from CalculRemise, which takes the sale price
 * through up to three discount lines and rounds it with the lazily loaded Arrondis settings.
 * Before a client or article price is saved, CheckInfosTarif validates its related data through
 * the manager's tiers, category, article, range and currency managers. When an F_ARTCLIENT
 * changes, GetTrackingInfoUpdate compares the old and new records and describes the old remise and
 * price values for a tracking entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
	internal class TarifHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Upper bound given to price results that have no quantity or amount bracket, so one
		/// bracket from 0 up to this value covers every quantity.
		/// </summary>
		private static decimal BorneMaxDefault = 99999999999.00m;
		/// <summary>
		/// Filled on first read of the Arrondis property and then reused for the life of this
		/// helper.
		/// </summary>
		private Arrondis _arrondis;
		private IUserCacheHelper _userCacheHelper;
		/// <summary>
		/// Holds only GestionCommerciale and is passed to the user cache whenever a creator name is
		/// looked up.
		/// </summary>
		private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
		private readonly DateTime MinDateValue = SqlDateTime.MinValue;
		/// <summary>
		/// Fallback for a null DateModification column in both price-list mappings.
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

		public TarifHelper(ISageManager manager) : base(manager)
		{
			// Set once here and never changed afterwards.
			this._typeApplicationSageCollection = new List<TypeApplicationSage>
			{
				TypeApplicationSage.GestionCommerciale
			};
		}

		private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
		{
			get { return this._typeApplicationSageCollection; }
		}

		private Arrondis Arrondis
		{
			get
			{
				// If loading throws, the fallback with two decimals for price, quantity and amount
				// is stored in the field, so the load is not tried again on later reads.
				if (this._arrondis == null)
				{
					try
					{
						this._arrondis = this.Manager.Gecomaes.DossierCommercialManager.GetArrondis();
					}
					catch
					{
						this._arrondis = new Arrondis();
						this._arrondis.NombreDecimalesPrix = 2;
						this._arrondis.NombreDecimalesQuantite = 2;
						this._arrondis.NombreDecimalesMontant = 2;
					}
				}
				return this._arrondis;
			}
		}

		private IUserCacheHelper UserCacheHelper
		{
			get
			{
				if (this._userCacheHelper == null)
				{
					// Created through GlobalFactory on first use and kept, so every row mapped by
					// this instance shares one cache helper.
					this._userCacheHelper = this.GetNewUserCacheHelper();
				}
				return this._userCacheHelper;
			}
		}

		// DataSet ArticleTarif
		internal TarifArticle MapTarifArticle(DataRow dataRow)
		{
			// Columns are read by fixed names and converted by direct unboxing, so each column
			// must hold exactly the cast type (decimal, string, short, int, DateTime) or an
			// InvalidCastException is thrown; DBNull becomes 0, an empty string or the default
			// date.
			try
			{
				TarifArticle tarifArticle = new TarifArticle();

				// Coefficient
				object column = null;
				// The column name is the upper-cased property name, so this reads "COEFFICIENT";
				// renaming the property changes the column that is read.
				column = dataRow[nameof(TarifArticle.Coefficient).ToUpper()];
				tarifArticle.Coefficient = (column != DBNull.Value ? (decimal)column : 0);

				// Gamme1
				column = dataRow[nameof(TarifArticle.Gamme1).ToUpper()];
				tarifArticle.Gamme1 = (column != DBNull.Value ? (string)column : string.Empty);

				// Gamme2
				column = dataRow[nameof(TarifArticle.Gamme2).ToUpper()];
				tarifArticle.Gamme2 = (column != DBNull.Value ? (string)column : string.Empty);

				// IdCategorieTarifaire
				column = dataRow["CATTARIF"];
				tarifArticle.IdCategorieTarifaire = (column != DBNull.Value ? (short)column : (short)0);

				// IdGamme1
				column = dataRow["AG_NO1"];
				tarifArticle.IdGamme1 = (column != DBNull.Value ? (int)column : 0);

				// IdGamme2
				column = dataRow["AG_NO2"];
				tarifArticle.IdGamme2 = (column != DBNull.Value ? (int)column : 0);

				// IntituleCategorieTarifaire
				column = dataRow["LIBCATTARIF"];
				tarifArticle.IntituleCategorieTarifaire = (column != DBNull.Value ? (string)column : string.Empty);

				// PrixVente
				column = dataRow["PRIX"];
				tarifArticle.PrixVente = (column != DBNull.Value ? (decimal)column : 0);

				// RefArticle
				column = dataRow["REFARTICLE"];
				tarifArticle.RefArticle = (column != DBNull.Value ? (string)column : string.Empty);

				// Remise
				column = dataRow["REMISE"];
				tarifArticle.Remise = (column != DBNull.Value ? (decimal)column : 0);

				// TypePrix
				column = dataRow["PrixTTC"];
				// The stored short is cast straight to TypePrix, and a null column gives the enum
				// member with value 0.
				tarifArticle.TypePrix = (TypePrix)(column != DBNull.Value ? (short)column : 0);

				// DateModification
				column = dataRow["DateModification"];
				// The ternary produces an object, which is then unboxed to DateTime, so the column
				// must hold a DateTime.
				tarifArticle.DateModification = (DateTime)(column != DBNull.Value ? column : this.DefaultCbModificationDateValue);

				// PrixDevise
				column = dataRow["AC_PrixDev"];
				tarifArticle.PrixDevise = (column != DBNull.Value ? (decimal)column : 0);

				// IdDevise
				column = dataRow["AC_Devise"];
				tarifArticle.IdDevise = (column != DBNull.Value ? (short)column : (short)0);

				return tarifArticle;
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		// DataSet ArticleTarifClient
		internal TarifClient MapTarifArticleClient(DataRow dataRow)
		{
			try
			{
				// Same column rules as MapTarifArticle, plus NUMEROTIERS, REFCLIENT and the
				// creation columns; there is no category column here.
				TarifClient tarifArticleClient = new TarifClient();

				// Coefficient
				object column = null;
				// The column names come from TarifArticle properties, so the row must use the same
				// upper-case names as the article price list.
				column = dataRow[nameof(TarifArticle.Coefficient).ToUpper()];
				tarifArticleClient.Coefficient = (column != DBNull.Value ? (decimal)column : 0);

				// Gamme1
				column = dataRow[nameof(TarifArticle.Gamme1).ToUpper()];
				tarifArticleClient.Gamme1 = (column != DBNull.Value ? (string)column : string.Empty);

				// Gamme2
				column = dataRow[nameof(TarifArticle.Gamme2).ToUpper()];
				tarifArticleClient.Gamme2 = (column != DBNull.Value ? (string)column : string.Empty);

				// IdGamme1
				column = dataRow["AG_NO1"];
				tarifArticleClient.IdGamme1 = (column != DBNull.Value ? (int)column : 0);

				// IdGamme2
				column = dataRow["AG_NO2"];
				tarifArticleClient.IdGamme2 = (column != DBNull.Value ? (int)column : 0);

				// NumeroTiers
				column = dataRow["NUMEROTIERS"];
				tarifArticleClient.NumeroTiers = (column != DBNull.Value ? (string)column : string.Empty);

				// PrixVente
				column = dataRow["PRIX"];
				tarifArticleClient.PrixVente = (column != DBNull.Value ? (decimal)column : 0);

				// RefArticle
				column = dataRow["REFARTICLE"];
				tarifArticleClient.RefArticle = (column != DBNull.Value ? (string)column : string.Empty);

				// Remise
				column = dataRow["REMISE"];
				tarifArticleClient.Remise = (column != DBNull.Value ? (decimal)column : 0);

				// TypePrix
				column = dataRow["PRIXTTC"];
				tarifArticleClient.TypePrix = (TypePrix)(column != DBNull.Value ? (short)column : 0);

				// RefArticleClient
				column = dataRow["REFCLIENT"];
				tarifArticleClient.RefArticleClient = (column != DBNull.Value ? (string)column : string.Empty);

				// DateModification
				column = dataRow["DateModification"];
				tarifArticleClient.DateModification = (DateTime)(column != DBNull.Value ? column : this.DefaultCbModificationDateValue);

				// IdDevise
				column = dataRow["AC_Devise"];
				tarifArticleClient.IdDevise = (column != DBNull.Value ? (short)column : (short)0);

				// PrixDevise
				column = dataRow["AC_PrixDev"];
				tarifArticleClient.PrixDevise = (column != DBNull.Value ? (decimal)column : 0);

				// UtilisateurCreateur
				column = dataRow["CbCreationUser"];
				// A null CbCreationUser is passed on as null, and the user cache decides which
				// name to return for it.
				Guid? cbCreationUser = (Guid?)(column != DBNull.Value ? column : null);
				// One user-cache lookup is made for each mapped row.
				tarifArticleClient.UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(cbCreationUser);

				// DateCreation
				column = dataRow["CbCreation"];
				// A null creation date becomes MinDateValue, not DateTime.MinValue.
				tarifArticleClient.DateCreation = (DateTime)(column != DBNull.Value ? column : this.MinDateValue);

				return tarifArticleClient;
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		// DataSet ArticleTarifFournisseur
		internal TarifFournisseur MapTarifArticleFournisseur(DataRow dataRow)
		{
			try
			{
				// Every column name here is the upper-cased TarifFournisseur property name, for
				// example "PRIXACHAT" and "IDFOURNISSEUR".
				TarifFournisseur tarifArticleFournisseur = new TarifFournisseur();

				// RefArticle
				object column = null;
				column = dataRow[nameof(TarifFournisseur.RefArticle).ToUpper()];
				tarifArticleFournisseur.RefArticle = (column != DBNull.Value ? (string)column : string.Empty);

				// IdGamme1
				column = dataRow[nameof(TarifFournisseur.IdGamme1).ToUpper()];
				tarifArticleFournisseur.IdGamme1 = (column != DBNull.Value ? (int)column : 0);

				// IdGamme2
				column = dataRow[nameof(TarifFournisseur.IdGamme2).ToUpper()];
				tarifArticleFournisseur.IdGamme2 = (column != DBNull.Value ? (int)column : 0);

				// Gamme1
				column = dataRow[nameof(TarifFournisseur.Gamme1).ToUpper()];
				tarifArticleFournisseur.Gamme1 = (column != DBNull.Value ? (string)column : string.Empty);

				// Gamme2
				column = dataRow[nameof(TarifFournisseur.Gamme2).ToUpper()];
				tarifArticleFournisseur.Gamme2 = (column != DBNull.Value ? (string)column : string.Empty);

				// PrixAchat
				column = dataRow[nameof(TarifFournisseur.PrixAchat).ToUpper()];
				tarifArticleFournisseur.PrixAchat = (column != DBNull.Value ? (decimal)column : 0);

				// IdFournisseur
				column = dataRow[nameof(TarifFournisseur.IdFournisseur).ToUpper()];
				tarifArticleFournisseur.IdFournisseur = (column != DBNull.Value ? (string)column : string.Empty);

				return tarifArticleFournisseur;
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		// DataSet Remise
		internal Remise MapRemise(DataRow dataRow)
		{
			try
			{
				// Some columns here use the property name unchanged (BorneMax, NumeroTiers,
				// TypeRemise1), while others use fixed names such as REFARTICLE and RemiseValeur1.
				Remise remise = new Remise();

				// BorneMax
				object column = null;
				column = dataRow[nameof(Remise.BorneMax)];
				remise.BorneMax = (column != DBNull.Value ? (decimal)column : 0);

				// BorneMin
				column = dataRow[nameof(Remise.BorneMin)];
				remise.BorneMin = (column != DBNull.Value ? (decimal)column : 0);

				// NumeroTiers
				column = dataRow[nameof(Remise.NumeroTiers)];
				remise.NumeroTiers = (column != DBNull.Value ? (string)column : string.Empty);

				// RefArticle
				column = dataRow["REFARTICLE"];
				remise.RefArticle = (column != DBNull.Value ? (string)column : string.Empty);

				// Remise1
				column = dataRow["RemiseValeur1"];
				remise.Remise1 = (column != DBNull.Value ? (decimal)column : 0);

				// Remise2
				column = dataRow["RemiseValeur2"];
				remise.Remise2 = (column != DBNull.Value ? (decimal)column : 0);

				// Remise3
				column = dataRow["RemiseValeur3"];
				remise.Remise3 = (column != DBNull.Value ? (decimal)column : 0);

				// TypeRemise1
				column = dataRow[nameof(Remise.TypeRemise1)];
				remise.TypeRemise1 = (RemiseTypeLigne)(column != DBNull.Value ? (short)column : 0);

				// TypeRemise2
				column = dataRow[nameof(Remise.TypeRemise2)];
				remise.TypeRemise2 = (RemiseTypeLigne)(column != DBNull.Value ? (short)column : 0);

				// TypeRemise3
				column = dataRow[nameof(Remise.TypeRemise3)];
				remise.TypeRemise3 = (RemiseTypeLigne)(column != DBNull.Value ? (short)column : 0);

				// TypeTarif
				column = dataRow["TypeTarification"];
				// The mapped TypeTarif selects the branch that CalculRemise takes for this
				// discount.
				remise.TypeTarif = (TypeTarificationQuantiteMontant)(column != DBNull.Value ? (short)column : 0);

				// IdCategorieTarifaire
				column = dataRow["CATTARIF"];
				// CATTARIF is unboxed as int and then narrowed to short here, while
				// MapTarifArticle unboxes the same column name straight as short.
				remise.IdCategorieTarifaire = (column != DBNull.Value ? (short)((int)column) : (short)0);

				// PrixNet
				column = dataRow[nameof(Remise.PrixNet)];
				remise.PrixNet = (column != DBNull.Value ? (decimal)column : 0);

				return remise;
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Builds a result that has no discount: one bracket from 0 to BorneMaxDefault,
		/// SimpleHorsRemise, and the client price returned unchanged.
		/// </summary>
		internal TarifRemise MapToTarifRemise(TarifClient tarifClient)
		{
			return new TarifRemise
			{
				BorneMax = TarifHelper.BorneMaxDefault,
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
		/// Same as the client overload, but it carries the category fields and leaves NumeroTiers
		/// empty because an article price list has no tiers.
		/// </summary>
		internal TarifRemise MapToTarifRemise(TarifArticle tarifArticle)
		{
			return new TarifRemise
			{
				BorneMax = TarifHelper.BorneMaxDefault,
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
		/// Bracket bounds, reference and pricing type come from the discount; the price comes from
		/// CalculRemise applied to the article's sale price.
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
				PrixVenteRemise = this.CalculRemise(remise, tarifArticle.PrixVente, quantite)
			};
		}

		/// <summary>
		/// Category fields are taken from the discount rather than from the client price, because
		/// TarifClient has no category.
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
				PrixVenteRemise = this.CalculRemise(remise, tarifClient.PrixVente, quantite)
			};
		}

		/// <summary>
		/// Returns the unit price after discount for the chosen pricing type; any other type throws
		/// an ApplicationException.
		/// </summary>
		private decimal CalculRemise(Remise remise, decimal prixVente, decimal quantite)
		{
			switch (remise.TypeTarif)
			{
				// In amount mode the discount's fixed net price replaces the sale price, and no
				// rounding is applied.
				case TypeTarificationQuantiteMontant.Montant:
					return remise.PrixNet;
				case TypeTarificationQuantiteMontant.SimpleHorsRemise:
					return prixVente;

				case TypeTarificationQuantiteMontant.Quantite:
				case TypeTarificationQuantiteMontant.PrixNet:

					decimal prixClient = prixVente;
					// A Quantite line's amount is spread over the ordered quantity only in
					// Quantite mode, and a quantity of 0 counts as 1 to avoid dividing by zero; in
					// PrixNet mode the whole amount is subtracted.
					decimal qteRemise = remise.TypeTarif == TypeTarificationQuantiteMontant.Quantite
						? (quantite != 0 ? quantite : 1)
						: 1m;

					// The three lines are applied in order 1, 2, 3 to the running price, so
					// percentages compound: 100 less 10 % is 90, and a second 10 % gives 81, not
					// 80.
					foreach (var ligneRemise in new Tuple<decimal, RemiseTypeLigne>[]
					{
						new Tuple<decimal, RemiseTypeLigne>(remise.Remise1, remise.TypeRemise1),
						new Tuple<decimal, RemiseTypeLigne>(remise.Remise2, remise.TypeRemise2),
						new Tuple<decimal, RemiseTypeLigne>(remise.Remise3, remise.TypeRemise3)
					})
					{
						// A line with value 0 is skipped whatever its type, and a type not listed
						// in the inner switch leaves the price unchanged.
						if (ligneRemise.Item1 != 0)
						{
							switch (ligneRemise.Item2)
							{
								case RemiseTypeLigne.Quantite:
									// Example in Quantite mode: price 100, quantity 4 and a line
									// value of 20 give 100 − 20 / 4 = 95.
									prixClient -= ligneRemise.Item1 / qteRemise;
									break;
								case RemiseTypeLigne.Pourcentage:
									prixClient -= (prixClient * ligneRemise.Item1) / 100;
									break;
								case RemiseTypeLigne.Montant:
									prixClient -= ligneRemise.Item1;
									break;
							}
						}
					}
					// Rounded only once, after all three lines, to the dossier's price decimals (2
					// if the settings could not be loaded); nothing stops the result from going
					// below zero.
					prixClient = Math.Round(prixClient, (int)this.Arrondis.NombreDecimalesPrix);
					
					return prixClient;
				default:
					throw new ApplicationException(
						string.Format("La valeur {0} du type {1} n'est pas prise en charge pour le calcul de la remise à appliquer !",
							remise.TypeTarif,
							typeof(TypeTarificationQuantiteMontant).Name));
			}
		}

		/// <summary>
		/// Checks run in this order: the tiers exists, it is a Client, and it has no buying group;
		/// then the shared article, range, currency and sign checks run.
		/// </summary>
		internal void CheckInfosTarif(TarifClient tarif)
		{
			Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(tarif.NumeroTiers);
			if (tiers == null)
			{
				throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", tarif.NumeroTiers));
			}

			Client client = tiers as Client;
			if (client == null)
			{
				throw new Exception(string.Format("Le tiers '{0}' n'est pas un client !", tarif.NumeroTiers));
			}

			if (!string.IsNullOrWhiteSpace(client.NumeroCentraleAchat))
			{
				throw new Exception("Il n'est pas possible d'insérer un tarif client sur un client ayant une centrale d'achat !");
			}

			// The lambda captures the tarif passed in, so when CheckCommon resets the currency
			// price it changes the caller's object.
			this.CheckCommon(tarif.RefArticle, tarif.Coefficient, tarif.PrixVente, tarif.Remise, tarif.IdGamme1, tarif.IdGamme2,
				tarif.IdDevise, tarif.PrixDevise, () => tarif.PrixDevise = 0);
		}

		internal void CheckInfosTarif(TarifArticle tarif)
		{
			// The price category must exist in the category manager; after that the same shared
			// checks as for client prices apply.
			if (this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(tarif.IdCategorieTarifaire) == null)
			{
				throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", tarif.IdCategorieTarifaire));
			}

			this.CheckCommon(tarif.RefArticle, tarif.Coefficient, tarif.PrixVente, tarif.Remise, tarif.IdGamme1, tarif.IdGamme2,
				tarif.IdDevise, tarif.PrixDevise, () => tarif.PrixDevise = 0);
		}

		/// <summary>
		/// Throws on the first rule broken; the currency-price reset can run before a later rule
		/// throws, so the tarif may already be changed when the exception is raised.
		/// </summary>
		private void CheckCommon(string refArticle, decimal coefficient, decimal prixVente, decimal remise, int idGamme1, int idGamme2,
			short idDevise, decimal prixVenteDevise, Action resetPrixDeviseAction)
		{
			Article article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
			if (article == null)
			{
				throw new Exception(string.Format("L'article '{0}' n'existe pas !", refArticle));
			}

			// Range checks run only when IdGamme1 is set; the article must be a range article, and
			// each id must appear in the article's range 1 or range 2 list.
			if (idGamme1 != 0)
			{
				if (article.TypeArticle != TypeArticle.Gamme)
				{
					throw new Exception(string.Format("L'article '{0}' n'est pas un article à gamme, il est impossible de lui associé un tarif à gamme.", refArticle));
				}

				var gammeManager = Manager.Gecomaes.GammeManager;
				if (!gammeManager.GetListGamme1ByRefArticle(refArticle).Any(o => o.Id == idGamme1))
				{
					throw new Exception(string.Format("L'article '{0}' n'a pas d'élément dans sa gamme 1 avec l'identifiant '{1}' !", refArticle, idGamme1));
				}

				// Range 2 is checked only when it is set; 0 means there is no second range.
				if (idGamme2 != 0 && !gammeManager.GetListGamme2ByRefArticle(refArticle).Any(o => o.Id == idGamme2))
				{
					throw new Exception(string.Format("L'article '{0}' n'a pas d'élément dans sa gamme 2 avec l'identifiant '{1}' !", refArticle, idGamme2));
				}
			}

			// With a currency set, only its existence is checked; without one, a non-zero currency
			// price is cleared through the callback and no error is raised.
			if (idDevise != 0)
			{
				this.CheckDeviseExists(idDevise);
			}
			else
			{
				if (prixVenteDevise != 0)
				{
					if(resetPrixDeviseAction == null)
						throw new ArgumentNullException(nameof(resetPrixDeviseAction));

					resetPrixDeviseAction();
				}
			}

			const string valeurNegativeInterdite = "'{0}' du tarif ne peut pas être négatif !";
			if (coefficient < 0)
			{
				throw new Exception(string.Format(valeurNegativeInterdite, "Le coefficient"));
			}

			if (prixVente < 0)
			{
				throw new Exception(string.Format(valeurNegativeInterdite, "Le prix de vente"));
			}

			if (remise < 0)
			{
				throw new Exception(string.Format(valeurNegativeInterdite, "La remise"));
			}

			// Only reached when IdGamme1 is 0, because otherwise the range checks above have
			// already run; a range 2 with no range 1 is rejected here.
			if (idGamme2 != 0 && idGamme1 == 0)
			{
				throw new Exception(string.Format("Le tarif ne peut pas avoir de Gamme2 = '{0}' sans avoir de Gamme1 !", idGamme2));
			}
		}

		/// <summary>
		/// Writes onto fArtClient if one is given, otherwise onto a new record with creation fields
		/// set; creation and tracking fields of an existing record are kept.
		/// </summary>
		internal F_ARTCLIENT MapToFArtClient(TarifGeneral tarifGeneral, Article article, Guid? guidCreateur, F_ARTCLIENT fArtClient = null)
		{
			if (fArtClient == null)
			{
				fArtClient = GetNewFArtClient();
			}
			fArtClient.AC_Categorie = (short?)tarifGeneral.IdCategorieTarifaire;
			// A value equal to the article's own is stored as 0: an article price of 50 with a
			// price-list price of 50 stores 0, while 55 stores 55.
			fArtClient.AC_Coef = (tarifGeneral.Coefficient == article.Coefficient ? 0 : tarifGeneral.Coefficient);
			fArtClient.AC_PrixVen = (tarifGeneral.PrixVente == article.PrixVente ? 0 : tarifGeneral.PrixVente);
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
		/// Key fields and creator are set only on a new record; on an existing record only TG_Prix
		/// is updated.
		/// </summary>
		internal F_TARIFGAM MapToFTarifGam(TarifGeneral tarifGeneral, decimal prixReference, Guid? guidCreateur, F_TARIFGAM fTarifGam = null)
		{
			if (fTarifGam == null)
			{
				fTarifGam = GetNewFTarifGam();
				fTarifGam.AG_No1 = tarifGeneral.IdGamme1;
				fTarifGam.AG_No2 = tarifGeneral.IdGamme2;
				fTarifGam.AR_Ref = tarifGeneral.RefArticle;
				fTarifGam.TG_RefCF = tarifGeneral.TarifGammeRef;
				fTarifGam.TG_Ref = tarifGeneral.RefArticleClient;
				fTarifGam.cbCreationUser = guidCreateur;
			}
			// Stores 0 when the price equals prixReference, otherwise the price itself.
			fTarifGam.TG_Prix = (tarifGeneral.PrixVente == prixReference ? 0 : tarifGeneral.PrixVente);
			return fTarifGam;
		}

		/// <summary>
		/// Returns a new F_ARTCLIENT with the same property values, so changing one object's
		/// properties afterwards does not change the other's.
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
		/// Compares only AC_Remise and AC_PrixVen and records the old values; for example, a remise
		/// changed from 5 to 8 with an unchanged price gives "Remise 5".
		/// </summary>
		internal TrackingInfo GetTrackingInfoUpdate(F_ARTCLIENT oldFArtClient, F_ARTCLIENT newFArtClient, Guid? guidCreateur)
		{
			List<string> trackingValues = new List<string>();
			if (oldFArtClient.AC_Remise != newFArtClient.AC_Remise)
			{
				trackingValues.Add(string.Format("Remise {0}", oldFArtClient.AC_Remise.GetValueOrDefault()));
			}
			if (oldFArtClient.AC_PrixVen != newFArtClient.AC_PrixVen)
			{
				trackingValues.Add(string.Format("Prix vente {0}", oldFArtClient.AC_PrixVen.GetValueOrDefault()));
			}

			// Returns null when neither value changed, so callers must handle a missing tracking
			// entry.
			if (trackingValues.Count == 0)
			{
				return null;
			}

			return new TrackingInfo
			{
				Createur = "W100",
				DescriptionId = GetDescriptionId(oldFArtClient),
				DescriptionValeur = string.Join(" - ", trackingValues),
				GuidUtilisateur = guidCreateur,
				ItemId = oldFArtClient.cbMarq,
				NomTable = nameof(F_ARTCLIENT),
				TypeOperation = 2
			};
		}

		/// <summary>
		/// Builds the article reference, followed by the tiers description or the category title,
		/// for example "ART01 - Client C001".
		/// </summary>
		private string GetDescriptionId(F_ARTCLIENT fArtclient)
		{
			List<string> trackingValues = new List<string>();
			trackingValues.Add(fArtclient.AR_Ref);

			// A tiers number takes precedence; the category is used only when there is no tiers
			// number and the category value is greater than 0.
			if (!string.IsNullOrWhiteSpace(fArtclient.CT_Num))
			{
				var tiers = this.GetTiers(fArtclient.CT_Num);
				trackingValues.Add(this.GetUserFriendlyTiersTrackingDescription(tiers));
			}
			else if (fArtclient.AC_Categorie.HasValue)
			{
				if (fArtclient.AC_Categorie.Value > 0)
				{
					var cat = this.GetCategorieTarifaire(fArtclient.AC_Categorie.Value);
					trackingValues.Add(this.GetUserFriendlyCategorieTrackingDescription(cat));
				}
			}
			return string.Join(" - ", trackingValues);
		}

		private Tiers GetTiers(string numeroTiers)
		{
			return this.Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
		}

		private CategorieTarifaire GetCategorieTarifaire(short idCategorieTarifaire)
		{
			return this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire);
		}

		/// <summary>
		/// Only Client and Fournisseur get a label; any other tiers type gives an empty string.
		/// </summary>
		private string GetUserFriendlyTiersTrackingDescription(Tiers tiers)
		{
			switch (tiers.TypeTiers)
			{
				case TypeTiers.Client:
					return "Client " + tiers.NumeroTiers;

				case TypeTiers.Fournisseur:
					return "Fournisseur " + tiers.NumeroTiers;
			}
			return string.Empty;
		}

		private string GetUserFriendlyCategorieTrackingDescription(CategorieTarifaire categorieTarifaire)
		{
			return categorieTarifaire.Intitule;
		}

		#region Méthodes static
		/// <summary>
		/// Sets AC_RefClient to an empty string and stamps the creation time with milliseconds
		/// removed; the caller fills the other fields.
		/// </summary>
		private static F_ARTCLIENT GetNewFArtClient()
		{
			return new F_ARTCLIENT
			{
				AC_RefClient = string.Empty,
				cbCreateur = "W100",
				cbCreation = DateTime.Now.TimeWithoutMilliseconds()
			};
		}

		/// <summary>
		/// TG_Ref is set to an empty string here, but MapToFTarifGam then overwrites it with
		/// RefArticleClient.
		/// </summary>
		private static F_TARIFGAM GetNewFTarifGam()
		{
			return new F_TARIFGAM
			{
				TG_CodeBarre = string.Empty,
				TG_Ref = string.Empty,
				cbCreateur = "W100",
				cbCreation = DateTime.Now.TimeWithoutMilliseconds()
			};
		}
		#endregion Méthodes static

		/// <summary>
		/// Looks up the currency index in the currency manager and throws an ApplicationException
		/// naming the index if it is not found.
		/// </summary>
		private void CheckDeviseExists(short idDevise)
		{
			if (this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
			{
				throw new ApplicationException(string.Format("La devise {0} n'existe pas !", idDevise));
			}
		}

		private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
		{
			// Resolves the creator name only within the application types in
			// TypeApplicationSageCollection.
			return this.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, this.TypeApplicationSageCollection);
		}

		private IUserCacheHelper GetNewUserCacheHelper()
		{
			return GlobalFactory.Helpers.GetNewUserCacheHelper();
		}
	}
}
