/*
 * Works out the rounding settings for the commercial file. The decimal counts for quantities and
 * prices are parsed from the formats on the first P_DOSSIERCIAL row. The decimal count for amounts
 * is parsed from the format of the P_DEVISE row matching the file's currency. Each repository is
 * created fresh over the shared Context.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Helper;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager
{
    internal class DossierCommercialManager: AbstractSageManagerable, IDossierCommercialManager
    {
        public DossierCommercialManager(ISageManager manager) : base(manager)
        {
        }

        public Arrondis GetArrondis()
        {
            // Only the first row is read, so if the table is empty dossierCommercial is null and
            // reading its formats below throws.
            Dal._100C_V5.Dto.P_DOSSIERCIAL dossierCommercial = GetNewP_DOSSIERCIALRepository().GetAll().FirstOrDefault();

            var arrondis = new Arrondis()
            {
                NombreDecimalesQuantite = DecimalFormatParser.Parse(dossierCommercial.D_FormatQte),
                NombreDecimalesPrix = DecimalFormatParser.Parse(dossierCommercial.D_FormatPrix)
            };

            var devise = Manager.CommonManager.DossierManager.GetDeviseDossier();
            // The currency is matched on cbIndice through a parameter rather than concatenated
            // SQL. Amounts therefore follow the currency's format, not the file's.
            P_DEVISE p_devise = GetNewP_DEVISERepository().GetByWhere("cbIndice = @cbIndice", new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@cbIndice", devise.Id) }).FirstOrDefault();

            arrondis.NombreDecimalesMontant = DecimalFormatParser.Parse(p_devise.D_Format);
            return arrondis;
        }

        private Dal._100C_V5.Repository.P_DOSSIERCIALRepository GetNewP_DOSSIERCIALRepository()
        {
            return new Dal._100C_V5.Repository.P_DOSSIERCIALRepository(Context);
        }

        private P_DEVISERepository GetNewP_DEVISERepository()
        {
            return new P_DEVISERepository(Context);
        }
    }
}
