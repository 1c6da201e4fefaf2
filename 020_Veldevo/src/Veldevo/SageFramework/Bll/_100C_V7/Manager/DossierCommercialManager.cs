/*
 * Works out the rounding settings for the commercial dossier: decimal places for quantities,
 * prices and amounts. The quantity and price counts come from the first commercial-dossier row.
 * The amount count comes from the currency row whose cbIndice matches the dossier currency
 * returned by the common dossier manager. Each call builds new repositories on the shared Context.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Common.Helper;

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using P_DOSSIERCIALRepository = Veldevo.SageFramework.Dal._100C_V7.Repository.P_DOSSIERCIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager
{
    internal class DossierCommercialManager : AbstractSageManagerable, IDossierCommercialManager
    {
        public DossierCommercialManager(ISageManager manager) : base(manager)
        {
        }

        public Arrondis GetArrondis()
        {
            // Only the first row returned is read. Its quantity and price format strings are
            // turned into decimal counts by DecimalFormatParser.
            var fDossierCommercial = GetNewP_DOSSIERCIALRepository().GetAll().FirstOrDefault();
            Arrondis result = new Arrondis
            {
                NombreDecimalesQuantite = DecimalFormatParser.Parse(fDossierCommercial.D_FormatQte),
                NombreDecimalesPrix = DecimalFormatParser.Parse(fDossierCommercial.D_FormatPrix)
            };
            // The amount precision follows the dossier's currency, not the commercial dossier row.
            // The currency Id is matched against cbIndice in the currency table.
            DataModel.Devise devise = Manager.CommonManager.DossierManager.GetDeviseDossier();
            var fDevise = GetNewP_DEVISERepository().GetByWhere("cbIndice = @cbIndice", new List<SqlParameter>
            {
                new SqlParameter("@cbIndice", devise.Id)
            }).FirstOrDefault();
            result.NombreDecimalesMontant = DecimalFormatParser.Parse(fDevise.D_Format);
            return result;
        }

        private P_DOSSIERCIALRepository GetNewP_DOSSIERCIALRepository()
        {
            return new P_DOSSIERCIALRepository(Context);
        }

        private P_DEVISERepository GetNewP_DEVISERepository()
        {
            return new P_DEVISERepository(Context);
        }
    }
}
