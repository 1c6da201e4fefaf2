/*
 * Converts revision register rows (F_REGREVISION) into RegistreRevision objects and back. A row is
 * identified by its entry number EC_No, which is used to fetch the row for update. New rows start
 * with empty strings, MinDateValue dates and cbModification set to the current time passed through
 * TimeWithoutMilliseconds. Free info fields are not handled, and the creator guid is ignored.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Maps revision records attached to an entry; the base is built with
    /// TypeApplicationSage.Comptabilite.
    /// </summary>
    internal class RegistreRevisionMapper : AbstractMapper<RegistreRevision, F_REGREVISION, F_REGREVISIONRepository>, IRegistreRevisionMapper
    {
        public RegistreRevisionMapper(IHelperHolder helperHolder) : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        /// <summary>
        /// Delegates to the base three-argument overload with true, whereas PeriodeJournalMapper
        /// passes false.
        /// </summary>
        public int InsertAndGetCbMarq(RegistreRevision registreRevision, Guid? guidCreateur)
        {
            return this.InsertAndGetCbMarq(registreRevision, guidCreateur, true);
        }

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
        /// Dates default to MinDateValue and strings to empty, and EC_No starts at 0 until
        /// MapToDbObject copies the entry number.
        /// </summary>
        protected override F_REGREVISION CreateAndInitializeNewDbInstanceForInsert()
        {
            var newRevision = new F_REGREVISION()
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
                cbModification = DateTime.Now.TimeWithoutMilliseconds()
            };
            return newRevision;
        }


        /// <summary>
        /// Fetches the first row with the given entry number, or null when none exists. The date
        /// range and reviewer are not part of the lookup.
        /// </summary>
        protected override F_REGREVISION GetDbObjectWithoutFreeFieldsForUpdate(RegistreRevision registreRevision)
        {
            var f_REGREVISIONRepository = this.GetNewRepository();

            string whereMyParam = "EC_No = @EcNo";
            var newsqlparam = new List<SqlParameter>();
            newsqlparam.Add(new SqlParameter("@EcNo", registreRevision.IdEcriture));

            var registreRevisionRetrouve = f_REGREVISIONRepository.GetByWhere(whereMyParam, newsqlparam).FirstOrDefault();

            return registreRevisionRetrouve;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // ne gère pas les info libres
            return null;
        }

        protected override F_REGREVISIONRepository GetNewRepository()
        {
            return new F_REGREVISIONRepository(this.Context);
        }

        /// <summary>
        /// guidCreateur is ignored, and cbCreateur keeps the value set in
        /// CreateAndInitializeNewDbInstanceForInsert.
        /// </summary>
        protected override void ManageCreationData (F_REGREVISION dbObject, Guid? guidCreateur)
        {
            //pas de guid
        }

        /// <summary>
        /// Each null date column becomes MinDateValue and a null cbModification becomes
        /// ModificationMinDateValue. String columns are copied as they are, so a null column stays
        /// null.
        /// </summary>
        protected override RegistreRevision MapToBusinessObject(F_REGREVISION dbObject)
        {
            var newRevision = new RegistreRevision()
            {
                Commentaire = dbObject.RR_Commentaire,
                Controleur = dbObject.RR_Controleur,
                DateControle = (DateTime)(dbObject.RR_DateCont == null ? MinDateValue : dbObject.RR_DateCont),
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateRevision = (DateTime)(dbObject.RR_DateRev == null ? MinDateValue : dbObject.RR_DateRev),
                Debut = (DateTime)(dbObject.RR_Debut == null ? MinDateValue : dbObject.RR_Debut),
                Fin = (DateTime)(dbObject.RR_Fin == null ? MinDateValue : dbObject.RR_Fin),
                IdEcriture = dbObject.EC_No,
                Reviseur = dbObject.RR_Reviseur,
                UtilisateurCreateur = null,  // on ne dispose pas de ce champ dans F_REGREVISION
                DateCreation = MinDateValue   // idem
            };
            return newRevision;
        }

        /// <summary>
        /// cbCreateur and cbModification are not touched here, so an update keeps whatever values
        /// the row already had.
        /// </summary>
        protected override void MapToDbObject(RegistreRevision blObject, F_REGREVISION dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.IdEcriture;
            dbObject.RR_Debut= blObject.Debut;
            dbObject.RR_Fin = blObject.Fin;
            dbObject.RR_Reviseur = blObject.Reviseur;
            dbObject.RR_Commentaire = blObject.Commentaire;
            dbObject.RR_Controleur = blObject.Controleur;
            dbObject.RR_DateRev = blObject.DateRevision;
            dbObject.RR_DateCont = blObject.DateControle;
        }
    }
}
