/*
 * Manages collaborators. Reads and counts always go through an older manager built by FactoryBll.
 * Insert, Update and Delete choose at call time, from Config.UseOM, between helper-holder actors
 * run through ExecuteOnHelperHolder and that older manager. The name lookup builds its own
 * criteria and reuses GetList, so it follows whichever read path GetList uses.
 */
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    internal class CollaborateurManager : AbstractSageManagerable, ICollaborateurManager
    {
        #region Private Fields

        /// <summary>
        /// Each access creates a new FactoryBll and a new older manager; no instance is kept
        /// between calls.
        /// </summary>
        private ICollaborateurManager collaborateurManagerV1 { get { return new FactoryBll(Manager).GetCollaborateurManager(true); } }

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Unlike the parameterless-base managers, this constructor forwards the optional
        /// application-type collection to the base class; null is the default.
        /// </summary>
        public CollaborateurManager(ISageManager manager, IEnumerable<TypeApplicationSage> typeApplicationSageCollection = null) : base(manager, typeApplicationSageCollection) { }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// The id is passed straight to the deletor or to the older manager, with no argument or
        /// existence check at this level.
        /// </summary>
        public void Delete(int id)
        {
            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    helperHolder.CollaborateurDeletor.DeleteCollaborateur(id);
                });
            }
            else
            {
                collaborateurManagerV1.Delete(id);
            }
        }

        public Collaborateur GetCollaborateur(int id)
        {
            return collaborateurManagerV1.GetCollaborateur(id);
        }

        /// <summary>
        /// Both conditions must match, and a null prenom is turned into an empty string rather than
        /// being dropped. For example, nom "ABC" with no prenom searches Nom = "ABC" AND Prenom =
        /// "", so a collaborator whose Prenom is filled in is not found.
        /// </summary>
        public Collaborateur GetCollaborateur(string nom, string prenom = null)
        {
            if (string.IsNullOrEmpty(nom)) { throw new ArgumentNullException("nom"); }

            var criterias = new List<Criteria>();
            criterias.Add(new CriteriaComparison("Nom", ComparisonOperator.Equals, nom));
            criterias.Add(new CriteriaComparison("Prenom", ComparisonOperator.Equals, prenom ?? string.Empty));
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criterias);

            // When several rows match, the first one in the returned order wins; when none match,
            // the result is null.
            return GetList(criteria).FirstOrDefault();
        }

        public int GetCount(Criteria criteria = null)
        {
            return collaborateurManagerV1.GetCount(criteria);
        }

        public IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return collaborateurManagerV1.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// On the helper-holder path, the insert checker runs before the creator guid is resolved,
        /// so an invalid collaborator fails before any creator lookup happens.
        /// </summary>
        public void Insert(Collaborateur collaborateur, Guid? guidCreateur)
        {
            if (collaborateur == null)
            {
                throw new ArgumentNullException("collaborateur");
            }

            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    helperHolder.CollaborateurInsertChecker.CheckOrInitialize(collaborateur);
                    Guid? guidCreateurId = CheckGuidCreateur(guidCreateur, helperHolder);
                    helperHolder.CollaborateurInsertor.InsertCollaborateur(collaborateur, guidCreateurId);
                });
            }
            else
            {
                collaborateurManagerV1.Insert(collaborateur, guidCreateur);
            }
        }

        /// <summary>
        /// A null collaborator throws on both paths; on the helper-holder path, the checker runs
        /// before the updator.
        /// </summary>
        public void Update(Collaborateur collaborateur)
        {
            if (collaborateur == null)
            {
                throw new ArgumentNullException("collaborateur");
            }

            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    helperHolder.CollaborateurUpdateChecker.CheckOrInitialize(collaborateur);
                    helperHolder.CollaborateurUpdator.UpdateCollaborateur(collaborateur);
                });
            }
            else
            {
                collaborateurManagerV1.Update(collaborateur);
            }
        }

        #endregion Public Methods
    }
}
