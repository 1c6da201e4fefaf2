/*
 * Copies revision-register fields from the domain object onto a Sage IRegistreRevision, and resets
 * them; SetDefault is the undo the insertor applies to entries already written when a batch fails.
 */
using System;
using Objets100cLibV8_05;
using RegistreRevisionDomaine = Veldevo.SageFramework.DataModel.RegistreRevision;

namespace LibraryOM100CV8
{
    internal class RegistreRevisionMapper
    {
        public void MapRegistreRevision(IRegistreRevision omRegistreRevision, RegistreRevisionDomaine wsRegRev)
        {
            // A null domain object leaves the Sage register unchanged; Debut and Fin feed
            // DateDebut and DateFin.
            if (wsRegRev != null)
            {
                omRegistreRevision.Reviseur = wsRegRev.Reviseur;
                omRegistreRevision.DateRevision = wsRegRev.DateRevision;
                omRegistreRevision.DateDebut = wsRegRev.Debut;
                omRegistreRevision.DateFin = wsRegRev.Fin;
                omRegistreRevision.DateControle = wsRegRev.DateControle;
                omRegistreRevision.Commentaire = wsRegRev.Commentaire;
                omRegistreRevision.Controleur = wsRegRev.Controleur;
            }
        }
        /// <summary>
        /// Sets every text field to null and every date to new DateTime(), that is
        /// DateTime.MinValue.
        /// </summary>
        public void SetDefault(IRegistreRevision registreRevision)
        {
            registreRevision.Reviseur = null;
            registreRevision.DateRevision = new DateTime();
            registreRevision.DateControle = new DateTime();
            registreRevision.DateDebut = new DateTime();
            registreRevision.DateFin = new DateTime();
            registreRevision.Commentaire = null;
            registreRevision.Controleur = null;
        }
    }
}
