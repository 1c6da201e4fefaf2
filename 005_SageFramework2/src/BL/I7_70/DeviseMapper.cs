/*
 * Reads currency rows from P_DEVISE and turns them into Devise objects, either by index or as a
 * full list. Both paths go through Map, which drops rows without a title, so a row with an empty
 * D_Intitule is never returned.
 */
using Veldevo.SageFramework.Common.Helper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Devise = Veldevo.SageFramework.DataModel.Devise;
using IDeviseMapper = SageFramework2.BL.Interfaces.IDeviseMapper;
using ItemsHelperHolderable = SageFramework2.BL.ItemActors.AbstractHelperHolderable;
using P_DEVISERepository = SageFramework2.Dal.I7_70.P_DEVISERepository;
using SageFramework2.Criterias;

namespace SageFramework2.BL.I7_70
{
    using P_DEVISE = SageFramework2.Dal.I7_70.P_DEVISE;

    internal class DeviseMapper : ItemsHelperHolderable, IDeviseMapper
    {
        public DeviseMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Implementations

        /// <summary>
        /// Returns the currency whose cbIndice equals indice. It returns null when no row matches
        /// or when the row has no title.
        /// </summary>
        public Devise GetByIndice(short indice)
        {
            var repository = this.GetNewRepository();
            var parameters = new List<SqlParameter>();
            parameters.Add( new SqlParameter( "@cbIndice", indice ) );
            return this.Map( repository.GetByWhere("cbIndice = @cbIndice",parameters).FirstOrDefault() );
        }

        public IList<Devise> GetList()
        {
            List<Devise> result = new List<Devise>();
            P_DEVISERepository repository = this.GetNewRepository();
            // Filters out untitled rows in SQL; null results from Map are also skipped before
            // adding, so the list never holds null.
            ConversionSqlResult dbCriteria = new ConversionSqlResult("ISNULL(D_Intitule,'')<>''", new List<SqlParameter>());
            repository.GetByConversionResult(dbCriteria).ForEach(o =>
            {
                var item = this.Map(o);

                if (item != null)
                {
                    result.Add(item);
                }
            });
            return result;
        }

        #endregion Implementations

        #region Methodes

        private P_DEVISERepository GetNewRepository()
        {
            return new P_DEVISERepository(this.Context);
        }

        private Devise Map(P_DEVISE dbObject)
        {
            if (dbObject == null || string.IsNullOrEmpty(dbObject.D_Intitule))
            {
                return null;
            }

            // A missing or zero D_Cours gives a Cours of 1, so Cours is never 0: for example null
            // or 0 becomes 1, while 1.5 stays 1.5. D_Mode is cast straight to CotationDevise, and
            // null becomes value 0.
            return new Devise()
                   {
                       Id = dbObject.cbIndice.GetValueOrDefault(),
                    Intitule = dbObject.D_Intitule,
                    Cours = (dbObject.D_Cours.GetValueOrDefault() == 0 ? 1 : dbObject.D_Cours.GetValueOrDefault()),
                    Monnaie = dbObject.D_Monnaie,
                    CodeIso = dbObject.D_CodeISO,
                    Sigle = dbObject.D_Sigle,
                    Cotation = (Veldevo.SageFramework.DataModel.CotationDevise)dbObject.D_Mode.GetValueOrDefault(),
                    NbDecimales = DecimalFormatParser.Parse(dbObject.D_Format)
                   };
        }

        #endregion Methodes
    }
}
