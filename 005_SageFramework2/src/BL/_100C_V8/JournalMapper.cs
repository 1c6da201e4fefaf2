/*
 * Maps journal rows to Journal business objects for reads only. Lookups go through GetJournal or
 * GetList, which both hand off to the base class GetByCriteria. The criteria they use name
 * business properties registered in CompleteStandardFieldDico, and each row comes back through
 * MapToBusinessObject. Every insert, update or creation hook either throws an ApplicationException
 * or returns null, so this mapper never writes a journal.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V8;
using SageFramework2.Repositories;

namespace SageFramework2.BL._100C_V8
{
    /// <summary>
    /// Classe de mapping de la classe métier Journal.
    /// </summary>
    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        /// <summary>
        /// Constructeur de la classe JournalMapper.
        /// </summary>
        /// <param name="helperHolder">Instance du « holder » de « helpers » métier</param> 
        public JournalMapper(IHelperHolder helperHolder) : base(helperHolder, null) { }

        #region "IJournalMapper Members"

        /// <summary>
        /// Méthode qui récupère un journal à partir de son code.
        /// </summary>
        /// <param name="code">Code de journal.</param>
        /// <returns>Journal demandé.</returns>
        public Journal GetJournal(string code)
        {
            // Uses a Like comparison on the code rather than Equal. Only the first row returned is
            // kept, or null when nothing matches.
            return GetByCriteria(new CriteriaComparison("CodeJournal", ComparisonOperator.Like, code)).FirstOrDefault();
        }

        /// <summary>
        /// Méthode qui récupère une liste paginée et filtrée de journaux.
        /// </summary>
        /// <param name="criteria">Critères de journaux</param>
        /// <param name="orders">Liste de tris de journaux</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre d'enregistrements par page</param>
        /// <returns>Liste filtrée</returns>
        public IList<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Plain pass-through to the base class: criteria, orders, pageNumber and rowsPerPage
            // are handed on unchanged, including their defaults of null and 0.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        #endregion

        /// <summary>
        /// Each key is a business property name that criteria and orders may use, paired with its
        /// column name. "CodeJournal" here is the name GetJournal filters on.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            mapProperties.Add(@"CodeJournal", "JO_Num");
            mapProperties.Add(@"Intitule", "JO_Intitule");
            mapProperties.Add(@"TypeJournal", "JO_Type");
            mapProperties.Add(@"TypeNumerotationPiece", "JO_NumPiece");
            mapProperties.Add(@"CompteGeneral", "CG_Num");
            mapProperties.Add(@"EstAnalytique", "JO_SaisAnal");
            mapProperties.Add(@"EstEnSommeil", "JO_Sommeil");
            mapProperties.Add(@"Createur", "cbCreateur");
            mapProperties.Add(@"LibellePerso", "JO_PersoLibelle");
        }

        /// <summary>
        /// Returns null instead of looking up the row, so no existing journal is ever loaded for
        /// update.
        /// </summary>
        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            // On ne fait pas de modification de journal dans les WebServices
            return null;
        }

        /// <summary>
        /// No free information fields are handled for journals.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Throws, so any insert attempt fails before a new journal row is even built.
        /// </summary>
        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name +
                                           " dans les WebServices !");
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository(Context);
        }

        /// <summary>
        /// Nullable numeric columns fall back to 0 before the enum cast. Each boolean is true only
        /// when its column equals exactly 1: a JO_Sommeil of null or 2 gives EstEnSommeil false.
        /// </summary>
        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            // A null cbModification or cbCreation falls back to the base class minimum date values
            // instead of staying null.
            Journal journal = new Journal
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
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                EstProtege = dbObject.JO_Protec == 1,
                LibellePerso = dbObject.JO_PersoLibelle
            };
            return journal;
        }

        /// <summary>
        /// Like the insert hooks, rejects any write by throwing, whatever useSageProcess holds.
        /// </summary>
        protected override void MapToDbObject(Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name +
                                           " dans les WebServices !");
        }

        /// <summary>
        /// Creation data is never set, because journal creation is refused here.
        /// </summary>
        protected override void ManageCreationData(F_JOURNAUX dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Journal).Name +
                                           " dans les WebServices !");
        }
    }
}
