/*
 * Exposes accounting journals from F_JOURNAUX as read-only Journal objects. Lookups by code and
 * filtered or paged lists both go through the base mapper's GetByCriteria. Insert, mapping back
 * and creation hooks throw ApplicationException, and the update lookup returns null, so journals
 * cannot be written through this mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Helpers;
using SageFramework2.Dal._100C_V6;
using SageFramework2.BL.Commons.Mappers.Extensor;
using SageFramework2.BL.Interfaces;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V6
{
    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        #region CONSTRUCTEURS

        public JournalMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region INTERFACE IJournalMapper

        public Journal GetJournal(string code)
        {
            // The code is compared with Like rather than Equal. When several journals match, only
            // the first one returned is kept, and the result is null when none match.
            CriteriaComparison criteriaComparison = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, code);
            return GetByCriteria(criteriaComparison).FirstOrDefault();
        }

        public IList<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria, ordering and paging arguments are passed unchanged to the base query.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        #endregion

        #region AbstractMapper

        /// <summary>
        /// Only these names can be used in criteria or ordering. DateModification, DateCreation and
        /// the other fields filled on read have no column entry here.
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

        /// <summary>
        /// Null here matches the write hooks below, which refuse any modification.
        /// </summary>
        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository(Context);
        }

        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            // A null JO_Type or JO_NumPiece becomes 0 before the enum cast. The flags are true
            // only when their column equals 1.
            return new Journal
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (TypeJournal)dbObject.JO_Type.GetValueOrDefault(),
                TypeNumerotationPiece = (TypeNumerotationPieceJournal)dbObject.JO_NumPiece.GetValueOrDefault(),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = dbObject.JO_SaisAnal == 1,
                EstEnSommeil = dbObject.JO_Sommeil == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                LettrageEnSaisie = dbObject.JO_LettrageSaisie == 1,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                EstProtege = dbObject.JO_Protec == 1,
            };
        }

        /// <summary>
        /// Mapping back to a row is refused with the same message as inserts.
        /// </summary>
        protected override void MapToDbObject(Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(F_JOURNAUX dbObject, Guid? guidCreateur)
        {
            // Creation is refused just like modification, so no creation data is ever stamped.
            throw new ApplicationException("On ne fait pas de création de " + typeof(Journal).Name + " dans les WebServices !");
        }

        #endregion
    }
}
