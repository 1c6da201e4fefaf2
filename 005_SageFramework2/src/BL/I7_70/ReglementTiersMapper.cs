using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;
using SageFramework2.Tools;
using BO = Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
	/// <summary>
	/// Classe de passerelle pour la couche métier des conditions de règlements (Fiche tiers)
	/// </summary>
	class ReglementTiersMapper : AbstractMapper<BO.ReglementTiers, F_REGLEMENTT, F_REGLEMENTTRepository>, IReglementTiersMapper
	{
		#region Constructeurs

		/// <summary>
		/// Constructeur
		/// </summary>
		public ReglementTiersMapper(IHelperHolder helperHolder) : base(helperHolder)
		{
		}
		#endregion

		#region Méthodes
		/// <summary>
		/// Complète la liste des correspondances des champs simples pour le mapping avec l'instruction where
		/// </summary>
		/// <param name="dicoToComplete">dictionnaire à compléter</param>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			// Keys are business property names used in search criteria and values are the
			// F_REGLEMENTT column names they translate to; adding the same key twice throws, so
			// each property appears once.
			dicoToComplete.Add("NumeroTiers", "CT_Num");
			dicoToComplete.Add("TypeConditionReglement", "RT_Condition");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("IdReglement", "N_Reglement");
			dicoToComplete.Add("JourTombee1", "RT_JourTb01");
			dicoToComplete.Add("JourTombee2", "RT_JourTb02");
			dicoToComplete.Add("JourTombee3", "RT_JourTb03");
			dicoToComplete.Add("JourTombee4", "RT_JourTb04");
			dicoToComplete.Add("JourTombee5", "RT_JourTb05");
			dicoToComplete.Add("JourTombee6", "RT_JourTb06");
			dicoToComplete.Add("NbJour", "RT_NbJour");
			dicoToComplete.Add("TypeRepartition", "RT_TRepart");
			dicoToComplete.Add("ValeurRepartition", "RT_VRepart");
		}
		/// <summary>
		/// Retourne la liste d'informations libres associées à l'objet métier "InfoLibre"
		/// </summary>
		/// <returns>liste d'informations libres associées à l'objet métier "InfoLibre"</returns>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			// No free fields exist for payment terms, so the base class receives null here rather
			// than an empty list.
			return null;
		}

		/// <summary>
		/// Retourne l'instance de la donnée F_REGLEMENTT correspondant à l'objet métier ReglementTiers donnée en paramètre
		/// </summary>
		/// <param name="blObject">objet métier</param>
		/// <returns>instance de la donnée correspondante</returns>
		protected override F_REGLEMENTT GetDbObjectWithoutFreeFieldsForUpdate(BO.ReglementTiers blObject)
		{
			// The update target is found by third-party number, payment method and day count, the
			// pair that ConditionReglementChecker keeps unique among a third party's rows.
			return GetNewRepository().GetByWhere("CT_NUM = @CT_Num AND N_Reglement = @N_Reglement AND RT_NbJour = @RT_NbJour", new List<SqlParameter> { new SqlParameter("@CT_Num", blObject.NumeroTiers), new SqlParameter("@N_Reglement", blObject.IdReglement), new SqlParameter("@RT_NbJour", blObject.NbJour) }, null, 0, 0).FirstOrDefault();
		}
		/// <summary>
		/// Crée une nouvelle instance de classe de la donnée
		/// </summary>
		/// <returns>Nouvelle instance de classe de la donnée initialisée</returns>
		protected override F_REGLEMENTT CreateAndInitializeNewDbInstanceForInsert()
		{
			// Every numeric column starts at zero and CT_Num starts empty, so an insert never
			// writes nulls before MapToDbObject fills the real values.
			var newReg = new F_REGLEMENTT
			{
				CT_Num = String.Empty,
				N_Reglement = 0,
				RT_Condition = 0,
				RT_NbJour = 0,
				RT_JourTb01 = 0,
				RT_JourTb02 = 0,
				RT_JourTb03 = 0,
				RT_JourTb04 = 0,
				RT_JourTb05 = 0,
				RT_JourTb06 = 0,
				RT_TRepart = 0,
				RT_VRepart = 0
			};
			// A new row is stamped with the current creator and the minimum modification date
			// until MapToDbObject overwrites cbModification.
			newReg.cbCreateur = Createur;
			newReg.cbModification = MinModificationDateValue;
			return newReg;

		}
		/// <summary>
		/// Retourne une nouvelle instance de référentiel d'accès aux données pour le type F_REGLEMENTT
		/// Utile entre autres pour les opérations génériques d'insert et Update par mot définit dans F_PROCESS
		/// </summary>
		/// <returns>Référentiel d'accès</returns>
		protected override F_REGLEMENTTRepository GetNewRepository()
		{
			return new F_REGLEMENTTRepository(Context);
		}
		/// <summary>
		/// Exécute la transformation de la donnée passée en paramètre en objet métier de type ReglementTiers
		/// </summary>
		/// <param name="dbObject">Donnée F_REGLEMENTT </param>
		/// <returns>Objet métier complet</returns>
		protected override BO.ReglementTiers MapToBusinessObject(F_REGLEMENTT dbObject)
		{

			// Null columns read back as zero, so a missing condition or distribution type becomes
			// the enum member whose value is 0.
			var obj = new BO.ReglementTiers
			{
				NumeroTiers = dbObject.CT_Num,
				IdReglement = dbObject.N_Reglement ?? 0,
				TypeConditionReglement = (TypeConditionReglement) (dbObject.RT_Condition ?? 0),
				NbJour = dbObject.RT_NbJour ?? 0,
				JourTombee1 = dbObject.RT_JourTb01 ?? 0,
				JourTombee2 = dbObject.RT_JourTb02 ?? 0,
				JourTombee3 = dbObject.RT_JourTb03 ?? 0,
				JourTombee4 = dbObject.RT_JourTb04 ?? 0,
				JourTombee5 = dbObject.RT_JourTb05 ?? 0,
				JourTombee6 = dbObject.RT_JourTb06 ?? 0,
				TypeRepartition = (TypeRepartitionReglement) (dbObject.RT_TRepart ?? 0),
				ValeurRepartition = dbObject.RT_VRepart ?? 0,
				Createur = dbObject.cbCreateur,
				DateModification = (dbObject.cbModification.HasValue) ? dbObject.cbModification.Value : MinModificationDateValue,
				DateCreation = MinDateValue,
				UtilisateurCreateur = null
			};
			// The table keeps no creation date or creating user, so the object always returns
			// MinDateValue and null for them.
			return obj;

		}

		/// <summary>
		/// Exécute la transformation de l'objet métier ReglementTiers passé en paramètre en donnée F_REGLEMENTT encapsulée dans le paramètre de sortie
		/// </summary>
		/// <param name="blObject">Objet métier a transformer</param>
		/// <param name="dbObject">Donnée</param>
		/// <param name="useSageProcess">si true on nutilise pas les process sage de F_PROCESS</param>
		/// <returns>Donnée encpasulée</returns>
		protected override void MapToDbObject(BO.ReglementTiers blObject, F_REGLEMENTT dbObject, bool useSageProcess = true)
		{
			dbObject.CT_Num = blObject.NumeroTiers;
			dbObject.N_Reglement = blObject.IdReglement;
			// Enums are narrowed to short to fit the column type; an enum value above
			// short.MaxValue would wrap silently.
			dbObject.RT_Condition = (short) blObject.TypeConditionReglement;
			dbObject.RT_NbJour = blObject.NbJour;
			dbObject.RT_JourTb01 = blObject.JourTombee1;
			dbObject.RT_JourTb02 = blObject.JourTombee2;
			dbObject.RT_JourTb03 = blObject.JourTombee3;
			dbObject.RT_JourTb04 = blObject.JourTombee4;
			dbObject.RT_JourTb05 = blObject.JourTombee5;
			dbObject.RT_JourTb06 = blObject.JourTombee6;
			dbObject.RT_TRepart = (short) blObject.TypeRepartition;
			dbObject.RT_VRepart = blObject.ValeurRepartition;
			// Milliseconds are removed so the stored modification time matches what a
			// second-precision column can hold; the date held by the business object is ignored.
			dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
		}


		/// <summary>
		/// Gère les données relatives à la création en base de la donnée
		/// </summary>
		/// <param name="dbObject">donnée objet pour l'insertion</param>
		/// <param name="guidCreateur">Guid à l'origine de la création</param>
		protected override void ManageCreationData(F_REGLEMENTT dbObject, Guid? guidCreateur)
		{
			// Only the creator name is recorded; guidCreateur is never read.
			dbObject.cbCreateur = this.Createur;
		}
		/// <summary>
		/// Récupère la liste des condtions de règlement pour un numéro de tiers
		/// </summary>
		/// <param name="numeroTiers">numéro groupe du tiers</param>
		/// <returns>liste des conditions de règlement associées à ce tiers</returns>
		public IList<BO.ReglementTiers> GetListByTiers(string numeroTiers)
		{
			// A null or empty number is rejected before querying, so the method never returns
			// every row.
			if (String.IsNullOrEmpty(numeroTiers))
			{
				throw new ArgumentException("numeroTiers");
			}
			// Passing 0 for both paging arguments, as GetList does by default, appears to request
			// all matching rows without paging.
			var reglements =
				GetNewRepository()
					.GetByWhere("CT_Num = @CT_Num", new List<SqlParameter> { new SqlParameter("@CT_Num", numeroTiers) }, null, 0, 0);
			var data=new List<BO.ReglementTiers>();
			reglements.ForEach(o =>
			{
				data.Add(this.MapToBusinessObject(o));
			});
			return data;
		} 

		/// <summary>
		/// Transforme un objet Condition de règlement en objet de type Règlement Tiers
		/// </summary>
		/// <param name="numeroTiers">numéro de tiers</param>
		/// <param name="reglement">objet à mapper</param>
		/// <returns>Règlement tiers correspondant</returns>
		public ReglementTiers Map(string numeroTiers, ConditionReglement reglement)
		{
			// Only the in-memory object is built; nothing is written to the database. The creation
			// date is now, truncated to the second, while the modification date stays at the
			// minimum value.
			var rt= new ReglementTiers
			{
				NumeroTiers = numeroTiers,
				IdReglement = reglement.IdReglement,
				TypeConditionReglement = reglement.TypeConditionReglement,
				JourTombee1 = reglement.JourTombee1,
				JourTombee2 = reglement.JourTombee2,
				JourTombee3 = reglement.JourTombee3,
				JourTombee4 = reglement.JourTombee4,
				JourTombee5 = reglement.JourTombee5,
				JourTombee6 = reglement.JourTombee6,
				NbJour = reglement.NbJour,
				TypeRepartition = reglement.TypeRepartition,
				ValeurRepartition = reglement.ValeurRepartition,
				Createur = Createur,
				DateCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now),
				DateModification = MinModificationDateValue
			};
			return rt;
		}
		#endregion
	}
}
