/*
 * Reads accounting users from F_PROTECTIONCPTA and returns them as UtilisateurSage objects with
 * only Guid and Nom filled. Guid lookups go through the base mapper's GetByCriteria, which is
 * given field names through CompleteStandardFieldDico, while the name lookup sends a where clause
 * to a fresh repository. A user counts as active when Prot_disabled is 0: name reading ignores
 * that filter, while the helper methods and CheckUserCreateurGuid apply it. The insert and write
 * hooks throw, so this mapper only reads.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    /// <summary>
    /// Pour rappel, la communauté contient 2 familles d'utilisateurs :
    ///     - les utilisateurs propres à la comptabilité (qui disposent de droits au mieux sur la comptabilité, alors au pire seulement sur eux-mêmes);
    ///     - les utilisateurs propres à la gestion commerciale (qui disposent de droits au mieux sur la gestion commerciale, alors au pire seulement sur eux-mêmes).
    /// Note : les deux ensembles d'utilisateurs sont complètement hermétiques entre eux.
    /// </summary>
    internal class UserComptaMapper : AbstractMapper<UtilisateurSage, F_PROTECTIONCPTA, F_PROTECTIONCPTARepository>,
                                      IUserNameReader,
                                      IUserComptaHelper
    {
        public UserComptaMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Methodes
        #region Propriétés
        /// <summary>
        /// Passes no criteria to GetByCriteria, so no active-user filter is added here.
        /// </summary>
        internal List<UtilisateurSage> GetAll()
        {
            return GetByCriteria();
        }
        #endregion
        #endregion

        #region IUserNameReader

        /// <summary>
        /// Marks this reader as the accounting one; UserGescomMapper returns GestionCommerciale for
        /// the same interface.
        /// </summary>
        public TypeApplicationSage TypeApplicationSage => TypeApplicationSage.Comptabilite;

        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            // Returns null when the guid is null or when no user matches; disabled users still
            // resolve to a name here.
            string result = null;
            if (guid.HasValue)
            {
                UtilisateurSage user = PrivateGetByGuid(guid);
                if (user != null)
                {
                    result = user.Nom;
                }
            }
            return result;
        }
        #endregion
        #region IUserComptaHelper
        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            return PrivateGetActiveByGuid(userGuid);
        }

        /// <summary>
        /// Uses the where-clause path and builds the result by hand, so unlike MapToBusinessObject
        /// the PROT_Guid value is copied without turning null into Guid.Empty.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            F_PROTECTIONCPTA dbUser = PrivateGetActiveByUserName(userName);
            if (dbUser is null)
            {
                return null;
            }

            return new UtilisateurSage { Guid = dbUser.PROT_Guid, Nom = dbUser.PROT_User };
        }
        #endregion

        #region Methodes privées
        /// <summary>
        /// A null guid or Guid.Empty returns null, meaning no creator. Any other value must belong
        /// to an active accounting user, or an ArgumentException is thrown. When it does, the same
        /// guid is returned unchanged.
        /// </summary>
        internal Guid? CheckUserCreateurGuid(Guid? guidUser)
        {
            // on accepte un user null ou qui ait le
            // guid vide
            if (guidUser is null || guidUser == Guid.Empty)
            {
                return null;
            }

            // il faut vérifier que le guid saisie est bien actif
            UtilisateurSage user = PrivateGetActiveByGuid(guidUser);
            if (user is null)
            {
                throw new ArgumentException($"Il n'existe pas d'utilisateur ayant le guid {guidUser} !");
            }

            return guidUser;
        }

        private List<F_PROTECTIONCPTA> PrivateGetByWhere(string @where = null, List<System.Data.SqlClient.SqlParameter> parameters = null)
        {
            return GetNewRepository().GetByWhere(where, parameters);
        }

        private UtilisateurSage PrivateGetByGuid(Guid? guid)
        {
            if (!guid.HasValue)
            {
                return null;
            }
            // Filters on the Guid property name, which CompleteStandardFieldDico maps to
            // PROT_Guid; there is no Prot_disabled condition, so disabled users are found too.
            return GetByCriteria(new CriteriaComparison(nameof(UtilisateurSage.Guid), ComparisonOperator.Equals, guid)).FirstOrDefault();
        }
        private UtilisateurSage PrivateGetActiveByGuid(Guid? guid)
        {
            if (!guid.HasValue)
            {
                return null;
            }

            // Both conditions must hold: the guid matches and Prot_disabled equals 0.
            // "Prot_disabled" is given as a column name, not as a UtilisateurSage property.
            Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { new CriteriaComparison(nameof(UtilisateurSage.Guid), ComparisonOperator.Equals, guid)
                                                                                   , new CriteriaComparison("Prot_disabled", ComparisonOperator.Equals, 0) });

            return GetByCriteria(crit).FirstOrDefault();
        }
        private F_PROTECTIONCPTA PrivateGetActiveByUserName(string userName)
        {
            // Null, empty or whitespace names return null without querying the database.
            if (string.IsNullOrWhiteSpace(userName))
            {
                return null;
            }

            string whereStatement = "Prot_disabled = 0 and Prot_user=@protUser";
            // The name is sent as the @protUser SqlParameter instead of being written into the
            // where text. If several active rows share the name, FirstOrDefault keeps only the
            // first.
            List<System.Data.SqlClient.SqlParameter> sqlParameters = new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@protUser", userName) };

            return PrivateGetByWhere(whereStatement, sqlParameters).FirstOrDefault();
        }
        #endregion

        #region IMapper<UtilisateurSage>
        protected override F_PROTECTIONCPTARepository GetNewRepository()
        {
            return new F_PROTECTIONCPTARepository(Context);
        }
        #endregion

        #region AbstractMapper<UtilisateurSage, F_PROTECTIONCPTA, F_PROTECTIONCPTARepository>

        /// <summary>
        /// Accounting users carry no free fields, so no InfoLibre list is supplied.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }
        protected override void CompleteCleanProcess()
        {
            base.CompleteCleanProcess();
        }
        /// <summary>
        /// Keys are the UtilisateurSage property names used in criteria, and values are the
        /// matching F_PROTECTIONCPTA columns. Both keys must be present for the guid criteria above
        /// to match.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Guid", nameof(F_PROTECTIONCPTA.PROT_Guid));
            dicoToComplete.Add("Nom", nameof(F_PROTECTIONCPTA.PROT_User));
        }

        /// <summary>
        /// This hook and the two write hooks below throw, so no accounting user can be created or
        /// written through this mapper.
        /// </summary>
        protected override F_PROTECTIONCPTA CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de comptabilité !");
        }
        protected override UtilisateurSage MapToBusinessObject(F_PROTECTIONCPTA dbObject)
        {
            // A null PROT_Guid becomes Guid.Empty, so every user mapped here has a non-null Guid.
            UtilisateurSage blObject = new UtilisateurSage();

            // par rapport au guid, c'est un cas particulier !
            blObject.Guid = dbObject.PROT_Guid ?? Guid.Empty;
            blObject.Nom = dbObject.PROT_User;
            return blObject;
        }
        protected override void MapToDbObject(UtilisateurSage blObject, F_PROTECTIONCPTA dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de comptabilité !");
        }
        protected override void ManageCreationData(F_PROTECTIONCPTA dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de comptabilité !");
        }
        /// <summary>
        /// Returns null because this mapper never updates a user row.
        /// </summary>
        protected override F_PROTECTIONCPTA GetDbObjectWithoutFreeFieldsForUpdate(UtilisateurSage blObject)
        {
            return null;
        }

        #endregion
    }
}
