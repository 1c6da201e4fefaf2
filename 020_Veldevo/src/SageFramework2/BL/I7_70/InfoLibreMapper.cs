/*
 * Lists the free-field definitions for a given table, read from cbSysLibre. The public methods
 * differ only by the table name they pass to GetInfosLibres. That method runs one parameterized
 * query through a GenericRepository and turns each row into an InfoLibre with a name, type, size
 * and computed flag. Rows come back in CB_Pos order.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    class InfoLibreMapper : AbstractHelperHolderable, IInfoLibreMapper
    {
        #region Constructors

        public InfoLibreMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion Constructors

        #region Methods

        public List<InfoLibre> GetInfoLibreDocument()
        {
            var infosLibres = GetInfosLibres("F_DOCENTETE");

            return infosLibres;
        }

        public List<InfoLibre> GetInfoLibreCompteGeneral()
        {
            var infosLibres = GetInfosLibres("F_COMPTEG");

            return infosLibres;
        }

        public List<InfoLibre> GetInfoLibreTiers()
        {
            var infosLibres = GetInfosLibres("F_COMPTET");

            return infosLibres;
        }

        public List<InfoLibre> GetInfoLibreCompteAnalytique()
        {
            var infosLibres = GetInfosLibres("F_COMPTEA");

            return infosLibres;
        }

        public List<InfoLibre> GetInfoLibreArticle()
        {
            var infosLibres = GetInfosLibres("F_ARTICLE");

            return infosLibres;
        }

        public List<InfoLibre> GetInfoLibreEcritureComptable()
        {
            var infosLibres = GetInfosLibres("F_ECRITUREC");

            return infosLibres;
        }

        public List<InfoLibre> GetInfoLibreLignesDocument()
        {
            var infosLibres = GetInfosLibres("F_DOCLIGNE");

            return infosLibres;
        }

        private ListInfoLibre GetInfosLibres(string typeTable)
        {
            var listInfoLibre = new ListInfoLibre();
            // A new GenericRepository on the shared Context is created per call, and nothing is
            // cached between calls.
            var repository = new GenericRepository(Context);

            // The table name goes in as the @TABLETYPE parameter, and only the schema prefix from
            // Context is concatenated into the text. ORDER BY CB_Pos keeps the list in stored
            // position order.
            var chaineSql = "SELECT [CB_Name],[CB_Type],[CB_Len],[CB_Flag] FROM " + Context.SchemaPrefix + "[cbSysLibre] WHERE [CB_File] = @TABLETYPE ORDER BY [CB_Pos]";
            var parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@TABLETYPE", typeTable));

            DataTable dt = repository.GetData(chaineSql, parameters);
            foreach (DataRow rLibre in dt.Rows)
            {
                var infoLibre = new InfoLibre();

                infoLibre.Name = rLibre["CB_Name"].ToString();
                // Size stays 0 unless the type is one of the two string codes below.
                infoLibre.Size = 0;

                // CB_Type codes 3, 7 and 20 all become Decimal, 9 and 22 become String, and 14
                // becomes SmallDate. Any other code leaves Type at its default value.
                switch (Convert.ToInt16(rLibre["CB_Type"]))
                {
                    case 3:
                        infoLibre.Type = TypeInfoLibre.Decimal;
                        break;

                    case 7:
                        infoLibre.Type = TypeInfoLibre.Decimal;
                        break;

                    case 9:
                        infoLibre.Type = TypeInfoLibre.String;
                        // String size is CB_Len minus one, so a CB_Len of 36 gives Size 35.
                        infoLibre.Size = Convert.ToInt16(rLibre["CB_Len"]) - 1;
                        break;

                    case 14:
                        infoLibre.Type = TypeInfoLibre.SmallDate;
                        break;

                    case 20:
                        infoLibre.Type = TypeInfoLibre.Decimal;
                        break;

                    case 22:
                        infoLibre.Type = TypeInfoLibre.String;
                        infoLibre.Size = Convert.ToInt16(rLibre["CB_Len"]) - 1;
                        break;
                }

                // Any non-zero CB_Flag marks the field as computed, and 0 leaves EstCalculee
                // false.
                infoLibre.EstCalculee = Convert.ToInt16(rLibre["CB_Flag"]) != 0;
                listInfoLibre.Add(infoLibre);
            }

            return listInfoLibre;
        }

        #endregion Methods
    }
}
