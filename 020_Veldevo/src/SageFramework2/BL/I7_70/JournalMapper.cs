/*
 * Reads F_JOURNAUX rows as Journal objects and refuses every change. GetJournal looks one up by
 * code through the base GetByCriteria, which converts rows through MapToBusinessObject. The
 * insert, map-to-database and creation hooks throw ApplicationException with a message saying
 * journals are not modified or created in the web services. The update hook just returns null.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        #region Constructeurs

        public JournalMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion Constructeurs

        #region Méthodes Public

        public Journal GetJournal(string code)
        {
            // The criterion names the business property CodeJournal, which
            // CompleteStandardFieldDico pairs with JO_Num, and compares with Like. With several
            // matches only the first is returned, and with none the default.
            var filter = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, code);
            return GetByCriteria(filter).FirstOrDefault();
        }

        #endregion Méthodes Public

        #region Méthodes Protected abstract

        /// <summary>
        /// Complète le dictionnaire de mapping des propriétés standards de la classe métier vers les champs associés en base
        /// </summary>
        /// <param name="mapProperties"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // Keys are Journal properties and values are F_JOURNAUX columns. Dictionary.Add throws
            // if a key is repeated.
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
            // Null is returned instead of an update object, so no update row is produced for a
            // Journal.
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
            // Nullable codes default to 0 before the enum casts, so a null JO_Type becomes the
            // TypeJournal member whose value is 0. JO_SaisAnal and JO_Sommeil count as true only
            // when exactly 1, so a stored 2 reads as false. LettrageEnSaisie is always false,
            // DateCreation always MinDateValue and UtilisateurCreateur always null. A missing
            // cbModification becomes ModificationMinDateValue.
            var blObject = new Journal
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (TypeJournal)(dbObject.JO_Type ?? 0),
                TypeNumerotationPiece = (TypeNumerotationPieceJournal)(dbObject.JO_NumPiece ?? 0),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = (dbObject.JO_SaisAnal ?? 0) == 1,
                EstEnSommeil = (dbObject.JO_Sommeil ?? 0) == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                LettrageEnSaisie = false,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };

            return blObject;
        }

        protected override void MapToDbObject(Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Journal).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(F_JOURNAUX dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Journal).Name + " dans les WebServices !");
        }

        #endregion Méthodes Protected abstract
    }
}
