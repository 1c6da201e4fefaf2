/*
 * Converts third-party payment-condition rows (F_REGLEMENTT) to and from ReglementTiers business
 * objects by overriding the hooks of AbstractMapper. The field dictionary pairs business property
 * names with column names, reads turn null columns into zero or the minimum date, and writes copy
 * every business field back and stamp the modification time. GetListByTiers loads all rows of one
 * third party. Map builds an unsaved ReglementTiers from a ConditionReglement for a given
 * third-party number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class ReglementTiersMapper : AbstractMapper<ReglementTiers, F_REGLEMENTT, F_REGLEMENTTRepository>, IReglementTiersMapper
    {
        public ReglementTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// Pairs each business property name with its F_REGLEMENTT column; Dictionary.Add throws
        /// ArgumentException if a key is already present, so each property name may be added only
        /// once.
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

        /// <summary>
        /// Payment rows carry no free fields, so no list is supplied; null is returned rather than
        /// an empty list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Looks the row up by third-party number, payment method and day count, the pair that
        /// ConditionReglementChecker keeps unique among the payment rows of a third party.
        /// </summary>
        protected override F_REGLEMENTT GetDbObjectWithoutFreeFieldsForUpdate(ReglementTiers blObject)
        {
            // FirstOrDefault yields null when no row matches all three values, and the first row
            // returned when several do.
            return this.GetNewRepository().GetByWhere("CT_NUM = @CT_Num AND N_Reglement = @N_Reglement AND RT_NbJour = @RT_NbJour", new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@CT_Num", blObject.NumeroTiers),
                new System.Data.SqlClient.SqlParameter("@N_Reglement", blObject.IdReglement),
                new System.Data.SqlClient.SqlParameter("@RT_NbJour", blObject.NbJour),
            }, orderClause: null, pageNumber: 0, rowsPerPage: 0, freeFields: null).FirstOrDefault();

        }

        /// <summary>
        /// Every column gets a non-null start value, an empty string or zero, so an insert never
        /// leaves a nullable column null; MapToDbObject later overwrites all of these except
        /// cbCreateur.
        /// </summary>
        protected override F_REGLEMENTT CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_REGLEMENTT()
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
                RT_VRepart = 0.0M,
                cbCreateur = this.Createur,
                cbModification = this.ModificationMinDateValue,
            };
        }

        protected override F_REGLEMENTTRepository GetNewRepository()
        {
            return new F_REGLEMENTTRepository(this.Context);
        }

        /// <summary>
        /// Each nullable column falls back to zero, and cbModification falls back to
        /// ModificationMinDateValue. For example, RT_NbJour null gives NbJour 0, and RT_Condition 2
        /// gives (TypeConditionReglement)2. An enum cast does not check the value, so an unknown
        /// code passes through unchanged. DateCreation is always MinDateValue and
        /// UtilisateurCreateur always null, since no column is read for them.
        /// </summary>
        protected override ReglementTiers MapToBusinessObject(F_REGLEMENTT dbObject)
        {
            return new ReglementTiers()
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
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };
        }

        /// <summary>
        /// Copies every business field onto the row, casting both enums to short; useSageProcess is
        /// not read. cbCreateur is left alone here and is set only by the creation paths.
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
            // Stamps the current local time, passed through TimeWithoutMilliseconds, on every
            // write.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// guidCreateur is not used; the creator always comes from the mapper's Createur.
        /// </summary>
        protected override void ManageCreationData(F_REGLEMENTT dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
        }

        /// <summary>
        /// Null or empty input throws an ArgumentException whose message is the parameter name; a
        /// whitespace-only number still reaches the query. No order clause is given, so row order
        /// is whatever the repository returns. If nothing matches, the result is an empty list.
        /// </summary>
        public IList<ReglementTiers> GetListByTiers(string numeroTiers)
        {
            if (string.IsNullOrEmpty(numeroTiers))
            {
                throw new ArgumentException("numeroTiers");
            }
            var dbObjectList = this.GetNewRepository().GetByWhere("CT_Num = @CT_Num", new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@CT_Num", numeroTiers),
            }, orderClause: null, pageNumber: 0, rowsPerPage: 0, freeFields: null);
            List<ReglementTiers> data = new List<ReglementTiers>();
            // Each row goes through MapToBusinessObject, so null columns arrive as zeros exactly
            // as on a single read.
            dbObjectList.ForEach((o) =>
            {
                data.Add(this.MapToBusinessObject(o));
            });
            return data;
        }

        /// <summary>
        /// Nothing is read or written here. The condition's fields are copied onto a new object for
        /// numeroTiers, which is not checked. A null reglement throws NullReferenceException.
        /// DateCreation is now and DateModification the minimum value, marking the object as not
        /// yet saved.
        /// </summary>
        public ReglementTiers Map(string numeroTiers, ConditionReglement reglement)
        {
            return new ReglementTiers()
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
                Createur = this.Createur,
                DateCreation = DateTime.Now.TimeWithoutMilliseconds(),
                DateModification = ModificationMinDateValue,
            };
        }
    }
}
