/*
 * Builds, for four entity types, the table that links each property of the type to a storage
 * column name, so other parts of the mapper can translate between objects and rows. Each method
 * creates a new dictionary on every call, keyed by the property name taken from a lambda through
 * GetPropertyName, with each value made by CreatePropertyNameMapping from a column name. The four
 * methods share no state except the cbCreateur and cbModification column names and, for journal
 * entries, the free-information list read through Manager. Only the journal-entry map grows at run
 * time; the other three are fixed lists.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        /// <summary>
        /// Returns the journal-entry property map: the fixed columns first, then any
        /// free-information fields known to the info-libre manager at the time of the call.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesEcriture()
        {
            // A fresh dictionary per call, so callers can hold or change their own copy without
            // affecting later calls.
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            // Keys come from the lambda rather than from literal strings, so renaming a property
            // on Ecriture updates the key. The column string must still be edited by hand.
            mapProperties.Add(GetPropertyName<Ecriture>(ecriture => ecriture.Id), CreatePropertyNameMapping("EC_No"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.CodeJournal), CreatePropertyNameMapping("JO_Num"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.NumeroPiece), CreatePropertyNameMapping("EC_Piece"));
            // The date pair does not follow one prefix. DateEcriture reads "JM_Date" while
            // DateSaisie reads "EC_Date", so the property name alone does not tell which column is
            // used.
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.DateEcriture), CreatePropertyNameMapping("JM_Date"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.DateSaisie), CreatePropertyNameMapping("EC_Date"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.DateEcheance), CreatePropertyNameMapping("EC_Echeance"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.NumeroFacture), CreatePropertyNameMapping("EC_RefPiece"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Reference), CreatePropertyNameMapping("EC_Reference"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Intitule), CreatePropertyNameMapping("EC_Intitule"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.CompteGeneral), CreatePropertyNameMapping("CG_Num"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.CompteGeneralContrepartie), CreatePropertyNameMapping("CG_NumCont"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.NumeroTiers), CreatePropertyNameMapping("CT_Num"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.NumeroTiersContrepartie), CreatePropertyNameMapping("CT_NumCont"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Montant), CreatePropertyNameMapping("EC_Montant"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Sens), CreatePropertyNameMapping("EC_Sens"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Parite), CreatePropertyNameMapping("EC_Parite"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.MontantDevise), CreatePropertyNameMapping("EC_Devise"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.IdDevise), CreatePropertyNameMapping("N_Devise"));
            // CodeTaxe uses the same "TA_Code" column name as the Taxe map, but each map is a
            // separate dictionary, so the shared name causes no key clash.
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.CodeTaxe), CreatePropertyNameMapping("TA_Code"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.IdReglement), CreatePropertyNameMapping("N_Reglement"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.EstLettree), CreatePropertyNameMapping("EC_Lettre"));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Lettre), CreatePropertyNameMapping("EC_Lettrage"));
            // Creator and modification columns come from shared fields rather than literals, so
            // all four maps point at the same column names for these two audit properties.
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            mapProperties.Add(GetPropertyName<Ecriture>(o => o.CessionCreance), CreatePropertyNameMapping("EC_StatFinexKap"));

            // ToList reads the free-information list once before it is passed on. Whatever
            // AddInfoLibreListToMapProperties adds lands in this same dictionary after the fixed
            // entries, tagged with the Ecriture type.
            AddInfoLibreListToMapProperties(Manager.InfoLibreManager.GetInfosLibresEcriture().ToList(), mapProperties, typeof(Ecriture));

            return mapProperties;
        }

        /// <summary>
        /// Returns the fixed property map for journals. It has no free-information step, so the
        /// result has the same eleven entries on every call.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesJournal()
        {
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            // Dictionary.Add throws ArgumentException on a repeated key, so two lambdas that yield
            // the same property name would stop the map from being built.
            mapProperties.Add(GetPropertyName<Journal>(o => o.CodeJournal), CreatePropertyNameMapping("JO_Num"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.Intitule), CreatePropertyNameMapping("JO_Intitule"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.TypeJournal), CreatePropertyNameMapping("JO_Type"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.TypeNumerotationPiece), CreatePropertyNameMapping("JO_NumPiece"));
            // CompteGeneral maps to "CG_Num" here as in the entry and tax maps. Each map is looked
            // up on its own, so the same column name in several maps is allowed.
            mapProperties.Add(GetPropertyName<Journal>(o => o.CompteGeneral), CreatePropertyNameMapping("CG_Num"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.EstAnalytique), CreatePropertyNameMapping("JO_SaisAnal"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.EstEnSommeil), CreatePropertyNameMapping("JO_Sommeil"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.LettrageEnSaisie), CreatePropertyNameMapping("JO_LettrageSaisie"));
            mapProperties.Add(GetPropertyName<Journal>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add(GetPropertyName<Journal>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            mapProperties.Add(GetPropertyName<Journal>(o => o.EstProtege), CreatePropertyNameMapping("JO_Protec"));

            return mapProperties;
        }

        /// <summary>
        /// Returns the fixed map for third-party payment terms: one condition, a day count, six
        /// due-day slots, a split type and value, and the two shared audit columns.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapReglementTiers()
        {
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            // The tiers number and payment id use the same "CT_Num" and "N_Reglement" names as the
            // journal-entry map.
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.NumeroTiers), CreatePropertyNameMapping("CT_Num"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.IdReglement), CreatePropertyNameMapping("N_Reglement"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.TypeConditionReglement), CreatePropertyNameMapping("RT_Condition"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.NbJour), CreatePropertyNameMapping("RT_NbJour"));
            // The six due-day properties map one to one onto numbered columns with a two-digit
            // suffix. For example, JourTombee3 maps to "RT_JourTb03", so adding a seventh slot
            // would need both a property and a "RT_JourTb07" entry.
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.JourTombee1), CreatePropertyNameMapping("RT_JourTb01"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.JourTombee2), CreatePropertyNameMapping("RT_JourTb02"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.JourTombee3), CreatePropertyNameMapping("RT_JourTb03"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.JourTombee4), CreatePropertyNameMapping("RT_JourTb04"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.JourTombee5), CreatePropertyNameMapping("RT_JourTb05"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.JourTombee6), CreatePropertyNameMapping("RT_JourTb06"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.TypeRepartition), CreatePropertyNameMapping("RT_TRepart"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.ValeurRepartition), CreatePropertyNameMapping("RT_VRepart"));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add(GetPropertyName<ReglementTiers>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            return mapProperties;
        }

        /// <summary>
        /// Returns the fixed property map for taxes: thirteen entries, none added at run time.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesTaxe()
        {
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            // Id maps to the "TA_No" column, while CodeTaxe maps to "TA_Code".
            mapProperties.Add(GetPropertyName<Taxe>(o => o.Id), CreatePropertyNameMapping("TA_No"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.CodeTaxe), CreatePropertyNameMapping("TA_Code"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.Intitule), CreatePropertyNameMapping("TA_Intitule"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.CodeRegroupement), CreatePropertyNameMapping("TA_Regroup"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.TypeTaux), CreatePropertyNameMapping("TA_TTaux"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.TypeTaxe), CreatePropertyNameMapping("TA_Type"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.Taux), CreatePropertyNameMapping("TA_Taux"));
            // CompteGeneral here uses the same column name as in the journal and entry maps. The
            // distinction lies only in which map the caller picks.
            mapProperties.Add(GetPropertyName<Taxe>(o => o.CompteGeneral), CreatePropertyNameMapping("CG_Num"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.SensTaxe), CreatePropertyNameMapping("TA_Sens"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.ProvenanceTaxe), CreatePropertyNameMapping("TA_Provenance"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.EstNonPercue), CreatePropertyNameMapping("TA_NP"));
            mapProperties.Add(GetPropertyName<Taxe>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            // The modification column closes the map like the other three, so every map here
            // carries both audit entries.
            mapProperties.Add(GetPropertyName<Taxe>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            return mapProperties;
        }
    }
}
