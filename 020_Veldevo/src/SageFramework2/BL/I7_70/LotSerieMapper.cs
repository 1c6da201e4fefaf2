/*
 * Reads lot and serial-number rows from F_LOTSERIE for one article, lot number and depot, and
 * works out the quantity still free to leave stock. Get joins five equality criteria with AND and
 * passes them to the inherited GetByCriteria. The overrides below supply the repository, the
 * property-to-column map and the row conversion that the base mapper works with.
 * GetQuantiteDisponible is built on Get. Writing is refused: insert, update and mapping back to a
 * row throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class LotSerieMapper : AbstractMapper<LotSerie,F_LOTSERIE,F_LOTSERIERepository>, ILotSerieMapper
    {
        public LotSerieMapper(IHelperHolder helperHolder)
            :base(helperHolder)
        {
        }

        /// <summary>
        /// Every filter must match: same article, exact lot or serial number, same depot, given
        /// movement type and given exhausted flag. Empty strings and a depot id of 0 are rejected
        /// with ArgumentNullException before any query is built.
        /// </summary>
        public List<LotSerie> Get(string refArticle, string numLotSerie, int idDepot, TypeMouvement typeMouvement, bool lotEpuise)
        {
            if (string.IsNullOrEmpty(refArticle))
            {
                throw new ArgumentNullException("refArticle");
            }
            if (string.IsNullOrEmpty(numLotSerie))
            {
                throw new ArgumentNullException("numLotSerie");
            }
            if (idDepot == 0)
            {
                throw new ArgumentNullException("idDepot");
            }

            // These property names are the keys that CompleteStandardFieldDico maps to columns,
            // for example RefArticle to AR_Ref and IdDepot to DE_No.
            var listCriteria = new List<Criteria>()
                                   {
                                       new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle ), 
                                       new CriteriaComparison("NumLotSerie", ComparisonOperator.Equals, numLotSerie ), 
                                       new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot ),
                                       new CriteriaComparison("TypeMouvement", ComparisonOperator.Equals, typeMouvement ),
                                       new CriteriaComparison("EstEpuise", ComparisonOperator.Equals, lotEpuise)
                                   };

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, listCriteria);

            return GetByCriteria(criteria);
        }

        /// <summary>
        /// Retourne un decimal
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numLotSerie"></param>
        /// <param name="idDepot"></param>
        public decimal GetQuantiteDisponible(string refArticle, string numLotSerie, int idDepot)
        {
            // The same checks run here before Get repeats them, so bad input fails the same way
            // through either entry point.
            if (string.IsNullOrEmpty(refArticle))
            {
                throw new ArgumentNullException("refArticle");
            }
            if (string.IsNullOrEmpty(numLotSerie))
            {
                throw new ArgumentNullException("numLotSerie");
            }
            if (idDepot == 0)
            {
                throw new ArgumentNullException("idDepot");
            }
            // Only lots with movement type SortieQuantite that are not exhausted count, each
            // adding what remains minus what is reserved. Example: lots with 10 remaining and 3
            // reserved, and 5 remaining and 0 reserved, give 7 + 5 = 12. With no matching lot the
            // sum is 0, and a lot reserved beyond its remainder lowers the total.
            return Get(refArticle, numLotSerie, idDepot, TypeMouvement.SortieQuantite, false).Sum(ls => ls.QuantiteRestante - ls.QuantiteReserve);
        }

        #region Implements AbstractMapper

        /// <summary>
        /// Pairs each LotSerie property name with the F_LOTSERIE column that stores it; Get's
        /// criteria rely on these names.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Complement", "LS_Complement");
            dicoToComplete.Add("DateFabrication", "LS_Fabrication");
            dicoToComplete.Add("DatePeremption", "LS_Peremption");
            dicoToComplete.Add("EstEpuise", "LS_LotEpuise");
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("NumLotSerie", "LS_NoSerie");
            dicoToComplete.Add("Quantite", "LS_Qte");
            dicoToComplete.Add("QuantiteReserve", "LS_QteRes");
            dicoToComplete.Add("QuantiteRestante", "LS_QteRestant");
            dicoToComplete.Add("RefArticle", "AR_Ref");
            dicoToComplete.Add("TypeMouvement", "LS_MvtStock");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");

        }

        #region Implements AbstractMapper

        /// <summary>
        /// Lots can only be read here, so building a row for insert is refused.
        /// </summary>
        protected override F_LOTSERIE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_LOTSERIE GetDbObjectWithoutFreeFieldsForUpdate(LotSerie blObject)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means the table has no free fields (info libres) to load.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_LOTSERIERepository GetNewRepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// Only the creator column is set, from the base mapper's Createur; guidCreateur is not
        /// used.
        /// </summary>
        protected override void ManageCreationData(F_LOTSERIE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
        }

        /// <summary>
        /// Null dates become MinDateValue, a null modification date ModificationMinDateValue, null
        /// quantities 0. EstEpuise is true only when LS_LotEpuise is exactly 1, and LS_MvtStock is
        /// cast straight to TypeMouvement, null giving value 0. DateCreation is always MinDateValue
        /// and UtilisateurCreateur null, as no column is read for them.
        /// </summary>
        protected override LotSerie MapToBusinessObject(F_LOTSERIE dbObject)
        {
            LotSerie ls = new LotSerie
                              {
                                  Complement = dbObject.LS_Complement,
                                  DateFabrication = dbObject.LS_Fabrication ?? MinDateValue,
                                  DatePeremption = dbObject.LS_Peremption ?? MinDateValue,
                                  EstEpuise = (dbObject.LS_LotEpuise ?? 0) == 1,
                                  IdDepot = dbObject.DE_No,
                                  NumLotSerie = dbObject.LS_NoSerie,
                                  Quantite = dbObject.LS_Qte.GetValueOrDefault(),
                                  QuantiteReserve = dbObject.LS_QteRes.GetValueOrDefault(),
                                  QuantiteRestante = dbObject.LS_QteRestant.GetValueOrDefault(),
                                  RefArticle = dbObject.AR_Ref,
                                  TypeMouvement = (TypeMouvement)dbObject.LS_MvtStock.GetValueOrDefault(),
                                  Createur = dbObject.cbCreateur,
                                  DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                                  DateCreation = MinDateValue,
                                  UtilisateurCreateur = null
                              };
            return ls;
        }

        protected override void MapToDbObject(LotSerie blObject, F_LOTSERIE dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }

        #endregion

        #endregion
    }
}
