/*
 * Reads lot and serial-number rows (F_LOTSERIE) as LotSerie objects and works out the quantity
 * still available for a lot. Get checks its key arguments, joins five property criteria with And
 * and passes them to the inherited GetByCriteria. GetQuantiteDisponible calls Get for incoming,
 * non-exhausted movements and sums what remains unreserved. MapToBusinessObject converts each row,
 * replacing nulls with 0, false or date fallbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using LotSerie = Veldevo.SageFramework.DataModel.LotSerie;
using TypeMouvement = Veldevo.SageFramework.DataModel.TypeMouvement;

namespace SageFramework2.BL._100C_V5
{
    internal class LotSerieMapper : AbstractMapper<LotSerie, F_LOTSERIE, F_LOTSERIERepository>, ILotSerieMapper
    {
        public LotSerieMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// refArticle and numLotSerie must be non-empty and idDepot must be non-zero; otherwise an
        /// ArgumentNullException names the argument. All five filters always apply, so one call
        /// cannot return lots of every movement type or both exhausted states.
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

            // Each key is a property name that CompleteStandardFieldDico maps to a column, e.g.
            // EstEpuise to LS_LotEpuise and TypeMouvement to LS_MvtStock.
            var criterias = new List<Veldevo.SageFramework.DataModel.Criteria>
            {
                    new Veldevo.SageFramework.DataModel.CriteriaComparison("RefArticle", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, refArticle),
                    new Veldevo.SageFramework.DataModel.CriteriaComparison("NumLotSerie", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, numLotSerie),
                    new Veldevo.SageFramework.DataModel.CriteriaComparison("IdDepot", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, idDepot),
                    new Veldevo.SageFramework.DataModel.CriteriaComparison("TypeMouvement", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, typeMouvement),
                    new Veldevo.SageFramework.DataModel.CriteriaComparison("EstEpuise", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, lotEpuise),
            };

            var criteria = new Veldevo.SageFramework.DataModel.CriteriaLogical(Veldevo.SageFramework.DataModel.LogicalOperator.And, criterias);

            return GetByCriteria(criteria);
        }

        /// <summary>
        /// Example: two matching rows, one with remaining 10 and reserved 3 and one with remaining
        /// 5 and reserved 0, give (10 - 3) + (5 - 0) = 12. When no row matches, the result is 0,
        /// the Sum of an empty sequence.
        /// </summary>
        public decimal GetQuantiteDisponible(string refArticle, string numLotSerie, int idDepot)
        {
            // Same checks as in Get, run here before the query is built.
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

            // Only incoming-quantity movements of lots not marked exhausted are counted.
            var list = Get(refArticle, numLotSerie, idDepot, TypeMouvement.EntreeQuantite, false);

            return list.Sum(ls => ls.QuantiteRestante - ls.QuantiteReserve);
        }

        /// <summary>
        /// Keys are the LotSerie property names used in Get's criteria. Because Dictionary.Add
        /// throws on a duplicate key, each property can appear only once.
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
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_LOTSERIERepository GetNewRepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// Only cbCreateur is set here, from the inherited Createur value.
        /// </summary>
        protected override void ManageCreationData(F_LOTSERIE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// EstEpuise is true only when LS_LotEpuise equals 1. A null LS_MvtStock becomes
        /// TypeMouvement value 0, missing quantities become 0, and missing dates become
        /// MinDateValue, or ModificationMinDateValue for the modification date.
        /// </summary>
        protected override LotSerie MapToBusinessObject(F_LOTSERIE dbObject)
        {
            return new LotSerie()
            {
                Complement = dbObject.LS_Complement,
                DateFabrication = dbObject.LS_Fabrication ?? MinDateValue,
                DatePeremption = dbObject.LS_Peremption ?? MinDateValue,
                EstEpuise = dbObject.LS_LotEpuise.GetValueOrDefault() == (short)1,
                IdDepot = dbObject.DE_No,
                NumLotSerie = dbObject.LS_NoSerie,
                Quantite = dbObject.LS_Qte ?? 0,
                QuantiteReserve = dbObject.LS_QteRes ?? 0,
                QuantiteRestante = dbObject.LS_QteRestant ?? 0,
                RefArticle = dbObject.AR_Ref,
                TypeMouvement = (TypeMouvement)dbObject.LS_MvtStock.GetValueOrDefault(),
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
        }

        protected override F_LOTSERIE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override F_LOTSERIE GetDbObjectWithoutFreeFieldsForUpdate(LotSerie blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(LotSerie blObject, F_LOTSERIE dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
