namespace SageFramework2.BL.I7_70
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Veldevo.SageFramework.DataModel;
	using SageFramework2.BL.Commons.Mappers;
	using SageFramework.Common.Interfaces;
	using SageFramework2.Dal.I7_70;

	/// <summary>
	/// Représente le marqueur des méthodes d'accès à la base de données pour l'objet
	/// <see cref="Veldevo.SageFramework.DataModel.EcritureAnalytique"/>.
	/// </summary>
	internal class EcritureAnalytiqueMapper : AbstractMapper<EcritureAnalytique, F_ECRITUREA, F_ECRITUREARepository>, IEcritureAnalytiqueMapper
	{
		#region Variables privées

		/// <summary>
		/// Created lazily through GenericRepository and cleared in CompleteCleanProcess, so a
		/// cleaned-up mapper gets a fresh one on next use.
		/// </summary>
		private SageFramework2.Dal.Commons.IGenericRepository _genericRepository;

		#endregion Variables privées

		#region Propriétés privées

		/// <summary>
		/// Obtient une instance du repository de base de données valide.
		/// </summary>
		private SageFramework2.Dal.Commons.IGenericRepository GenericRepository
		{
			get
			{
				if (_genericRepository == null)
				{
					_genericRepository = GetNewGenericRepository();
				}

				return _genericRepository;
			}
		}

		#endregion Propriétés privées

		#region Constructeurs

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="EcritureAnalytiqueMapper"/>.
		/// </summary>
		/// <param name="helperHolder"></param>
		public EcritureAnalytiqueMapper(IHelperHolder helperHolder)
			: base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.GestionCommerciale })
		{
		}

		#endregion Constructeurs

		#region Méthodes publiques

		/// <summary>
		/// Réccupère les écritures analytiques liées à une écriture comptable commerciale.
		/// </summary>
		/// <param name="id">L'identifiant de l'écriture comptable commerciale</param>
		public List<EcritureAnalytique> GetEcrituresAnalytiquesByIdEcriture(int id)
		{
			// IdEcriture is translated to EC_No through the field dictionary.
			var criteria = new CriteriaComparison("IdEcriture", ComparisonOperator.Equals, id);
			return GetByCriteria(criteria);
		}

		#endregion Méthodes publiques

        #region Méthodes privées

        /// <summary>
        /// Complète le dictionnaire de correspondance entre les propriétés standard de l'objet métier et celles de l'objet de base de donnée.
        /// </summary>
        /// <param name="dicoToComplete">Le dictionnaire de correspondance à compléter</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            // The business Id is cbMarq, the row marker, not a composite of entry, plan and line.
            dicoToComplete.Add("Id", "cbMarq");
            dicoToComplete.Add("IdEcriture", "EC_No");
            dicoToComplete.Add("IdPlanAnalytique", "N_Analytique");
            dicoToComplete.Add("Montant", "EA_Montant");
            dicoToComplete.Add("Section", "CA_Num");
        }

        /// <summary>
        /// Créée une nouvelle instance de l'objet de base de donnée à utiliser directement lors d'une création
        /// (ou permettant au moins de le mapper avec les valeurs en base) et l'initialise avec les valeurs en dur pour les champs obligatoire.
        /// </summary>
        /// <returns>Une nouvelle instance de l'objet de base de donnée correspondant à l'objet métier dans lequel on pourra mapper les valeurs de l'objet métier</returns>
        protected override F_ECRITUREA CreateAndInitializeNewDbInstanceForInsert()
		{
			const string defaultString = "";
			// Line number 0 is only a placeholder; MapToDbObject assigns the real line.
			var result = new SageFramework2.Dal.I7_70.F_ECRITUREA
			{
				EC_No = 0,
				N_Analytique = 0,
				EA_Ligne = 0,
				CA_Num = defaultString,
                EA_Montant = 0,
                EA_Quantite = 0
			};
			return result;
		}

		/// <summary>
		/// Retourne une instance de l'objet de base de donnée à utiliser pour la mise à jour de l'objet métier en base.
		/// Il faut en faire un nouvel objet plutôt que de recharger le précedent en base afin d'avoir un objet non attaché (ne surtout pas en faire un select from de l'identifiant) mais ne doit pas faire le retour des libres
		/// </summary>
		/// <param name="blObject">L'objet métier à sauvegarder</param>
		protected override F_ECRITUREA GetDbObjectWithoutFreeFieldsForUpdate(EcritureAnalytique blObject)
		{
			// Unlike the other mappers, this reloads the existing row by cbMarq, and returns null
			// when no row has that marker.
			var parameters = new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@cbMarq", blObject.Id) };
			const string where = "cbMarq = @cbMarq";
			var result = GetNewRepository().GetByWhere(where, parameters).FirstOrDefault();
			return result;
		}

		/// <summary>
		/// Récupère la liste des champs infos libres gérés par l'API pour l'objet du domaine métier.
		/// </summary>
		/// <returns>La liste des infos libres (NULL si aucun n'est géré)</returns>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null; // Pas d'info lie sur cette table
		}
	
		/// <summary>
		/// Récupère un nouveau repository spécifique pour cette entité.
		/// </summary>
		/// <returns>Un nouveau repository</returns>
		protected override F_ECRITUREARepository GetNewRepository()
		{
			return new SageFramework2.Dal.I7_70.F_ECRITUREARepository(Context);
		}

		/// <summary>
		/// Sauvegarde les informations liées à la création de l'objet de base de donnée en fonction de l'utilisateur courant.
		/// </summary>
		/// <param name="dbObject">L'objet de base de donnée dont on doit gérer les informations de création</param>
		/// <param name="guidCreateur">L'utilisateur créateur</param>
		protected override void ManageCreationData(F_ECRITUREA dbObject, Guid? guidCreateur)
		{
			dbObject.cbCreateur = Createur;
		}

		/// <summary>
		/// Convertit l'objet de base de donnée en un nouvelle instance de l'objet du domaine métier.
		/// </summary>
		/// <param name="dbObject">L'objet de base de donnée à convertir</param>
		/// <returns>La nouvelle instance de l'objet du domaine métier correspondant</returns>
		protected override EcritureAnalytique MapToBusinessObject(F_ECRITUREA dbObject)
		{
			var item = new EcritureAnalytique
			{
				Id = dbObject.cbMarq,
				IdEcriture = dbObject.EC_No,
				IdPlanAnalytique = dbObject.N_Analytique,
                Montant = dbObject.EA_Montant ?? 0m,
				Section = dbObject.CA_Num,
				Createur = dbObject.cbCreateur,
				DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
			};
			return item;
		}

		/// <summary>
		/// Assigne les valeurs de l'objet métier passé en paramètre dans l'objet de base de donnée passé en paramètre.
		/// </summary>
		/// <param name="blObject">L'objet métier source</param>
		/// <param name="dbObject">L'objet de base de donnée à mapper avec les valeurs de l'objet métier</param>
		/// <param name="useSageProcess">Paramètre inutilisé (présent à cause de la surcharge)</param>
		protected override void MapToDbObject(EcritureAnalytique blObject, F_ECRITUREA dbObject, bool useSageProcess = true)
		{
			dbObject.EC_No = blObject.IdEcriture;
			dbObject.N_Analytique = blObject.IdPlanAnalytique;
			// The line number is computed only for a new row (placeholder 0), so an existing row
			// keeps its line number.
			if (dbObject.EA_Ligne == 0)
			{
				dbObject.EA_Ligne = GetEA_Ligne(blObject);
			}
			dbObject.CA_Num = blObject.Section;
            dbObject.EA_Montant = blObject.Montant;
        }

        /// <summary>
        /// Permet de gérer le nettoyage du processus slace
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            // Drops the cached repository so it is not reused after cleanup.
            _genericRepository = null;
        }

        /// <summary>
        /// Calcule le numéro de la prochaine ligne analytique pour l'écriture et le plan analytique de l'objet métier.
        /// </summary>
        /// <param name="ecriture">L'écriture analytique à numéroter</param>
        /// <returns>Le plus grand numéro de ligne existant augmenté de un</returns>
        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            var parameters = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@ECNO", ecriture.IdEcriture),
                new System.Data.SqlClient.SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
            };
            // ISNULL makes the first line for an entry and plan come out as 1. For example,
            // existing lines 1 and 3 give 4, because gaps are not filled. The read and the later
            // insert are not combined, so concurrent inserts can get the same number.
            var query = "SELECT ISNULL(MAX(EA_Ligne),0) FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE";
            // The result is cast to short, so line numbers are limited to 32767.
            var derniereLigne = (short)GenericRepository.ExecuteScalar(query, parameters);
            return (short)(derniereLigne + 1);
        }

        #endregion Méthodes privées

        #region IEcritureAnalytiqueMapper Members

        /// <summary>
        /// Insert dans la table <paramref name="ecritureAnalytique"/> dans les F_ECRITUREA et renvoi son CBMarq
        /// </summary>
        /// <param name="ecritureAnalytique"></param>
        /// <returns></returns>
        public int InsertAndGetCbMarq(EcritureAnalytique ecritureAnalytique, Guid? guidCreateur)
		{
            // Passes false as the third argument of the base overload.
            return InsertAndGetCbMarq(ecritureAnalytique, guidCreateur, false);
		}

        #endregion IEcritureAnalytiqueMapper Members
    }
}
