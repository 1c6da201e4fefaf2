/*
 * Converts Sage 100C row objects (depots, per-depot article and range stock, per-location stock,
 * lots or serials, and depot locations) into the framework's data model objects. Each Map overload
 * copies the row's columns one by one. Null text columns become empty strings only in the depot
 * mapping, and null numeric columns become zero through GetValueOrDefault. Every overload sets
 * DateCreation to the SQL datetime minimum and UtilisateurCreateur to null instead of reading them
 * from the row. The two location-stock overloads also call the manager's StockManager for the
 * matching Emplacement, so the manager given to the constructor must be able to serve that lookup.
 */
using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    /// <summary>
    /// Sage 100C stock helper conversion class.
    /// </summary>
    internal class StockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fallback for every row whose cbModification is null, so DateModification always receives
        /// a value; taken from SqlSmallDateTime.MinValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        /// <summary>
        /// Used as DateCreation in every mapped object, and as the fallback for missing lot
        /// manufacture and expiry dates.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// The manager is kept by the base class and reached through Manager in the two
        /// location-stock overloads.
        /// </summary>
        public StockHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Maps one depot row. Each nullable text column is coalesced to an empty string, so
        /// callers can read these properties without null checks. Id becomes 0 when DE_No is null.
        /// </summary>
        internal Depot Map(F_DEPOT fDepot)
        {
            // The creator is copied as it stands, so unlike the text columns below it can stay
            // null.
            var createurValue = fDepot.cbCreateur;
            var cbModificationValue = fDepot.cbModification;
            var intituleValue = fDepot.DE_Intitule ?? string.Empty;
            var descriptionValue = fDepot.DE_Adresse ?? string.Empty;
            var complementValue = fDepot.DE_Complement ?? string.Empty;
            var zipCodeValue = fDepot.DE_CodePostal ?? string.Empty;
            var cityValue = fDepot.DE_Ville ?? string.Empty;
            var contactValue = fDepot.DE_Contact ?? string.Empty;
            // The principal flag is true only when DE_Principal is exactly 1; null, 0 or any other
            // value such as 2 gives false.
            var isPrincipalValue = (fDepot.DE_Principal.HasValue ? (int?)fDepot.DE_Principal : default(int?)).GetValueOrDefault() == 1;
            // A null accounting category becomes 0, and so does a null default location two lines
            // below.
            var categorieValue = fDepot.DE_CatCompta.GetValueOrDefault();
            var regionValue = fDepot.DE_Region ?? string.Empty;
            var paysValue = fDepot.DE_Pays ?? string.Empty;
            var emailValue = fDepot.DE_EMail ?? string.Empty;
            var codeValue = fDepot.DE_Code ?? string.Empty;
            var telephoneValue = fDepot.DE_Telephone ?? string.Empty;
            var telecopieValue = fDepot.DE_Telecopie ?? string.Empty;
            var emplacementValue = fDepot.DP_NoDefaut.GetValueOrDefault();

            var item = new Depot
            {
                Id = fDepot.DE_No.GetValueOrDefault(),
                Intitule = intituleValue,
                Adresse = descriptionValue,
                Complement = complementValue,
                CodePostal = zipCodeValue,
                Ville = cityValue,
                Contact = contactValue,
                EstPrincipal = isPrincipalValue,
                IdCategorieComptable = categorieValue,
                Region = regionValue,
                Pays = paysValue,
                Email = emailValue,
                Code = codeValue,
                Telephone = telephoneValue,
                Fax = telecopieValue,
                IdEmplacementDefaut = emplacementValue,
                Createur = createurValue,
                DateModification = cbModificationValue ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = default(string)
            };
            return item;
        }

        /// <summary>
        /// Maps one article's stock in one depot. Both range ids are set to 0 because this row is
        /// not split by range. IdDepot and RefArticle are copied with no fallback, and every null
        /// quantity or amount becomes 0.
        /// </summary>
        internal StockDepot Map(F_ARTSTOCK fArtStock)
        {
            var item = new StockDepot
            {
                EstPrincipal = (fArtStock.AS_Principal.HasValue ? (int?)fArtStock.AS_Principal : default(int?)).GetValueOrDefault() == 1,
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
                StockMouvemente = fArtStock.AS_Mouvemente.GetValueOrDefault() == 1,
                DateCreation = MinDateValue,
                UtilisateurCreateur = default(string)
            };
            return item;
        }

        /// <summary>
        /// Maps a per-range stock row into the same StockDepot shape. EstPrincipal is always false
        /// here. StockMouvemente is never assigned, so it keeps whatever default StockDepot gives
        /// it.
        /// </summary>
        internal StockDepot Map(F_GAMSTOCK fGamStock)
        {
            var item = new StockDepot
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
                UtilisateurCreateur = default(string)
            };
            return item;
        }

        /// <summary>
        /// Maps one article's stock at one location, then adds the location's label and type. These
        /// come from one GetEmplacement call per mapped row, keyed by the depot and location ids
        /// copied just above, so those two assignments must come before the lookup.
        /// </summary>
        internal StockEmplacement Map(F_ARTSTOCKEMPL fArtStockEmpl)
        {
            var item = new StockEmplacement();
            item.IdDepot = fArtStockEmpl.DE_No;
            item.IdEmplacement = fArtStockEmpl.DP_No;
            item.QteStock = fArtStockEmpl.AE_QteSto.GetValueOrDefault();
            item.RefArticle = fArtStockEmpl.AR_Ref;
            item.StockPrepare = fArtStockEmpl.AE_QtePrepa.GetValueOrDefault();
            item.Createur = fArtStockEmpl.cbCreateur;
            item.DateModification = fArtStockEmpl.cbModification ?? DefaultCbModificationDateValue;
            item.DateCreation = MinDateValue;
            item.UtilisateurCreateur = default(string);

            // réuperation des données de l'emplacement
            var emplacement = Manager.Gecomaes.StockManager.GetEmplacement(item.IdDepot, item.IdEmplacement);
            // If no location is found, IntituleEmplacement and TypeEmplacement are left unassigned
            // and the stock item is still returned.
            if (emplacement != default(Emplacement))
            {
                item.IntituleEmplacement = emplacement.Intitule;
                item.TypeEmplacement = emplacement.TypeEmplacement;
            }
            return item;
        }

        /// <summary>
        /// Same mapping as the article overload, for rows split by range. The two range ids become
        /// 0 when null. The location lookup again depends on IdDepot and IdEmplacement being set
        /// first.
        /// </summary>
        internal StockEmplacement Map(F_GAMSTOCKEMPL fGamStockEmpl)
        {
            var item = new StockEmplacement();
            item.IdDepot = fGamStockEmpl.DE_No;
            item.IdEmplacement = fGamStockEmpl.DP_No;
            item.IdGamme1 = fGamStockEmpl.AG_No1.GetValueOrDefault();
            item.IdGamme2 = fGamStockEmpl.AG_No2.GetValueOrDefault();
            item.QteStock = fGamStockEmpl.GE_QteSto.GetValueOrDefault();
            item.RefArticle = fGamStockEmpl.AR_Ref;
            item.StockPrepare = fGamStockEmpl.GE_QtePrepa.GetValueOrDefault();
            item.Createur = fGamStockEmpl.cbCreateur;
            item.DateCreation = MinDateValue;
            item.DateModification = fGamStockEmpl.cbModification ?? DefaultCbModificationDateValue;
            item.UtilisateurCreateur = default(string);

            // réuperation des données de l'emplacement
            var emplacement = Manager.Gecomaes.StockManager.GetEmplacement(item.IdDepot, item.IdEmplacement);
            // A null lookup result leaves the location label and type unassigned, as in the
            // article overload.
            if (emplacement != default(Emplacement))
            {
                item.IntituleEmplacement = emplacement.Intitule;
                item.TypeEmplacement = emplacement.TypeEmplacement;
            }
            return item;
        }

        /// <summary>
        /// Maps one lot or serial record. Complement and NumLotSerie are copied raw and can stay
        /// null, while null quantities become 0.
        /// </summary>
        internal LotSerie Map(F_LOTSERIE fLotSerie)
        {
            var item = new LotSerie
            {
                Complement = fLotSerie.LS_Complement,
                DateFabrication = fLotSerie.LS_Fabrication ?? MinDateValue,
                DatePeremption = fLotSerie.LS_Peremption ?? MinDateValue,
                EstEpuise = (fLotSerie.LS_LotEpuise.HasValue ? (int?)fLotSerie.LS_LotEpuise : default(int?)).GetValueOrDefault() == 1,
                IdDepot = fLotSerie.DE_No,
                NumLotSerie = fLotSerie.LS_NoSerie,
                Quantite = fLotSerie.LS_Qte.GetValueOrDefault(),
                QuantiteReserve = fLotSerie.LS_QteRes.GetValueOrDefault(),
                QuantiteRestante = fLotSerie.LS_QteRestant.GetValueOrDefault(),
                RefArticle = fLotSerie.AR_Ref,
                TypeMouvement = (TypeMouvement)fLotSerie.LS_MvtStock.GetValueOrDefault(),
                Createur = fLotSerie.cbCreateur,
                DateModification = fLotSerie.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = default(string)
            };
            return item;
        }

        /// <summary>
        /// Maps one depot location. DP_Type and DP_Zone are cast to their enums the same way as the
        /// lot movement code, with null becoming 0. Id becomes 0 when DP_No is null, and Intitule
        /// and Code are copied raw.
        /// </summary>
        internal Emplacement Map(F_DEPOTEMPL fDepotEmpl)
        {
            var item = new Emplacement
            {
                IdDepot = fDepotEmpl.DE_No,
                Intitule = fDepotEmpl.DP_Intitule,
                TypeEmplacement = (TypeEmplacement)fDepotEmpl.DP_Type.GetValueOrDefault(),
                ZoneEmplacement = (ZoneEmplacement)fDepotEmpl.DP_Zone.GetValueOrDefault(),
                Code = fDepotEmpl.DP_Code,
                Id = fDepotEmpl.DP_No.GetValueOrDefault(),
                Createur = fDepotEmpl.cbCreateur,
                DateModification = fDepotEmpl.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = default(string)
            };
            return item;
        }
    }
}
