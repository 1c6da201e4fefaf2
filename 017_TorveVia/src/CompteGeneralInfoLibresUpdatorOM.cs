/*
 * Replaces the free-information fields of one existing general account: the list is first checked
 * or initialised against the general-account free-field definitions, then, inside
 * OpenExecuteClose, the account number and list are validated, the account is read by number, the
 * list is mapped onto its InfoLibre collection and the account is written.
 */
using Veldevo.SageFramework.Common.ItemActors;
using System.Collections.Generic;
using Objets100cLib;
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class CompteGeneralInfoLibresUpdatorOM : BaseActorOM, ICompteGeneralInfoLibresUpdator
    {
        private IBOCompteGFactory3 _compteGFactory;

        public CompteGeneralInfoLibresUpdatorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters)
        {
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            this._compteGFactory = this.AppCompta.FactoryCompteG;
        }

        /// <summary>
        /// Met à jour les informations libres du compte général spécifié.
        /// </summary>
        /// <param name="numeroCompte">Numéro du compte général.</param>
        /// <param name="infoLibreList">Liste des informations libres à mettre à jour.</param>
        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            // This runs before the delegate, so it sees the list even when it is null or empty;
            // the empty-list rejection happens only afterwards.
            this.HelperHolder.InfoLibreChecker.CheckOrInitializeForUpdate(infoLibreList, this.HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral(), nameof(CompteGeneral));
            this.OpenExecuteClose(() =>
            {
                if (string.IsNullOrWhiteSpace(numeroCompte))
                {
                    throw new ArgumentException($"Aucun numéro de compte général fourni !");
                }
                if (infoLibreList == null || infoLibreList.Count == 0)
                {
                    throw new ArgumentException($"La liste des informations libres est vide !");
                }               
                // Checked first so that an unknown number raises this message before ReadNumero is
                // called.
                if (!_compteGFactory.ExistNumero(numeroCompte))
                {
                    throw new Exception($"Le compte général '{numeroCompte}' n'existe pas !");
                }     
                var compteGOM = _compteGFactory.ReadNumero(numeroCompte);
                this.InfosLibresMapper.MapInfoLibresWsToOm(compteGOM.InfoLibre, infoLibreList);
                // Nothing is saved until this Write, after all mapping is done.
                compteGOM.Write();
            });
        }
    }
}
