/*
 * Reads accounting-side Sage users from F_PROTECTIONCPTA rows and turns them into UtilisateurSage
 * objects that hold only a GUID and a name. GUID lookups go through the base class's criteria
 * search (GetByCriteria). The name lookup runs a parameterized SQL filter on a newly built
 * repository. A user counts as active when Prot_disabled equals 0. Every insert or
 * write-to-database hook throws, so the mapper can only read users.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

using SageFramework.Common.Interfaces;


using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V7;

#endregion

namespace SageFramework2.BL._100C_V7
{
	internal class UserComptaMapper : AbstractMapper<UtilisateurSage, F_PROTECTIONCPTA, F_PROTECTIONCPTARepository>, IUserNameReader, IUserComptaHelper
	{
		public UserComptaMapper(IHelperHolder helperHolder) : base(helperHolder){}

		internal List<UtilisateurSage> GetAll()
		{
			return GetByCriteria();
		}

		public TypeApplicationSage TypeApplicationSage
		{
			get { return TypeApplicationSage.Comptabilite; }
		}

		/// <summary>
		/// Returns the name of the user with this GUID whether or not that user is disabled; a null
		/// GUID or no matching row gives null.
		/// </summary>
		public string ReadUserNameFromCbCreationUser(Guid? guid)
		{
			string userName = null;
			if (guid.HasValue)
			{
				UtilisateurSage user = PrivateGetByGuid(guid);
				if (user != null) userName = user.Nom;
			}
			return userName;
		}

		public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
		{
			return PrivateGetActiveByGuid(userGuid);
		}

		public UtilisateurSage GetUtilisateurActifByName(string userName)
		{
			F_PROTECTIONCPTA userSage = PrivateGetActiveByUserName(userName);
			if (userSage == null) return null;
			return new UtilisateurSage
			{
				Guid = userSage.PROT_Guid,
				Nom = userSage.PROT_User
			};
		}

		/// <summary>
		/// Validates a creator GUID: null or Guid.Empty means no creator and returns null, an
		/// unknown or disabled user throws ArgumentException, and an active user's GUID is returned
		/// unchanged.
		/// </summary>
		internal Guid? CheckUserCreateurGuid(Guid? guidUser)
		{
			if (!guidUser.HasValue || guidUser.Value == Guid.Empty)
				return null;

			if(PrivateGetActiveByGuid(guidUser) == null)
				throw new ArgumentException(string.Format("Il n'existe pas d'utilisateur ayant le guid {0} !", guidUser));

			return guidUser;
		}

		private List<F_PROTECTIONCPTA> PrivateGetByWhere(string where = null, List<SqlParameter> parameters = null)
		{
			return GetNewRepository().GetByWhere(where, parameters);
		}

		private UtilisateurSage PrivateGetByGuid(Guid? guid)
		{
			if (!guid.HasValue)
				return null;
			return GetByCriteria(new CriteriaComparison("Guid", ComparisonOperator.Equals, guid)).FirstOrDefault();
		}

		private UtilisateurSage PrivateGetActiveByGuid(Guid? guid)
		{
			if (!guid.HasValue)
				return null;
			var criteria = new CriteriaLogical(LogicalOperator.And, 
				new Criteria[]
				{
					new CriteriaComparison("Guid", ComparisonOperator.Equals, guid),
					new CriteriaComparison("Prot_disabled", ComparisonOperator.Equals, 0)
				});
			return GetByCriteria(criteria).FirstOrDefault();
		}

		private F_PROTECTIONCPTA PrivateGetActiveByUserName(string userName)
		{
			if(string.IsNullOrWhiteSpace(userName))
				return null;
			return PrivateGetByWhere("Prot_disabled = 0 and Prot_user=@protUser", new List<SqlParameter>{new SqlParameter("@protUser",userName)}).FirstOrDefault();
		}

		#region Overrides of AbstractMapper<UtilisateurSage,F_PROTECTIONCPTA,F_PROTECTIONCPTARepository>

		protected override F_PROTECTIONCPTARepository GetNewRepository()
		{
			return new F_PROTECTIONCPTARepository(Context);
		}

		/// <summary>
		/// No free-field (InfoLibre) list is supplied for user rows.
		/// </summary>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override void CompleteCleanProcess()
		{ base.CompleteCleanProcess(); }

		/// <summary>
		/// Pairs the business property names with their columns, "Guid" with PROT_Guid and "Nom"
		/// with PROT_User.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("Guid", "PROT_Guid");
			dicoToComplete.Add("Nom", "PROT_User");
		}

		/// <summary>
		/// Accounting users cannot be created through this mapper; this hook and the other write
		/// hooks below throw ApplicationException.
		/// </summary>
		protected override F_PROTECTIONCPTA CreateAndInitializeNewDbInstanceForInsert()
		{
			throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de comptabilité !");
		}

		protected override UtilisateurSage MapToBusinessObject(F_PROTECTIONCPTA dbObject)
		{
			var user = new UtilisateurSage();
			// A row with a null PROT_Guid gives a user whose Guid is Guid.Empty.
			user.Guid = dbObject.PROT_Guid ?? Guid.Empty;
			user.Nom = dbObject.PROT_User;
			return user;
		}

		protected override void MapToDbObject(UtilisateurSage blObject, F_PROTECTIONCPTA dbObject, bool useSageProcess = true)
		{
			throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de comptabilité !");
		}

		protected override void ManageCreationData(F_PROTECTIONCPTA dbObject, Guid? guidCreateur)
		{
			throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de comptabilité !");
		}

		protected override F_PROTECTIONCPTA GetDbObjectWithoutFreeFieldsForUpdate(UtilisateurSage blObject)
		{
			return null;
		}

		#endregion
	}
}
