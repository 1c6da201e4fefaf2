/*
 * Copies a web-service RegistreRevision onto an Objets100c IRegistreRevision, or resets the latter
 * to empty values; OMConnexionContext creates one per opened connection.
 */
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Mappe le registre de suivi revision
    /// </summary>
    internal class RegistreRevisionMapper
    {
        /// <summary>
        /// A null source leaves the target untouched; the source's Debut and Fin go into DateDebut
        /// and DateFin.
        /// </summary>
        public void MapRegistreRevision(IRegistreRevision omRegistreRevision, RegistreRevision wsRegRev)
        {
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
        /// Clears the text fields to null and the dates to their type's default, so no earlier
        /// revision data remains on the object.
        /// </summary>
        public void SetDefault(IRegistreRevision registreRevision)
        {
            registreRevision.Reviseur = null;
            registreRevision.DateRevision = default;
            registreRevision.DateControle = default;
            registreRevision.DateDebut = default;
            registreRevision.DateFin = default;
            registreRevision.Commentaire = null;
            registreRevision.Controleur = null;
        }
    }
}
