namespace SageFramework2.BL.I7_70
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Criterias;
	using ItemActors;
	using SageFramework.Common.Interfaces;

	/// <summary>
	/// Représente le marqueur des méthodes d'accès à la base de données pour les objets
	/// <see cref="Veldevo.SageFramework.DataModel.ConditionLivraison"/>.
	/// </summary>
	internal class ConditionLivraisonMapper : SageFramework2.BL.Commons.Mappers.AbstractMapper<Veldevo.SageFramework.DataModel.ConditionLivraison, SageFramework2.Dal.I7_70.P_CONDLIVR, SageFramework2.Dal.I7_70.P_CONDLIVRRepository>, SageFramework.Common.Interfaces.IConditionLivraisonMapper
	{
		#region Constructeurs

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="ConditionLivraisonMapper"/>.
		/// </summary>
		/// <param name="helperHolder"></param>
		public ConditionLivraisonMapper(IHelperHolder helperHolder)
			: base(helperHolder, null)
		{
		}

		#endregion Constructeurs

		#region Méthodes privées

		/// <summary>
		/// Maps business property names to the P_CONDLIVR columns, so criteria written against
		/// ConditionLivraison properties can be translated to SQL.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("Id", "cbIndice");
			dicoToComplete.Add("Intitule", "C_Intitule");
			dicoToComplete.Add("Code", "C_Mode");
		}

		/// <summary>
		/// This mapper is read-only, so no update object is ever built; null is returned instead of
		/// throwing.
		/// </summary>
		protected override SageFramework2.Dal.I7_70.P_CONDLIVR GetDbObjectWithoutFreeFieldsForUpdate(Veldevo.SageFramework.DataModel.ConditionLivraison blObject)
		{
			return null;
		}

		protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		/// <summary>
		/// Creation is refused here, so an insert fails before any database object is built.
		/// </summary>
		protected override SageFramework2.Dal.I7_70.P_CONDLIVR CreateAndInitializeNewDbInstanceForInsert()
		{
			throw new ApplicationException("On ne fait pas de modification de " + typeof(Veldevo.SageFramework.DataModel.ConditionLivraison).Name + " dans les WebServices !");
		}

		protected override SageFramework2.Dal.I7_70.P_CONDLIVRRepository GetNewRepository()
		{
			return new SageFramework2.Dal.I7_70.P_CONDLIVRRepository(Context);
		}

		/// <summary>
		/// Rows with a null or empty C_Intitule count as absent; callers get null for them, just as
		/// the SQL filters below exclude them.
		/// </summary>
		protected override Veldevo.SageFramework.DataModel.ConditionLivraison MapToBusinessObject(SageFramework2.Dal.I7_70.P_CONDLIVR dbObject)
		{
			if (dbObject == null || string.IsNullOrEmpty(dbObject.C_Intitule))
			{
				return null;
			}

			var item = new Veldevo.SageFramework.DataModel.ConditionLivraison()
			{
				Id = dbObject.cbIndice ?? 0,
				Intitule = (string)dbObject.C_Intitule,
				Code = (string)dbObject.C_Mode,
			};

			return item;
		}

		/// <summary>
		/// Writing back is refused, which keeps this entity read-only through this mapper.
		/// </summary>
		protected override void MapToDbObject(Veldevo.SageFramework.DataModel.ConditionLivraison blObject, SageFramework2.Dal.I7_70.P_CONDLIVR dbObject, bool useSageProcess = true)
		{
			throw new ApplicationException("On ne fait pas de modification de " + typeof(Veldevo.SageFramework.DataModel.ConditionLivraison).Name + " dans les WebServices !");
		}

		protected override void ManageCreationData(SageFramework2.Dal.I7_70.P_CONDLIVR dbObject, Guid? guidCreateur)
		{
			throw new ApplicationException("On ne fait pas de création de " + typeof(Veldevo.SageFramework.DataModel.ConditionLivraison).Name + " dans les WebServices !");
		}

		#endregion Méthodes privées

		#region IConditionLivraisonMapper Members

		/// <summary>
		/// Méthode permettant de récupérer un objet ConditionLivraison à partir d'un indice.
		/// </summary>
		/// <param name="indice"></param>
		/// <returns>La ConditionLivraison avec l'indice correspondant (NULL si non trouvé)</returns>
		public Veldevo.SageFramework.DataModel.ConditionLivraison GetByIndice(short indice)
		{
			var repository = this.GetNewRepository();
			var parameters = new List<System.Data.SqlClient.SqlParameter>();
			parameters.Add(new System.Data.SqlClient.SqlParameter("@cbIndice", indice));
			// The intitule filter repeats the rule in MapToBusinessObject, so an index whose label
			// is blank comes back as not found rather than as an empty object.
			var conditionLivraison = repository.GetByWhere("cbIndice = @cbIndice AND ISNULL(C_Intitule, '') <> ''", parameters).FirstOrDefault();
			return MapToBusinessObject(conditionLivraison);
		}

		/// <summary>
		/// Méthode permettant de récupérer un objet ConditionLivraison à partir de son nom.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>La ConditionLivraison avec le nom correspondant (NULL si non trouvé)</returns>
		public Veldevo.SageFramework.DataModel.ConditionLivraison GetByName(string name)
		{
			var repository = this.GetNewRepository();
			var parameters = new List<System.Data.SqlClient.SqlParameter>();
			parameters.Add(new System.Data.SqlClient.SqlParameter("@C_Intitule", name));
			// A null or empty name can never match, because the second condition excludes empty
			// labels.
			var conditionLivraison = repository.GetByWhere("C_Intitule = @C_Intitule AND ISNULL(C_Intitule, '') <> ''", parameters).FirstOrDefault();
			return MapToBusinessObject(conditionLivraison);
		}

		/// <summary>
		/// Méthode permettant de récupérer la liste des conditions de livraison.
		/// </summary>
		/// <returns>La liste des conditions de livraison (jamais <c>null</c>)</returns>
		public IList<Veldevo.SageFramework.DataModel.ConditionLivraison> GetList()
		{
			var retour = new List<Veldevo.SageFramework.DataModel.ConditionLivraison>();
			var repository = this.GetNewRepository();
			// Only non-empty labels are selected, so MapToBusinessObject never returns null here
			// and the list holds no null entries.
			repository.GetByWhere("ISNULL(C_Intitule, '') <> ''").ForEach(o => retour.Add(MapToBusinessObject(o)));
			return retour;
		}
		#endregion
    }
}
