/*
 * Inserts a new bank. Inside the OpenExecuteClose delegate it rejects a null bank, a blank
 * abbreviation and an abbreviation the factory already knows. It then creates an IBOBanque, copies
 * the data model onto it with BanqueOMMapper and writes it with defaults. Any exception is
 * rethrown unchanged to the caller.
 */
using LibraryOM100CV8;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    internal class BanqueInsertorOM : BanqueBaseActorOM, IBanqueInsertor
    {
        public BanqueInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters)
        {

        }

        /// <summary>
        /// Insère une banque.
        /// </summary>
        /// <param name="banque">La banque à insérer.</param>
        public void InsertBanque(Banque banque, Guid? guidCreateur)
        {
            OpenExecuteClose(() =>
            {
                var hadError = false;
                IBOBanque omBanque = null;
                try
                {
                    if (banque == null)
                    {
                        throw new ArgumentNullException(nameof(banque));
                    }

                    // An abbreviation made only of whitespace, such as "  ", counts as missing and
                    // fails here before the factory is queried.
                    if (string.IsNullOrWhiteSpace(banque.Abrege))
                    {
                        throw new Exception("L'abrégé de la banque est obligatoire !");
                    }

                    // The duplicate check runs before Create, so no OM object exists yet when this
                    // throws and the catch has nothing to remove.
                    if (BanqueFactory.ExistAbrege(banque.Abrege) == true)
                    {
                        throw new Exception($"Une banque avec l'abrégé '{banque.Abrege}' existe déjà !");
                    }

                    omBanque = BanqueFactory.Create<IBOBanque>();

                    BanqueOMMapper.Map(omBanque, banque);

                    omBanque.SetDefault();
                    omBanque.WriteDefault();
                    // Set only after WriteDefault returns, so the catch removes the bank only when
                    // it has already been written.
                    hadError = true;
                }
                catch (Exception)
                {
                    if (hadError == true && omBanque != null)
                    {
                        omBanque.Remove();
                    }
                    throw;
                }
            });
        }
    }
}
