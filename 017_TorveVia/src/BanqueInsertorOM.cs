/*
 * Inserts a bank. Text fields are first cut to their limits. Then, inside one OM call, the
 * abbreviation is required and must not already exist, and a new record is created from the bank
 * factory, filled by BanqueOMMapper, given defaults and saved with WriteDefault.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;

namespace TorveVia
{
    internal class BanqueInsertorOM : BanqueBaseActorOM, IBanqueInsertor
    {
        public BanqueInsertorOM(IHelperHolder helperHolder,
            OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters)
        {
        }

        public void InsertBanque(Banque banque, Guid? guidCreateur)
        {
            // This runs before the connection is opened, so the mapped values already respect the
            // length limits.
            HelperHolder.BanqueTextLimitHelper.LimitText(banque);

            OpenExecuteClose(() =>
            {
                bool insertSucceeded = false;
                IBOBanque omBanque = null;

                try
                {
                    if (banque == null)
                        throw new ArgumentNullException(nameof(banque));

                    if (string.IsNullOrWhiteSpace(banque.Abrege))
                        throw new Exception("L'abrégé de la banque est obligatoire !");

                    // Duplicate abbreviations are refused before anything is created, so a
                    // rejected insert leaves no new record behind.
                    if (BanqueFactory.ExistAbrege(banque.Abrege))
                        throw new Exception($"Une banque avec l'abrégé '{banque.Abrege}' existe déjà !");

                    omBanque = (IBOBanque)BanqueFactory.Create();
                    BanqueOMMapper.Map(omBanque, banque);
                    omBanque.SetDefault();
                    omBanque.WriteDefault();
                    insertSucceeded = true;
                }
                catch (Exception)
                {
                    // The record is removed only when the write had already succeeded. Failures
                    // before WriteDefault completes just rethrow with the original stack.
                    if (insertSucceeded && omBanque != null)
                        omBanque.Remove();
                    throw;
                }
            });
        }
    }
}
