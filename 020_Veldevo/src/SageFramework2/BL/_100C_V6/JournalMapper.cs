/*
 * Reads accounting journals from F_JOURNAUX and turns each row into a Journal, while refusing any
 * write. GetJournal passes a Like criterion to the shared mapper base. The base queries through
 * the repository on the current Context and maps rows via MapToBusinessObject. Creation and update
 * hooks throw ApplicationException instead of touching the database.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V6;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V6
{
    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IJournalMapper
    {
        public JournalMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #region IJournalMapper Implementation

        public Journal GetJournal(String code)
        {
            // The code is matched with Like against the JO_Num column through the "CodeJournal"
            // field mapping below.
            return GetByCriteria(new CriteriaComparison("CodeJournal", ComparisonOperator.Like, code))
                .FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Keys are Journal property names and values are the F_JOURNAUX columns they come from.
        /// LettrageEnSaisie, EstProtege, UtilisateurCreateur and the dates are mapped below but
        /// have no key here.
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
        /// No update row is ever produced here; writes are stopped by the other overrides.
        /// </summary>
        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate(Journal blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Insert, update and creation-data hooks all throw ApplicationException, so only the read
        /// path of this mapper works.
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
        /// A null JO_Type or JO_NumPiece is cast from 0. Each flag is true only when its column
        /// equals exactly 1, so null and 2 both give false. Missing dates fall back to
        /// ModificationMinDateValue for modification and to MinDateValue for creation.
        /// </summary>
        protected override Journal MapToBusinessObject(F_JOURNAUX dbObject)
        {
            return new Journal
            {
                CodeJournal = dbObject.JO_Num,
                Intitule = dbObject.JO_Intitule,
                TypeJournal = (TypeJournal)dbObject.JO_Type.GetValueOrDefault(),
                TypeNumerotationPiece = (TypeNumerotationPieceJournal)dbObject.JO_NumPiece.GetValueOrDefault(),
                CompteGeneral = dbObject.CG_Num,
                EstAnalytique = dbObject.JO_SaisAnal.GetValueOrDefault() == 1,
                EstEnSommeil = dbObject.JO_Sommeil.GetValueOrDefault() == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.Value : ModificationMinDateValue,
                LettrageEnSaisie = dbObject.JO_LettrageSaisie.GetValueOrDefault() == 1,
                DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.Value : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                EstProtege = dbObject.JO_Protec.GetValueOrDefault() == 1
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
