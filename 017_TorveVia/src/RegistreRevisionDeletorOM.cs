/*
 * Clears the revision register of one accounting entry by reading the entry by number, resetting
 * its RegistreRevision to defaults through RegistreRevisionMapper.SetDefault, and writing the
 * entry, all within OpenExecuteClose.
 */
using Objets100cLib;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM.Classes;

namespace TorveVia
{
    internal class RegistreRevisionDeletorOM : BaseActorOM, IRegistreRevisionDeletor
    {
        public RegistreRevisionDeletorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false)
        {

        }

        public bool DeleteRegistreRevisionOfEcriture(int idEcriture)
        {
            OpenExecuteClose(() => DeleteRegistrePrivate(idEcriture));

            // True is returned whenever OpenExecuteClose completes without throwing; failures
            // surface as exceptions rather than as false.
            return true;
        }

        private void DeleteRegistrePrivate(int idEcriture)
        {
            var ecriture = EcritureFactory.ReadNumero(idEcriture);
            var registreRevisionOM = ecriture.RegistreRevision;

            RegistreRevisionMapper.SetDefault(registreRevisionOM);
            ecriture.Write();
        }
    }
}
