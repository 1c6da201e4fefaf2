/*
 * Exposes F_JOURNAUX rows to callers as read-only Journal objects. GetJournal queries by code
 * through the inherited GetByCriteria, using the property-to-column dictionary below, and
 * MapToBusinessObject converts each row returned. The insert, update and creation hooks all throw
 * ApplicationException, so a write attempt through this mapper fails at whichever hook runs first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using Journal = Veldevo.SageFramework.DataModel.Journal;

namespace SageFramework2.BL._100C_V5
{
    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        public JournalMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Returns the first journal whose CodeJournal equals code, or null when no row matches.
        /// </summary>
        public Journal GetJournal(string code)
        {
            return GetByCriteria(new Veldevo.SageFramework.DataModel.CriteriaComparison("CodeJournal", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, code)).FirstOrDefault();
        }

        /// <summary>
        /// Maps Journal property names to F_JOURNAUX columns for criteria. LettrageEnSaisie, the
        /// dates and the creator user are read in MapToBusinessObject but have no entry here.
        /// </summary>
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
        }

        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            return null;
        }

        protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Throwing here stops any new F_JOURNAUX row from being prepared. The messages say
        /// journals are neither modified nor created in the WebServices.
        /// </summary>
        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository(Context);
        }

        /// <summary>
        /// Null numeric columns become 0 before the enum casts, so a null JO_Type yields
        /// TypeJournal value 0. Each flag is true only when the stored value is exactly 1; null, 0
        /// or any other number gives false.
        /// </summary>
        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            var journal = new Journal()
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (Veldevo.SageFramework.DataModel.TypeJournal)dbObject.JO_Type.GetValueOrDefault(),
                TypeNumerotationPiece = (Veldevo.SageFramework.DataModel.TypeNumerotationPieceJournal)dbObject.JO_NumPiece.GetValueOrDefault(),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = dbObject.JO_SaisAnal.GetValueOrDefault() == 1,
                EstEnSommeil = dbObject.JO_Sommeil.GetValueOrDefault() == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                LettrageEnSaisie = dbObject.JO_LettrageSaisie.GetValueOrDefault() == 1,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
            };

            return journal;
        }

        protected override void MapToDbObject(Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(F_JOURNAUX dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Journal).Name + " dans les WebServices !");
        }
    }
}
