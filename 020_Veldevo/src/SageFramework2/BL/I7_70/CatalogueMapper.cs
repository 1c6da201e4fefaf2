/*
 * Loads the catalogue tree from F_CATALOGUE and answers lookups on it: the full list, the roots,
 * one catalogue by id, the children of a parent, and a step down to a child by id. Every public
 * lookup goes through GetCatalogueDico, which reads all rows with the inherited GetByCriteria,
 * keys them by Id and links each child into its parent's SousCatalogues. Each call therefore
 * rebuilds the tree from the database and hands back new objects. A parent id of 0 marks a root.
 * Only reading is supported: the insert and update hooks throw NotImplementedException.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class CatalogueMapper : AbstractMapper<Catalogue, F_CATALOGUE, F_CATALOGUERepository>, ICatalogueMapper
    {
        #region ------------------------- Constructeurs -------------------------

        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="helperHolder"></param>
        public CatalogueMapper(IHelperHolder helperHolder)
            : base(helperHolder, null) { }
		
        #endregion Constructeurs
		
		
        #region ------------------------- Méthodes Metier -------------------------

		/// <summary>
		/// Retourne la liste des catalogues.
		/// </summary>
		/// <returns></returns>
		public List<Catalogue> GetCatalogueList()
		{
			// Each call rebuilds the dictionary, so two calls return distinct Catalogue instances
			// for the same row.
			return this.GetCatalogueDico().Values.ToList();
		}
		
		/// <summary>
		/// Retourne la liste des catalogues racines
		/// </summary>
		/// <returns></returns>
		public List<Catalogue> GetCataloguesRacines()
		{
			var dico = this.GetCatalogueDico();
			List<Catalogue> retVal = new List<Catalogue>();
			if (dico != null && dico.Count > 0)
			{
				// Roots are the catalogues whose parent id is 0; with no rows the list comes back
				// empty rather than null.
				retVal.AddRange(dico.Values.Where(o => o.IdCatalogueParent == 0).ToList());
			}
			return retVal;
		}
		
		/// <summary>
		/// Retourne le catalogue associé au paramètre.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Catalogue GetCatalogue(int id)
		{
			Catalogue retVal;
			// TryGetValue leaves retVal null when the id is unknown, so a missing catalogue
			// returns null instead of throwing.
			this.GetCatalogueDico().TryGetValue(id, out retVal);
			return retVal;
		}
		
		/// <summary>
		/// Retourne les catalogues dont le parent est celui passé en paramètre.
		/// </summary>
		/// <param name="parentId"></param>
		/// <returns></returns>
		public List<Catalogue> GetCataloguesByParent(int parentId)
		{
            IEnumerable<Catalogue> retVal;
            // A non-zero parent is answered with that catalogue's linked children; 0 stands for
            // the root level and is filtered from the flat list instead.
            if (parentId != 0)
            {
                retVal = this.GetCatalogue(parentId)?.SousCatalogues;
            }
            else
            {
                retVal = this.GetCatalogueList().Where(o => o.IdCatalogueParent == 0);
            }
            // An unknown parent id makes the ?. chain null, which becomes an empty list; ToList
            // builds a new list, so callers cannot change the parent's SousCatalogues through the
            // result.
            return retVal?.ToList() ?? new List<Catalogue>();
        }

        /// <summary>
        /// Walks one level down and records failure in catalogueValid, so several calls can be
        /// chained. With the flag true, a catalogue whose children have Ids 4 and 7, and
        /// idSousCatalogue 7, it returns child 7. With 9 it returns null and sets the flag false,
        /// and every later call in the chain then returns null at once without looking at its
        /// arguments.
        /// </summary>
        public Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid)
        {
            if (!catalogueValid)
            {
                return null;
            }
            if (idSousCatalogue == null || catalogue == null)
            {
                catalogueValid = false;
                return null;
            }

            // Searches only the direct children that GetCatalogueDico linked, not deeper levels.
            catalogue = catalogue.SousCatalogues.FirstOrDefault(o => o.Id == idSousCatalogue.Value);
            if (catalogue == null)
            {
                catalogueValid = false;
            }
            return catalogue;
        }

        #endregion Méthodes Metier
		
		
        #region ------------------------- Méthodes Protected -------------------------

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "CL_No");
            dicoToComplete.Add("Nom", "CL_Intitule");
            dicoToComplete.Add("IdCatalogueParent", "CL_NoParent");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreateur");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_CATALOGUERepository GetNewRepository()
        {
            return new F_CATALOGUERepository(this.Context);
        }

        protected override Catalogue MapToBusinessObject(F_CATALOGUE dbObject)
        {
            // Value on CL_No and CL_NoParent throws InvalidOperationException when the column is
            // null, so every row must carry both numbers; creation data is not read from the row.
            return new Catalogue
            {
                Id = dbObject.CL_No.Value,
                Nom = dbObject.CL_Intitule,
                IdCatalogueParent = dbObject.CL_NoParent.Value,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };
        }

        #endregion Méthodes Protected


        #region ------------------------- Méthodes Privées -------------------------

        /// <summary>
        /// Retourne le dictionnaire des catégories catalogue.
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, Catalogue> GetCatalogueDico()
		{
			// ToDictionary throws ArgumentException if two rows share an Id.
			var dico = this.GetByCriteria(null, null, 0, 0).ToDictionary(x => x.Id, x => x);
			
			//On refait les liens parent-enfants
			foreach (var cat in dico.Where(x => x.Value.IdCatalogueParent != 0).ToList())
			{
				Catalogue cparent;
				
				// A child whose parent id is not among the loaded rows stays unlinked. It can then
				// be reached only by id: it is in no SousCatalogues and is not a root either.
				if (dico.TryGetValue(cat.Value.IdCatalogueParent, out cparent))
				{
					cparent.SousCatalogues.Add(cat.Value);
				}
			}
			return dico;
		}
        #endregion Méthodes Privées

        /// <summary>
        /// The write hooks are not implemented and throw if the base mapper calls them.
        /// </summary>
        protected override F_CATALOGUE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override F_CATALOGUE GetDbObjectWithoutFreeFieldsForUpdate(Catalogue blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void ManageCreationData(F_CATALOGUE dbObject, System.Guid? guidCreateur)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(Catalogue blObject, F_CATALOGUE dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
