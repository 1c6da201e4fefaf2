/*
 * Maps between Pays business objects and F_PAYS rows, and supports reading only. The field
 * dictionary pairs Pays property names with F_PAYS column names. MapToBusinessObject converts one
 * row, and GetList fetches countries through the base GetByCriteria. The insert, creation and
 * write-mapping overrides throw ApplicationException, while the update override returns null.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C
{
    internal class PaysMapper : AbstractMapper<Pays,F_PAYS,F_PAYSRepository>, IPaysMapper
    {
        public PaysMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        /// <summary>
        /// Keys are Pays property names and values are F_PAYS column names. DateCreation and
        /// UtilisateurCreateur have no entry because no column backs them.
        /// </summary>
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

        /// <summary>
        /// Returns null, so no database object is supplied for an update.
        /// </summary>
        protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Pays blObject)
        {
            return null;
        }

        /// <summary>
        /// Null means Pays declares no free-field (InfoLibre) list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_PAYSRepository GetNewRepository()
        {
            return new F_PAYSRepository(Context);
        }

        protected override void ManageCreationData(F_PAYS dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Pays).Name + " dans les WebServices !");
        }

        protected override Pays MapToBusinessObject(F_PAYS dbObject)
        {
            Pays pays = null;
            // A row with a null or empty PA_Intitule maps to null instead of a Pays object.
            if (!string.IsNullOrEmpty(dbObject.PA_Intitule))
            {
                pays = new Pays();
                pays.Code = dbObject.PA_Code;
                pays.Intitule = dbObject.PA_Intitule;
                pays.CodeEdi = dbObject.PA_CodeEdi;
                pays.CodeIso = dbObject.PA_CodeISO2;
                // Only a PA_SEPA of exactly 1 gives true; 0 or any other value gives false.
                pays.EstSepa = dbObject.PA_SEPA == (short)1;

                pays.Createur = dbObject.cbCreateur;
                // A null cbModification becomes MinModificationDateValue.
                pays.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : MinModificationDateValue;
                // F_PAYS has no creation date or creator-user column here, so these get fixed
                // placeholder values.
                pays.DateCreation = MinDateValue;
                pays.UtilisateurCreateur = null;
            }
            return pays;
        }

        protected override void MapToDbObject(Pays blObject, F_PAYS dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(Pays).Name + " dans les WebServices !");
        }

        public List<Pays> GetList()
        {
            // Filters on Intitule with the Like operator and an empty value; the base
            // GetByCriteria turns this criterion into the query.
            var criteria = new CriteriaComparison(nameof(Pays.Intitule), ComparisonOperator.Like, "");
            return GetByCriteria(criteria);
        }
    }
}
