/*
 * Converts stock rows read from the data layer (depots, stock per depot for articles and their
 * variants, stock per location, lots or serials, and depot locations) into domain objects. Each
 * Map overload copies columns across, turning null numbers into zero and, for some types, null
 * strings into empty strings. Every result gets a fixed minimum creation date and a null creating
 * user. The two location-stock overloads also call the manager's StockManager to fetch the
 * matching location, so they need a manager that can answer that lookup.
 */
using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class StockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used as DateModification whenever cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        /// <summary>
        /// Used as DateCreation on every mapped object, and as the fallback for null lot
        /// manufacturing and expiry dates.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// The manager given here is what the base class exposes as Manager; only the two
        /// location-stock overloads use it.
        /// </summary>
        public StockHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Every nullable string becomes an empty string and every nullable id becomes 0.
        /// EstPrincipal is true only when DE_Principal equals 1, so 0, 2 or null all give false.
        /// Createur is copied as it stands, with no null replacement.
        /// </summary>
        internal Depot Map(F_DEPOT fDepot)
        {
            return new Depot
            {
                Id = fDepot.DE_No.GetValueOrDefault(),
                Intitule = fDepot.DE_Intitule ?? string.Empty,
                Adresse = fDepot.DE_Adresse ?? string.Empty,
                Complement = fDepot.DE_Complement ?? string.Empty,
                CodePostal = fDepot.DE_CodePostal ?? string.Empty,
                Ville = fDepot.DE_Ville ?? string.Empty,
                Contact = fDepot.DE_Contact ?? string.Empty,
                EstPrincipal = fDepot.DE_Principal != null && (int?)fDepot.DE_Principal == (int?)1,
                IdCategorieComptable = fDepot.DE_CatCompta.GetValueOrDefault(),
                Region = fDepot.DE_Region ?? string.Empty,
                Pays = fDepot.DE_Pays ?? string.Empty,
                Email = fDepot.DE_EMail ?? string.Empty,
                Code = fDepot.DE_Code ?? string.Empty,
                Telephone = fDepot.DE_Telephone ?? string.Empty,
                Fax = fDepot.DE_Telecopie ?? string.Empty,
                IdEmplacementDefaut = fDepot.DP_NoDefaut.GetValueOrDefault(),
                Createur = fDepot.cbCreateur,
                DateModification = fDepot.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        /// <summary>
        /// Article-level stock has no variant, so both variant ids are set to 0. Null quantities
        /// and amounts become 0. RefArticle and IdDepot are copied directly, without null handling.
        /// EstPrincipal follows the same rule as for depots: only AS_Principal equal to 1 gives
        /// true.
        /// </summary>
        internal StockDepot Map(F_ARTSTOCK fArtStock)
        {
            return new StockDepot
            {
                EstPrincipal = fArtStock.AS_Principal != null && (int?)fArtStock.AS_Principal == 1,
                IdDepot = fArtStock.DE_No,
                IdEmplacementPrincipal = fArtStock.DP_NoPrincipal.GetValueOrDefault(),
                IdGamme1 = 0,
                IdGamme2 = 0,
                QteCommmande = fArtStock.AS_QteCom.GetValueOrDefault(),
                QteMaxi = fArtStock.AS_QteMaxi.GetValueOrDefault(),
                QteMini = fArtStock.AS_QteMini.GetValueOrDefault(),
                QteReserve = fArtStock.AS_QteRes.GetValueOrDefault(),
                QteStock = fArtStock.AS_QteSto.GetValueOrDefault(),
                RefArticle = fArtStock.AR_Ref,
                MontantStock = fArtStock.AS_MontSto.GetValueOrDefault(),
                StockPrepare = fArtStock.AS_QtePrepa.GetValueOrDefault(),
                Createur = fArtStock.cbCreateur,
                DateModification = fArtStock.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        /// <summary>
        /// Fills the same StockDepot shape as the article-level overload, but EstPrincipal is
        /// always false and the two variant ids come from AG_No1 and AG_No2, with null becoming 0.
        /// </summary>
        internal StockDepot Map(F_GAMSTOCK fGamStock)
        {
            return new StockDepot
            {
                EstPrincipal = false,
                IdDepot = fGamStock.DE_No,
                IdEmplacementPrincipal = fGamStock.DP_NoPrincipal.GetValueOrDefault(),
                IdGamme1 = fGamStock.AG_No1.GetValueOrDefault(),
                IdGamme2 = fGamStock.AG_No2.GetValueOrDefault(),
                QteCommmande = fGamStock.GS_QteCom.GetValueOrDefault(),
                QteMaxi = fGamStock.GS_QteMaxi.GetValueOrDefault(),
                QteMini = fGamStock.GS_QteMini.GetValueOrDefault(),
                QteReserve = fGamStock.GS_QteRes.GetValueOrDefault(),
                QteStock = fGamStock.GS_QteSto.GetValueOrDefault(),
                RefArticle = fGamStock.AR_Ref,
                MontantStock = fGamStock.GS_MontSto.GetValueOrDefault(),
                StockPrepare = fGamStock.GS_QtePrepa.GetValueOrDefault(),
                Createur = fGamStock.cbCreateur,
                DateModification = fGamStock.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        internal StockEmplacement Map(F_ARTSTOCKEMPL fArtStockEmpl)
        {
            // The stock fields are filled from the row first, so the location lookup below can use
            // the row's own depot and location ids.
            var stockEmpl = new StockEmplacement
            {
                IdDepot = fArtStockEmpl.DE_No,
                IdEmplacement = fArtStockEmpl.DP_No,
                QteStock = fArtStockEmpl.AE_QteSto.GetValueOrDefault(),
                RefArticle = fArtStockEmpl.AR_Ref,
                StockPrepare = fArtStockEmpl.AE_QtePrepa.GetValueOrDefault(),
                Createur = fArtStockEmpl.cbCreateur,
                DateModification = fArtStockEmpl.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };

            // Makes one location lookup per mapped row. If no location is found,
            // IntituleEmplacement and TypeEmplacement keep the values the object was created with.
            var emplacement = Manager.Gecomaes.StockManager.GetEmplacement(stockEmpl.IdDepot, stockEmpl.IdEmplacement);
            if(emplacement != null)
            {
                stockEmpl.IntituleEmplacement = emplacement.Intitule;
                stockEmpl.TypeEmplacement = emplacement.TypeEmplacement;
            }
            
            return stockEmpl;
        }

        /// <summary>
        /// Same steps as the article-level location overload, with the two variant ids added and
        /// null becoming 0.
        /// </summary>
        internal StockEmplacement Map(F_GAMSTOCKEMPL fGamStockEmpl)
        {
            var stockEmpl = new StockEmplacement
            {
                IdDepot = fGamStockEmpl.DE_No,
                IdEmplacement = fGamStockEmpl.DP_No,
                IdGamme1 = fGamStockEmpl.AG_No1.GetValueOrDefault(),
                IdGamme2 = fGamStockEmpl.AG_No2.GetValueOrDefault(),
                QteStock = fGamStockEmpl.GE_QteSto.GetValueOrDefault(),
                RefArticle = fGamStockEmpl.AR_Ref,
                StockPrepare = fGamStockEmpl.GE_QtePrepa.GetValueOrDefault(),
                Createur = fGamStockEmpl.cbCreateur,
                DateCreation = MinDateValue,
                DateModification = fGamStockEmpl.cbModification ?? DefaultCbModificationDateValue,
                UtilisateurCreateur = null,
            };

            // Same lookup as for article-level location stock. A missing location leaves the label
            // and type fields unset.
            var emplacement = Manager.Gecomaes.StockManager.GetEmplacement(stockEmpl.IdDepot, stockEmpl.IdEmplacement);
            if (emplacement != null)
            {
                stockEmpl.IntituleEmplacement = emplacement.Intitule;
                stockEmpl.TypeEmplacement = emplacement.TypeEmplacement;
            }

            return stockEmpl;
        }

        /// <summary>
        /// Null manufacturing and expiry dates fall back to MinDateValue. EstEpuise is true only
        /// when LS_LotEpuise equals 1. LS_MvtStock is cast directly to TypeMouvement, so null maps
        /// to the enum member whose value is 0. Complement and NumLotSerie are copied without the
        /// empty-string replacement that Depot applies.
        /// </summary>
        internal LotSerie Map(F_LOTSERIE fLotSerie)
        {
            return new LotSerie
            {
                Complement = fLotSerie.LS_Complement,
                DateFabrication = fLotSerie.LS_Fabrication ?? MinDateValue,
                DatePeremption = fLotSerie.LS_Peremption ?? MinDateValue,
                EstEpuise = fLotSerie.LS_LotEpuise != null && (int?)fLotSerie.LS_LotEpuise == 1,
                IdDepot = fLotSerie.DE_No,
                NumLotSerie = fLotSerie.LS_NoSerie,
                Quantite = fLotSerie.LS_Qte.GetValueOrDefault(),
                QuantiteReserve = fLotSerie.LS_QteRes.GetValueOrDefault(),
                QuantiteRestante = fLotSerie.LS_QteRestant.GetValueOrDefault(),
                RefArticle = fLotSerie.AR_Ref,
                TypeMouvement = (TypeMouvement) fLotSerie.LS_MvtStock.GetValueOrDefault(),
                Createur = fLotSerie.cbCreateur,
                DateModification = fLotSerie.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        /// <summary>
        /// DP_Type and DP_Zone are cast directly to their enums, with null becoming the enum value
        /// 0. Intitule and Code may stay null, because no empty-string fallback is applied here. A
        /// null DP_No becomes Id 0.
        /// </summary>
        internal Emplacement Map(F_DEPOTEMPL fDepotEmpl)
        {
            return new Emplacement
            {
                IdDepot = fDepotEmpl.DE_No,
                Intitule = fDepotEmpl.DP_Intitule,
                TypeEmplacement = (TypeEmplacement) fDepotEmpl.DP_Type.GetValueOrDefault(),
                ZoneEmplacement = (ZoneEmplacement) fDepotEmpl.DP_Zone.GetValueOrDefault(),
                Code = fDepotEmpl.DP_Code,
                Id = fDepotEmpl.DP_No.GetValueOrDefault(),
                Createur = fDepotEmpl.cbCreateur,
                DateModification = fDepotEmpl.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }
    }
}
