/*
 * Reads the free-field definitions declared for a given table from cbSysLibre and returns them as
 * InfoLibre descriptors, with one public method per table name. Each row gives a name, a type
 * mapped from CB_Type, a size for text types and whether the field is calculated. The results come
 * back in the table's CB_Pos order.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Repositories;
using System.Collections.Generic;
using System.Data.SqlClient;
using IInfoLibreMapper = SageFramework2.BL.Interfaces.IInfoLibreMapper;
using ItemsHelperHolderable = SageFramework2.BL.ItemActors.AbstractHelperHolderable;

namespace SageFramework2.BL.I7_70
{
    internal class InfoLibreMapper : ItemsHelperHolderable, IInfoLibreMapper
    {
        public InfoLibreMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Implementations

        public List<InfoLibre> GetInfoLibreCompteGeneral()
        {
            return this.GetInfosLibres("F_COMPTEG");
        }

        public List<InfoLibre> GetInfoLibreTiers()
        {
            return this.GetInfosLibres("F_COMPTET");
        }

        public List<InfoLibre> GetInfoLibreCompteAnalytique()
        {
            return this.GetInfosLibres("F_COMPTEA");
        }

        public List<InfoLibre> GetInfoLibreArticle()
        {
            return this.GetInfosLibres("F_ARTICLE");
        }

        #endregion Implementations

        #region Methodes

        private ListInfoLibre GetInfosLibres(string typeTable)
        {
            var infosLibres = new ListInfoLibre();

            var repository = new GenericRepository( Context );
            // The schema prefix is taken from Context and placed into the SQL text, while the
            // table name goes in as the @TABLETYPE parameter.
            var sqlCommand = $"SELECT [CB_Name],[CB_Type],[CB_Len],[CB_Flag] FROM {Context.SchemaPrefix}[cbSysLibre] WHERE [CB_File] = @TABLETYPE ORDER BY [CB_Pos]";

            var parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@TABLETYPE", typeTable)
                };

            var dt = repository.GetData(sqlCommand, parameters);
            foreach (System.Data.DataRow row in dt.Rows)
            {
                var infoLibre = new InfoLibre();
                infoLibre.Name = (row["CB_Name"]).ToString();
                // Size stays 0 for every type except the two text cases below.
                infoLibre.Size = 0;
                // Any CB_Type code not listed here leaves Type at its default value; the Int code
                // maps to Double, like the decimal code.
                switch (System.Convert.ToInt16(row["CB_Type"]))
                {
                    case 3: //Date
                        infoLibre.Type = TypeInfoLibre.Date;
                        break;
                    case 7: //Décimal
                        infoLibre.Type = TypeInfoLibre.Double;
                        break;
                    case 9: //Text
                        infoLibre.Type = TypeInfoLibre.Texte;
                        // Size is the stored length minus one; for example, a CB_Len of 36 gives a
                        // Size of 35.
                        infoLibre.Size = System.Convert.ToInt16(row["CB_Len"]) - 1;
                        break;
                    case 14: //Boolean
                        infoLibre.Type = TypeInfoLibre.Booléen;
                        break;
                    case 20: //Int
                        infoLibre.Type = TypeInfoLibre.Double;
                        break;
                    case 22: //Byte[] 
                        infoLibre.Type = TypeInfoLibre.Texte;
                        infoLibre.Size = (System.Convert.ToInt16(row["CB_Len"]) - 1);
                        break;
                }
                // Any nonzero CB_Flag marks the field as calculated.
                infoLibre.EstCalculee = (System.Convert.ToInt16(row["CB_Flag"]) == 0) ? false : true;
                infosLibres.Add(infoLibre);
            }
            return infosLibres;
        }

        #endregion Methodes
    }
}
