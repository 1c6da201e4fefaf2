/*
 * Converts tariff data between query result rows, in-memory tariff objects and the F_ARTCLIENT and
 * F_TARIFGAM entities, checks tariffs before they are written, and computes discounted sale
 * prices. The DataRow mappers build TarifArticle, TarifClient, TarifFournisseur and Remise objects
 * and put zero, an empty string or a fixed default date wherever a column holds DBNull. The
 * MapToTarifRemise overloads join a tariff with an optional Remise band and price it through
 * CalculRemise. CalculRemise reads the rounding settings that the Arrondis property fetches once
 * and then caches. The CheckInfosTarif overloads look up tiers, categories, articles, gammes and
 * currencies through Manager and throw on the first rule that fails. The MapToF* methods fill new
 * or existing entities and store 0 where a value equals its reference value.
 */
using System;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal class TarifHelper : AbstractSageManagerable
    {
        // Valeur de borne maximale par défaut, à utiliser lorsqu'on a pas de valeur
        private static decimal BorneMaxDefault = 99999999999.00m;

        private Arrondis _arrondis;
        /// <summary>
        /// Used as the creation date that MapTarifArticleClient gives every TarifClient, since the
        /// rows carry no creation date.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        /// <summary>
        /// Date de modification par défaut lors des import d'objets tarif.
        /// </summary>
        /// <remarks>
        /// Attention, la date par defaut précédemment utilisé était la date min de DateTime, ce qui générait des erreurs lros des SaveChanges car Entity framework attend une SqlDateTime comprise entre 1 les 9999 et 31 dec 9999.
        /// </remarks>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        public TarifHelper(ISageManager manager) : base(manager) { }

        /// <summary>
        /// Loads the rounding settings on first use and caches them in _arrondis for the life of
        /// this helper. If the fetch throws, the exception is swallowed and a fallback of 2
        /// decimals for price, quantity and amount is cached instead, with no later retry. Only
        /// CalculRemise reads this property, so a helper that never computes a discount never
        /// queries the settings.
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
                        _arrondis = new Arrondis {
                            NombreDecimalesPrix = 2,
                            NombreDecimalesQuantite = 2,
                            NombreDecimalesMontant = 2
                        };
                    }
                }
                
                return _arrondis;
            }
        }

        /// <summary>
        /// Reads one row into a TarifArticle, and the row must contain every column named here, or
        /// the DataRow indexer throws. Each cast unboxes, so the stored type must match exactly:
        /// COEFFICIENT must be decimal and CATTARIF must be short, or an InvalidCastException is
        /// thrown. Null columns become 0, an empty string, TypePrix.HT or
        /// DefaultCbModificationDateValue.
        /// </summary>
        internal TarifArticle MapTarifArticle(DataRow dataRow)
        {
            try
            {
                TarifArticle result = new TarifArticle();

                var dataRowValue = dataRow["COEFFICIENT"];
                result.Coefficient = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["GAMME1"];
                result.Gamme1 = dataRowValue != DBNull.Value ? (string) dataRowValue : string.Empty;

                dataRowValue = dataRow["GAMME2"];
                result.Gamme2 = dataRowValue != DBNull.Value ? (string)dataRowValue : string.Empty;

                dataRowValue = dataRow["CATTARIF"];
                result.IdCategorieTarifaire = dataRowValue != DBNull.Value ? (short)dataRowValue : (short)0;

                dataRowValue = dataRow["AG_NO1"];
                result.IdGamme1 = dataRowValue != DBNull.Value ? (int)dataRowValue : 0;

                dataRowValue = dataRow["AG_NO2"];
                result.IdGamme2 = dataRowValue != DBNull.Value ? (int)dataRowValue : 0;

                dataRowValue = dataRow["LIBCATTARIF"];
                result.IntituleCategorieTarifaire = dataRowValue != DBNull.Value ? (string)dataRowValue : string.Empty;

                dataRowValue = dataRow["PRIX"];
                result.PrixVente = dataRowValue != DBNull.Value ? (decimal)dataRowValue : 0;

                dataRowValue = dataRow["REFARTICLE"];
                result.RefArticle = dataRowValue != DBNull.Value ? (string) dataRowValue : String.Empty;

                dataRowValue = dataRow["REMISE"];
                result.Remise = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["PrixTTC"];
                // The short flag is cast straight to the enum, so a stored value that is not a
                // defined TypePrix member still passes through unchecked.
                result.TypePrix = dataRowValue != DBNull.Value ? (TypePrix)(short)dataRowValue : TypePrix.HT;

                dataRowValue = dataRow["DateModification"];
                result.DateModification = dataRowValue != DBNull.Value ? (DateTime) dataRowValue : DefaultCbModificationDateValue;
                
                dataRowValue = dataRow["AC_PrixDev"];
                result.PrixDevise = dataRowValue != DBNull.Value ? (decimal)dataRowValue : 0;

                dataRowValue = dataRow["AC_Devise"];
                result.IdDevise = dataRowValue != DBNull.Value ? (short)dataRowValue : (short)0;

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a row into a TarifClient under the same null rules as MapTarifArticle, but it
        /// takes NUMEROTIERS and REFCLIENT instead of the category columns. It sets no creator, and
        /// it uses MinDateValue as the creation date because the row has neither value.
        /// </summary>
        internal TarifClient MapTarifArticleClient(DataRow dataRow)
        {
            try
            {
                TarifClient result = new TarifClient();

                var dataRowValue = dataRow["COEFFICIENT"];
                result.Coefficient = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["GAMME1"];
                result.Gamme1 = dataRowValue != DBNull.Value ? (string) dataRowValue : string.Empty;

                dataRowValue = dataRow["GAMME2"];
                result.Gamme2 = dataRowValue != DBNull.Value ? (string) dataRowValue : string.Empty;

                dataRowValue = dataRow["AG_NO1"];
                result.IdGamme1 = dataRowValue != DBNull.Value ? (int) dataRowValue : 0;

                dataRowValue = dataRow["AG_NO2"];
                result.IdGamme2 = dataRowValue != DBNull.Value ? (int) dataRowValue : 0;

                dataRowValue = dataRow["NUMEROTIERS"];
                result.NumeroTiers = dataRowValue != DBNull.Value ? (string) dataRowValue : string.Empty;

                dataRowValue = dataRow["PRIX"];
                result.PrixVente = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["REFARTICLE"];
                result.RefArticle = dataRowValue != DBNull.Value ? (String) dataRowValue : String.Empty;

                dataRowValue = dataRow["REMISE"];
                result.Remise = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["PRIXTTC"];
                result.TypePrix = dataRowValue != DBNull.Value ? (TypePrix)(short)dataRowValue : TypePrix.HT;

                dataRowValue = dataRow["REFCLIENT"];
                result.RefArticleClient = dataRowValue != DBNull.Value ? (string)dataRowValue : String.Empty;

                dataRowValue = dataRow["DateModification"];
                result.DateModification = dataRowValue != DBNull.Value ? (DateTime) dataRowValue : DefaultCbModificationDateValue;

                dataRowValue = dataRow["AC_Devise"];
                result.IdDevise = dataRowValue != DBNull.Value ? (short)dataRowValue : (short)0;

                dataRowValue = dataRow["AC_PrixDev"];
                result.PrixDevise = dataRowValue != DBNull.Value ? (decimal)dataRowValue : 0;

                result.UtilisateurCreateur = null;
                result.DateCreation = MinDateValue;

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a supplier tariff row. Unlike the other mappers, the gamme ids come from IDGAMME1
        /// and IDGAMME2, not AG_NO1 and AG_NO2, and the supplier id is read as a string.
        /// </summary>
        internal TarifFournisseur MapTarifArticleFournisseur(DataRow dataRow)
        {
            try
            {
                TarifFournisseur result = new TarifFournisseur();

                var dataRowValue = dataRow["REFARTICLE"];
                result.RefArticle = dataRowValue != DBNull.Value ? (String) dataRowValue : String.Empty;

                dataRowValue = dataRow["IDGAMME1"];
                result.IdGamme1 = dataRowValue != DBNull.Value ? (int)dataRowValue : 0;

                dataRowValue = dataRow["IDGAMME2"];
                result.IdGamme2 = dataRowValue != DBNull.Value ? (int)dataRowValue : 0;

                dataRowValue = dataRow["GAMME1"];
                result.Gamme1 = dataRowValue != DBNull.Value ? (String)dataRowValue : string.Empty;

                dataRowValue = dataRow["GAMME2"];
                result.Gamme2 = dataRowValue != DBNull.Value ? (String)dataRowValue : string.Empty;

                dataRowValue = dataRow["PRIXACHAT"];
                result.PrixAchat = dataRowValue != DBNull.Value ? (decimal)dataRowValue : 0;

                dataRowValue = dataRow["IDFOURNISSEUR"];
                result.IdFournisseur = dataRowValue != DBNull.Value ? (string) dataRowValue : string.Empty;

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one discount band row into a Remise. A null bound becomes 0, so a band with a null
        /// BorneMax has an upper bound of 0, not BorneMaxDefault. Null discount types default to
        /// RemiseTypeLigne.Montant, and a null TypeTarification defaults to Montant, which makes
        /// CalculRemise return the base price unchanged.
        /// </summary>
        internal Remise MapRemise(DataRow dataRow)
        {
            try
            {
                Remise result = new Remise();

                var dataRowValue = dataRow["BorneMax"];
                result.BorneMax = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["BorneMin"];
                result.BorneMin = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["NumeroTiers"];
                result.NumeroTiers = dataRowValue != DBNull.Value ? (string) dataRowValue : string.Empty;

                dataRowValue = dataRow["REFARTICLE"];
                result.RefArticle = dataRowValue != DBNull.Value ? (String) dataRowValue : String.Empty;

                dataRowValue = dataRow["RemiseValeur1"];
                result.Remise1 = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["RemiseValeur2"];
                result.Remise2 = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["RemiseValeur3"];
                result.Remise3 = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                dataRowValue = dataRow["TypeRemise1"];
                result.TypeRemise1 = dataRowValue != DBNull.Value ? (RemiseTypeLigne) (short) dataRowValue : RemiseTypeLigne.Montant;

                dataRowValue = dataRow["TypeRemise2"];
                result.TypeRemise2 = dataRowValue != DBNull.Value ? (RemiseTypeLigne) (short) dataRowValue : RemiseTypeLigne.Montant;

                dataRowValue = dataRow["TypeRemise3"];
                result.TypeRemise3 = dataRowValue != DBNull.Value ? (RemiseTypeLigne) (short) dataRowValue : RemiseTypeLigne.Montant;

                dataRowValue = dataRow["TypeTarification"];
                result.TypeTarif = dataRowValue != DBNull.Value ? (TypeTarificationQuantiteMontant) (short) dataRowValue : TypeTarificationQuantiteMontant.Montant;

                dataRowValue = dataRow["CATTARIF"];
                // CATTARIF is unboxed as int here and then narrowed to short, whereas
                // MapTarifArticle unboxes it directly as short, so the two queries must supply
                // different column types.
                result.IdCategorieTarifaire = dataRowValue != DBNull.Value ? (short) (int) dataRowValue : (short) 0;

                dataRowValue = dataRow["PrixNet"];
                result.PrixNet = dataRowValue != DBNull.Value ? (decimal) dataRowValue : 0;

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns a plain client tariff into a single band covering quantities from 0 to
        /// BorneMaxDefault, priced by amount at the tariff's own sale price. No category is set, so
        /// it stays at the TarifRemise default.
        /// </summary>
        internal TarifRemise MapToTarifRemise(TarifClient tarifClient)
        {
            return 
                new TarifRemise {
                    BorneMax = BorneMaxDefault,
                    BorneMin = 0,
                    Gamme1 = tarifClient.Gamme1,
                    Gamme2 = tarifClient.Gamme2,
                    IdGamme1 = tarifClient.IdGamme1,
                    IdGamme2 = tarifClient.IdGamme2,
                    NumeroTiers = tarifClient.NumeroTiers,
                    PrixVenteRemise = tarifClient.PrixVente,
                    RefArticle = tarifClient.RefArticle,
                    TypeTarification = TypeTarificationQuantiteMontant.Montant
                };
        }

        /// <summary>
        /// Does the same for a category tariff. It carries the category id and label, and it leaves
        /// NumeroTiers empty because the price is not tied to one customer.
        /// </summary>
        internal TarifRemise MapToTarifRemise(TarifArticle tarifArticle)
        {
            return 
                new TarifRemise {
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
                    TypeTarification = TypeTarificationQuantiteMontant.Montant,
                    PrixVenteRemise = tarifArticle.PrixVente
                };
        }

        /// <summary>
        /// Builds a band from a category tariff and one Remise. The bounds, the pricing type and
        /// the article reference come from the Remise, the gammes and category come from the
        /// tariff, and the price is the tariff's sale price after CalculRemise.
        /// </summary>
        internal TarifRemise MapToTarifRemise(TarifArticle tarifArticle, Remise remise, decimal quantite)
        {
            var tarifRemise =
                new TarifRemise {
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

            return tarifRemise;
        }

        /// <summary>
        /// Builds a band from a client tariff and one Remise. Unlike the article overload, the
        /// customer number and the category id and label come from the Remise, not from the tariff.
        /// </summary>
        internal TarifRemise MapToTarifRemise(TarifClient tarifClient, Remise remise, decimal quantite)
        {
            var tarifRemise =
                new TarifRemise {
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

            return tarifRemise;
        }

        /// <summary>
        /// Computes the unit price for a band. PrixNet returns the band's fixed net price, and
        /// Montant returns the base price, with no rounding in either case. Quantite and
        /// SimpleHorsRemise apply up to three discounts in order, each on the result of the
        /// previous one, and then round with Math.Round, which rounds half to even. Any other type
        /// throws.
        /// </summary>
        private decimal CalculRemise(Remise remise, decimal prixVente, decimal quantite)
        {
            decimal result;

            switch (remise.TypeTarif)
            {
                case TypeTarificationQuantiteMontant.PrixNet:
                    result = remise.PrixNet;
                    break;
                case TypeTarificationQuantiteMontant.Montant:
                    result = prixVente;
                    break;
                case TypeTarificationQuantiteMontant.Quantite:
                case TypeTarificationQuantiteMontant.SimpleHorsRemise:
                    var result1 = prixVente;
                    // A fixed-amount discount is spread over the quantity only for Quantite
                    // pricing. A zero quantity falls back to 1 to avoid dividing by zero, and
                    // SimpleHorsRemise always uses 1.
                    var divisor = remise.TypeTarif == TypeTarificationQuantiteMontant.Quantite ? quantite != 0 ? quantite : 1 : 1;
    
                    foreach (var item in new[] {
                                    new Tuple<decimal, RemiseTypeLigne>(remise.Remise1, remise.TypeRemise1), 
                                    new Tuple<decimal, RemiseTypeLigne>(remise.Remise2, remise.TypeRemise2), 
                                    new Tuple<decimal, RemiseTypeLigne>(remise.Remise3, remise.TypeRemise3) 
                                }) {
                        
                        // A zero value skips its slot, whatever its type, so slots that are not
                        // used cost nothing. Worked example, Quantite pricing with base price 100
                        // and quantity 4: a 10 Pourcentage discount leaves 90, then a 20 Montant
                        // discount subtracts 20/4 = 5, leaving 85. With SimpleHorsRemise the same
                        // Montant discount subtracts the full 20, leaving 70.
                        if (item.Item1 != 0)
                        {
                            switch (item.Item2)
                            {
                                case RemiseTypeLigne.Pourcentage:
                                    // Percentages compound rather than add: two 10% discounts on
                                    // 100 give 90 and then 81, not 80.
                                    result1 = result1 - ((result1 * item.Item1) / 100);
                                    break;
                                case RemiseTypeLigne.Montant:
                                    result1 = result1 - (item.Item1 / divisor);
                                    break;
                                case RemiseTypeLigne.Quantite:
                                    // Unlike Montant, a Quantite-typed discount subtracts its
                                    // value as it stands, with no division by quantity.
                                    result1 = result1 - item.Item1;
                                    break;
                            }
                        }
                    }
                    
                    result = Math.Round(result1, Arrondis.NombreDecimalesPrix);
                    break;
                default:
                    throw new ApplicationException(string.Format("La valeur {0} du type {1} n'est pas prise en charge pour le calcul de la remise à appliquer !", remise.TypeTarif, typeof (TypeTarificationQuantiteMontant).Name));
            }
            
            return result;
        }

        /// <summary>
        /// Checks a client tariff before it is written. The tiers must exist, must be a Client and
        /// must have no purchasing central (NumeroCentraleAchat), and then the common article,
        /// gamme, currency and sign rules apply. The callback lets CheckCommon set this tariff's
        /// PrixDevise to 0 in place.
        /// </summary>
        internal void CheckInfosTarif(TarifClient tarif)
        {
            // On instancie le client associé au tarif
            var tiers = Manager.CommonManager.TiersManager.GetTiers(tarif.NumeroTiers);
            if (tiers == null)
                throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", tarif.NumeroTiers));

            var client = (tiers as Client);
            if (client == null)
            {
                throw new Exception(string.Format("Le tiers '{0}' n'est pas un client !", tarif.NumeroTiers));
            }

            if (!string.IsNullOrWhiteSpace(client.NumeroCentraleAchat))
            {
                throw new Exception("Il n'est pas possible d'insérer un tarif client sur un client ayant une centrale d'achat !");
            }

            CheckCommon(tarif.RefArticle, tarif.Coefficient, tarif.PrixVente, tarif.Remise, tarif.IdGamme1, tarif.IdGamme2, tarif.IdDevise, tarif.PrixDevise, 
                        () => tarif.PrixDevise = 0);
        }

        /// <summary>
        /// Checks a category tariff. The category index must resolve to an existing category, and
        /// then the shared rules in CheckCommon apply.
        /// </summary>
        internal void CheckInfosTarif(TarifArticle tarif)
        {
            // On instancie la categorie tarifaire associée au tarif
            var categorieTarifaire = Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(tarif.IdCategorieTarifaire);
            if (categorieTarifaire == null)
            {
                throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", tarif.IdCategorieTarifaire));
            }

            CheckCommon(tarif.RefArticle, tarif.Coefficient, tarif.PrixVente, tarif.Remise, tarif.IdGamme1, tarif.IdGamme2, tarif.IdDevise, tarif.PrixDevise, 
                        () => tarif.PrixDevise = 0);
        }

        /// <summary>
        /// Applies the rules shared by client and category tariffs, in this order: article exists,
        /// gammes are valid, currency is consistent, no negative values. It throws at the first
        /// rule that fails. The currency step may change the caller's tariff through
        /// resetPrixDeviseAction instead of rejecting it.
        /// </summary>
        private void CheckCommon(string refArticle, decimal coefficient, decimal prixVente, decimal remise, int idGamme1, int idGamme2, short idDevise, decimal prixVenteDevise, Action resetPrixDeviseAction)
        {
            // On instancie l'article associé au tarif
            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article == null)
            {
                throw new Exception(string.Format("L'article '{0}' n'existe pas !", refArticle));
            }

            // Si on couple des gammes, on vérifie que l'article dispose bien de gammes
            // & qu'il y a des gammes associées au couple
            if (idGamme1 != 0)
            {
                if (article.TypeArticle != TypeArticle.Gamme)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas un article à gamme, il est impossible de lui associé un tarif à gamme.", refArticle));
                }

                var gammeManager = Manager.Gecomaes.GammeManager;
                
                // On vérifie que le premier élément de couple de gamme existe pour l'article
                if (!gammeManager.GetListGamme1ByRefArticle(refArticle).Any(o => o.Id == idGamme1)) 
                {
                    throw new Exception(string.Format("L'article '{0}' n'a pas d'élément dans sa gamme 1 avec l'identifiant '{1}' !", refArticle, idGamme1));
                }

                // On vérifie que le deuxieme élément de couple de gamme existe pour l'article
                if (idGamme2 != 0 && !gammeManager.GetListGamme2ByRefArticle(refArticle).Any(o => o.Id == idGamme2))
                {
                    throw new Exception(string.Format("L'article '{0}' n'a pas d'élément dans sa gamme 2 avec l'identifiant '{1}' !", refArticle, idGamme2));
                }
            }

            // With a currency set, the currency must exist. Without one, a leftover currency price
            // is cleared through the callback rather than rejected, so the action can be null only
            // when there is nothing to clear.
            if (idDevise != 0)
            {
                CheckDeviseExists(idDevise);
            }
            else if (prixVenteDevise != 0)
            {
                if (resetPrixDeviseAction == null) throw new ArgumentNullException("resetPrixDeviseAction");

                resetPrixDeviseAction();
            }

            const string textColTarifInvalid = "'{0}' du tarif ne peut pas être négatif !";

            if (coefficient < 0)
            {
                throw new Exception(string.Format(textColTarifInvalid, "Le coefficient"));
            }

            if (prixVente < 0)
            {
                throw new Exception(string.Format(textColTarifInvalid, "Le prix de vente"));
            }

            if (remise < 0)
            {
                throw new Exception(string.Format(textColTarifInvalid, "La remise"));
            }

            // This check comes last, because the gamme block above is skipped entirely when
            // idGamme1 is 0.
            if (idGamme2 != 0 && idGamme1 == 0)
            {
                throw new Exception(string.Format("Le tarif ne peut pas avoir de Gamme2 = '{0}' sans avoir de Gamme1 !", idGamme2));
            }
        }

        /// <summary>
        /// Fills a new F_ARTCLIENT, or updates the one passed in, from a tariff. When the
        /// coefficient or sale price equals the article's own value, 0 is stored instead: for an
        /// article priced 12.50, a tariff price of 12.50 gives AC_PrixVen 0, while 13.00 gives
        /// 13.00.
        /// </summary>
        internal F_ARTCLIENT MapToFArtClient(TarifGeneral tarifGeneral, Article article, Guid? guidCreateur, F_ARTCLIENT fArtClient = null)
        {
            if (fArtClient == null)
            {
                fArtClient = GetNewFArtClient();
            }

            fArtClient.AC_Categorie = tarifGeneral.IdCategorieTarifaire;
            fArtClient.AC_Coef = tarifGeneral.Coefficient == article.Coefficient ? 0 : tarifGeneral.Coefficient;
            fArtClient.AC_PrixVen = tarifGeneral.PrixVente == article.PrixVente ? 0 : tarifGeneral.PrixVente;
            // The TTC flag is stored as a short: 1 for TypePrix.TTC, 0 for any other value.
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
        /// Gets a gamme price row. The key columns (gammes, article and references) are set only
        /// when a new entity is created, so an existing one passed in keeps its key and only its
        /// price changes. As with the article tariff, a price equal to prixReference is stored as
        /// 0.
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
            }

            fTarifGam.TG_Prix = tarifGeneral.PrixVente == prixReference ? 0 : tarifGeneral.PrixVente;

            return fTarifGam;
        }

        /// <summary>
        /// Returns a new F_ARTCLIENT with every listed property copied, including cbMarq and the
        /// creation fields, so later changes to the copy leave the original's properties as they
        /// were. A null input gives null.
        /// </summary>
        internal F_ARTCLIENT Clone(F_ARTCLIENT fArtClient)
        {
            if (fArtClient == null) return null;

            return new F_ARTCLIENT {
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
        /// Used only when MapToFArtClient gets no existing entity. It sets a non-null reference and
        /// a fixed creator code, and MapToFArtClient then overwrites the reference with the
        /// tariff's own value.
        /// </summary>
        private static F_ARTCLIENT GetNewFArtClient()
        {
            return new F_ARTCLIENT {
                AC_RefClient = string.Empty,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Gives a new gamme price row non-null barcode and reference strings and the same fixed
        /// creator code. MapToFTarifGam replaces TG_Ref right after.
        /// </summary>
        private static F_TARIFGAM GetNewFTarifGam()
        {
            return new F_TARIFGAM {
                TG_CodeBarre = string.Empty,
                TG_Ref = string.Empty,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Throws an ApplicationException, not the plain Exception used by the other checks, when
        /// the currency index does not resolve.
        /// </summary>
        private void CheckDeviseExists(short idDevise)
        {
            var devise = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
            if (null == devise)
            {
                throw new ApplicationException(string.Format("La devise {0} n'existe pas !", idDevise));
            }
        }

    }
}
