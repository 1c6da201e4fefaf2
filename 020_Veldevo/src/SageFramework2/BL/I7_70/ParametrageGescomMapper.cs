/*
 * Reads the commercial settings from P_PARAMETRECIAL as one ParametrageGescom object.
 * GetParametrage queries with no criterion and keeps the first mapped result, which is null when
 * the table is empty. MapToBusinessObject copies six settings, turning nulls into 0 or false.
 * MapToDbObject and ManageCreationData leave the row untouched, inserts throw, and the update
 * fetch returns null.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class ParametrageGescomMapper : AbstractMapper<ParametrageGescom, P_PARAMETRECIAL, P_PARAMETRECIALRepository>, IParametrageGescomMapper
    {
        public ParametrageGescomMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// There is no criterion and no order, so if several rows existed, which one comes first
        /// would depend on the query result alone.
        /// </summary>
        public ParametrageGescom GetParametrage()
        {
            return this.GetByCriteria().FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(ParametrageGescom.IdPlanAffaire), nameof(P_PARAMETRECIAL.P_ChpAnalDoc));
            dicoToComplete.Add(nameof(ParametrageGescom.IsMultiEmplacementEnabled), nameof(P_PARAMETRECIAL.P_GestionMulti));
            dicoToComplete.Add(nameof(ParametrageGescom.TypeNumeroLotSerie), nameof(P_PARAMETRECIAL.P_ValSerie01));
            dicoToComplete.Add(nameof(ParametrageGescom.TypeComplementLot), nameof(P_PARAMETRECIAL.P_ValSerie02));
            dicoToComplete.Add(nameof(ParametrageGescom.PrioriteDestockage), nameof(P_PARAMETRECIAL.P_Priorite));
            dicoToComplete.Add(nameof(ParametrageGescom.LibellePoidsNet), nameof(P_PARAMETRECIAL.P_LibellePoidsNet));
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_PARAMETRECIALRepository GetNewRepository()
        {
            return new P_PARAMETRECIALRepository(this.Context);
        }

        protected override ParametrageGescom MapToBusinessObject(P_PARAMETRECIAL dbObject)
        {
            // GetValueOrDefault turns every null into 0, so a null P_GestionMulti means
            // multi-emplacement is off. P_Priorite is cast to PrioriteDestockage without a range
            // check, so an undefined number passes through as that raw enum value. LibellePoidsNet
            // is copied as is and may be null.
            ParametrageGescom blObject = new ParametrageGescom()
            {
                IdPlanAffaire = dbObject.P_ChpAnalDoc.GetValueOrDefault(),
                IsMultiEmplacementEnabled = dbObject.P_GestionMulti.GetValueOrDefault() == 1,
                TypeComplementLot = dbObject.P_ValSerie02.GetValueOrDefault(),
                TypeNumeroLotSerie = dbObject.P_ValSerie01.GetValueOrDefault(),
                PrioriteDestockage = (PrioriteDestockage)dbObject.P_Priorite.GetValueOrDefault(),
                LibellePoidsNet = dbObject.P_LibellePoidsNet
            };            
            return blObject;
        }

        protected override void MapToDbObject(ParametrageGescom blObject, P_PARAMETRECIAL dbObject, bool useSageProcess = true)
        {
        }

        protected override void ManageCreationData(P_PARAMETRECIAL dbObject, Guid? guidCreateur)
        {
        }

        protected override P_PARAMETRECIAL CreateAndInitializeNewDbInstanceForInsert()
        {
            // Inserting settings is refused with an ApplicationException.
            throw new ApplicationException("Il n'est pas possible d'insérer des paramètres commerciaux");
        }

        protected override P_PARAMETRECIAL GetDbObjectWithoutFreeFieldsForUpdate(ParametrageGescom blObject)
        {
            return null;
        }        
    }
}
