/*
 * Builds the lookup tables that pair an entity property name (the key) with a PropertyNameMapping
 * made by CreatePropertyNameMapping from a column name, for depot stock, per-gamme stock,
 * locations, article, client and supplier tariffs, and lots or serial numbers. Every method builds
 * and returns a new dictionary on each call, so no two callers share one instance. Most maps take
 * their keys from GetPropertyName lambdas on a typed entity. The article and client tariff maps
 * use string literals instead. The creator and modification-date columns come from the shared
 * cbCreateur and cbModification values rather than literals.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        /// <summary>
        /// Maps StockDepot properties to the AS_ columns of article-per-depot stock, 14 entries in
        /// all. Keys come from lambdas on StockDepot, so renaming a property forces this code to
        /// change at compile time, unlike the literal keys in the tariff maps.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesStock()
        {
            // Dictionary.Add throws ArgumentException when a key repeats, so each property may
            // appear only once in a map; adding a second mapping for the same property fails at
            // the first call.
            var dic = new Dictionary<string, PropertyNameMapping>();


            dic.Add(GetPropertyName<StockDepot>(o => o.EstPrincipal), CreatePropertyNameMapping(@"AS_Principal"));
            dic.Add(GetPropertyName<StockDepot>(o => o.IdDepot), CreatePropertyNameMapping(@"DE_No"));
            dic.Add(GetPropertyName<StockDepot>(o => o.IdEmplacementPrincipal), CreatePropertyNameMapping(@"DP_NoPrincipal"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteCommmande), CreatePropertyNameMapping(@"AS_QteCom"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteMaxi), CreatePropertyNameMapping(@"AS_QteMaxi"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteMini), CreatePropertyNameMapping(@"AS_QteMini"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteReserve), CreatePropertyNameMapping(@"AS_QteRes"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteStock), CreatePropertyNameMapping(@"AS_QteSto"));
            dic.Add(GetPropertyName<StockDepot>(o => o.RefArticle), CreatePropertyNameMapping(@"AR_Ref"));
            dic.Add(GetPropertyName<StockDepot>(o => o.MontantStock), CreatePropertyNameMapping(@"AS_MontSto"));
            dic.Add(GetPropertyName<StockDepot>(o => o.StockPrepare), CreatePropertyNameMapping(@"AS_QtePrepa"));
            // The audit entries use cbCreateur and cbModification. The Stock, StockGamme,
            // Emplacement and LotSerie maps all share them, so changing either value alters all
            // four maps together.
            dic.Add(GetPropertyName<StockDepot>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            dic.Add(GetPropertyName<StockDepot>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            dic.Add(GetPropertyName<StockDepot>(o => o.StockMouvemente), CreatePropertyNameMapping(@"AS_Mouvemente"));
            return dic;
        }

        /// <summary>
        /// Reuses the StockDepot type but targets the GS_ columns of per-gamme stock. For example,
        /// QteStock maps to AS_QteSto in the Stock map but to GS_QteSto here. This map has 13
        /// entries. It drops EstPrincipal, MontantStock and StockMouvemente, so those properties
        /// get no column here. It adds IdGamme1 and IdGamme2, mapped to AG_No1 and AG_No2.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesStockGamme()
        {
            var dic = new Dictionary<string, PropertyNameMapping>();

            // DE_No, DP_NoPrincipal and AR_Ref are written the same way as in the Stock map, so
            // both stock shapes share their depot, main location and article columns.
            dic.Add(GetPropertyName<StockDepot>(o => o.IdDepot), CreatePropertyNameMapping(@"DE_No"));
            dic.Add(GetPropertyName<StockDepot>(o => o.IdEmplacementPrincipal), CreatePropertyNameMapping(@"DP_NoPrincipal"));
            dic.Add(GetPropertyName<StockDepot>(o => o.IdGamme1), CreatePropertyNameMapping(@"AG_No1"));
            dic.Add(GetPropertyName<StockDepot>(o => o.IdGamme2), CreatePropertyNameMapping(@"AG_No2"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteCommmande), CreatePropertyNameMapping(@"GS_QteCom"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteMaxi), CreatePropertyNameMapping(@"GS_QteMaxi"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteMini), CreatePropertyNameMapping(@"GS_QteMini"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteReserve), CreatePropertyNameMapping(@"GS_QteRes"));
            dic.Add(GetPropertyName<StockDepot>(o => o.QteStock), CreatePropertyNameMapping(@"GS_QteSto"));
            dic.Add(GetPropertyName<StockDepot>(o => o.RefArticle), CreatePropertyNameMapping(@"AR_Ref"));
            dic.Add(GetPropertyName<StockDepot>(o => o.StockPrepare), CreatePropertyNameMapping(@"GS_QtePrepa"));
            dic.Add(GetPropertyName<StockDepot>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            dic.Add(GetPropertyName<StockDepot>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            return dic;
        }


        /// <summary>
        /// Maps Emplacement properties: Id goes to DP_No and the owning depot to DE_No. This is the
        /// same depot column name the stock maps use, which lets rows be matched by depot.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesEmplacement()
        {
            var dic = new Dictionary<string, PropertyNameMapping>();

            dic.Add(GetPropertyName<Emplacement>(o => o.Code), CreatePropertyNameMapping(@"DP_Code"));
            dic.Add(GetPropertyName<Emplacement>(o => o.Id), CreatePropertyNameMapping(@"DP_No"));
            dic.Add(GetPropertyName<Emplacement>(o => o.IdDepot), CreatePropertyNameMapping(@"DE_No"));
            dic.Add(GetPropertyName<Emplacement>(o => o.Intitule), CreatePropertyNameMapping(@"DP_Intitule"));
            dic.Add(GetPropertyName<Emplacement>(o => o.TypeEmplacement), CreatePropertyNameMapping(@"DP_Type"));
            dic.Add(GetPropertyName<Emplacement>(o => o.ZoneEmplacement), CreatePropertyNameMapping(@"DP_Zone"));
            dic.Add(GetPropertyName<Emplacement>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            dic.Add(GetPropertyName<Emplacement>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            return dic;
        }

        /// <summary>
        /// Keys are plain strings here, so they must match the property names exactly. The default
        /// string comparer is ordinal and case-sensitive, so "idgamme1" would be a different key
        /// from "IdGamme1". A property rename is not caught by the compiler.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesTarifArticle()
        {
            return new Dictionary<string, PropertyNameMapping>
            {
                {"Coefficient", CreatePropertyNameMapping("COEFFICIENT") },
                {"Gamme1", CreatePropertyNameMapping("GAMME1") },
                {"Gamme2", CreatePropertyNameMapping("GAMME2") },
                {"IdCategorieTarifaire", CreatePropertyNameMapping("CATTARIF") },
                {"IdGamme1", CreatePropertyNameMapping("AG_NO1") },
                {"IdGamme2", CreatePropertyNameMapping("AG_NO2") },
                {"IntituleCategorieTarifaire", CreatePropertyNameMapping("LIBCATTARIF") },
                {"PrixVente", CreatePropertyNameMapping("PRIX") },
                {"RefArticle", CreatePropertyNameMapping("REFARTICLE") },
                {"Remise", CreatePropertyNameMapping("REMISE") },
                {"TypePrix", CreatePropertyNameMapping("TYPEPRIX") },
                {"DateModification", CreatePropertyNameMapping("DATEMODIFICATION") },
                {"IdDevise", CreatePropertyNameMapping("AC_Devise") },
                {"PrixDevise", CreatePropertyNameMapping("AC_PrixDev") }
            };
        }

        /// <summary>
        /// Shares most keys with the article tariff map, with these differences: TypePrix maps to
        /// PRIXTTC here instead of TYPEPRIX; there are no price-category or DateModification
        /// entries; NumeroTiers and RefArticleClient are added. This gives 13 entries.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesTarifClient()
        {
            return new Dictionary<string, PropertyNameMapping>
            {
                {"Coefficient", CreatePropertyNameMapping("COEFFICIENT") },
                {"Gamme1", CreatePropertyNameMapping("GAMME1") },
                {"Gamme2", CreatePropertyNameMapping("GAMME2") },
                {"IdGamme1", CreatePropertyNameMapping("AG_NO1") },
                {"IdGamme2", CreatePropertyNameMapping("AG_NO2") },
                {"NumeroTiers", CreatePropertyNameMapping("NUMEROTIERS") },
                {"PrixVente", CreatePropertyNameMapping("PRIX") },
                {"RefArticle", CreatePropertyNameMapping("REFARTICLE") },
                {"Remise", CreatePropertyNameMapping("REMISE") },
                {"TypePrix", CreatePropertyNameMapping("PRIXTTC") },
                {"RefArticleClient", CreatePropertyNameMapping("REFCLIENT") },
                {"PrixDevise", CreatePropertyNameMapping("AC_PRIXDEV") },
                {"IdDevise", CreatePropertyNameMapping("AC_DEVISE") }
            };
        }

        /// <summary>
        /// Uses lambdas on TarifFournisseur, unlike the two literal-keyed tariff maps. The gamme
        /// ids map to IDGAMME1 and IDGAMME2 here, not AG_NO1 and AG_NO2. Only 7 properties are
        /// covered.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesTarifFournisseur()
        {
            var dic = new Dictionary<string, PropertyNameMapping>();

            dic.Add(GetPropertyName<TarifFournisseur>(o => o.Gamme1), CreatePropertyNameMapping("GAMME1"));
            dic.Add(GetPropertyName<TarifFournisseur>(o => o.Gamme2), CreatePropertyNameMapping("GAMME2"));
            dic.Add(GetPropertyName<TarifFournisseur>(o => o.IdGamme1), CreatePropertyNameMapping("IDGAMME1"));
            dic.Add(GetPropertyName<TarifFournisseur>(o => o.IdGamme2), CreatePropertyNameMapping("IDGAMME2"));
            dic.Add(GetPropertyName<TarifFournisseur>(o => o.IdFournisseur), CreatePropertyNameMapping("IDFOURNISSEUR"));
            dic.Add(GetPropertyName<TarifFournisseur>(o => o.PrixAchat), CreatePropertyNameMapping("PRIXACHAT"));
            dic.Add(GetPropertyName<TarifFournisseur>(o => o.RefArticle), CreatePropertyNameMapping("REFARTICLE"));
            return dic;
        }

        /// <summary>
        /// Maps LotSerie properties to LS_ columns, 13 entries. Depot and article use upper-case
        /// DE_NO and AR_REF, while the stock maps use DE_No and AR_Ref.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesLotSerie()
        {
            var dic = new Dictionary<string, PropertyNameMapping>();
            dic.Add(GetPropertyName<LotSerie>(o => o.Complement), CreatePropertyNameMapping("LS_COMPLEMENT"));
            dic.Add(GetPropertyName<LotSerie>(o => o.DateFabrication), CreatePropertyNameMapping("LS_FABRICATION"));
            dic.Add(GetPropertyName<LotSerie>(o => o.DatePeremption), CreatePropertyNameMapping("LS_PEREMPTION"));
            // EstEpuise is mapped to LS_LOTEPUISE, and QuantiteRestante to LS_QTERESTANT,
            // separately from the reserved quantity LS_QTERES.
            dic.Add(GetPropertyName<LotSerie>(o => o.EstEpuise), CreatePropertyNameMapping("LS_LOTEPUISE"));
            dic.Add(GetPropertyName<LotSerie>(o => o.IdDepot), CreatePropertyNameMapping("DE_NO"));
            dic.Add(GetPropertyName<LotSerie>(o => o.NumLotSerie), CreatePropertyNameMapping("LS_NOSERIE"));
            dic.Add(GetPropertyName<LotSerie>(o => o.Quantite), CreatePropertyNameMapping("LS_QTE"));
            dic.Add(GetPropertyName<LotSerie>(o => o.QuantiteReserve), CreatePropertyNameMapping("LS_QTERES"));
            dic.Add(GetPropertyName<LotSerie>(o => o.QuantiteRestante), CreatePropertyNameMapping("LS_QTERESTANT"));
            dic.Add(GetPropertyName<LotSerie>(o => o.RefArticle), CreatePropertyNameMapping("AR_REF"));
            dic.Add(GetPropertyName<LotSerie>(o => o.TypeMouvement), CreatePropertyNameMapping("LS_MVTSTOCK"));
            dic.Add(GetPropertyName<LotSerie>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            dic.Add(GetPropertyName<LotSerie>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            return dic;
        }


    }
}
