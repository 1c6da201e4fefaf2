using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager
{
    /// <summary>
    /// Classe permettant de manipuler le dossier commercial
    /// </summary>
    internal class DossierCommercialManager : AbstractSageManagerable,IDossierCommercialManager
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="DossierCommercialManager"/>.
        /// </summary>
        /// <param name="manager">Manager de la partition Sage</param>
        public DossierCommercialManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Récupération de la gestion des arrondis du dossier commercial
        /// </summary>
        /// <returns></returns>
        public Arrondis GetArrondis()
        {
            // Récupération du dossier commercial
            var pDossierComercialRepository = GetNewP_DOSSIERCIALRepository();
            // Only the first settings row is used; if the table is empty the result is null and
            // the next statement throws.
            var pDossierCommercial = pDossierComercialRepository.GetAll().FirstOrDefault();

            var retourArrondi = new Arrondis
            {
                NombreDecimalesQuantite =
                    DecimalFormatParser.Parse(pDossierCommercial.D_FormatQte),
                NombreDecimalesPrix =
                    DecimalFormatParser.Parse(pDossierCommercial.D_FormatPrix),
            };

            // Récupération de la devise du dossier comptable
            var deviseComptable = Manager.CommonManager.DossierManager.GetDeviseDossier();

            // Récupération de la devise du dossier commercial
            var pDeviseRepository = this.GetNewP_DEVISERepository();
            // The currency is looked up by cbIndice using the accounting file's currency Id, so
            // both files must share the same currency index; a missing match leaves null and the
            // parse below throws.
            var deviseCommercial = pDeviseRepository.GetByWhere("cbIndice = @cbIndice",new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@cbIndice",deviseComptable.Id) }).FirstOrDefault();

            // Amount precision comes from the currency format rather than the commercial file,
            // unlike quantity and price.
            retourArrondi.NombreDecimalesMontant =
                DecimalFormatParser.Parse(deviseCommercial.D_Format);

            return retourArrondi;
        }

        #region P_DOSSIERCIAL

        /// <summary>
        /// Fabrique un nouveau Repository
        /// </summary>
        private P_DOSSIERCIALRepository GetNewP_DOSSIERCIALRepository()
        {
            return new P_DOSSIERCIALRepository(Context);
        }

        #endregion

        #region P_DEVISE

        /// <summary>
        /// Fabrique un nouveau Repository
        /// </summary>
        private P_DEVISERepository GetNewP_DEVISERepository()
        {
            return new P_DEVISERepository(Context);
        }

        #endregion
    }
}
