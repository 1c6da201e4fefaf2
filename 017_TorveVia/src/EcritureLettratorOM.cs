/*
 * Letters existing general entries together through the object model lettering process. Duplicate
 * ids are dropped and each entry is read by number. The entries are added to an equality-type
 * lettering with a default letter and processed; when the process cannot run, its errors become an
 * exception.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM;
using SageFramework.Common.OM.Classes;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.Extensions;

namespace TorveVia
{
    internal class EcritureLettratorOM : BaseActorOM, IEcritureLettrator
    {
        public EcritureLettratorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false) { }

        public void LettrerEcritures(IEnumerable<int> idEcritures)
        {
            // Distinct drops repeated ids so no entry is added to the process twice; a null
            // sequence is passed on as null.
            OpenExecuteClose(() => LettrerEcrituresPrivate(idEcritures?.Distinct().ToList()));
        }

        private void LettrerEcrituresPrivate(List<int> idEcritures)
        {
            var omEcritures = idEcritures.Select(id => EcritureFactory.ReadNumero(id)).ToList();

            var lettrer = AppCompta.CreateProcess_Lettrer();
            lettrer.type = LettrageType.LettrageEqt;
            omEcritures.ForEach(ec => lettrer.AddEcriture(ec));
            lettrer.SetLettreDefault();
            if(lettrer.CanProcess) { lettrer.Process(); }
            else {RecupSbErrors(lettrer.Errors).ThrowExceptionIfNotEmpty(); }
        }
    }
}
