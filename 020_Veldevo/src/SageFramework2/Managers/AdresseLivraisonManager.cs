/*
 * Reads and writes AdresseLivraison records for a tiers. Reads go straight to the address mapper.
 * Delete, Insert and Update first require commercial management (gescom) to be installed, then run
 * validators before writing. Every operation runs inside ExecuteOnHelperHolder, which hands the
 * lambda the IHelperHolder that gives access to mappers, checkers and helpers. Insert and Update
 * share most checkers, but Update re-runs the shipping mode and delivery condition checkers only
 * when those ids differ from the stored address.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Common;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;


namespace SageFramework2.Managers
{
    internal class AdresseLivraisonManager : AbstractSageManagerable, Veldevo.SageFramework.Common.IAdresseLivraisonManager
    {
        public AdresseLivraisonManager(Veldevo.SageFramework.Common.ISageManager manager)
            : base(manager)
        {
        }
        /// <summary>
        /// The gescom check runs before argument validation, so a missing module is reported even
        /// when numeroTiers is empty or idAdresse is below 1. Ids of zero or below are rejected. A
        /// new AdresseDeletor is built on the current holder for each call.
        /// </summary>
        public void Delete(string numeroTiers, int idAdresse)
        {
            this.ExecuteOnHelperHolder(helperHolder =>
            {
                CheckGescomInstalled(helperHolder);
                if (String.IsNullOrEmpty(numeroTiers) || idAdresse <= 0)
                    throw new ArgumentException("Vous devez renseigner les paramètres numeroTiers et idAdresse !");
                IAdresseDeletor adresseLivraisonDeletor = new AdresseDeletor(helperHolder);
                adresseLivraisonDeletor.Delete(numeroTiers, idAdresse);
            });
        }
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(numeroTiers, intitule));
        }
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.AdresseLivraisonMapper.GetAdresseLivraison(numeroTiers, idAdresse));
        }
        public int GetCount(Criteria criteria = null)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.AdresseLivraisonMapper.GetCount(criteria));
        }
        public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.AdresseLivraisonMapper.GetList(criteria, orders, pageNumber, rowsPerPage));
        }
        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.AdresseLivraisonMapper.GetListByTiers(numeroTiers, orders));
        }
        /// <summary>
        /// A null adresse throws ArgumentNullException, but only after the gescom check.
        /// guidCreateur is replaced by what CheckGuidCreateur returns, and that value goes to the
        /// insertor. When the insertor returns null, the address is read back by NumeroTiers and
        /// Intitule, as the checks in CheckOrInitializeInsert left them, and that lookup's result
        /// is returned.
        /// </summary>
        public AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur)
        {
            return this.ExecuteOnHelperHolder(helperHolder =>
            {
                CheckGescomInstalled(helperHolder);
                if (adresse == null)
                    throw new ArgumentNullException();
                guidCreateur = this.CheckGuidCreateur(guidCreateur, helperHolder);
                CheckOrInitializeInsert(adresse, helperHolder);
                AdresseLivraison adresseLivraisonInser = helperHolder.AdresseInsertor.Insert(adresse, guidCreateur);
                if (adresseLivraisonInser == null)
                {
                    adresseLivraisonInser = helperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(adresse.NumeroTiers, adresse.Intitule);
                }
                return adresseLivraisonInser;
            });
        }
        /// <summary>
        /// Text limiting runs first, then the intitulé, tiers type, transport delay, shipping mode
        /// and delivery condition checkers, so every later checker sees adresse after LimitText has
        /// run.
        /// </summary>
        private void CheckOrInitializeInsert(AdresseLivraison adresse, IHelperHolder helperHolder)
        {
            helperHolder.AdresseLivraisonLimitHelper.LimitText(adresse);
            helperHolder.IntituleAdresseChecker.CheckOrInitializeInsert(adresse);
            helperHolder.TypeTiersAdresseChecker.Check(adresse);
            helperHolder.DelaiTransportLivraisonAdresseChecker.CheckOrInitialize(adresse);
            helperHolder.ModeExpeditionAdresseChecker.CheckOrInitialize(adresse);
            helperHolder.ConditionLivraisonAdresseChecker.CheckOrInitialize(adresse);
        }
        /// <summary>
        /// Loads the stored address by NumeroTiers and Id to fill in unset ids and to detect
        /// changes. It then limits text, runs the two tiers helpers and writes through the mapper.
        /// </summary>
        public void Update(AdresseLivraison adresse)
        {
            this.ExecuteOnHelperHolder(helperHolder =>
            {
                CheckGescomInstalled(helperHolder);
                helperHolder.IntituleAdresseChecker.CheckOrInitializeUpdate(adresse);
                helperHolder.DelaiTransportLivraisonAdresseChecker.CheckOrInitialize(adresse);
                IAdresseLivraisonMapper adresseLivraisonMapper = helperHolder.AdresseLivraisonMapper;
                AdresseLivraison adresseBase = adresseLivraisonMapper.GetAdresseLivraison(adresse.NumeroTiers, adresse.Id);
                // A zero IdModeExpedition means the stored one is kept. Example: incoming 0 with
                // stored 3 becomes 3, the ids are equal and the checker is skipped; incoming 5
                // with stored 3 makes the checker run.
                if (adresse.IdModeExpedition == 0)
                    adresse.IdModeExpedition = adresseBase.IdModeExpedition;
                if (adresseBase.IdModeExpedition != adresse.IdModeExpedition)
                {
                    helperHolder.ModeExpeditionAdresseChecker.CheckOrInitialize(adresse);
                }
                // Same rule for the delivery condition: zero takes the stored id, and the checker
                // runs only when the id really changed.
                if (adresse.IdConditionLivraison == 0)
                    adresse.IdConditionLivraison = adresseBase.IdConditionLivraison;
                if (adresseBase.IdConditionLivraison != adresse.IdConditionLivraison)
                {
                    helperHolder.ConditionLivraisonAdresseChecker.CheckOrInitialize(adresse);
                }
                // Text limiting comes after the checkers here, whereas Insert runs it before them.
                helperHolder.AdresseLivraisonLimitHelper.LimitText(adresse);
                IAdresseLivraisonHelper adresseLivraisonHelper = helperHolder.AdresseLivraisonHelper;
                // Both tiers helpers run before mapper.Update, so the write uses adresse as they
                // leave it.
                adresseLivraisonHelper.ManageTiersAdressesPrincipales(adresse);
                adresseLivraisonHelper.ManageTiersAdresseFacturation(adresse);
                adresseLivraisonMapper.Update(adresse);
            });
        }
        /// <summary>
        /// Throws a plain Exception, not an argument exception, when HaveGescomInstalled returns
        /// false. Delete, Insert and Update call this check before anything else.
        /// </summary>
        private void CheckGescomInstalled(IHelperHolder helperHolder)
        {
            if (!helperHolder.DatabaseStructureHelper.HaveGescomInstalled())
                throw new Exception("La gestion commerciale n'est pas installée. Opération impossible !");
        }
    }
}
