/*
 * Deletes a third party by number. Inside OpenExecuteClose it rejects null, requires the number to
 * have a value and to exist in FactoryTiers, then reads the third party and calls Remove.
 */
using System;
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM.Classes;

namespace TorveVia
{
    internal class TiersDeletorOM : BaseActorOM, ITiersDeletor
    {
        public TiersDeletorOM(
            IHelperHolder helperHolder,
            OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, true) { }

        /// <summary>
        /// Supprime un tiers.
        /// </summary>
        /// <param name="numeroTiers">
        /// Le numéro de tiers à supprimer.
        /// </param>
        public void Delete(string numeroTiers)
        {
            OpenExecuteClose(() =>
            {
                // The null check sits inside the delegate, so it runs within the OpenExecuteClose
                // call rather than before it.
                if (numeroTiers == null)
                {
                    throw new ArgumentNullException("numeroTiers");
                }

                CheckNumeroTiers(numeroTiers);
                var tiersFactoryOm = AppCompta.FactoryTiers;
                IBOTiers3 tiersOm = tiersFactoryOm.ReadNumero(numeroTiers);

                tiersOm.Remove();
            });
        }

        private void CheckNumeroTiers(string numeroTiers)
        {
            if (numeroTiers.HasValue() == false)
            {
                throw new Exception("Le 'numeroTiers' est obligatoire !");
            }

            // Checking existence first gives a message naming the missing number instead of
            // whatever ReadNumero would raise.
            if (AppCompta.FactoryTiers.ExistNumero(numeroTiers) == false)
            {
                throw new Exception("Le tiers '" + numeroTiers + "' n'existe pas !");
            }
        }
    }
}
