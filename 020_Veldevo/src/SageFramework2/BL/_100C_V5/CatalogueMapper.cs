/*
 * Builds the catalogue tree from F_CATALOGUE for reading. GetCatalogueDico loads every row through
 * GetByCriteria, keys the Catalogue objects by Id, and attaches each child to its parent's
 * SousCatalogues. Every public lookup first calls GetCatalogueDico, so each call reloads the rows
 * and returns a fresh tree. Parent number 0 marks a root. Inserting, updating and mapping back to
 * a row throw NotSupportedException, while ManageCreationData still stamps creator fields on a
 * row.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace SageFramework2.BL._100C_V5
{
    internal class CatalogueMapper : AbstractMapper<Catalogue, F_CATALOGUE, F_CATALOGUERepository>, ICatalogueMapper
    {
        public CatalogueMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        public Catalogue GetCatalogue(int id)
        {
            // TryGetValue leaves catalogue null when the id is absent, so an unknown id returns
            // null.
            GetCatalogueDico().TryGetValue(id, out var catalogue);
            return catalogue;
        }

        public List<Catalogue> GetCatalogueList()
        {
            return GetCatalogueDico().Values.ToList();
        }

        public List<Catalogue> GetCataloguesByParent(int parentId)
        {
            IEnumerable<Catalogue> catalogues;
            // A parentId of 0 means roots; any other value is looked up and its SousCatalogues
            // returned, which hold only direct children.
            if (parentId != 0)
            {
                var cat = GetCatalogue(parentId);
                catalogues = cat?.SousCatalogues;
            }
            else
            {
                catalogues = GetCatalogueList().Where(o => o.IdCatalogueParent == 0);
            }

            // An unknown parent leaves catalogues null, which becomes an empty list rather than
            // null.
            return catalogues?.ToList() ?? new List<Catalogue>();
        }

        public List<Catalogue> GetCataloguesRacines()
        {
            var dico = GetCatalogueDico();
            var catalogues = new List<Catalogue>();
            // Gives the same roots as GetCataloguesByParent(0), and an empty list when no rows
            // load.
            if (dico != null && dico.Count > 0)
            {
                catalogues.AddRange(dico.Values.Where(o => o.IdCatalogueParent == 0).ToList());
            }
            return catalogues;
        }

        /// <summary>
        /// Walks one level down a path, with catalogueValid shared across successive calls. For a
        /// path 3 → 7 → 12, start with the catalogue for 3 and a true flag, then call with 7 and
        /// with 12. If 7 is not a child of 3, the flag turns false and the call for 12 returns null
        /// at once. The flag never turns true again within this method.
        /// </summary>
        public Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid)
        {
            if (!catalogueValid)
            {
                return null;
            }

            // A missing id or a null starting catalogue ends the walk and marks the path invalid.
            if (!idSousCatalogue.HasValue || catalogue == null)
            {
                catalogueValid = false;
                return null;
            }

            // Only children attached by GetCatalogueDico appear in SousCatalogues, so the starting
            // catalogue should come from one of this mapper's lookups.
            catalogue = catalogue.SousCatalogues.FirstOrDefault(o => o.Id == idSousCatalogue.Value);
            if (catalogue == null)
            {
                catalogueValid = false;
            }

            return catalogue;
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // UtilisateurCreateur is paired with the raw cbCreationUser column, while
            // MapToBusinessObject turns that column into a user name.
            dicoToComplete.Add(nameof(Catalogue.Id), nameof(F_CATALOGUE.CL_No));
            dicoToComplete.Add(nameof(Catalogue.Nom), nameof(F_CATALOGUE.CL_Intitule));
            dicoToComplete.Add(nameof(Catalogue.IdCatalogueParent), nameof(F_CATALOGUE.CL_NoParent));
            dicoToComplete.Add(nameof(Catalogue.UtilisateurCreateur), nameof(F_CATALOGUE.cbCreationUser));
        }

        protected override F_CATALOGUE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_CATALOGUE GetDbObjectWithoutFreeFieldsForUpdate(Catalogue blObject)
        {
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_CATALOGUERepository GetNewRepository()
        {
            return new F_CATALOGUERepository(Context);
        }

        protected override void ManageCreationData(F_CATALOGUE dbObject, Guid? guidCreateur)
        {
            // Stamps the creator, the current time with milliseconds removed, and the given user
            // identifier, which may be null.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override Catalogue MapToBusinessObject(F_CATALOGUE dbObject)
        {
            Catalogue catalogue = new Catalogue();
            // CL_No and CL_NoParent are read with .Value, so a row with either column null throws
            // InvalidOperationException. Nom keeps a null label as null.
            catalogue.Id = dbObject.CL_No.Value;
            catalogue.Nom = dbObject.CL_Intitule;
            catalogue.IdCatalogueParent = dbObject.CL_NoParent.Value;
            // A missing creation date falls back to MinDateValue.
            catalogue.DateCreation = dbObject.cbCreation ?? MinDateValue;
            catalogue.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            return catalogue;
        }

        protected override void MapToDbObject(Catalogue blObject, F_CATALOGUE dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }

        private Dictionary<int, Catalogue> GetCatalogueDico()
        {
            // ToDictionary throws ArgumentException if two rows share an Id.
            Dictionary<int, Catalogue> dico = GetByCriteria(null).ToDictionary(x => x.Id);
            foreach (KeyValuePair<int, Catalogue> row in dico.Where(x => x.Value.IdCatalogueParent != 0).ToList())
            {
                // A child whose parent number matches no loaded row is not attached anywhere, but
                // it stays in the dictionary and so still appears in GetCatalogueList.
                if (dico.TryGetValue(row.Value.IdCatalogueParent, out Catalogue cat))
                {
                    cat.SousCatalogues.Add(row.Value);
                }
            }
            return dico;
        }
    }
}
