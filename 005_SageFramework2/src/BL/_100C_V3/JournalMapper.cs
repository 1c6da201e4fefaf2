/*
 * Maps accounting journals from the F_JOURNAUX table to Journal business objects, for reading
 * only. Lookups go through the inherited GetByCriteria, using the property-to-column dictionary
 * for criteria such as the one GetJournal builds. The insert, mapping and creation hooks throw an
 * ApplicationException, while the update and free-field hooks return null.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V3
{
    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        #region Constructors

        public JournalMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        { }

        #endregion

        #region IJournalMapper implementation

        public Journal GetJournal(string code)
        {
            // Uses a Like comparison rather than Equal, so the match depends on how the criteria
            // layer treats the code; only the first match is returned, or null.
            return this.GetByCriteria(new CriteriaComparison("CodeJournal", ComparisonOperator.Like, code))
                       .FirstOrDefault();
        }

        public IList<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Forwards filter, ordering and paging unchanged to the inherited query; all of them
            // are optional.
            return this.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        #endregion

        #region Overridden Methods

        /// <inheritdoc />
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // Keys are the property names that criteria use and values are F_JOURNAUX columns;
            // GetJournal relies on the key CodeJournal.
            mapProperties.Add("CodeJournal", "JO_Num");
            mapProperties.Add("Intitule", "JO_Intitule");
            mapProperties.Add("TypeJournal", "JO_Type");
            mapProperties.Add("TypeNumerotationPiece", "JO_NumPiece");
            mapProperties.Add("CompteGeneral", "CG_Num");
            mapProperties.Add("EstAnalytique", "JO_SaisAnal");
            mapProperties.Add("EstEnSommeil", "JO_Sommeil");
            mapProperties.Add("Createur", "cbCreateur");
        }

        /// <inheritdoc />
        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            // Pas besoin dans les WS
            return null;
        }

        /// <inheritdoc />
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Pas besoin dans les WS
            return null;
        }

        /// <inheritdoc />
        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            // Throws as soon as an insert starts, so no F_JOURNAUX row can be created through this
            // mapper.
            throw new ApplicationException($"On ne fait pas de modification de {typeof(Journal).Name} dans les WebServices !");
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository(this.Context);
        }

        /// <inheritdoc />
        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            // Null type codes fall back to 0 before the enum casts, and flags are true only for
            // the value 1; JO_LettrageSaisie is read although the dictionary has no entry for it.
            // No creation date is read from the row, so DateCreation is always MinDateValue and
            // UtilisateurCreateur is null.
            Journal journalLib = new Journal
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (TypeJournal)(dbObject.JO_Type ?? 0),
                TypeNumerotationPiece = (TypeNumerotationPieceJournal)(dbObject.JO_NumPiece ?? 0),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = dbObject.JO_SaisAnal.GetValueOrDefault() == 1,
                EstEnSommeil = dbObject.JO_Sommeil.GetValueOrDefault() == 1,
                Createur =  dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                LettrageEnSaisie = dbObject.JO_LettrageSaisie.GetValueOrDefault() == 1,

                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return journalLib;
        }

        /// <inheritdoc />
        protected override void MapToDbObject(Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true)
        {
            // Pas besoin dans les WS
            throw new ApplicationException($"On ne fait pas de modification de {typeof(Journal).Name} dans les WebServices !");
        }

        /// <summary>
        /// Throws like MapToDbObject, so creation data is never written.
        /// </summary>
        protected override void ManageCreationData(F_JOURNAUX dbObject, Guid? guidCreateur)
        {
            // Pas besoin dans les WS
            throw new ApplicationException($"On ne fait pas de création de {typeof(Journal).Name} dans les WebServices !");
        }
        #endregion
    }
}
