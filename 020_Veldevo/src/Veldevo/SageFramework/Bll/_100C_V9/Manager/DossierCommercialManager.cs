/*
 * Builds the rounding settings for the commercial file. The quantity and price decimal counts are
 * parsed from the format strings of the first P_DOSSIERCIAL row. The amount decimal count comes
 * from the P_DEVISE row whose cbIndice equals the Id of the dossier currency.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal._100C_V9.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using P_DOSSIERCIALRepository = Veldevo.SageFramework.Dal._100C_V9.Repository.P_DOSSIERCIALRepository;
using P_DOSSIERCIAL = Veldevo.SageFramework.Dal._100C_V9.Dto.P_DOSSIERCIAL;

namespace Veldevo.SageFramework.Bll._100C_V9.Manager
{
    internal class DossierCommercialManager : AbstractSageManagerable, IDossierCommercialManager
    {
        public DossierCommercialManager(ISageManager manager) : base(manager)
        {
        }

        public Arrondis GetArrondis()
        {
            // The first row is dereferenced without a null check, so the table must contain at
            // least one row.
            P_DOSSIERCIAL pDOSSIERCIAL = this.GetNewP_DOSSIERCIALRepository().GetAll(null, 0, 0, null).FirstOrDefault<P_DOSSIERCIAL>();
            Arrondis arrondis = new Arrondis()
            {
                NombreDecimalesQuantite = DecimalFormatParser.Parse(pDOSSIERCIAL.D_FormatQte),
                NombreDecimalesPrix = DecimalFormatParser.Parse(pDOSSIERCIAL.D_FormatPrix)
            };
            DataModel.Devise deviseDossier = this.Manager.CommonManager.DossierManager.GetDeviseDossier();
            // GetDeviseDossier must return a currency, and this parameterized query must find its
            // P_DEVISE row, since both results are dereferenced directly.
            P_DEVISE pDEVISE = this.GetNewP_DEVISERepository().GetByWhere("cbIndice = @cbIndice", new List<SqlParameter>()
      {
        new SqlParameter("@cbIndice", (object) deviseDossier.Id)
      }, null, 0, 0, null).FirstOrDefault<P_DEVISE>();
            arrondis.NombreDecimalesMontant = DecimalFormatParser.Parse(pDEVISE.D_Format);
            return arrondis;
        }

        private P_DOSSIERCIALRepository GetNewP_DOSSIERCIALRepository() => new P_DOSSIERCIALRepository(this.Context);

        private P_DEVISERepository GetNewP_DEVISERepository() => new P_DEVISERepository(this.Context);
    }
}
