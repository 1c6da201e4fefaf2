/*
 * Maps stock-related DAL rows into DataModel objects: depots, article and range stock per depot,
 * stock per location, lots and serial numbers, and depot locations. Every Map overload follows the
 * same pattern. Nullable columns fall back to 0, an empty string or a MinValue date, flag columns
 * become booleans by comparing with 1, and the creating user's name comes from a user cache helper
 * created on first use. The two location-stock overloads also call StockManager.GetEmplacement for
 * each row to copy the location's label and type. The stock overloads return null for a null row,
 * while the depot, lot and location overloads read the row directly.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class StockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Both defaults hold SqlDateTime.MinValue. The first replaces a null cbModification; the
        /// second replaces a null cbCreation and null lot manufacturing or expiry dates.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlDateTime.MinValue;
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper;

        public StockHelper(ISageManager manager)
            : base(manager)
        {
            // Single-item application filter passed with every user-name lookup below.
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }

        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper UserCacheHelper
        {
            get
            {
                // Built on first access and reused for every row mapped by this instance.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        internal DataModel.Depot Map(Dal._100C_V5.Dto.F_DEPOT fDepot)
        {
            // Strings fall back to empty and numeric ids to 0, while Createur is copied as it is.
            // EstPrincipal is true only when DE_Principal is non-null and converts to 1, so a 0 or
            // a 2 both give false.
            Depot depot = new Depot
            {
                Id = fDepot.DE_No ?? 0,
                Intitule = fDepot.DE_Intitule ?? string.Empty,
                Adresse = fDepot.DE_Adresse ?? string.Empty,
                Complement = fDepot.DE_Complement ?? string.Empty,
                CodePostal = fDepot.DE_CodePostal ?? string.Empty,
                Ville = fDepot.DE_Ville ?? string.Empty,
                Contact = fDepot.DE_Contact ?? string.Empty,
                EstPrincipal = fDepot.DE_Principal != null && Convert.ToInt32(fDepot.DE_Principal) == 1,
                IdCategorieComptable = fDepot.DE_CatCompta ?? 0,
                Region = fDepot.DE_Region ?? string.Empty,
                Pays = fDepot.DE_Pays ?? string.Empty,
                Email = fDepot.DE_EMail ?? string.Empty,
                Code = fDepot.DE_Code ?? string.Empty,
                Telephone = fDepot.DE_Telephone ?? string.Empty,
                Fax = fDepot.DE_Telecopie ?? string.Empty,
                IdEmplacementDefaut = fDepot.DP_NoDefaut ?? 0,
                Createur = fDepot.cbCreateur,
                DateModification = fDepot.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fDepot.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fDepot.cbCreationUser),
            };

            return depot;
        }

        internal DataModel.StockDepot Map(Dal._100C_V5.Dto.F_ARTSTOCK fArtStock)
        {
            if (fArtStock == null)
            {
                return null;
            }

            // Article-level stock for one depot. The range ids are set to 0, which sets these rows
            // apart from the F_GAMSTOCK mapping where they carry AG_No1 and AG_No2. EstPrincipal
            // and StockMouvemente are true only when their column converts to 1.
            var stockDepot = new StockDepot
            {
                EstPrincipal = fArtStock.AS_Principal != null && Convert.ToInt32(fArtStock.AS_Principal) == 1,
                IdDepot = fArtStock.DE_No,
                IdEmplacementPrincipal = fArtStock.DP_NoPrincipal ?? 0,
                IdGamme1 = 0,
                IdGamme2 = 0,
                QteCommmande = fArtStock.AS_QteCom ?? 0,
                QteMaxi = fArtStock.AS_QteMaxi ?? 0,
                QteMini = fArtStock.AS_QteMini ?? 0,
                QteReserve = fArtStock.AS_QteRes ?? 0,
                QteStock = fArtStock.AS_QteSto ?? 0,
                RefArticle = fArtStock.AR_Ref,
                MontantStock = fArtStock.AS_MontSto ?? 0,
                StockPrepare = fArtStock.AS_QtePrepa ?? 0,
                Createur = fArtStock.cbCreateur,
                DateModification = fArtStock.cbModification ?? DefaultCbModificationDateValue,
                StockMouvemente = Convert.ToInt32(fArtStock.AS_Mouvemente) == 1,
                DateCreation = fArtStock.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArtStock.cbCreationUser),
            };

            return stockDepot;
        }

        internal DataModel.StockDepot Map(Dal._100C_V5.Dto.F_GAMSTOCK fGamStock)
        {
            if (fGamStock == null) return null;

            // Range-level stock: each range id falls back to 0 when null. EstPrincipal is fixed to
            // false, and StockMouvemente is not set, so it keeps its default.
            var gamstockDepot = new StockDepot
            {
                EstPrincipal = false,
                IdDepot = fGamStock.DE_No,
                IdEmplacementPrincipal = fGamStock.DP_NoPrincipal ?? 0,
                IdGamme1 = fGamStock.AG_No1 ?? 0,
                IdGamme2 = fGamStock.AG_No2 ?? 0,
                QteCommmande = fGamStock.GS_QteCom ?? 0,
                QteMaxi = fGamStock.GS_QteMaxi ?? 0,
                QteMini = fGamStock.GS_QteMini ?? 0,
                QteReserve = fGamStock.GS_QteRes ?? 0,
                QteStock = fGamStock.GS_QteSto ?? 0,
                RefArticle = fGamStock.AR_Ref,
                MontantStock = fGamStock.GS_MontSto ?? 0,
                StockPrepare = fGamStock.GS_QtePrepa ?? 0,
                Createur = fGamStock.cbCreateur,
                DateModification = fGamStock.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fGamStock.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fGamStock.cbCreationUser),
            };

            return gamstockDepot;
        }


        internal DataModel.StockEmplacement Map(Dal._100C_V5.Dto.F_ARTSTOCKEMPL fArtStockEmpl)
        {
            if (fArtStockEmpl == null)
            {
                return null;
            }

            // The location stock is built from the row first, because the lookup below reads
            // IdDepot and IdEmplacement back from this object.
            var stockEmpl = new StockEmplacement
            {
                QteStock = fArtStockEmpl.AE_QteSto ?? 0,
                RefArticle = fArtStockEmpl.AR_Ref,
                IdDepot = fArtStockEmpl.DE_No,
                IdEmplacement = fArtStockEmpl.DP_No,
                StockPrepare = fArtStockEmpl.AE_QtePrepa ?? 0,
                Createur = fArtStockEmpl.cbCreateur,
                DateModification = fArtStockEmpl.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fArtStockEmpl.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArtStockEmpl.cbCreationUser),
            };

            // Runs once per mapped row, so mapping a list of n rows makes n location queries. When
            // no location is found, IntituleEmplacement and TypeEmplacement keep their defaults.
            var empl = Manager.Gecomaes.StockManager.GetEmplacement(stockEmpl.IdDepot, stockEmpl.IdEmplacement);

            if (empl != null)
            {
                stockEmpl.IntituleEmplacement = empl.Intitule;
                stockEmpl.TypeEmplacement = empl.TypeEmplacement;
            }

            return stockEmpl;
        }

        internal DataModel.StockEmplacement Map(Dal._100C_V5.Dto.F_GAMSTOCKEMPL fGamStockEmpl)
        {
            if (fGamStockEmpl == null) return null;

            // Range variant of the F_ARTSTOCKEMPL overload: it adds both range ids (0 when null)
            // and fills in the label and type from the same location lookup.
            var gamStockEmpl = new StockEmplacement
            {
                IdDepot = fGamStockEmpl.DE_No,
                IdEmplacement = fGamStockEmpl.DP_No,
                IdGamme1 = fGamStockEmpl.AG_No1 ?? 0,
                IdGamme2 = fGamStockEmpl.AG_No2 ?? 0,
                QteStock = fGamStockEmpl.GE_QteSto ?? 0,
                RefArticle = fGamStockEmpl.AR_Ref,
                StockPrepare = fGamStockEmpl.GE_QtePrepa ?? 0,
                Createur = fGamStockEmpl.cbCreateur,
                DateCreation = fGamStockEmpl.cbCreation ?? MinDateValue,
                DateModification = fGamStockEmpl.cbModification ?? DefaultCbModificationDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fGamStockEmpl.cbCreationUser),
            };

            var empl = Manager.Gecomaes.StockManager.GetEmplacement(gamStockEmpl.IdDepot, gamStockEmpl.IdEmplacement);

            if (empl != null)
            {
                gamStockEmpl.IntituleEmplacement = empl.Intitule;
                gamStockEmpl.TypeEmplacement = empl.TypeEmplacement;
            }

            return gamStockEmpl;
        }

        internal DataModel.LotSerie Map(Dal._100C_V5.Dto.F_LOTSERIE fLotSerie)
        {
            // EstEpuise is true only when LS_LotEpuise converts to 1. LS_MvtStock is cast to
            // TypeMouvement, with 0 for null. A C# enum cast accepts any integer, so a stored
            // value with no matching member passes through unchanged.
            var lotSerie = new LotSerie
            {
                Complement = fLotSerie.LS_Complement,
                DateFabrication = fLotSerie.LS_Fabrication ?? MinDateValue,
                DatePeremption = fLotSerie.LS_Peremption ?? MinDateValue,
                EstEpuise = fLotSerie.LS_LotEpuise != null && Convert.ToInt32(fLotSerie.LS_LotEpuise) == 1,
                IdDepot = fLotSerie.DE_No,
                NumLotSerie = fLotSerie.LS_NoSerie,
                Quantite = fLotSerie.LS_Qte ?? 0,
                QuantiteReserve = fLotSerie.LS_QteRes ?? 0,
                QuantiteRestante = fLotSerie.LS_QteRestant ?? 0,
                RefArticle = fLotSerie.AR_Ref,
                TypeMouvement = (TypeMouvement)(fLotSerie.LS_MvtStock ?? 0),
                Createur = fLotSerie.cbCreateur,
                DateModification = fLotSerie.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fLotSerie.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fLotSerie.cbCreationUser),
            };

            return lotSerie;
        }

        internal DataModel.Emplacement Map(Dal._100C_V5.Dto.F_DEPOTEMPL fDepotEmpl)
        {
            // DP_Type and DP_Zone are cast to their enums with 0 for null, and Id falls back to 0
            // when DP_No is null. Intitule and Code are copied with no empty-string fallback, so
            // they can stay null.
            var empl = new Emplacement
            {
                IdDepot = fDepotEmpl.DE_No,
                Intitule = fDepotEmpl.DP_Intitule,
                TypeEmplacement = (TypeEmplacement)(fDepotEmpl.DP_Type ?? 0),
                ZoneEmplacement = (ZoneEmplacement)(fDepotEmpl.DP_Zone ?? 0),
                Code = fDepotEmpl.DP_Code,
                Id = fDepotEmpl.DP_No ?? 0,
                Createur = fDepotEmpl.cbCreateur,
                DateModification = fDepotEmpl.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fDepotEmpl.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fDepotEmpl.cbCreationUser),
            };

            return empl;
        }

        /// <summary>
        /// Passes the creation user id and the application filter to the cached helper, which
        /// decides what a null id yields.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }


        /// <summary>
        /// Called only from UserCacheHelper, on first use.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
