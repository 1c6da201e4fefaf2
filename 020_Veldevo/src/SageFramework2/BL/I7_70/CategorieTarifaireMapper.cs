/*
 * Reads price categories from the P_CATTARIF table and turns each row into a CategorieTarifaire
 * business object, with lookup by index, lookup by partial label, and a full list. Each read opens
 * a new repository on the shared Context. The rows then pass through MapToBusinessObject, which
 * drops rows with an empty label, so such rows never reach callers. The insert, update and
 * creation hooks throw ApplicationException, so these objects cannot be written through this
 * mapper.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class CategorieTarifaireMapper : AbstractMapper<
        Veldevo.SageFramework.DataModel.CategorieTarifaire,
        P_CATTARIF,
        P_CATTARIFRepository
        >, ICategorieTarifaireMapper
    {
        public CategorieTarifaireMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        /// <summary>
        /// An index of zero or below returns null without a query. Otherwise the first row whose
        /// cbIndice equals the value is mapped; for example, indice 3 matches cbIndice 3. A row
        /// with a null cbIndice never matches, because the lifted comparison of a null int? yields
        /// false.
        /// </summary>
        public Veldevo.SageFramework.DataModel.CategorieTarifaire GetByIndice(short indice)
        {
            if (indice <= 0)
            {
                return null;
            }

            var categorieDbObj = GetNewRepository().GetByConversionResult()
                                                   .Where(t => (int?)t.cbIndice == indice)
                                                   .FirstOrDefault();

            if (categorieDbObj == null)
            {
                return null;
            }
            else
            {
                return MapToBusinessObject(categorieDbObj);
            }
        }

        /// <summary>
        /// Matches by substring, not equality: "TTC" finds a label such as "Prix TTC". When several
        /// labels contain the text, the first one in the returned sequence wins. Null or empty text
        /// returns null without reading rows.
        /// </summary>
        public Veldevo.SageFramework.DataModel.CategorieTarifaire GetByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            var categorieDbObj = GetNewRepository().GetByConversionResult()
                                                   .Where(t => t.CT_Intitule != null && t.CT_Intitule.Contains(name))
                                                   .FirstOrDefault();

            if (categorieDbObj == null)
            {
                return null;
            }
            else
            {
                return MapToBusinessObject(categorieDbObj);
            }
        }

        /// <summary>
        /// Rows that map to null because their label is empty are skipped, so the list can be
        /// shorter than the table. An empty table gives an empty list, never null.
        /// </summary>
        public IList<Veldevo.SageFramework.DataModel.CategorieTarifaire> GetList()
        {
            List<Veldevo.SageFramework.DataModel.CategorieTarifaire> data = new List<Veldevo.SageFramework.DataModel.CategorieTarifaire>();

            GetNewRepository().GetByConversionResult().ForEach(o => 
            { 
                var catagg = MapToBusinessObject(o);
                if (catagg != null)
                {
                    data.Add(catagg);
                }
            });

            return data;
        }

        /// <summary>
        /// Keys are business property names and values are P_CATTARIF columns. Dictionary.Add
        /// throws on a duplicate key, so each property can map to only one column.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("Intitule", "CT_Intitule");
            dicoToComplete.Add("EstPrixTTC", "CT_PrixTTC");
        }

        /// <summary>
        /// Returns null, so no stored row is loaded for an update here.
        /// </summary>
        protected override P_CATTARIF GetDbObjectWithoutFreeFieldsForUpdate(Veldevo.SageFramework.DataModel.CategorieTarifaire blObject)
        {
            return null;
        }

        protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_CATTARIF CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'insérer des catégories tarifaires !");
        }

        protected override P_CATTARIFRepository GetNewRepository()
        {
            return new P_CATTARIFRepository(this.Context);
        }

        /// <summary>
        /// A null row or an empty label gives null, and that is what GetList filters out. A missing
        /// cbIndice becomes Id 0. Any non-zero CT_PrixTTC sets EstPrixTTC: 1 gives true, while 0 or
        /// null gives false.
        /// </summary>
        protected override Veldevo.SageFramework.DataModel.CategorieTarifaire MapToBusinessObject(P_CATTARIF dbObject)
        {
            if (dbObject == null)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(dbObject.CT_Intitule))
            {
                return new Veldevo.SageFramework.DataModel.CategorieTarifaire()
                {
                    Id = dbObject.cbIndice.GetValueOrDefault(),
                    Intitule = dbObject.CT_Intitule,
                    EstPrixTTC = dbObject.CT_PrixTTC.GetValueOrDefault() != 0
                };
            }

            return null;
        }

        protected override void MapToDbObject(Veldevo.SageFramework.DataModel.CategorieTarifaire blObject, P_CATTARIF dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible de modifier des catégories tarifaires !");
        }

        protected override void ManageCreationData(P_CATTARIF dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible de créer des catégories tarifaires !");
        }
    }
}
