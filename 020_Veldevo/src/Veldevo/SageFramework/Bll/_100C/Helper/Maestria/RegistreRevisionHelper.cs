/*
 * Reads, creates and deletes revision-register rows tied to an accounting entry (EC_No),
 * converting between the RegistreRevision model and the F_REGREVISION row. Both Insert overloads
 * first pass each model through CheckOrInitializeRegistreRevisionData. That method can confirm the
 * entry exists and refuse a second register for it through GetList. It also rejects unset
 * Debut/Fin, fills empty names, truncates the control dates and replaces a null comment, changing
 * the caller's object before Map copies it into a new row. Each method builds its own repository
 * over the inherited Context.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C.Helper.Maestria
{
    internal class RegistreRevisionHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Floor for every date here: Debut and Fin must be strictly later, DateControle and
        /// DateRevision are raised to it, and null dates read from a row become it.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Used only when a row read back has no cbModification.
        /// </summary>
        private DateTime DefaultCbModificationValue = SqlSmallDateTime.MinValue;

        public RegistreRevisionHelper(ISageManager manager)
            : base(manager)
        {
        }

        #region Internal Methods

        /// <summary>
        /// Deletes the first row whose EC_No matches. With no match it throws ArgumentException
        /// without a message instead of returning false, so the method only ever returns true.
        /// </summary>
        internal bool DeleteRegistreRevision(int idEcriture)
        {
            var repo = GetNewF_REGREVISIONRepository();
            var registreRevision = repo.GetByWhere($"EC_No = {idEcriture}").FirstOrDefault();

            if (registreRevision != null)
            {
                repo.Delete(registreRevision);
            }
            else
            {
                throw new ArgumentException();
            }

            return true;
        }

        /// <summary>
        /// Maps the criteria and orders to column names for the RegistreRevision entity, then pages
        /// through the repository. When the mapper returns no criteria it falls back to GetAll with
        /// the same ordering and paging. Each row is converted by Map(F_REGREVISION).
        /// </summary>
        internal List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var list = new List<RegistreRevision>();
            var repo = GetNewF_REGREVISIONRepository();

            // Mapping des propriétés + tables
            var criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.RegistreRevision);
            var orderMapped = Mapper.MapOrderParam(orders, EntityType.RegistreRevision);

            if (criteriaMapped == null)
            {
                repo.GetAll(orderMapped, pageNumber, rowsPerPage).ForEach(o => list.Add(Map(o)));
            }
            else
            {
                repo.GetByCriteria(criteriaMapped, orderMapped, pageNumber, rowsPerPage).ForEach(o => list.Add(Map(o)));
            }

            return list;
        }

        /// <summary>
        /// Returns the first register whose EC_No equals idEcriture, or null when none exists; it
        /// goes through GetList, so criteria mapping applies.
        /// </summary>
        internal RegistreRevision GetRegistreRevision(int idEcriture)
        {
            var repo = GetNewF_REGREVISIONRepository();

            var criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);

            var result = GetList(criteria).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Always verifies that the entry exists and has no register yet; the model is normalized
        /// in place before being copied into the row.
        /// </summary>
        internal void Insert(RegistreRevision registreRevision, System.Guid? guidCreateur)
        {
            CheckOrInitializeRegistreRevisionData(registreRevision, guidCreateur, true);
            var dto = Map(registreRevision, guidCreateur);
            var repo = GetNewF_REGREVISIONRepository();
            repo.Insert(dto);
        }

        /// <summary>
        /// Validates and inserts each item in list order, with a fresh repository per item. An
        /// exception on one item stops the loop, and nothing in this method rolls back items
        /// already inserted. Passing verifyEcritureExistence false skips the entry and duplicate
        /// checks.
        /// </summary>
        internal void Insert(List<RegistreRevision> registreRevisionList, System.Guid? guidCreateurChecked, bool verifyEcritureExistence)
        {
            if (registreRevisionList == null)
            {
                throw new System.ArgumentNullException("registreRevisionList");
            }

            registreRevisionList.ForEach(o =>
            {
                CheckOrInitializeRegistreRevisionData(o, guidCreateurChecked, verifyEcritureExistence);
                var dto = Map(o, guidCreateurChecked);
                var repo = GetNewF_REGREVISIONRepository();
                repo.Insert(dto);
            });
        }

        #endregion

        #region Private Methods

        private void CheckOrInitializeDateDebut(RegistreRevision registreRevision)
        {
            // Uses <=, so a Debut equal to MinDateValue (what a null row date reads back as) is
            // rejected too, unlike DateControle below.
            if (registreRevision.Debut <= this.MinDateValue)
            {
                throw new System.ArgumentException("Veuillez saisir une date valide dans la propriété RegistreRevision.Debut !");
            }
        }

        private void CheckOrInitializeDateFin(RegistreRevision registreRevision)
        {
            if (registreRevision.Fin <= this.MinDateValue)
            {
                throw new System.ArgumentException("Veuillez saisir une date valide dans la propriété RegistreRevision.Fin !");
            }
        }

        private void CheckOrInitializeReviseur(RegistreRevision registreRevision, string createurName)
        {
            if (string.IsNullOrEmpty(registreRevision.Reviseur))
            {
                registreRevision.Reviseur = createurName;
            }
        }

        private void CheckOrInitializeControleur(RegistreRevision registreRevision, string createurName)
        {
            if (string.IsNullOrEmpty(registreRevision.Controleur))
            {
                registreRevision.Controleur = createurName;
            }
        }

        private void CheckOrInitializeDateControle(RegistreRevision registreRevision)
        {
            // An early control date is not an error: anything before MinDateValue is raised to it.
            // Otherwise the time of day is dropped, e.g. a value at 14:30 becomes midnight of the
            // same day.
            if (registreRevision.DateControle < this.MinDateValue)
            {
                registreRevision.DateControle = this.MinDateValue;
            }
            else
            {
                registreRevision.DateControle = registreRevision.DateControle.Date;
            }
        }

        private void CheckOrInitializeDateRevision(RegistreRevision registreRevision)
        {
            if (registreRevision.DateRevision < this.MinDateValue)
            {
                registreRevision.DateRevision = this.MinDateValue;
            }
            else
            {
                registreRevision.DateRevision = registreRevision.DateRevision.Date;
            }
        }

        private void CheckOrInitializeCommentaire(RegistreRevision registreRevision)
        {
            if (registreRevision.Commentaire == null)
            {
                registreRevision.Commentaire = string.Empty;
            }
        }

        /// <summary>
        /// Every check that can throw (null, entry, duplicate, Debut, Fin) runs before any field is
        /// changed, so a rejected model comes back unchanged.
        /// </summary>
        private void CheckOrInitializeRegistreRevisionData(RegistreRevision registreRevision, System.Guid? guidCreateurChecked, bool verifyEcritureExistence)
        {
            if (registreRevision == null)
            {
                throw new ArgumentNullException("registreRevision");
            }

            if (verifyEcritureExistence)
            {
                if (Manager.Maestria.EcritureManager.GetEcriture(registreRevision.IdEcriture, false) == null)
                {
                    throw new ArgumentException(string.Format("L'écriture comptable {0} : {1} n'existe pas !", "Id", registreRevision.IdEcriture));
                }

                // Runs after the existence check, so a missing entry is reported before a
                // duplicate one.
                CheckLienEcritureRegistreRevision(registreRevision.IdEcriture);
            }

            this.CheckOrInitializeDateDebut(registreRevision);
            this.CheckOrInitializeDateFin(registreRevision);

            // Only the empty name is filled; a reviewer already set while the controller is empty
            // keeps its value, because each helper below checks its own property again.
            if (string.IsNullOrEmpty(registreRevision.Reviseur) || string.IsNullOrEmpty(registreRevision.Controleur))
            {
                //Pas possible (pour le moment) de tracer le nom du createur. Cf SICP-5493
                var createurName = "<Administrateur>";
                this.CheckOrInitializeReviseur(registreRevision, createurName);
                this.CheckOrInitializeControleur(registreRevision, createurName);
            }
            this.CheckOrInitializeDateControle(registreRevision);
            this.CheckOrInitializeDateRevision(registreRevision);
            this.CheckOrInitializeCommentaire(registreRevision);
        }

        /// <summary>
        /// Enforces one register per entry on insert: any existing row with the same EC_No makes
        /// the insert fail.
        /// </summary>
        private void CheckLienEcritureRegistreRevision(int idEcriture)
        {
            var criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            var list = GetList(criteria);

            if (list.Any())
            {
                throw new System.ArgumentException(string.Format("Il existe déjà un registre de révision sur l'écriture {0} !", idEcriture));
            }
        }

        private F_REGREVISIONRepository GetNewF_REGREVISIONRepository()
        {
            return new F_REGREVISIONRepository(Context);
        }

        /// <summary>
        /// Starts from GetNewF_REGREVISION, so cbCreateur and cbModification come from the factory
        /// rather than from the model.
        /// </summary>
        private F_REGREVISION Map(RegistreRevision objet, System.Guid? guidCreateur)
        {
            var dto = GetNewF_REGREVISION();

            dto.EC_No = objet.IdEcriture;
            dto.RR_Debut = objet.Debut;
            dto.RR_Fin = objet.Fin;
            dto.RR_Reviseur = objet.Reviseur;
            dto.RR_Commentaire = objet.Commentaire;
            dto.RR_Controleur = objet.Controleur;
            dto.RR_DateRev = objet.DateRevision;
            dto.RR_DateCont = objet.DateControle;
            
            return dto;
        }

        /// <summary>
        /// Returns null for a null row. Null dates become MinDateValue and a null cbModification
        /// becomes DefaultCbModificationValue. UtilisateurCreateur is always null and DateCreation
        /// always MinDateValue, since neither is read from the row.
        /// </summary>
        private RegistreRevision Map(F_REGREVISION objet)
        {
            if (objet == null)
            {
                return null;
            }

            var obj = new RegistreRevision();

            obj.IdEcriture = objet.EC_No;
            obj.Debut = objet.RR_Debut ?? MinDateValue;
            obj.Fin = objet.RR_Fin ?? MinDateValue;
            obj.Reviseur = objet.RR_Reviseur;
            obj.Commentaire = objet.RR_Commentaire;
            obj.Controleur = objet.RR_Controleur;
            obj.DateRevision = objet.RR_DateRev ?? MinDateValue;
            obj.DateControle = objet.RR_DateCont ?? MinDateValue;
            obj.UtilisateurCreateur = null;
            obj.DateCreation = MinDateValue;
            obj.DateModification = objet.cbModification ?? DefaultCbModificationValue;
            return obj;
        }

        #endregion

        #region Private Factories

        private F_REGREVISION GetNewF_REGREVISION()
        {
            // cbCreateur gets a fixed literal and cbModification the current local time passed
            // through TimeWithoutMilliseconds.
            return new F_REGREVISION { cbCreateur = "W100", cbModification = DateTime.Now.TimeWithoutMilliseconds() };
        }

        #endregion
    }
}
