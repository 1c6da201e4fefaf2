/*
 * Creates new RoutageReceptionFactureElectronique records from insert data and stores them through
 * the mapper held by the helper holder. Both Insert overloads follow the same path. They validate
 * the tiers number and convert each input into an entity stamped with the current creator and
 * time. Each entity then goes through the code, type and title checkers, and every entity is
 * inserted inside one ExecuteInTransaction call. All checks run before the transaction starts, so
 * a checker that throws stops the call before anything is inserted.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.ItemActors
{
    internal class RoutageReceptionFactureElectroniqueInsertor : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueInsertor
    {
        public RoutageReceptionFactureElectroniqueInsertor(IHelperHolder helperHolder) : base(helperHolder){}

        /// <summary>
        /// Inserts records that all share one tiers number. Null entries are dropped first. If
        /// nothing is left, an empty list is returned without calling the tiers checker, the in-use
        /// check or the mapper.
        /// </summary>
        public IEnumerable<RoutageReceptionFactureElectronique> Insert(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur)
        {
            List<RoutageReceptionFactureElectronique> result = new List<RoutageReceptionFactureElectronique>();

            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> data = routageReceptionFactureElectroniqueCollection.Where(o => o != null);
            if (!data.Any())
            {
                return result;
            }

            // The checker's return value replaces the argument, so the converted entities and the
            // in-use check below use the normalised tiers number rather than the caller's text.
            numeroTiers = this.HelperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker.CheckValidTiers(numeroTiers);
            // Materialised as a list, so the checkers below and the insert loop work on the same
            // entity instances. Whatever CheckOrInitialize leaves on an entity is what gets
            // inserted.
            IEnumerable<RoutageReceptionFactureElectronique> routageReceptionCollection = ConvertToRoutageReceptionFactureElectroniqueCollection(numeroTiers, data);
            IRoutageReceptionFactureElectroniqueCodeRoutageChecker codeRoutageChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueCodeRoutageChecker;
            IRoutageReceptionFactureElectroniqueTypeRoutageChecker typeRoutageChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueTypeRoutageChecker;
            IRoutageReceptionFactureElectroniqueIntituleChecker intituleChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueIntituleChecker;
            // Every entity passes all three checkers before any insert, so one entity that fails
            // stops the whole batch before the database is written.
            foreach (RoutageReceptionFactureElectronique item in routageReceptionCollection)
            {
                codeRoutageChecker.CheckOrInitialize(item);
                typeRoutageChecker.CheckOrInitialize(item);
                intituleChecker.CheckOrInitialize(item);
            }
            // Runs after the per-item checks and before the transaction, using the normalised
            // tiers number.
            this.HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);

            this.ExecuteInTransaction(() =>
            {
                IRoutageReceptionFactureElectroniqueMapper mapper = this.HelperHolder.RoutageReceptionFactureElectroniqueMapper;
                foreach (RoutageReceptionFactureElectronique item in routageReceptionCollection)
                {
                    // Entities for which the mapper returns null are left out, so the result can
                    // be shorter than the input.
                    RoutageReceptionFactureElectronique resultItem = mapper.Insert(item, guidCreateur);
                    if (resultItem != null)
                    {
                        result.Add(resultItem);
                    }
                }
            });

            return result;
        }

        /// <summary>
        /// Inserts records whose inputs each carry their own NumeroTiers. Grouping lets each
        /// distinct tiers number be checked once: inputs with tiers A, A and B give two groups and
        /// two CheckValidTiers calls.
        /// </summary>
        public IEnumerable<RoutageReceptionFactureElectronique> Insert(IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur)
        {
            Dictionary<string, List<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>> dicoPrestiers = routageReceptionFactureElectroniqueCollection.GroupBy(o => o.NumeroTiers).ToDictionary(o => o.Key, o => o.ToList());
            // An empty or whitespace tiers number on any input rejects the whole call before any
            // checker runs.
            if (dicoPrestiers.Keys.Any(o => string.IsNullOrWhiteSpace(o)))
            {
                throw new ArgumentNullException("La propriété 'NumeroTiers' est obligatoire !");
            }
            IRoutageReceptionFactureElectroniqueNumeroTiersChecker routageReceptionFactureElectroniqueNumeroTiersChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker;
            foreach (var kvPair in dicoPrestiers)
            {
                string validNumTiers = routageReceptionFactureElectroniqueNumeroTiersChecker.CheckValidTiers(kvPair.Key);
                // The normalised number is written back onto the caller's input objects, and the
                // conversion below reads it from there.
                kvPair.Value.ForEach(o => o.NumeroTiers = validNumTiers);
            }

            IRoutageReceptionFactureElectroniqueIntituleChecker intituleChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueIntituleChecker;
            IRoutageReceptionFactureElectroniqueCodeRoutageChecker codeRoutageChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueCodeRoutageChecker;
            IRoutageReceptionFactureElectroniqueTypeRoutageChecker typeRoutageChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueTypeRoutageChecker;
            List<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollectionToInsert = new List<RoutageReceptionFactureElectronique>();
            // Entities are converted and checked in input order, with the title checker first
            // here. Every entity is checked before the transaction, so a failure leaves nothing
            // inserted.
            foreach (var item in routageReceptionFactureElectroniqueCollection)
            {
                RoutageReceptionFactureElectronique routageReceptionFactureElectronique = ConvertToRoutageReceptionFactureElectronique(item);
                intituleChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                codeRoutageChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                typeRoutageChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                routageReceptionFactureElectroniqueCollectionToInsert.Add(routageReceptionFactureElectronique);
            }


            IRoutageReceptionFactureElectroniqueMapper mapper = this.HelperHolder.RoutageReceptionFactureElectroniqueMapper;
            List<RoutageReceptionFactureElectronique> result = new List<RoutageReceptionFactureElectronique>();
            this.ExecuteInTransaction(() =>
            {
                foreach (var item in routageReceptionFactureElectroniqueCollectionToInsert)
                {
                    // As in the other overload, a null from the mapper is skipped rather than
                    // added.
                    RoutageReceptionFactureElectronique createdItem = mapper.Insert(item, guidCreateur);
                    if (createdItem != null)
                    {
                        result.Add(createdItem);
                    }
                }
            });
            return result;
        }

        /// <summary>
        /// Converts each light input with the shared tiers number, keeping input order and skipping
        /// null conversions.
        /// </summary>
        private IEnumerable<RoutageReceptionFactureElectronique> ConvertToRoutageReceptionFactureElectroniqueCollection(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueInsertCollection)
        {
            List<RoutageReceptionFactureElectronique> result = new List<RoutageReceptionFactureElectronique>();
            foreach (RoutageReceptionFactureElectroniqueInsertDataLight item in routageReceptionFactureElectroniqueInsertCollection)
            {
                RoutageReceptionFactureElectronique resultItem = ConvertToRoutageReceptionFactureElectronique(numeroTiers, item);
                if (resultItem != null)
                {
                    result.Add(resultItem);
                }
            }
            return result;
        }

        /// <summary>
        /// The tiers number comes from the argument and the creator from the base class's Createur.
        /// DateCreation is DateTime.Now passed through TimeWithoutMilliseconds, read separately for
        /// each entity.
        /// </summary>
        private RoutageReceptionFactureElectronique ConvertToRoutageReceptionFactureElectronique(string numeroTiers, RoutageReceptionFactureElectroniqueInsertDataLight routageReceptionFactureElectroniqueInsert)
        {
            return new RoutageReceptionFactureElectronique()
            {
                Createur = this.Createur,
                DateCreation = DateTime.Now.TimeWithoutMilliseconds(),
                EstActif = routageReceptionFactureElectroniqueInsert.EstActif,
                Intitule = routageReceptionFactureElectroniqueInsert.Intitule,
                NumeroTiers = numeroTiers,
                Type = routageReceptionFactureElectroniqueInsert.Type,
                CodeRoutage = routageReceptionFactureElectroniqueInsert.CodeRoutage,
            };
        }

        /// <summary>
        /// Same mapping as the overload above, except the tiers number is read from the input,
        /// which by this point holds the checked value.
        /// </summary>
        private RoutageReceptionFactureElectronique ConvertToRoutageReceptionFactureElectronique(RoutageReceptionFactureElectroniqueInsertDataWithNumTiers routageReceptionFactureElectroniqueInsertData)
        {
            return new RoutageReceptionFactureElectronique()
            {
                Createur = this.Createur,
                DateCreation = DateTime.Now.TimeWithoutMilliseconds(),
                EstActif = routageReceptionFactureElectroniqueInsertData.EstActif,
                Intitule = routageReceptionFactureElectroniqueInsertData.Intitule,
                NumeroTiers = routageReceptionFactureElectroniqueInsertData.NumeroTiers,
                Type = routageReceptionFactureElectroniqueInsertData.Type,
                CodeRoutage = routageReceptionFactureElectroniqueInsertData.CodeRoutage,
            };
        }
    }
}
