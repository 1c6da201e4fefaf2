/*
 * Exposes delete, lookup, count, list, insert and update operations for a tiers' delivery
 * addresses, each run through ExecuteOnHelperHolder, which hands a helper holder to the lambda.
 * Read methods pass their arguments straight to the AdresseLivraisonMapper. Write methods first
 * require the commercial-management module to be installed, then apply checkers before passing the
 * entity to an insertor, a deletor or the mapper. Update merges identifiers left at zero with the
 * stored row, so only a changed shipping mode or delivery condition is revalidated.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;
using SageFramework2.Interfaces;
using System;
using System.Collections.Generic;
using SageFramework2.BL;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.Managers
{
    internal class AdresseLivraisonManager : AbstractSageManagerable, IAdresseLivraisonManager
    {
        public AdresseLivraisonManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// The installation check runs before argument validation, so a missing module is reported
        /// even when the arguments are also invalid. Both a non-empty numeroTiers and a positive
        /// idAdresse are required; for example, idAdresse 0 throws ArgumentException.
        /// </summary>
        public void Delete(string numeroTiers, int idAdresse)
        {
            ExecuteOnHelperHolder(helperHolder =>
            {
                CheckGescomInstalled(helperHolder);

                if (string.IsNullOrEmpty(numeroTiers) || idAdresse <= 0)
                {
                    throw new ArgumentException("Vous devez renseigner les paramètres numeroTiers et idAdresse !");
                }

                IAdresseDeletor deletor = new AdresseDeletor(helperHolder);
                deletor.Delete(numeroTiers, idAdresse);
            });
        }

        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            return ExecuteOnHelperHolder(helperHolder =>
                helperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(numeroTiers, intitule)
            );
        }

        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            return ExecuteOnHelperHolder(helperHolder =>
                helperHolder.AdresseLivraisonMapper.GetAdresseLivraison(numeroTiers, idAdresse)
            );
        }

        public int GetCount(Criteria criteria = null)
        {
            return ExecuteOnHelperHolder(helperHolder =>
                helperHolder.AdresseLivraisonMapper.GetCount(criteria)
            );
        }

        public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteOnHelperHolder(helperHolder =>
                helperHolder.AdresseLivraisonMapper.GetList(criteria, orders, pageNumber, rowsPerPage)
            );
        }

        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            return ExecuteOnHelperHolder(helperHolder =>
                helperHolder.AdresseLivraisonMapper.GetListByTiers(numeroTiers, orders)
            );
        }

        public AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                CheckGescomInstalled(helperHolder);

                if (adresse == null)
                {
                    throw new ArgumentNullException();
                }

                // The value returned by CheckGuidCreateur replaces the captured parameter, so the
                // insertor receives the resolved creator guid and not the caller's raw value.
                guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

                // The title is checked or initialized on the entity itself before insertion, so
                // the insertor works on the completed address.
                helperHolder.IntituleAdresseChecker.CheckOrInitializeInsert(adresse);

                var adresseDeletor = new AdresseInsertor(helperHolder);
                // The entity returned by the insertor is what the caller gets back.
                var result = adresseDeletor.Insert(adresse, guidCreateur);

                return result;
            });
        }

        public void Update(AdresseLivraison adresse)
        {
            ExecuteOnHelperHolder(helperHolder =>
            {
                CheckGescomInstalled(helperHolder);

                helperHolder.IntituleAdresseChecker.CheckOrInitializeUpdate(adresse);
                helperHolder.DelaiTransportLivraisonAdresseChecker.CheckOrInitialize(adresse);

                IAdresseLivraisonMapper adresseMapper = helperHolder.AdresseLivraisonMapper;
                // The stored row, found by tiers number and Id, is used both to fill in missing
                // identifiers and to detect which ones changed.
                AdresseLivraison adresseDb = adresseMapper.GetAdresseLivraison(adresse.NumeroTiers, adresse.Id);

                // Zero means "not supplied". With a stored mode of 3, a value of 0 becomes 3, the
                // comparison below is then equal, and the checker is skipped. A supplied 5 against
                // a stored 3 runs ModeExpeditionAdresseChecker.
                if (adresse.IdModeExpedition == 0)
                {
                    adresse.IdModeExpedition = adresseDb.IdModeExpedition;
                }
                if (adresseDb.IdModeExpedition != adresse.IdModeExpedition)
                {
                    helperHolder.ModeExpeditionAdresseChecker.CheckOrInitialize(adresse);
                }

                // Follows the same zero-means-keep rule as the shipping mode: only a delivery
                // condition that differs from the stored one is rechecked.
                if (adresse.IdConditionLivraison == 0)
                {
                    adresse.IdConditionLivraison = adresseDb.IdConditionLivraison;
                }
                if (adresseDb.IdConditionLivraison != adresse.IdConditionLivraison)
                {
                    helperHolder.ConditionLivraisonAdresseChecker.CheckOrInitialize(adresse);
                }

                IAdresseLivraisonHelper helper = helperHolder.AdresseLivraisonHelper;

                // The tiers' principal and billing addresses are handled before the mapper writes
                // this address.
                helper.ManageTiersAdressesPrincipales(adresse);
                helper.ManageTiersAdresseFacturation(adresse);

                adresseMapper.Update(adresse);
            });
        }

        /// <summary>
        /// Throws a plain Exception, not an argument exception, when the database structure reports
        /// that the commercial-management module is not installed.
        /// </summary>
        private void CheckGescomInstalled(IHelperHolder helperHolder)
        {
            if (!helperHolder.DatabaseStructureHelper.HaveGescomInstalled())
            {
                throw new Exception("La gestion commerciale n'est pas installée. Opération impossible !");
            }
        }
    }
}
