/*
 * Reads shipping modes from P_EXPEDITION, one by its cbIndice or all of them, keeping only rows
 * whose E_Intitule is set. Both public reads open a fresh repository, query it with a raw SQL
 * where clause and convert rows through MapToBusinessObject, which itself turns missing or unnamed
 * rows into null. Insert, update and creation all throw ApplicationException, so the mapper only
 * reads.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class ModeExpeditionMapper : AbstractMapper<ModeExpedition, P_EXPEDITION, P_EXPEDITIONRepository>, IModeExpeditionMapper
    {
        public ModeExpeditionMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region IModeExpeditionMapper Members

        public ModeExpedition GetById(short idModeExpedition)
        {
            var repository = this.GetNewRepository();
            var wheres = new List<SqlParameter>();
            wheres.Add(new SqlParameter("@cbIndice" , idModeExpedition));
            P_EXPEDITION P_EXPEDITIONentitiy = repository.GetByWhere("cbIndice = @cbIndice AND ISNULL(E_Intitule, '') <> ''", wheres).FirstOrDefault();
            var retour = this.MapToBusinessObject(P_EXPEDITIONentitiy);
            return retour;
        }

        /// <summary>
        /// The SQL filter already drops rows with a null or empty E_Intitule, so
        /// MapToBusinessObject adds no null entries here. The order is whatever the repository
        /// returns.
        /// </summary>
        public IEnumerable<ModeExpedition> GetAll()
        {
            var list = new List<ModeExpedition>();
            this.GetNewRepository().GetByWhere("ISNULL(E_Intitule, '') <> ''").ForEach(o =>
                list.Add(this.MapToBusinessObject(o))
            );

            return list;
        }
        
        #endregion

        #region Implements AbstractMapper

        /// <summary>
        /// Cette methode s'occupe de completer le mapping entre les attributs de l'objet et les colonnes de la table.
        /// Si on utilise le mapper generique a son maximum, la methode n'est pas obligatoirement a ecrire.
        /// </summary>
        /// <param name="mapProperties">Le dictionnaire</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // Business property names on the left, P_EXPEDITION columns on the right; Id maps to
            // cbIndice, the column GetById filters on.
            mapProperties.Add("Code", "E_Mode");
            mapProperties.Add("EstTypeLigneFrais", "E_TypeLigneFrais");
            mapProperties.Add("EstTypeLigneFranco", "E_TypeLigneFranco");
            mapProperties.Add("Id", "cbIndice");
            mapProperties.Add("Intitule", "E_Intitule");
            mapProperties.Add("ReferenceArticleFrais", "AR_Ref");
            mapProperties.Add("TypeFrais", "E_TypeFrais");
            mapProperties.Add("TypeFranco", "E_TypeFranco");
            mapProperties.Add("ValeurFrais", "E_ValFrais");
            mapProperties.Add("ValeurFranco", "E_ValFranco");
        }

        /// <summary>
        /// No update object is built; this returns null.
        /// </summary>
        protected override P_EXPEDITION GetDbObjectWithoutFreeFieldsForUpdate(ModeExpedition blObject)
        {
            return null;
        }

        /// <summary>
        /// Si la table a des infolibres, cette méthode doit etre implementee. Si elle n'a pas d'infolibres, vous pouvez renvoyer null.
        /// </summary>
        /// <returns>La liste des infolibres possibles sur cette table</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Retourne une instance du Repository pour la table associe
        /// </summary>
        protected override P_EXPEDITIONRepository GetNewRepository()
        {
            return new P_EXPEDITIONRepository(Context);

        }

        #region Implements AbstractMapper

        protected override P_EXPEDITION CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.ApplicationException("On ne fait pas de modification de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Null columns fall back to 0 before the enum casts and to 0M for amounts. Example:
        /// E_TypeFrais null and E_ValFrais 12.5 give TypeFrais value 0 and ValeurFrais 12.5. Id
        /// falls back to 0 when cbIndice is null.
        /// </summary>
        protected override ModeExpedition MapToBusinessObject(P_EXPEDITION dbObject)
        {
            if (dbObject == null || string.IsNullOrEmpty(dbObject.E_Intitule))
                return null;
            return new ModeExpedition
                       {
                           Id = dbObject.cbIndice ?? 0,
                           Intitule = dbObject.E_Intitule,
                           Code = dbObject.E_Mode,
                           ReferenceArticleFrais = dbObject.AR_Ref,
                           TypeFrais = (TypeFraisModeExpedition)(dbObject.E_TypeFrais ?? 0),
                           ValeurFrais = dbObject.E_ValFrais ?? 0M,
                           EstTypeLigneFrais = (TypePrix)(dbObject.E_TypeLigneFrais ?? 0),
                           TypeFranco = (TypeFrancoModeExpedition)(dbObject.E_TypeFranco ?? 0),
                           ValeurFranco = dbObject.E_ValFranco ?? 0M,
                           EstTypeLigneFranco = (TypePrix)(dbObject.E_TypeLigneFranco ?? 0),
                       };

        }

        protected override void MapToDbObject(ModeExpedition blObject, P_EXPEDITION dbObject, bool useSageProcess = true)
        {
            throw new System.ApplicationException("On ne fait pas de modification de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(P_EXPEDITION dbObject, System.Guid? guidCreateur)
        {
            throw new System.ApplicationException("On ne fait pas de création de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        #endregion

        #endregion
    }
}
