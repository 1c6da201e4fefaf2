/*
 * Manages revision-register records attached to accounting entries, stored as F_REGREVISION rows
 * keyed by EC_No. Reads go through GetList, which maps the caller's criteria and orders to
 * repository terms and converts each row back into a RegistreRevision. Inserts first run
 * CheckOrInitializeRegistreRevisionData. It rejects missing start or end dates and duplicate entry
 * ids, and, when asked, entries that are unknown or already carry a register. It then fills in the
 * default reviewer, controller, dates and comment before the object is mapped to a new row. User
 * names in both directions come from a lazily created user cache, queried for the accounting
 * application only.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    internal class RegistreRevisionHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Application types passed to every user-name lookup; the constructor fills it with
        /// Comptabilite alone.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Created on first use through the UserCacheHelper property and then reused for the
        /// helper's lifetime.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Lower bound for dates: null database dates map to it on read, and Debut and Fin at or
        /// below it are rejected on insert.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Value given to DateModification when the row's cbModification is null; it starts at the
        /// same minimum as MinDateValue and is never changed here.
        /// </summary>
        private DateTime DefaultCbModificationValue = SqlDateTime.MinValue;


        public RegistreRevisionHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>()
            {
                TypeApplicationSage.Comptabilite
            };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get { return _typeApplicationSageCollection; } }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The first access builds the cache helper, and later accesses return that same
                // instance.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Finds the register of one entry by an EC_No filter and deletes only the first match;
        /// when none exists an ArgumentException without a message is thrown, so true is the only
        /// value ever returned.
        /// </summary>
        internal bool DeleteRegistreRevision(int idEcriture)
        {
            F_REGREVISIONRepository rtp = GetNewF_REGREVISIONRepository();
            Dal._100C_V5.Dto.F_REGREVISION regRevision = rtp.GetByWhere(string.Format("{0} = {1}", "EC_No", idEcriture)).FirstOrDefault();
            if (regRevision != null)
            {
                rtp.Delete(regRevision);
            }
            else
            {
                throw new ArgumentException();
            }
            return true;
        }

        /// <summary>
        /// When the mapped criteria come back null, all rows are read; otherwise the filtered query
        /// runs. The same order list and paging arguments are passed in both cases, and each row is
        /// converted through Map.
        /// </summary>
        internal List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
            int rowsPerPage = 0)
        {
            List<RegistreRevision> data = new List<RegistreRevision>();
            F_REGREVISIONRepository rtp = GetNewF_REGREVISIONRepository();
            Criteria criteriaNew = Mapper.MapCritereParam(criteria, EntityType.RegistreRevision);
            List<Order> orderList = Mapper.MapOrderParam(orders, EntityType.RegistreRevision);
            if (criteriaNew == null)
            {
                var listRegReviewResult = rtp.GetAll(orderList, pageNumber, rowsPerPage);
                listRegReviewResult.ForEach(o => { data.Add(Map(o)); });
            }
            else
            {
                var listRegReviewResult = rtp.GetByCriteria(criteriaNew, orderList, pageNumber,
                    rowsPerPage);
                listRegReviewResult.ForEach(o => { data.Add(Map(o)); });
            }
            return data;
        }

        /// <summary>
        /// Looks up the register of one entry through GetList with an EC_No equality filter, and
        /// gives null when the entry has none.
        /// </summary>
        internal RegistreRevision GetRegistreRevision(int idEcriture)
        {
            GetNewF_REGREVISIONRepository();
            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Validates and completes the object in place, with the entry-existence and
        /// existing-register checks switched on, then inserts it stamped with the creator guid.
        /// </summary>
        internal void Insert(RegistreRevision registreRevision, Guid? guidCreateur)
        {
            CheckOrInitializeRegistreRevisionData(registreRevision, guidCreateur, true);
            F_REGREVISIONRepository rtp = GetNewF_REGREVISIONRepository();
            rtp.Insert(Map(registreRevision, guidCreateur));
        }

        /// <summary>
        /// Duplicate IdEcriture values inside the list are rejected before any row is written. Each
        /// item is then checked and inserted in list order, so a check failing on a later item
        /// throws after earlier items were already passed to Insert.
        /// </summary>
        internal void Insert(List<RegistreRevision> registreRevisionList, Guid? guidCreateurChecked, bool verifyEcritureExistence)
        {
            if (registreRevisionList == null)
            {
                throw new ArgumentNullException("registreRevisionList");
            }
            // Null items are skipped here but still reach the per-item check, which throws
            // ArgumentNullException for them.
            CheckNotManyRegistreRevisionByIdEcriture(registreRevisionList.Where(o => o != null).Select(o => o.IdEcriture).ToList());
            registreRevisionList.ForEach(o =>
            {
                CheckOrInitializeRegistreRevisionData(o, guidCreateurChecked, verifyEcritureExistence);
                F_REGREVISIONRepository rtp = GetNewF_REGREVISIONRepository();
                rtp.Insert(Map(o, guidCreateurChecked));
            });
        }

        private void CheckOrInitializeDateDebut(RegistreRevision registreRevision)
        {
            // A start date equal to the minimum also fails, so default(DateTime) and the minimum
            // itself are both refused.
            if (registreRevision.Debut <= MinDateValue)
            {
                throw new ArgumentException("Veuillez saisir une date valide dans la propriété RegistreRevision.Debut !");
            }
        }

        private void CheckOrInitializeDateFin(RegistreRevision registreRevision)
        {
            if (registreRevision.Fin <= MinDateValue)
            {
                throw new ArgumentException("Veuillez saisir une date valide dans la propriété RegistreRevision.Fin !");
            }
        }

        private void CheckOrInitializeReviseur(RegistreRevision registreRevision, string createurName)
        {
            // A null or empty reviewer falls back to the given creator name; a non-empty value is
            // kept.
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
            // Unlike Debut and Fin, a low control date is accepted. Anything below the minimum is
            // raised to it, and any other value loses its time of day, so an afternoon timestamp
            // is stored as midnight of the same day.
            if (registreRevision.DateControle < MinDateValue)
            {
                registreRevision.DateControle = MinDateValue;
            }
            else
            {
                registreRevision.DateControle = registreRevision.DateControle.Date;
            }
        }

        /// <summary>
        /// Same rule as the control date: below the minimum becomes the minimum, otherwise only the
        /// date part is kept.
        /// </summary>
        private void CheckOrInitializeDateRevision(RegistreRevision registreRevision)
        {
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
            // Stores an empty string instead of null; an empty or whitespace comment is left as
            // is.
            if (registreRevision.Commentaire == null)
            {
                registreRevision.Commentaire = string.Empty;
            }
        }

        /// <summary>
        /// The null check comes first, and entry checks run only when verifyEcritureExistence is
        /// set. Dates are validated before any default is written to the object, so a rejected
        /// start or end date leaves the object unchanged.
        /// </summary>
        private void CheckOrInitializeRegistreRevisionData(RegistreRevision registreRevision, Guid? guidCreateurChecked, bool verifyEcritureExistence)
        {
            if (registreRevision == null)
            {
                throw new ArgumentNullException("registreRevision");
            }
            if (verifyEcritureExistence)
            {
                // The entry must exist; GetEcriture is called with false as its second argument.
                if (Manager.Maestria.EcritureManager.GetEcriture(registreRevision.IdEcriture, false) == null)
                {
                    throw new ArgumentException(string.Format("L'écriture comptable {0} : {1} n'existe pas !", "Id", registreRevision.IdEcriture));
                }
                // Rejects an entry that already has a stored register, by querying GetList for its
                // EC_No.
                CheckLienEcritureRegistreRevision(registreRevision.IdEcriture);
            }
            CheckNotManyRegistreRevisionByIdEcriture(new[] { registreRevision.IdEcriture });
            CheckOrInitializeDateDebut(registreRevision);
            CheckOrInitializeDateFin(registreRevision);
            // The user name is fetched once and used for both roles, and each role is filled only
            // if empty. For example, an object with Reviseur set and Controleur empty gets only
            // Controleur set to the creator's name.
            if (string.IsNullOrEmpty(registreRevision.Reviseur) || string.IsNullOrEmpty(registreRevision.Controleur))
            {
                string viseurControleur = GetNomUtilisateurByCbCreationUser(guidCreateurChecked);
                CheckOrInitializeReviseur(registreRevision, viseurControleur);
                CheckOrInitializeControleur(registreRevision, viseurControleur);
            }
            CheckOrInitializeDateControle(registreRevision);
            CheckOrInitializeDateRevision(registreRevision);
            CheckOrInitializeCommentaire(registreRevision);
        }

        /// <summary>
        /// Counts each id and throws if any appears more than once. For ids 5, 7, 5, the group for
        /// 5 has count 2, so the message includes the text [IdEcriture:5, Nb RegistreRevision=2).
        /// </summary>
        private static void CheckNotManyRegistreRevisionByIdEcriture(IEnumerable<int> NotCleaned)
        {
            var manyRegRevByLinkedIdEcritureCollection = NotCleaned
                .GroupBy(o => o, (key, g) => new Tuple<int, int>(key, g.Count()))
                .Where(o => o.Item2 > 1);

            if (manyRegRevByLinkedIdEcritureCollection.Any())
            {
                string manyRegRevByLinkedIdEcritureCommaSeparated =
                    string.Join(", ", manyRegRevByLinkedIdEcritureCollection.Select(o => string.Format(
                    "[{0}:{1}, Nb {2}={3})", nameof(RegistreRevision.IdEcriture), o.Item1, nameof(RegistreRevision), o.Item2)));

                throw new ArgumentException("Il n'est pas possible d'affecter plusieurs RegistreRevision sur la même Ecriture ! [" + manyRegRevByLinkedIdEcritureCommaSeparated + "]");
            }
        }

        private void CheckLienEcritureRegistreRevision(int idEcriture)
        {
            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            if (GetList(criteria).Any())
            {
                throw new ArgumentException(string.Format("Il existe déjà un registre de révision sur l'écriture {0} !", idEcriture));
            }
        }

        #region Method Basic

        /// <summary>
        /// Each call builds a new repository over the shared Context.
        /// </summary>
        private F_REGREVISIONRepository GetNewF_REGREVISIONRepository()
        {
            return new F_REGREVISIONRepository(Context);
        }

        /// <summary>
        /// Builds a new row whose audit fields come from GetNewF_REGREVISION and whose business
        /// fields come from the object. cbCreationUser is taken from the guid the caller passes,
        /// not from the object.
        /// </summary>
        private Dal._100C_V5.Dto.F_REGREVISION Map(RegistreRevision objet, Guid? guidCreateur)
        {
            Dal._100C_V5.Dto.F_REGREVISION objet2 = GetNewF_REGREVISION();
            {
                objet2.EC_No = objet.IdEcriture;
                objet2.RR_Debut = objet.Debut;
                objet2.RR_Fin = objet.Fin;
                objet2.RR_Reviseur = objet.Reviseur;
                objet2.RR_Commentaire = objet.Commentaire;
                objet2.RR_Controleur = objet.Controleur;
                objet2.RR_DateRev = objet.DateRevision;
                objet2.RR_DateCont = objet.DateControle;
                objet2.cbCreationUser = guidCreateur;
            }
            return objet2;
        }


        /// <summary>
        /// Converts a row back, and a null row gives null. Null dates become MinDateValue, except
        /// cbModification, which uses DefaultCbModificationValue; the creator guid is turned into a
        /// user name through the cache.
        /// </summary>
        private RegistreRevision Map(Dal._100C_V5.Dto.F_REGREVISION objet)
        {
            if (objet != null)
            {
                RegistreRevision registreRevision = new RegistreRevision
                {
                    IdEcriture = objet.EC_No,
                    Debut = objet.RR_Debut ?? MinDateValue,
                    Fin = objet.RR_Fin ?? MinDateValue,
                    Reviseur = objet.RR_Reviseur,
                    Commentaire = objet.RR_Commentaire,
                    Controleur = objet.RR_Controleur,
                    DateRevision = objet.RR_DateRev ?? MinDateValue,
                    DateControle = objet.RR_DateCont ?? MinDateValue,
                    DateCreation = objet.cbCreation ?? MinDateValue,
                    DateModification = objet.cbModification ?? DefaultCbModificationValue,
                    UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser)
                };

                return registreRevision;
            }
            return null;
        }

        /// <summary>
        /// Builds a fresh row with cbCreateur set to a fixed code and both audit timestamps taken
        /// from the current time through TimeWithoutMilliseconds. The two DateTime.Now reads are
        /// separate, so the two stamps can differ.
        /// </summary>
        private Dal._100C_V5.Dto.F_REGREVISION GetNewF_REGREVISION()
        {
            return new Dal._100C_V5.Dto.F_REGREVISION()
            {
                cbCreateur = "W100"
            , cbModification = DateTime.Now.TimeWithoutMilliseconds()
            , cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // Resolves the name for the accounting application only; a null guid is passed to the
            // cache helper as it is.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion
    }
}
