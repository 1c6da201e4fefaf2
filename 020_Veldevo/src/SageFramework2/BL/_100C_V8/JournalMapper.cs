/*
 * Reads accounting journals from F_JOURNAUX rows into Journal objects and refuses every write.
 * Creating an insert row, mapping to a row, and stamping creation data all throw
 * ApplicationException. The base receives null instead of an application type list. GetJournal
 * looks a journal up by code through the base class's criteria query. The field dictionary pairs
 * each criteria property name, such as CodeJournal, with its column.
 */
namespace SageFramework2.BL._100C_V8
{
    using System.Collections.Generic;
    using System.Linq;
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.Commons.Mappers;
    using SageFramework2.Dal._100C_V8;
    using SageFramework.Common.Interfaces;
    using System;

    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        public JournalMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        /// <summary>
        /// Filters on the business name CodeJournal, which the dictionary pairs with JO_Num.
        /// Returns the first match, or null when no journal has that code.
        /// </summary>
        public Journal GetJournal(string code)
        {
            return GetByCriteria(new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, code)).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            mapProperties.Add("CodeJournal", "JO_Num");
            mapProperties.Add("Intitule", "JO_Intitule");
            mapProperties.Add("TypeJournal", "JO_Type");
            mapProperties.Add("TypeNumerotationPiece", "JO_NumPiece");
            mapProperties.Add("CompteGeneral", "CG_Num");
            mapProperties.Add("EstAnalytique", "JO_SaisAnal");
            mapProperties.Add("EstEnSommeil", "JO_Sommeil");
            mapProperties.Add("Createur", "cbCreateur");
            mapProperties.Add("LibellePerso", "JO_PersoLibelle");
        }

        /// <summary>
        /// Returns null; this mapper supplies no row for updates.
        /// </summary>
        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            return null;
        }

        /// <summary>
        /// Returns null; this mapper supplies no free-field definitions.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            // Journals are never inserted through this mapper, so asking for a new row throws.
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository(this.Context);
        }

        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            // Enum columns that are null cast from 0. Flag columns count as true only when exactly
            // 1. Missing dates fall back to ModificationMinDateValue or MinDateValue.
            var dataModelObject = new Journal
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (TypeJournal)dbObject.JO_Type.GetValueOrDefault(),
                TypeNumerotationPiece = (TypeNumerotationPieceJournal)dbObject.JO_NumPiece.GetValueOrDefault(),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = dbObject.JO_SaisAnal.GetValueOrDefault() == 1,
                EstEnSommeil = dbObject.JO_Sommeil.GetValueOrDefault() == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                LettrageEnSaisie = dbObject.JO_LettrageSaisie.GetValueOrDefault() == 1,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                EstProtege = dbObject.JO_Protec.GetValueOrDefault() == 1,
                LibellePerso = dbObject.JO_PersoLibelle,
            };

            return dataModelObject;
        }

        protected override void MapToDbObject(Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true)
        {
            // Any attempt to copy a Journal into a row throws, so updates through this mapper fail
            // at this step.
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(F_JOURNAUX dbObject, Guid? guidCreateur)
        {
            // Creation stamping throws too, keeping every write path closed.
            throw new ApplicationException("On ne fait pas de création de " + typeof(Journal).Name + " dans les WebServices !");
        }
    }
}
