/*
 * Builds lookup tables that link business property names to column names for
 * ConditionnementArticle and Calendrier, and offers helpers that extend such a table with
 * free-information fields and read a member name from a lambda. Each table is a fresh Dictionary
 * keyed by the business-side name, whose value is a PropertyNameMapping holding the column name
 * and an optional conversion function. Members of nested objects use dotted keys such as
 * "JoursOuvres.Lundi".
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        #region METHODS

        /// <summary>
        /// Keys come from nameof, so renaming a ConditionnementArticle property changes the key but
        /// leaves the column name as written; Createur and DateModification reuse the shared
        /// cbCreateur and cbModification names.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesConditionnementArticle()
        {
            var properties = new Dictionary<string, PropertyNameMapping>
            {
                { nameof(ConditionnementArticle.CodeBarres), CreatePropertyNameMapping("CO_CodeBarre") },
                { nameof(ConditionnementArticle.CodeEDI), CreatePropertyNameMapping("CO_EdiCode") },
                { nameof(ConditionnementArticle.Createur), CreatePropertyNameMapping(cbCreateur) },
                { nameof(ConditionnementArticle.DateModification), CreatePropertyNameMapping(cbModification) },
                { nameof(ConditionnementArticle.EstPrincipal), CreatePropertyNameMapping("CO_Principal") },
                { nameof(ConditionnementArticle.Id), CreatePropertyNameMapping("CO_No") },
                { nameof(ConditionnementArticle.Intitule), CreatePropertyNameMapping("EC_Enumere") },
                { nameof(ConditionnementArticle.Quantite), CreatePropertyNameMapping("EC_Quantite") },
                { nameof(ConditionnementArticle.Reference), CreatePropertyNameMapping("CO_Ref") },
                { nameof(ConditionnementArticle.ReferenceArticle), CreatePropertyNameMapping("AR_Ref") },
            };
            return properties;
        }

        /// <summary>
        /// Weekday flags of the three day groups are numbered 01 for Lundi through 07 for Dimanche,
        /// e.g. "JoursCommande.Mercredi" maps to CAL_OrderDay03; these dotted keys are literal
        /// strings, so a rename of the nested property does not update them.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesCalendrier()
        {
            var properties = new Dictionary<string, PropertyNameMapping>
            {
                { nameof(Calendrier.Createur), CreatePropertyNameMapping(cbCreateur) },
                { nameof(Calendrier.DateCreation), CreatePropertyNameMapping("CbCreation") },
                { nameof(Calendrier.DateModification), CreatePropertyNameMapping(cbModification) },
                { nameof(Calendrier.Id), CreatePropertyNameMapping("CAL_No") },
                { nameof(Calendrier.Intitule), CreatePropertyNameMapping("CAL_Intitule") },
                { nameof(Calendrier.PremiereSemaineAnnee), CreatePropertyNameMapping("CAL_FirstWeek") },
                { nameof(Calendrier.PremierJourSemaine), CreatePropertyNameMapping("CAL_FirstWeekDay") },
                { "JoursOuvres.Lundi", CreatePropertyNameMapping("CAL_Ouvre01") },
                { "JoursOuvres.Mardi", CreatePropertyNameMapping("CAL_Ouvre02") },
                { "JoursOuvres.Mercredi", CreatePropertyNameMapping("CAL_Ouvre03") },
                { "JoursOuvres.Jeudi", CreatePropertyNameMapping("CAL_Ouvre04") },
                { "JoursOuvres.Vendredi", CreatePropertyNameMapping("CAL_Ouvre05") },
                { "JoursOuvres.Samedi", CreatePropertyNameMapping("CAL_Ouvre06") },
                { "JoursOuvres.Dimanche", CreatePropertyNameMapping("CAL_Ouvre07") },
                { "JoursCommande.Lundi", CreatePropertyNameMapping("CAL_OrderDay01") },
                { "JoursCommande.Mardi", CreatePropertyNameMapping("CAL_OrderDay02") },
                { "JoursCommande.Mercredi", CreatePropertyNameMapping("CAL_OrderDay03") },
                { "JoursCommande.Jeudi", CreatePropertyNameMapping("CAL_OrderDay04") },
                { "JoursCommande.Vendredi", CreatePropertyNameMapping("CAL_OrderDay05") },
                { "JoursCommande.Samedi", CreatePropertyNameMapping("CAL_OrderDay06") },
                { "JoursCommande.Dimanche", CreatePropertyNameMapping("CAL_OrderDay07") },
                { "JoursLivraison.Lundi", CreatePropertyNameMapping("CAL_DeliveryDay01") },
                { "JoursLivraison.Mardi", CreatePropertyNameMapping("CAL_DeliveryDay02") },
                { "JoursLivraison.Mercredi", CreatePropertyNameMapping("CAL_DeliveryDay03") },
                { "JoursLivraison.Jeudi", CreatePropertyNameMapping("CAL_DeliveryDay04") },
                { "JoursLivraison.Vendredi", CreatePropertyNameMapping("CAL_DeliveryDay05") },
                { "JoursLivraison.Samedi", CreatePropertyNameMapping("CAL_DeliveryDay06") },
                { "JoursLivraison.Dimanche", CreatePropertyNameMapping("CAL_DeliveryDay07") },
            };
            return properties;
        }

        /// <summary>
        /// Every mapping built in this file omits func, so the conversion function is stored as
        /// null.
        /// </summary>
        private PropertyNameMapping CreatePropertyNameMapping(string propertyName, Func<object, object> func = null)
        {
            return new PropertyNameMapping(propertyName, func);
        }

        /// <summary>
        /// Ajoute les propriétés des informations libre à la liste des propriétés mappées
        /// </summary>
        /// <param name="infoLibreList">Liste des informations libres à ajouter</param>
        /// <param name="mapProperties">Liste des propriétés mappées à completer</param>
        /// <param name="typeDto">Type du dto</param>
        private void AddInfoLibreListToMapProperties(List<InfoLibre> infoLibreList, Dictionary<string, PropertyNameMapping> mapProperties, Type typeDto)
        {
            // A null list leaves the table untouched rather than throwing.
            if (infoLibreList == null)
            {
                return;
            }
            foreach (var infoLibre in infoLibreList)
            {
                // Dictionary.Add throws on a duplicate key, so an info libre whose name is already
                // a key keeps its existing mapping, and a name repeated in the list is added only
                // once.
                if (!mapProperties.Keys.Contains(infoLibre.Name))
                {
                    // A free-information field maps to a column of the same name, e.g. a field
                    // named "Couleur" gets the key "Couleur" and the column "Couleur".
                    mapProperties.Add(infoLibre.Name, CreatePropertyNameMapping(infoLibre.Name));
                }
            }
        }

        private string GetPropertyName<T>(Expression<Func<T, object>> exp)
        {
            // For a reference-type member such as x => x.Intitule the body is a MemberExpression
            // directly; for a value-type member such as x => x.Id the conversion to object wraps
            // it in a UnaryExpression, so its operand is unwrapped first, giving "Id".
            var body = exp.Body as MemberExpression;
            if (body == null)
            {
                var ubody = (UnaryExpression)exp.Body;
                body = ubody.Operand as MemberExpression;
            }
            return ((MemberExpression)body).Member.Name;
        }

        #endregion METHODS
    }
}
