using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using Veldevo.SageFramework.Common;
using F_ARTGAMME = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTGAMME;
using F_ENUMGAMME = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ENUMGAMME;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
	/// <summary>
	/// Implémente les helpers de mapping pour les gammes en mode 100C_V5
	/// </summary>
	internal class GammeHelper : AbstractSageManagerable
	{
		/// <summary>
		/// The user lookup for this helper is limited to the commercial management application
		/// only.
		/// </summary>
		private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
		private IUserCacheHelper _userCacheHelper;

		/// <summary>
		/// Both date defaults are the SQL Server minimum date, so they can be written back to a
		/// datetime column.
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
		private readonly DateTime MinDateValue = SqlDateTime.MinValue;

		/// <summary>
		/// Construit le helper
		/// </summary>
		/// <param name="manager">Le sage manager utilisé</param>
		public GammeHelper(ISageManager manager)
			: base(manager)
		{
			_typeApplicationSageCollection = new List<TypeApplicationSage>
			{
				TypeApplicationSage.GestionCommerciale,
			};
		}

		private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
		{
			get { return _typeApplicationSageCollection; }
		}

		/// <summary>
		/// The cache helper is created on first use and then reused by this instance.
		/// </summary>
		private IUserCacheHelper UserCacheHelper
		{
			get
			{
				if (_userCacheHelper == null)
				{
					_userCacheHelper = GetNewUserCacheHelper();
				}
				return _userCacheHelper;
			}
		}

		#region Méthodes de Map

		/// <summary>
		/// Mappe une entité GammeArticle (ancienne legacy) de la couche DAL en objet de la couche DataModel
		/// </summary>
		/// <param name="fArtGamme">L'objet F_ARTGAMME source à mapper</param>
		/// <returns></returns>
		internal GammeArticle Map(F_ARTGAMME fArtGamme)
		{
			return new GammeArticle
			{
				Id = fArtGamme.AG_No.GetValueOrDefault(),
				Intitule = fArtGamme.EG_Enumere,
			};
		}

		/// <summary>
		/// Mappe une entité F_ENUMGAMME de la couche DAL en objet de la couche DataModel (Propriétés simples non relationnelles uniquement)
		/// <para>A utiliser exclusivement pour le mapping de masse</para>
		/// </summary>
		/// <param name="o">L'objet F_ENUMGAMME source à mapper</param>
		/// <returns></returns>
		internal Gamme Map(F_ENUMGAMME o)
		{
			// The record marker is narrowed to short; a value above short range would wrap around
			// when cast.
			return new Gamme
			{
				Id = (short)o.cbMarq,
				Intitule = o.EG_Enumere,
			};
		}

		/// <summary>
		/// Mappe une entité P_GAMME de la couche DAL en objet de la couche DataModel (Propriétés simples non relationnelles uniquement)
		/// <para>A utiliser exclusivement pour le mapping de masse</para>
		/// </summary>
		/// <param name="o">L'objet P_GAMME source à mapper</param>
		/// <returns></returns>
		internal Gamme Map(P_GAMME o)
		{
			// cbIndice must have a value; Value throws on a null index.
			return new Gamme
			{
				Id = o.cbIndice.Value,
				Intitule = o.G_Intitule,
			};
		}

		/// <summary>
		/// Mappe une entité CombinaisonGammeArticle (ancienne legacy) de la couche DAL en objet de la couche DataModel
		/// </summary>
		/// <param name="dataRow">L'objet CombinaisonGammeArticle source à mapper</param>
		/// <returns></returns>
		internal CombinaisonGammeArticle MapCombinaisonGamme(DataRow dataRow)
		{
			// Each null column becomes an empty string, zero or false. The direct casts require
			// the column types to be exactly string, short, int and decimal, otherwise they throw
			// InvalidCastException.
			return new CombinaisonGammeArticle()
			{
				CodeBarres = (dataRow["CodeBarre"] != DBNull.Value) ? (string)dataRow["CodeBarre"] : string.Empty,
				EnSommeil = (dataRow["EnSommeil"] != DBNull.Value) ? ((short)dataRow["EnSommeil"] == 1) : false,
				IdGamme1 = (int)((dataRow["IdGamme1"] != DBNull.Value) ? dataRow["IdGamme1"] : 0),
				IdGamme2 = (int)((dataRow["IdGamme2"] != DBNull.Value) ? dataRow["IdGamme2"] : 0),
				IntituleGamme1 = (string)((dataRow["intituleGamme1"] != DBNull.Value) ? dataRow["intituleGamme1"] : string.Empty),
				IntituleGamme2 = (string)((dataRow["intituleGamme2"] != DBNull.Value) ? dataRow["intituleGamme2"] : string.Empty),
				PrixAchat = (decimal)((dataRow["PrixAchat"] != DBNull.Value) ? dataRow["PrixAchat"] : decimal.Zero),
				RefArticle = (string)((dataRow["RefArticle"] != DBNull.Value) ? dataRow["RefArticle"] : string.Empty),
				Reference = (string)((dataRow["Reference"] != DBNull.Value) ? dataRow["Reference"] : string.Empty),
			};
		}

		internal string MapEnumGammeLabel(DataRow dataRow)
		{
			if (dataRow["EG_Enumere"] == DBNull.Value)
			{
				return string.Empty;
			}
			return (string)dataRow["EG_Enumere"];
		}
		#endregion

		#region Méthodes privées

		private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
		{
			return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
		}

		#region Creation des instances necessaires

		private IUserCacheHelper GetNewUserCacheHelper()
		{
			return GlobalFactory.Helpers.GetNewUserCacheHelper();
		}

		#endregion
		#endregion
	}
}
