/*
 * Clears the revision register of one accounting entry inside an OpenExecuteClose session. The
 * entry is read by number, its RegistreRevision is reset by RegistreRevisionMapper.SetDefault, and
 * the entry is written back.
 */
using Objets100cLibV8_05;

using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    /// <summary>
    /// <inheritdoc cref="IRegistreRevisionDeletor"/>
    /// </summary>
    internal class RegistreRevisionDeletorOM : BaseActorOM, IRegistreRevisionDeletor
    {
        public RegistreRevisionDeletorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false)
        {
        }

        public bool DeleteRegistreRevisionOfEcriture(int idEcriture)
        {
            OpenExecuteClose(() => DeleteRegistrePrivate(idEcriture));
            // True is returned whenever OpenExecuteClose returns, so a failure only reaches the
            // caller if that call lets it through.
            return true;
        }

        private void DeleteRegistrePrivate(int idEcriture)
        {
            var omEcriture = EcritureFactory.ReadNumero(idEcriture);
            var registreRevision = omEcriture.RegistreRevision;
            RegistreRevisionMapper.SetDefault(registreRevision);
            omEcriture.Write();
        }
    }
}
