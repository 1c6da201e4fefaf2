namespace SageFramework2.BL.I7_70
{
	using System.Collections.Generic;
	using System.Linq;

	using Veldevo.SageFramework.DataModel;
	using SageFramework.Common.Interfaces;
	using SageFramework2.BL.ItemActors;

	/// <summary>
	/// Représente le marqueur des méthodes d'accès à la base de données pour l'objet <see cref="Veldevo.SageFramework.DataModel.Devise"/>.
	/// </summary>
	internal class DeviseMapper : AbstractHelperHolderable, IDeviseMapper
	{
		#region Constructeurs

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="DeviseMapper"/>.
		/// </summary>
		/// <param name="helperHolder"></param>
		public DeviseMapper(IHelperHolder helperHolder)
			: base(helperHolder)
		{
		}

		#endregion Constructeurs

		#region Méthodes privées

		/// <summary>
		/// Récupère un nouveau repository spécifique pour cette entité.
		/// </summary>
		/// <returns>Un nouveau repository</returns>
		private SageFramework2.Dal.I7_70.P_DEVISERepository GetNewRepository()
		{
			// Each call builds a new repository on the shared Context.
			return new SageFramework2.Dal.I7_70.P_DEVISERepository(Context);
		}

		/// <summary>
		/// Convertit l'objet de base de donnée en un nouvelle instance de l'objet du domaine métier.
		/// </summary>
		/// <param name="dbObject">L'objet de base de donnée à convertir</param>
		/// <returns>La nouvelle instance de l'objet du domaine métier correspondant</returns>
		private Devise Map(SageFramework2.Dal.I7_70.P_DEVISE dbObject)
		{
			// A null row or one with no label is treated as no currency.
			if (dbObject == null || string.IsNullOrEmpty(dbObject.D_Intitule))
			{
				return null;
			}

			return new Devise
			{
				Id = dbObject.cbIndice ?? 0,
				Intitule = dbObject.D_Intitule,
				Cours = (dbObject.D_Cours ?? 0m) == 0 ? 1m : dbObject.D_Cours.Value,
				Monnaie = dbObject.D_Monnaie,
				CodeIso = dbObject.D_CodeISO,
				Sigle = dbObject.D_Sigle,
				Cotation = (CotationDevise)(dbObject.D_Mode ?? 0),
				NbDecimales = Veldevo.SageFramework.Common.Helper.DecimalFormatParser.Parse(dbObject.D_Format),
			};
		}

		#endregion Méthodes privées

		#region IDeviseMapper Members

		public Devise GetByIndice(short indice)
		{
			var repository = GetNewRepository();

			var parameters = new List<System.Data.SqlClient.SqlParameter>();
			parameters.Add(new System.Data.SqlClient.SqlParameter("@cbIndice", indice));

			// Unlike GetList, this query does not filter blank labels; Map turns such a row into
			// null.
			var pDevise = repository.GetByWhere("cbIndice = @cbIndice", parameters).FirstOrDefault();
			return Map(pDevise);
		}

		/// <summary>
		/// Méthode permettant de récupérer la liste des devises.
		/// </summary>
		/// <returns>La liste des Devises (jamais <c>null</c>)</returns>
		public IList<Devise> GetList()
		{
			var retour = new List<Devise>();
			var repository = GetNewRepository();

			var conversion = new SageFramework2.Criterias.ConversionSqlResult("ISNULL(D_Intitule,'')<>''", new List<System.Data.SqlClient.SqlParameter>());
			// The null check is a second guard; the SQL filter already excludes empty labels.
			repository.GetByConversionResult(conversion).ForEach(o =>
			{
				var devise = Map(o);
				if (devise != null)
				{
					retour.Add(devise);
				}
			});
			return retour;
		}

		#endregion IDeviseMapper Members
    }
}
