/*
 * Validates, normalizes, reads and deletes revision-register records keyed by an accounting entry
 * number (EC_No), converting between the RegistreRevision model and F_REGREVISION rows. Both
 * Insert overloads run CheckOrInitializeRegistreRevisionData on each record before mapping it to a
 * row and calling the repository, so a bad start or end date, or an existing register for the same
 * entry, aborts before that record is written. Reads go through GetList, which GetRegistreRevision
 * and the duplicate check both reuse. Each operation builds a fresh repository over the shared
 * Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
	internal class RegistreRevisionHelper : AbstractSageManagerable
	{
	    /// <summary>
	    /// Lower bound for dates: Debut and Fin must be above it, DateControle and DateRevision are
	    /// raised to it, and null row dates read back as it.
	    /// </summary>
	    private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
	    /// <summary>
	    /// Used by Map only when a row has no cbModification stamp.
	    /// </summary>
	    private DateTime DefaultCbModificationValue = SqlSmallDateTime.MinValue;
		public RegistreRevisionHelper(Veldevo.SageFramework.Common.ISageManager manager) :
			base(manager)
		{
		}

	    /// <summary>
	    /// Deletes only the first row whose EC_No matches and throws ArgumentException when none
	    /// exists, so true is returned only after a delete.
	    /// </summary>
	    internal bool DeleteRegistreRevision(int idEcriture)
	    {
	        var repo = GetNewF_REGREVISIONRepository();
	        var dto = repo.GetByWhere($"EC_No = {idEcriture}").FirstOrDefault();
	        if (dto != null)
	        {
	            repo.Delete(dto);
	        }
	        else
	        {
	            throw new ArgumentException();
	        }
	        return true;
	    }

	    /// <summary>
	    /// Falls back to GetAll when the mapper turns the criteria into null, including when no
	    /// criteria are given; otherwise the mapped criteria filter the query. Orders are mapped
	    /// the same way, paging values pass through unchanged, and each row is converted with
	    /// Map(F_REGREVISION).
	    /// </summary>
	    internal List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
	    {
	        var data = new List<RegistreRevision>();
	        var repo = GetNewF_REGREVISIONRepository();
	        var criteriaParam = Mapper.MapCritereParam(criteria, Common.EntityType.RegistreRevision);
	        var ordersParam = Mapper.MapOrderParam(orders, Common.EntityType.RegistreRevision);
	        if (criteriaParam == null)
	        {
	            repo
	                .GetAll(orders: ordersParam, pageNumber: pageNumber, rowsPerPage: rowsPerPage).ForEach(o => { data.Add(Map(o)); });
	        }
            else
	        {
	            repo
	                .GetByCriteria(criteriaParam, orders: ordersParam, pageNumber: pageNumber, rowsPerPage: rowsPerPage).ForEach(o => { data.Add(Map(o)); });
	        }
            return data;
        }

	    internal RegistreRevision GetRegistreRevision(int idEcriture)
	    {
	        var repo = GetNewF_REGREVISIONRepository();
	        var criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
	        // Returns null when no register exists for the entry.
	        return GetList(criteria).FirstOrDefault();
	    }

	    /// <summary>
	    /// Always checks that the entry exists and has no register yet, then inserts one row.
	    /// </summary>
	    internal void Insert(RegistreRevision registreRevision, Guid? guidCreateur)
	    {
	        CheckOrInitializeRegistreRevisionData(registreRevision, guidCreateur, true);
	        var repo = GetNewF_REGREVISIONRepository();
	        repo.Insert(Map(registreRevision, guidCreateur));
	    }

	    /// <summary>
	    /// Each item is checked and inserted in turn, so an exception on one item stops the loop
	    /// after earlier items were already passed to Insert. With verifyEcritureExistence false,
	    /// neither the entry's existence nor an existing register is checked.
	    /// </summary>
	    internal void Insert(List<RegistreRevision> registreRevisionList, Guid? guidCreateurChecked,
	        bool verifyEcritureExistence)
	    {
	        if (registreRevisionList == null)
	        {
	            throw new ArgumentNullException(nameof(registreRevisionList));
	        }
	        registreRevisionList.ForEach(o =>
	        {
	            CheckOrInitializeRegistreRevisionData(o, guidCreateurChecked, verifyEcritureExistence);
	            var repo = GetNewF_REGREVISIONRepository();
	            repo.Insert(Map(o, guidCreateurChecked));
	        });
        }

	    private void CheckOrInitializeDateDebut(RegistreRevision registreRevision)
	    {
	        // Uses <=, so an unset Debut (DateTime.MinValue) and a value equal to the floor, which
	        // is what Map returns for a null RR_Debut, are both rejected.
	        if (registreRevision.Debut <= MinDateValue)
	        {
	            throw new ArgumentException($"Veuillez saisir une date valide dans la propriété {nameof(RegistreRevision)}.{nameof(registreRevision.Debut)} !");
	        }
	    }

        private void CheckOrInitializeDateFin(RegistreRevision registreRevision)
	    {
	        // Same rule as Debut: the floor itself is rejected.
	        if (registreRevision.Fin <= MinDateValue)
	        {
	            throw new ArgumentException($"Veuillez saisir une date valide dans la propriété {nameof(RegistreRevision)}.{nameof(registreRevision.Fin)} !");
	        }
	    }

        /// <summary>
        /// Only a null or empty Reviseur is replaced; a value already set is kept.
        /// </summary>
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
	        // Dates below the floor are raised to it; the rest lose their time of day, so a value
	        // at 14:30 becomes midnight of the same day.
	        if (registreRevision.DateControle < MinDateValue)
	        {
	            registreRevision.DateControle = MinDateValue;
	        }
	        else
	        {
	            registreRevision.DateControle = registreRevision.DateControle.Date;
	        }
	    }

        private void CheckOrInitializeDateRevision(RegistreRevision registreRevision)
	    {
	        // Same clamping and truncation as DateControle.
	        if (registreRevision.DateRevision < MinDateValue)
	        {
                registreRevision.DateRevision = MinDateValue;
	        }
	        else
	        {
	            registreRevision.DateRevision = registreRevision.DateRevision.Date;
	        }
        }        
        
        private void CheckOrInitializeCommentaire(RegistreRevision registreRevision)
	    {
	        // Null becomes empty, so the inserted row never gets a null RR_Commentaire.
	        if (registreRevision.Commentaire == null)
	        {
	            registreRevision.Commentaire = string.Empty;
	        }
        }

        /// <summary>
        /// The entry check runs before the duplicate check, and the date checks throw before any
        /// defaults are written, so a rejected record's names, dates and comment are left as the
        /// caller gave them.
        /// </summary>
        private void CheckOrInitializeRegistreRevisionData(RegistreRevision registreRevision, Guid? guidCreateurChecked, bool verifyEcritureExistence)
	    {
            if (registreRevision == null)
	        {
	            throw new ArgumentNullException(nameof(registreRevision));
	        }
            if (verifyEcritureExistence)
	        {
	            var ecriture = Manager.Maestria.EcritureManager.GetEcriture(registreRevision.IdEcriture, false);
	            if (ecriture == null)
	            {
	                throw new ArgumentException($"L'écriture comptable {nameof(Ecriture.Id)} : {registreRevision.IdEcriture} n'existe pas !");
	            }
	            // Throws when a register already exists for this entry, keeping at most one per
	            // EC_No for inserts that verify.
	            CheckLienEcritureRegistreRevision(registreRevision.IdEcriture);
	        }
	        CheckOrInitializeDateDebut(registreRevision);
            CheckOrInitializeDateFin(registreRevision);
	        // The guard skips work only when both names are set; inside, each helper still
	        // replaces only its own empty value, so a set Reviseur is kept while an empty
	        // Controleur gets the fallback name.
	        if (string.IsNullOrEmpty(registreRevision.Reviseur) || string.IsNullOrEmpty(registreRevision.Controleur))
	        {
	            var createurName = "<Administrateur>";
	            CheckOrInitializeReviseur(registreRevision, createurName);
	            CheckOrInitializeControleur(registreRevision, createurName);
        }
	        CheckOrInitializeDateControle(registreRevision);
            CheckOrInitializeDateRevision(registreRevision);
            CheckOrInitializeCommentaire(registreRevision);
        }

	    private void CheckLienEcritureRegistreRevision(int idEcriture)
	    {
	        var criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
	        if (GetList(criteria).Any())
	        {
	            throw new ArgumentException($"Il existe déjà un registre de révision sur l'écriture {idEcriture} !");
	        }
        }

	    private F_REGREVISIONRepository GetNewF_REGREVISIONRepository()
	    {
	        return new F_REGREVISIONRepository(Context);
	    }

	    /// <summary>
	    /// Starts from GetNewF_REGREVISION so the row carries the creator and modification stamps,
	    /// then copies each model field across unchanged.
	    /// </summary>
	    private F_REGREVISION Map(RegistreRevision objet, Guid? guidCreateur)
	    {
	        var data = GetNewF_REGREVISION();
            data.EC_No = objet.IdEcriture;
            data.RR_Debut = objet.Debut;
            data.RR_Fin = objet.Fin;
            data.RR_Reviseur = objet.Reviseur;
            data.RR_Commentaire = objet.Commentaire;
            data.RR_Controleur = objet.Controleur;
            data.RR_DateRev = objet.DateRevision;
            data.RR_DateCont = objet.DateControle;
	        return data;
	    }

	    /// <summary>
	    /// Null date columns read back as MinDateValue; creator and creation date are not read from
	    /// the row, so they come back as null and MinDateValue.
	    /// </summary>
	    private RegistreRevision Map(F_REGREVISION objet)
	    {
	        if (objet == null)
	        {
	            return null;
	        }
	        var data = new RegistreRevision();
	        data.IdEcriture = objet.EC_No;
	        data.Debut = objet.RR_Debut ?? MinDateValue;
	        data.Fin = objet.RR_Fin ?? MinDateValue;
	        data.Reviseur = objet.RR_Reviseur;
	        data.Commentaire = objet.RR_Commentaire;
	        data.Controleur = objet.RR_Controleur;
	        data.DateRevision = objet.RR_DateRev ?? MinDateValue;
	        data.DateControle = objet.RR_DateCont ?? MinDateValue;
	        data.UtilisateurCreateur = null;
	        data.DateCreation = MinDateValue;
	        data.DateModification = objet.cbModification ?? DefaultCbModificationValue;
            return data;
	    }
	    
	    private F_REGREVISION GetNewF_REGREVISION()
	    {
	        // cbCreateur is fixed and cbModification is the current local time passed through
	        // TimeWithoutMilliseconds.
	        return new F_REGREVISION
	        {
	            cbCreateur = "W100",
	            cbModification = DateTime.Now.TimeWithoutMilliseconds()
	        };
	    }
    }
}
