/*
 * Reads commercial-management users from F_PROTECTIONCIAL and returns them either as
 * UtilisateurSage objects or as (guid, name) tuples. Guid lookups use the base mapper's
 * GetByCriteria with the field names from CompleteStandardFieldDico, while name lookups and the
 * tuple listing send a where clause to a fresh repository. A user counts as active when
 * Prot_disabled is 0. Name reading first checks that the commercial-management database is
 * installed and does not filter on that flag. The insert and write hooks throw, so this mapper
 * only reads, like its accounting counterpart.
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
    internal class UserGescomMapper : AbstractMapper<UtilisateurSage, F_PROTECTIONCIAL, F_PROTECTIONCIALRepository>,
                                      IUserNameReader,
                                      IUserGescomHelper
    {
        public UserGescomMapper(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        #region Methodes
        #region Propriétés
        /// <summary>
        /// Sends the where clause and its parameters straight to a fresh repository and turns each
        /// row into a (guid, name) pair. A null PROT_Guid becomes Guid.Empty, the same rule that
        /// MapToBusinessObject follows. Disabled users are included unless the clause filters them
        /// out.
        /// </summary>
        internal List<Tuple<Guid, string>> GetByWhere(string @where = null, List<System.Data.SqlClient.SqlParameter> parameters = null)
        {
            List<Tuple<Guid, string>> result = new List<Tuple<Guid, string>>();
            foreach (F_PROTECTIONCIAL current in PrivateGetByWhere(where, parameters))
            {
                result.Add(new Tuple<Guid, string>(current.PROT_Guid ?? Guid.Empty, current.PROT_User));
            }
            return result;
        }
        /// <summary>
        /// Calls GetByWhere with no clause and no parameters.
        /// </summary>
        internal List<Tuple<Guid, string>> GetAll()
        {
            return GetByWhere();
        }
        #endregion
        #endregion

        #region IUserNameReader

        /// <summary>
        /// Marks this reader as the commercial-management one; UserComptaMapper returns
        /// Comptabilite for the same interface.
        /// </summary>
        public TypeApplicationSage TypeApplicationSage => TypeApplicationSage.GestionCommerciale;

        public string ReadUserNameFromCbCreationUser(Guid? guid)
        {
            // Stays null when the commercial-management database is not installed, since the table
            // is never queried then. Otherwise a null or unknown guid also gives null, and
            // disabled users still resolve to their name.
            string result = null;
            // il faut s'assurer que la gescom est installée !
            if (HelperHolder.DatabaseStructureHelper.HaveGescomInstalled())
            {
                if (guid.HasValue)
                {
                    UtilisateurSage user = PrivateGetByGuid(guid);
                    if (user != null)
                    {
                        result = user.Nom;
                    }
                }
            }
            return result;
        }
        #endregion
        #region IUserGescomHelper
        public UtilisateurSage GetUtilisateurActifByGuid(Guid? userGuid)
        {
            return PrivateGetActiveByGuid(userGuid);
        }

        /// <summary>
        /// Builds the result by hand from the row, so unlike MapToBusinessObject the PROT_Guid
        /// value is copied without turning null into Guid.Empty.
        /// </summary>
        public UtilisateurSage GetUtilisateurActifByName(string userName)
        {
            F_PROTECTIONCIAL dbUser = PrivateGetActiveByUserName(userName);
            if (dbUser is null)
            {
                return null;
            }

            return new UtilisateurSage { Guid = dbUser.PROT_Guid, Nom = dbUser.PROT_User };
        }
        #endregion

        #region Methodes privées
        /// <summary>
        /// A null guid or Guid.Empty returns null, meaning no creator. Any other guid must match an
        /// active commercial-management user, or an ArgumentException is thrown. When it matches,
        /// it is returned unchanged.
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
        /// <summary>
        /// Gets its repository from GetNewF_PROTECTIONCIALRepository, while the base mapper uses
        /// GetNewRepository. Both build an F_PROTECTIONCIALRepository on the same Context.
        /// </summary>
        private List<F_PROTECTIONCIAL> PrivateGetByWhere(string @where = null, List<System.Data.SqlClient.SqlParameter> parameters = null)
        {
            return GetNewF_PROTECTIONCIALRepository().GetByWhere(where, parameters);
        }
        private UtilisateurSage PrivateGetByGuid(Guid? guid)
        {
            if (!guid.HasValue)
            {
                return null;
            }
            // Filters only on the Guid property, which is mapped to PROT_Guid, so disabled users
            // are returned too.
            return GetByCriteria(new CriteriaComparison(nameof(UtilisateurSage.Guid), ComparisonOperator.Equals, guid)).FirstOrDefault();
        }
        private UtilisateurSage PrivateGetActiveByGuid(Guid? guid)
        {
            if (!guid.HasValue)
            {
                return null;
            }

            // Matches the guid and requires Prot_disabled = 0, a condition given by column name
            // rather than by UtilisateurSage property.
            Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { new CriteriaComparison(nameof(UtilisateurSage.Guid), ComparisonOperator.Equals, guid)
                                                                                   , new CriteriaComparison("Prot_disabled", ComparisonOperator.Equals, 0) });

            return GetByCriteria(crit).FirstOrDefault();
        }
        private F_PROTECTIONCIAL PrivateGetActiveByUserName(string userName)
        {
            // A blank or null name gives null without a database round trip.
            if (string.IsNullOrWhiteSpace(userName))
            {
                return null;
            }

            string whereStatement = "Prot_disabled = 0 and Prot_user=@protUser";
            // The user name goes in as the @protUser SqlParameter; only the first active row with
            // that name is kept.
            List<System.Data.SqlClient.SqlParameter> sqlParameters = new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@protUser", userName) };

            return PrivateGetByWhere(whereStatement, sqlParameters).FirstOrDefault();
        }
        #endregion

        #region IMapper<UtilisateurSage>
        private F_PROTECTIONCIALRepository GetNewF_PROTECTIONCIALRepository()
        {
            return new F_PROTECTIONCIALRepository(Context);
        }

        protected override F_PROTECTIONCIALRepository GetNewRepository()
        {
            return new F_PROTECTIONCIALRepository(Context);
        }
        #endregion

        #region AbstractMapper<UtilisateurSage, F_PROTECTIONCIAL, F_PROTECTIONCIALRepository>

        /// <summary>
        /// No free fields exist for these users, so no InfoLibre list is returned.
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
        /// Registers the UtilisateurSage property names that the guid criteria use, together with
        /// their F_PROTECTIONCIAL columns.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Guid", nameof(F_PROTECTIONCIAL.PROT_Guid));
            dicoToComplete.Add("Nom", nameof(F_PROTECTIONCIAL.PROT_User));
        }

        /// <summary>
        /// This hook and the two write hooks below throw, so no commercial-management user can be
        /// created or written here.
        /// </summary>
        protected override F_PROTECTIONCIAL CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de gestion commerciale !");
        }
        protected override UtilisateurSage MapToBusinessObject(F_PROTECTIONCIAL dbObject)
        {
            // A null PROT_Guid is stored as Guid.Empty, so every user mapped here has a non-null
            // Guid.
            UtilisateurSage blObject = new UtilisateurSage();

            // par rapport au guid, c'est un cas particulier !
            blObject.Guid = dbObject.PROT_Guid ?? Guid.Empty;
            blObject.Nom = dbObject.PROT_User;
            return blObject;
        }
        protected override void MapToDbObject(UtilisateurSage blObject, F_PROTECTIONCIAL dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de gestion commerciale !");
        }
        protected override void ManageCreationData(F_PROTECTIONCIAL dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible d'injecter des utilisateurs de gestion commerciale !");
        }
        /// <summary>
        /// Returns null because this mapper never updates a user row.
        /// </summary>
        protected override F_PROTECTIONCIAL GetDbObjectWithoutFreeFieldsForUpdate(UtilisateurSage blObject)
        {
            return null;
        }

        #endregion
    }
}
