/*
 * Builds the rounding settings from the commercial file's formats. Quantity and price decimals
 * come from the first P_DOSSIERCIAL row. Amount decimals come from the format of the dossier's
 * currency, which is found through DossierManager and then looked up in P_DEVISE.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V3.Manager
{
    internal class DossierCommercialManager : AbstractSageManagerable, IDossierCommercialManager
    {
        public DossierCommercialManager(ISageManager manager) : base(manager)
        {
        }

        public Arrondis GetArrondis()
        {
            P_DOSSIERCIAL p_DOSSIERCIAL = GetNewP_DOSSIERCIALRepository().GetAll().FirstOrDefault();
            Arrondis arrondis = new Arrondis
            {
                NombreDecimalesQuantite = DecimalFormatParser.Parse(p_DOSSIERCIAL.D_FormatQte),
                NombreDecimalesPrix = DecimalFormatParser.Parse(p_DOSSIERCIAL.D_FormatPrix)
            };
            // Amount precision follows the account currency of the file, so DossierManager
            // resolves it first and its Id is then used as cbIndice.
            Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
            // The P_DEVISE repository comes from the I7_70 data layer but shares this manager's
            // Context; the index is passed as a SQL parameter, and the D_Format of the first
            // matching row is parsed.
            arrondis.NombreDecimalesMontant = DecimalFormatParser.Parse(GetNewP_DEVISERepository().GetByWhere("cbIndice = @cbIndice", new List<SqlParameter> { new SqlParameter("@cbIndice", deviseDossier.Id) }).FirstOrDefault().D_Format);
            return arrondis;
        }

        private SageFramework.Dal._100C_V3.Repository.P_DOSSIERCIALRepository GetNewP_DOSSIERCIALRepository()
        {
            return new SageFramework.Dal._100C_V3.Repository.P_DOSSIERCIALRepository(Context);
        }

        private SageFramework.Dal.I7_70.Repository.P_DEVISERepository GetNewP_DEVISERepository()
        {
            return new SageFramework.Dal.I7_70.Repository.P_DEVISERepository(Context);
        }
    }
}
