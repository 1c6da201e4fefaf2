/*
 * Maps the payment conditions of a third party between ReglementTiers business objects and
 * F_REGLEMENTT rows. The AbstractMapper overrides supply the property-to-column dictionary and a
 * zeroed row for inserts. They also stamp the creation and modification columns and provide the
 * update lookup, which matches on third party, payment and day count together. GetListByTiers
 * reads and maps every row of one third party, while Map builds a ReglementTiers from a
 * ConditionReglement in memory without touching the database. Each repository is created fresh
 * over the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
    internal class ReglementTiersMapper : AbstractMapper<ReglementTiers, F_REGLEMENTT, F_REGLEMENTTRepository>, IReglementTiersMapper
    {
        #region Constructeur

        public ReglementTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        #endregion Constructeur

        #region Méthodes protégées

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each business property appears once. The six
        /// JourTombee properties map one to one onto RT_JourTb01 through RT_JourTb06.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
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

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// The match is on CT_Num, N_Reglement and RT_NbJour, since a third party can have several
        /// payment rows (see GetListByTiers) and ConditionReglementChecker keeps only the pair of
        /// payment method and day count unique among them.
        /// </summary>
        protected override F_REGLEMENTT GetDbObjectWithoutFreeFieldsForUpdate(ReglementTiers blObject)
        {
            // Because IdReglement and NbJour are part of the key, changing either on the business
            // object changes which row is found. For example, an update with NbJour moved from 30
            // to 45 looks for the 45-day row and gets null if that row does not exist.
            return GetNewRepository()
                .GetByWhere(
                    "CT_NUM = @CT_Num AND N_Reglement = @N_Reglement AND RT_NbJour = @RT_NbJour",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@CT_Num", blObject.NumeroTiers),
                        new System.Data.SqlClient.SqlParameter("@N_Reglement", blObject.IdReglement),
                        new System.Data.SqlClient.SqlParameter("@RT_NbJour", blObject.NbJour)
                    }).FirstOrDefault();
        }

        /// <summary>
        /// All numeric columns start at zero, CT_Num starts empty and cbModification starts at
        /// ModificationMinDateValue. cbCreation and cbCreationUser are left for ManageCreationData.
        /// </summary>
        protected override F_REGLEMENTT CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_REGLEMENTT
                {
                    CT_Num = string.Empty,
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
                    RT_VRepart = 0,
                    cbCreateur = Createur,
                    cbModification = ModificationMinDateValue,
                };
        }

        protected override F_REGLEMENTTRepository GetNewRepository()
        {
            return new F_REGLEMENTTRepository(Context);
        }

        /// <summary>
        /// Each null numeric column becomes zero, so a null RT_Condition becomes
        /// (TypeConditionReglement)0. The enum casts do not validate, so a stored code with no
        /// named member is kept as an unnamed enum value.
        /// </summary>
        protected override ReglementTiers MapToBusinessObject(F_REGLEMENTT dbObject)
        {
            return new ReglementTiers
            {
                NumeroTiers = dbObject.CT_Num,
                IdReglement = dbObject.N_Reglement ?? 0,
                TypeConditionReglement = (TypeConditionReglement)(dbObject.RT_Condition ?? 0),
                NbJour = dbObject.RT_NbJour ?? 0,
                JourTombee1 = dbObject.RT_JourTb01 ?? 0,
                JourTombee2 = dbObject.RT_JourTb02 ?? 0,
                JourTombee3 = dbObject.RT_JourTb03 ?? 0,
                JourTombee4 = dbObject.RT_JourTb04 ?? 0,
                JourTombee5 = dbObject.RT_JourTb05 ?? 0,
                JourTombee6 = dbObject.RT_JourTb06 ?? 0,
                TypeRepartition = (TypeRepartitionReglement)(dbObject.RT_TRepart ?? 0),
                ValeurRepartition = dbObject.RT_VRepart ?? 0,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
        }

        /// <summary>
        /// The enums are cast back to short, the inverse of MapToBusinessObject, so a code keeps
        /// its number through a round trip. cbModification is reset to the current time whenever a
        /// business object is copied onto a row.
        /// </summary>
        protected override void MapToDbObject(ReglementTiers blObject, F_REGLEMENTT dbObject, bool useSageProcess = true)
        {
            dbObject.CT_Num = blObject.NumeroTiers;
            dbObject.N_Reglement = blObject.IdReglement;
            dbObject.RT_Condition = (short)blObject.TypeConditionReglement;
            dbObject.RT_NbJour = blObject.NbJour;
            dbObject.RT_JourTb01 = blObject.JourTombee1;
            dbObject.RT_JourTb02 = blObject.JourTombee2;
            dbObject.RT_JourTb03 = blObject.JourTombee3;
            dbObject.RT_JourTb04 = blObject.JourTombee4;
            dbObject.RT_JourTb05 = blObject.JourTombee5;
            dbObject.RT_JourTb06 = blObject.JourTombee6;
            dbObject.RT_TRepart = (short)blObject.TypeRepartition;
            dbObject.RT_VRepart = blObject.ValeurRepartition;
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Stamps cbCreateur again with the same Createur value set at initialization, and sets
        /// cbCreation, which that initialization leaves empty. A null guid leaves cbCreationUser
        /// null.
        /// </summary>
        protected override void ManageCreationData(F_REGLEMENTT dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
        #endregion Méthodes protégées

        #region Méthodes Publiques

        /// <summary>
        /// A null or empty numeroTiers throws ArgumentException before any query runs. A third
        /// party with no rows yields an empty list rather than null, and the list keeps the order
        /// the repository returns.
        /// </summary>
        public IList<ReglementTiers> GetListByTiers(string numeroTiers)
        {
            if (string.IsNullOrEmpty(numeroTiers))
                throw new ArgumentException("numeroTiers");

            List<F_REGLEMENTT> dbdata = GetNewRepository().GetByWhere(
            "CT_Num = @CT_Num",
            new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@CT_Num", numeroTiers)
                    });

            List<ReglementTiers> data = new List<ReglementTiers>();
            dbdata.ForEach(o => data.Add(MapToBusinessObject(o)));
            return data;
        }

        /// <summary>
        /// Copies the condition fields one by one, so a null reglement throws
        /// NullReferenceException. DateCreation is set to now and DateModification to
        /// ModificationMinDateValue. UtilisateurCreateur stays unset because nothing is read from
        /// the database.
        /// </summary>
        public ReglementTiers Map(string numeroTiers, ConditionReglement reglement)
        {
            return new ReglementTiers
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
                ValeurRepartition=reglement.ValeurRepartition,
                Createur = Createur,
                DateCreation = DateTime.Now.TimeWithoutMilliseconds(),
                DateModification = ModificationMinDateValue
            };
        }

        #endregion Méthodes Publiques
    }
}
