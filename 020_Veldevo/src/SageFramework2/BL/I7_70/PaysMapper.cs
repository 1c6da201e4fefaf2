/*
 * Reads F_PAYS rows as Pays objects, and only rows with a label count. GetList filters on
 * Intitule, which CompleteStandardFieldDico pairs with PA_Intitule. MapToBusinessObject also
 * returns null for a row with a null or empty label. Insert, creation and MapToDbObject throw
 * ApplicationException, and the update fetch returns null, so countries are never written.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class PaysMapper : AbstractMapper<Pays, F_PAYS, F_PAYSRepository>, IPaysMapper
    {
        public PaysMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(Pays.Code), nameof(F_PAYS.PA_Code));
            dicoToComplete.Add(nameof(Pays.CodeEdi), nameof(F_PAYS.PA_CodeEdi));
            dicoToComplete.Add(nameof(Pays.CodeIso), nameof(F_PAYS.PA_CodeISO2));
            dicoToComplete.Add(nameof(Pays.Createur), nameof(F_PAYS.cbCreateur));
            dicoToComplete.Add(nameof(Pays.DateModification), nameof(F_PAYS.cbModification));
            dicoToComplete.Add(nameof(Pays.EstSepa), nameof(F_PAYS.PA_SEPA));
            dicoToComplete.Add(nameof(Pays.Intitule), nameof(F_PAYS.PA_Intitule));
        }

        protected override F_PAYS CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas d'insertion de " + typeof(Pays).Name + " dans les WebServices !");
        }

        protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Pays blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_PAYSRepository GetNewRepository()
        {
            return new F_PAYSRepository(this.Context);
        }

        protected override void ManageCreationData(F_PAYS dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Pays).Name + " dans les WebServices !");
        }

        protected override Pays MapToBusinessObject(F_PAYS dbObject)
        {
            Pays blObject = null;
            // There is no null check on dbObject, so a null row throws NullReferenceException.
            // IsNullOrEmpty accepts a whitespace-only label, so a label of "  " still yields a
            // Pays.
            if (!string.IsNullOrEmpty(dbObject.PA_Intitule))
            {
                blObject = new Pays();
                blObject.Code = dbObject.PA_Code;
                blObject.Intitule = dbObject.PA_Intitule;
                blObject.CodeEdi = dbObject.PA_CodeEdi;
                blObject.CodeIso = dbObject.PA_CodeISO2;
                // SEPA is true only for the value 1; null or any other value gives false.
                blObject.EstSepa = dbObject.PA_SEPA.GetValueOrDefault() == 1;
                blObject.Createur = dbObject.cbCreateur;
                // A null cbModification becomes ModificationMinDateValue. Creation date and
                // creator user are not read from the row, so they get MinDateValue and null.
                blObject.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue;
                blObject.DateCreation = MinDateValue;
                blObject.UtilisateurCreateur = null;
            }
            return blObject;
        }

        protected override void MapToDbObject(Pays blObject, F_PAYS dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(Pays).Name + " dans les WebServices !");
        }

        public List<Pays> GetList()
        {
            // Excludes rows whose label equals the empty string, and MapToBusinessObject drops
            // null labels again during mapping.
            Criteria criteria = new CriteriaComparison(nameof(Pays.Intitule), ComparisonOperator.NotEqualTo, "");
            return this.GetByCriteria(criteria);
        }
    }
}
