/*
 * Maps revision register records between RegistreRevision business objects and F_REGREVISION rows.
 * The protected overrides are hooks of AbstractMapper. CompleteStandardFieldDico pairs each
 * business property with its column. CreateAndInitializeNewDbInstanceForInsert and
 * ManageCreationData prepare a new row. GetDbObjectWithoutFreeFieldsForUpdate finds the stored row
 * by EC_No, and MapToBusinessObject and MapToDbObject copy the fields in each direction. Every
 * repository is built fresh over the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
    internal class RegistreRevisionMapper : AbstractMapper<RegistreRevision, F_REGREVISION, F_REGREVISIONRepository>, IRegistreRevisionMapper
    {
        #region Constructeur

        /// <summary>
        /// Passes Comptabilite as the only application type, whereas the other two mappers in this
        /// namespace pass null.
        /// </summary>
        public RegistreRevisionMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        #endregion Constructeur

        #region Méthodes publiques - Insertion

        /// <summary>
        /// Returns whatever the inherited three-argument overload returns, with the third argument
        /// fixed to true for every caller of this two-argument form.
        /// </summary>
        public int InsertAndGetCbMarq(RegistreRevision registreRevision, Guid? guidCreateur)
        {
            return InsertAndGetCbMarq(registreRevision, guidCreateur, true);
        }

        #endregion Méthodes publiques - Insertion

        #region Méthodes protégées

        /// <summary>
        /// Keys are business property names and values are the matching column names.
        /// Dictionary.Add throws ArgumentException on a key that is already present, so each
        /// property can be added only once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Commentaire", "RR_Commentaire");
            dicoToComplete.Add("Controleur", "RR_Controleur");
            dicoToComplete.Add("DateControle", "RR_DateCont");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateRevision", "RR_DateRev");
            dicoToComplete.Add("Debut", "RR_Debut");
            dicoToComplete.Add("Fin", "RR_Fin");
            dicoToComplete.Add("IdEcriture", "EC_No");
            dicoToComplete.Add("Reviseur", "RR_Reviseur");
        }

        /// <summary>
        /// Every column starts with a non-null value: strings empty, dates MinDateValue and EC_No
        /// zero. cbModification goes through TimeWithoutMilliseconds, while cbCreation keeps
        /// DateTime.Now as returned.
        /// </summary>
        protected override F_REGREVISION CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_REGREVISION
                {
                    EC_No = 0,
                    RR_Debut = MinDateValue,
                    RR_Fin = MinDateValue,
                    RR_Reviseur = string.Empty,
                    RR_Commentaire = string.Empty,
                    RR_Controleur = string.Empty,
                    RR_DateRev = MinDateValue,
                    RR_DateCont = MinDateValue,
                    cbCreateur = Createur,
                    cbModification = DateTime.Now.TimeWithoutMilliseconds(),
                    cbCreation = DateTime.Now
                };
        }

        /// <summary>
        /// Matches on EC_No alone, so one revision row per entry is expected. No match yields null,
        /// and several matches keep the first the repository returns.
        /// </summary>
        protected override F_REGREVISION GetDbObjectWithoutFreeFieldsForUpdate(RegistreRevision blObject)
        {
            return GetNewRepository()
                .GetByWhere(
                    "EC_No = @EcNo",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@EcNo", blObject.IdEcriture)
                    }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_REGREVISIONRepository GetNewRepository()
        {
            return new F_REGREVISIONRepository(Context);
        }

        /// <summary>
        /// cbCreateur and cbCreation are already filled in
        /// CreateAndInitializeNewDbInstanceForInsert, so only the creating user's guid is added
        /// here. A null guid leaves cbCreationUser null.
        /// </summary>
        protected override void ManageCreationData(F_REGREVISION dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Null dates become MinDateValue, except cbModification, which falls back to
        /// ModificationMinDateValue. The creator name is resolved from cbCreationUser.
        /// </summary>
        protected override RegistreRevision MapToBusinessObject(F_REGREVISION dbObject)
        {
            return new RegistreRevision
                {
                    Commentaire = dbObject.RR_Commentaire,
                    Controleur = dbObject.RR_Controleur,
                    DateControle = dbObject.RR_DateCont ?? MinDateValue,
                    DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                    DateRevision = dbObject.RR_DateRev ?? MinDateValue,
                    Debut = dbObject.RR_Debut ?? MinDateValue,
                    Fin = dbObject.RR_Fin ?? MinDateValue,
                    IdEcriture = dbObject.EC_No,
                    Reviseur = dbObject.RR_Reviseur,
                    UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                    DateCreation = dbObject.cbCreation ?? MinDateValue
                };
        }

        /// <summary>
        /// Dates read as MinDateValue are written back as they are, so a null date that round-trips
        /// is stored as MinDateValue rather than null. cbModification and the creation columns are
        /// not touched here.
        /// </summary>
        protected override void MapToDbObject(RegistreRevision blObject, F_REGREVISION dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.IdEcriture;
            dbObject.RR_Debut = blObject.Debut;
            dbObject.RR_Fin = blObject.Fin;
            dbObject.RR_Reviseur = blObject.Reviseur;
            dbObject.RR_Commentaire = blObject.Commentaire;
            dbObject.RR_Controleur = blObject.Controleur;
            dbObject.RR_DateRev = blObject.DateRevision;
            dbObject.RR_DateCont = blObject.DateControle;
        }
        #endregion Méthodes protégées
    }
}
