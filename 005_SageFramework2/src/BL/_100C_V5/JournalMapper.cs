/*
 * Read-only mapper for journals: it reads F_JOURNAUX rows into Journal objects and offers a lookup
 * by code and a filtered, paged list. The write hooks (the new insert row, mapping back to a row
 * and the creation stamps) all throw ApplicationException. The update lookup returns null, so this
 * class can only read journals.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.HelperHolder;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        public JournalMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        /// <summary>
        /// Uses the Contient operator on the journal code, then keeps only the journal whose code
        /// equals it, ignoring case.
        /// </summary>
        public Journal GetJournal(string code)
        {
            // The Contient query may return longer codes: for code "VT" it can bring back "VTE",
            // but the filter keeps only "VT" or "vt", and the result is null when nothing matches
            // exactly.
            return GetByCriteria(new CriteriaComparison("CodeJournal", ComparisonOperator.Contient, code)).FirstOrDefault(j => string.Equals(j.CodeJournal, code, StringComparison.OrdinalIgnoreCase));
        }

        public IList<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // All arguments are passed on unchanged; null criteria and orders and 0 for the page
            // values go to GetByCriteria as they are.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // Eight properties are mapped; DateModification, DateCreation and LettrageEnSaisie are
            // filled on read but have no entry here.
            mapProperties.Add("CodeJournal", F_JOURNAUXPropriete.JO_Num);
            mapProperties.Add("Intitule", F_JOURNAUXPropriete.JO_Intitule);
            mapProperties.Add("TypeJournal", F_JOURNAUXPropriete.JO_Type);
            mapProperties.Add("TypeNumerotationPiece", F_JOURNAUXPropriete.JO_NumPiece);
            mapProperties.Add("CompteGeneral", F_JOURNAUXPropriete.CG_Num);
            mapProperties.Add("EstAnalytique", F_JOURNAUXPropriete.JO_SaisAnal);
            mapProperties.Add("EstEnSommeil", F_JOURNAUXPropriete.JO_Sommeil);
            mapProperties.Add("Createur", F_JOURNAUXPropriete.cbCreateur);
        }

        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            // Returns null instead of looking up the stored row.
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            // The message states that journals are not modified through the web services.
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository(Context);
        }

        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            // Null enum codes read as the members with value 0, flags are true only when equal to
            // 1, and missing dates take the base-class minimum values.
            return new Journal()
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (TypeJournal)(dbObject.JO_Type ?? 0),
                TypeNumerotationPiece = (TypeNumerotationPieceJournal)(dbObject.JO_NumPiece ?? 0),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = dbObject.JO_SaisAnal == 1,
                EstEnSommeil = dbObject.JO_Sommeil == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                LettrageEnSaisie = dbObject.JO_LettrageSaisie == 1,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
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
