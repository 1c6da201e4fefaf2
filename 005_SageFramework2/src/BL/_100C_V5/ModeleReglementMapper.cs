/*
 * Reads payment models from the F_MODELER rows and turns them into ModeleReglement objects, looked
 * up by number, by exact label, or as a full list. Each lookup opens a fresh F_MODELERRepository
 * over the shared Context and passes every row through MapToBusinessObject, which yields null for
 * a missing row or a row with an empty label. The write overrides for insert, mapping back and
 * creation data all throw ApplicationException, so this mapper can only read. The field dictionary
 * maps the business names Id, Intitule, Createur and DateModification to their columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.ExtensionMethods;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors.Connectors;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Exceptions;

namespace SageFramework2.BL._100C_V5
{
    internal class ModeleReglementMapper : AbstractMapper<ModeleReglement, F_MODELER, F_MODELERRepository>, IModeleReglementMapper
    {
        public ModeleReglementMapper(IHelperHolder helperHolder) :
            base(helperHolder)
        {
        }

        /// <summary>
        /// Numbers of zero or below return null without querying. Otherwise the first row whose
        /// MR_No equals indice is mapped, so a row with an empty label also gives null.
        /// </summary>
        public ModeleReglement GetByIndice(int indice)
        {
            // Kept null on every path; the only non-null result is returned early from inside the
            // match.
            const ModeleReglement result = null;
            if (indice > 0)
            {
                F_MODELER dbObject = GetNewRepository().GetByConversionResult().Where(t => t.MR_No == indice).FirstOrDefault();
                if (dbObject != null)
                {
                    return MapToBusinessObject(dbObject);
                }
            }
            return result;
        }

        /// <summary>
        /// Compares MR_Intitule for exact equality, so "Cash" does not find "cash". A null or empty
        /// name returns null without querying.
        /// </summary>
        public ModeleReglement GetByName(string name)
        {
            const ModeleReglement result = null;
            if (!string.IsNullOrEmpty(name))
            {
                F_MODELER dbObject = GetNewRepository().GetByConversionResult().Where(t => t.MR_Intitule == name).FirstOrDefault();
                if (dbObject != null)
                {
                    return MapToBusinessObject(dbObject);
                }
            }
            return result;
        }

        /// <summary>
        /// None of the parameters is read: criteria, orders, pageNumber and rowsPerPage have no
        /// effect. The result is every row that maps successfully, in the order the repository
        /// yields them, or an empty list if none do.
        /// </summary>
        public IList<ModeleReglement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<ModeleReglement> data = new List<ModeleReglement> {};
            GetNewRepository().GetByConversionResult().ForEach(o => {
                ModeleReglement modele = MapToBusinessObject(o);
                // Rows with an empty MR_Intitule map to null and are left out, so the list can be
                // shorter than the table.
                if (modele != null)
                {
                    data.Add(modele);
                }
            });
            return data;
        }


        #region ------------------ Surcharge des méthodes de la classe mère -------------------

        /// <summary>
        /// Complétion du dico standard de correspondance champ métier/champ base de données pour l'établissement du SELECT.
        /// Les autres champs se complètent automatiquement lors du GetByCriteria.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Dictionary.Add throws ArgumentException on a key that is already present, so each
            // business name may be added only once to the dictionary passed in.
            dicoToComplete.Add("Id", "MR_No");
            dicoToComplete.Add("Intitule", "MR_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        /// <summary>
        /// Returns null instead of throwing, unlike the insert, mapping-back and creation
        /// overrides.
        /// </summary>
        protected override F_MODELER GetDbObjectWithoutFreeFieldsForUpdate(ModeleReglement blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_MODELER CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
        }

        /// <summary>
        /// A new repository is built on every call; only Context is shared between calls.
        /// </summary>
        protected override F_MODELERRepository GetNewRepository()
        {
            return new F_MODELERRepository(Context);
        }

        /// <summary>
        /// A null row or a row with a null or empty MR_Intitule gives null. For example, a row with
        /// MR_No 4 and an empty label is dropped. A null cbModification falls back to
        /// MinModificationDateValue, and a null cbCreation falls back to MinDateValue.
        /// </summary>
        protected override ModeleReglement MapToBusinessObject(F_MODELER dbObject)
        {
            ModeleReglement CurrentlRB = null;
            if (dbObject != null)
            {
                if (!string.IsNullOrEmpty(dbObject.MR_Intitule))
                {
                    CurrentlRB = new ModeleReglement()
                    {
                        Id = dbObject.MR_No,
                        Intitule = dbObject.MR_Intitule,
                        Createur = dbObject.cbCreateur,
                        DateModification = (dbObject.cbModification ?? this.MinModificationDateValue),
                        DateCreation = (dbObject.cbCreation ?? this.MinDateValue),
                        UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),

                    };
                }
            }
            return CurrentlRB;
        }
        protected override void MapToDbObject(ModeleReglement blObject, F_MODELER dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
        }

        protected override void ManageCreationData(F_MODELER dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible de créer des modèles de réglement !");
        }
        #endregion ------------------------------------------------------

    }
}
