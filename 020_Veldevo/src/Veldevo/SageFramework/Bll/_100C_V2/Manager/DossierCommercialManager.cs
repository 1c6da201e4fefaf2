/*
 * Builds the rounding settings of the commercial dossier, meaning the number of decimals for
 * quantities, prices and amounts. Quantity and price precision come from the first P_DOSSIERCIAL
 * row. Amount precision comes from the P_DEVISE row whose cbIndice equals the dossier currency id
 * supplied by the common dossier manager. Each lookup creates a new repository on the shared
 * Context.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DalCommon = Veldevo.SageFramework.Dal.I7_70.Dto;
using P_DOSSIERCIALRepository = Veldevo.SageFramework.Dal._100C_V2.Repository.P_DOSSIERCIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager
{
    internal class DossierCommercialManager : AbstractSageManagerable, IDossierCommercialManager
    {
        public DossierCommercialManager(ISageManager manager)
            : base(manager)
        {
        }

        public Arrondis GetArrondis()
        {
            // Dossier formats are taken from the first row returned, and any further rows are
            // ignored.
            P_DOSSIERCIAL infosDossier = GetNewP_DOSSIERCIALRepository().GetAll().FirstOrDefault();
            Arrondis arrondis = new Arrondis()
            {
                NombreDecimalesQuantite = DecimalFormatParser.Parse(infosDossier.D_FormatQte),
                NombreDecimalesPrix     = DecimalFormatParser.Parse(infosDossier.D_FormatPrix)
            };

            Devise deviseDossier = this.Manager.CommonManager.DossierManager.GetDeviseDossier();
            // The currency row is matched by its cbIndice through a SQL parameter, not by
            // concatenating the id into the filter.
            DalCommon.P_DEVISE rowD = GetNewP_DEVISERepository().GetByWhere("cbIndice = @cbIndice", new List<SqlParameter> { new SqlParameter("@cbIndice", deviseDossier.Id) }).FirstOrDefault();
            // Amount precision follows the dossier currency's own format, not the dossier quantity
            // or price formats.
            arrondis.NombreDecimalesMontant = DecimalFormatParser.Parse(rowD.D_Format);
            return arrondis;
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
