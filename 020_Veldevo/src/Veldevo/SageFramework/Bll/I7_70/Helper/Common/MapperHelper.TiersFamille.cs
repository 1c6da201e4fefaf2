/*
 * Builds the lookup tables that tie property names of the Tiers and Famille objects to their
 * column names. Each method fills a new dictionary keyed by property name, with values made by
 * CreatePropertyNameMapping from a column name. Most keys come from GetPropertyName with a lambda,
 * but a few are plain strings, including dotted paths for the weekday flags. The Tiers table also
 * takes in the free-information fields that InfoLibreManager reports when it is called, so its
 * content can differ between calls.
 */
using Veldevo.SageFramework.Common.Dtos;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM;
using Newtonsoft.Json;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        /// <summary>
        /// Nothing is cached here, so each call builds a new dictionary. Entries go in three
        /// groups: the fixed Tiers properties, then the free-information fields, then the order
        /// days, delivery days and calendar, which are keyed by literal strings.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesTiers()
        {
            // Dictionary.Add throws ArgumentException on a repeated key. Every key written below,
            // including those added by AddInfoLibreListToMapProperties, must therefore be
            // distinct, or building the map fails.
            var mappingProperties = new Dictionary<string, PropertyNameMapping>();
            // The lambda makes the compiler check that TypeTiers exists on Tiers, so renaming or
            // removing the property breaks the build instead of leaving a stale key. Every Tiers
            // entry passes null as the second argument of CreatePropertyNameMapping.
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.TypeTiers), CreatePropertyNameMapping("CT_Type", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.NumeroTiers), CreatePropertyNameMapping("CT_Num", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.NumeroTiersPayeur), CreatePropertyNameMapping("CT_NumPayeur", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdCategorieComptable), CreatePropertyNameMapping("N_CatCompta", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdCategorieTarifaire), CreatePropertyNameMapping("N_CatTarif", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdConditionLivraison), CreatePropertyNameMapping("N_Condition", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdModeExpedition), CreatePropertyNameMapping("N_Expedition", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdModeleReglement), CreatePropertyNameMapping("MR_No", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Intitule), CreatePropertyNameMapping("CT_Intitule", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Qualite), CreatePropertyNameMapping("CT_Qualite", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Abrege), CreatePropertyNameMapping("CT_Classement", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Contact), CreatePropertyNameMapping("CT_Contact", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.CompteCollectif), CreatePropertyNameMapping("CG_NumPrinc", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Adresse), CreatePropertyNameMapping("CT_Adresse", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Complement), CreatePropertyNameMapping("CT_Complement", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.CodePostal), CreatePropertyNameMapping("CT_CodePostal", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Ville), CreatePropertyNameMapping("CT_Ville", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Region), CreatePropertyNameMapping("CT_CodeRegion", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Pays), CreatePropertyNameMapping("CT_Pays", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Telephone), CreatePropertyNameMapping("CT_Telephone", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Fax), CreatePropertyNameMapping("CT_Telecopie", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Email), CreatePropertyNameMapping("CT_Email", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.SiteWeb), CreatePropertyNameMapping("CT_Site", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.NumeroSiret), CreatePropertyNameMapping("CT_Siret", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.NumeroTva), CreatePropertyNameMapping("CT_Identifiant", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.CodeEdi), CreatePropertyNameMapping("CT_EdiCode", null));
            // This key is a literal string rather than a GetPropertyName lambda, so the compiler
            // does not check it against Tiers. A rename on the object side must be copied here by
            // hand.
            mappingProperties.Add("TypeCodeEDI", CreatePropertyNameMapping("CT_EdiCodeType", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Commentaire), CreatePropertyNameMapping("CT_Commentaire", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Langue), CreatePropertyNameMapping("CT_Langue", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.EstEnSommeil), CreatePropertyNameMapping("CT_Sommeil", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdDepot), CreatePropertyNameMapping("DE_No", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.NumeroCentraleAchat), CreatePropertyNameMapping("ct_numcentrale", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Facebook), CreatePropertyNameMapping("CT_Facebook", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.LinkedIn), CreatePropertyNameMapping("CT_LinkedIn", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdRepresentant), CreatePropertyNameMapping("CO_No", null));
            // The two rates map to numbered columns: TauxRemise to CT_Taux01 and TauxEscompte to
            // CT_Taux02. Swapping these two lines would swap the values read and written.
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.TauxRemise), CreatePropertyNameMapping("CT_Taux01", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.TauxEscompte), CreatePropertyNameMapping("CT_Taux02", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.EncoursAutorise), CreatePropertyNameMapping("CT_Encours", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.AssuranceCredit), CreatePropertyNameMapping("CT_Assurance", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdRisque), CreatePropertyNameMapping("N_Risque", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.IdPeriodicite), CreatePropertyNameMapping("N_Period", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.FactureParBonLivraison), CreatePropertyNameMapping("CT_BlFact", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.AutorisationLivraisonPartielle), CreatePropertyNameMapping("CT_LivrPartielle", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.ModeControleEnCours), CreatePropertyNameMapping("CT_ColtrolEnc", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.PrioriteLivraison), CreatePropertyNameMapping("CT_PrioriteLivr", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.DelaiApprovisionnement), CreatePropertyNameMapping("CT_DelaiAppro", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.DelaiTransport), CreatePropertyNameMapping("CT_DelaiTransport", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.AutorisationLettrageAutomatique), CreatePropertyNameMapping("CT_Lettrage", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.NePasAppliquerPenaliteRetard), CreatePropertyNameMapping("CT_NotPenal", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.ExclureRappelsReleve), CreatePropertyNameMapping("CT_NotRappel", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.AutomatiserEcritureMultiEcheances), CreatePropertyNameMapping("CT_ValidEch", null));
            // The creator and last-modification date use the same cbCreateur and cbModification
            // column names as the Famille map below.
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.Createur), CreatePropertyNameMapping("cbCreateur", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.DateModification), CreatePropertyNameMapping("cbModification", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.CessionCreance), CreatePropertyNameMapping("CT_CessionCreance", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.EstProspect), CreatePropertyNameMapping("CT_Prospect", null));
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.ExclureTraitementMarketing), CreatePropertyNameMapping("CT_ExclureTrait", null));
            // This is the last fixed property. The free-information entries are added right after
            // it, before the weekday keys. AddInfoLibreListToMapProperties receives this same
            // dictionary along with typeof(Tiers) and the list from InfoLibreManager, which is
            // materialised with ToList first.
            mappingProperties.Add(GetPropertyName<Tiers>(o => o.GDPRActif), CreatePropertyNameMapping("CT_GDPR", null));

            //Alimentation des info libres
            AddInfoLibreListToMapProperties(Manager.InfoLibreManager.GetInfosLibresTiers().ToList(), mappingProperties, typeof(Tiers));

            //Jours de commande
            mappingProperties.Add("JoursCommande.Lundi", CreatePropertyNameMapping("CT_OrderDay01", null));
            // The weekday keys are dotted strings made of JoursCommande and a day name. The column
            // suffix counts from Monday as 01 up to Sunday as 07; Mardi, for example, is the
            // second day and maps to CT_OrderDay02.
            mappingProperties.Add("JoursCommande.Mardi", CreatePropertyNameMapping("CT_OrderDay02", null));
            mappingProperties.Add("JoursCommande.Mercredi", CreatePropertyNameMapping("CT_OrderDay03", null));
            mappingProperties.Add("JoursCommande.Jeudi", CreatePropertyNameMapping("CT_OrderDay04", null));
            mappingProperties.Add("JoursCommande.Vendredi", CreatePropertyNameMapping("CT_OrderDay05", null));
            mappingProperties.Add("JoursCommande.Samedi", CreatePropertyNameMapping("CT_OrderDay06", null));
            mappingProperties.Add("JoursCommande.Dimanche", CreatePropertyNameMapping("CT_OrderDay07", null));

            //Jours de livraison
            mappingProperties.Add("JoursLivraison.Lundi", CreatePropertyNameMapping("CT_DeliveryDay01", null));
            // Delivery days use the same numbering: Lundi is CT_DeliveryDay01, Mardi is
            // CT_DeliveryDay02 and Dimanche is CT_DeliveryDay07. A day's order column and delivery
            // column share the same two-digit suffix.
            mappingProperties.Add("JoursLivraison.Mardi", CreatePropertyNameMapping("CT_DeliveryDay02", null));
            mappingProperties.Add("JoursLivraison.Mercredi", CreatePropertyNameMapping("CT_DeliveryDay03", null));
            mappingProperties.Add("JoursLivraison.Jeudi", CreatePropertyNameMapping("CT_DeliveryDay04", null));
            mappingProperties.Add("JoursLivraison.Vendredi", CreatePropertyNameMapping("CT_DeliveryDay05", null));
            mappingProperties.Add("JoursLivraison.Samedi", CreatePropertyNameMapping("CT_DeliveryDay06", null));
            mappingProperties.Add("JoursLivraison.Dimanche", CreatePropertyNameMapping("CT_DeliveryDay07", null));

            //Calendrier
            mappingProperties.Add("IdCalendrier", CreatePropertyNameMapping("CAL_No", null));

            // The caller gets the filled dictionary directly. Because each call builds a new
            // instance, changes one caller makes to it do not reach the result of another call.
            return mappingProperties;
        }

        /// <summary>
        /// Builds the Famille table: five entries keyed through GetPropertyName&lt;Famille&gt;. It
        /// has no free-information fields and no literal-string keys, so its content is the same on
        /// every call.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesFamille()
        {
            var mappingProperties = new Dictionary<string, PropertyNameMapping>();
            // Each entry uses the one-argument form of CreatePropertyNameMapping, whereas the
            // Tiers map passes null explicitly as a second argument.
            mappingProperties.Add(GetPropertyName<Famille>(o => o.CodeFamille), CreatePropertyNameMapping("FA_CodeFamille"));
            mappingProperties.Add(GetPropertyName<Famille>(o => o.Intitule), CreatePropertyNameMapping("FA_Intitule"));
            mappingProperties.Add(GetPropertyName<Famille>(o => o.TypeFamille), CreatePropertyNameMapping("FA_Type"));
            mappingProperties.Add(GetPropertyName<Famille>(o => o.Createur), CreatePropertyNameMapping("cbCreateur"));
            mappingProperties.Add(GetPropertyName<Famille>(o => o.DateModification), CreatePropertyNameMapping("cbModification"));

            // A new dictionary is returned each time, so a caller can alter it without touching
            // other results.
            return mappingProperties;
        }
    }
}
