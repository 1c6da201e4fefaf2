using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Interface.Helpers;
using I7_70 = Veldevo.SageFramework.Bll.I7_70.Helper.Common;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Gestion du Enumérés Conditionnement
    /// </summary>
    internal class EnumereConditionnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Helper de cache des utilisateurs
        /// </summary>
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// The list is set once in the constructor and reused for every user-name lookup, so
        /// records are only matched against Gecomaes users.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// Propriété renvoyant la valeur
        /// minimum correcte en base de données pour le champ "cbModification"
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// Propriété renvoyant la valeur
        /// minimum correcte en base de données pour le champ "cbModification"
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="manager">Gestionnaire parent</param>
        public EnumereConditionnementHelper(SageFramework.Common.ISageManager manager) : base(manager)
        {
            // The list is built once per instance rather than allocated for each record mapped.
            _typeApplicationSageCollection = new List<TypeApplicationSage>
        {
            TypeApplicationSage.GestionCommerciale
        };
        }

        /// <summary>
        /// Recherche de la liste des Enumérés conditionnement correspondants aux paramètres passés.
        /// </summary>
        /// <param name="criteria">Criteres de recherche</param>
        /// <param name="orders">Liste des paramètres de tri</param>
        /// <param name="pageNumber">Numéro de la page désiré</param>
        /// <param name="rowsPerPage">Nombre d'entités par page</param>
        /// <returns>Liste des Enumérés conditionnement correspondant aux paramètres</returns>
        internal IList<EnumereConditionnement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<EnumereConditionnement>();
            var repository = GetNewF_ENUMCONDRepository();
            var criterias = Mapper.MapCritereParam(criteria, I7_70.Helper.Common.EntityType.EnumereConditionnement);
            // No default order is applied here, so when orders is null the row order and paging
            // depend on the repository.
            var orders100C = Mapper.MapOrderParam(orders, I7_70.Helper.Common.EntityType.EnumereConditionnement);
            var fUniteConditionnements = repository.GetByCriteria(criterias, orders100C, pageNumber, rowsPerPage);
            // Map returns null for a null row, so the list may contain null entries if the
            // repository yields any.
            fUniteConditionnements.ForEach(o => data.Add(Map(o)));
            return data;
        }

        /// <summary>
        /// Liste scannable des applications de SageLogistique à scanner lors de la récupération des id des utilisateurs  
        /// </summary>
        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        #region Accesseurs/Mutateurs

        /// <summary>
        /// Helper de cache des utilisateurs
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The user cache helper is created on first use and kept for the lifetime of this
                // instance, so name lookups share its cache.
                if (_userCacheHelper == null)
                    _userCacheHelper = GetNewUserCacheHelper();
                return _userCacheHelper;
            }
        }
        #endregion

        #region Chargements

        /// <summary>
        /// Chargement d'une quantité EnumereConditionnement depuis un F_EnumCond
        /// </summary>
        /// <param name="fEnumCond">La ligne de base de données à charger</param>
        private EnumereConditionnement Map(Dal._100C_V5.Dto.F_ENUMCOND fEnumCond)
        {
            // A null row maps to null instead of an object filled with defaults.
            if (fEnumCond == null)
                return null;

            // Null columns map to 0, an empty string, or the SQL minimum date. A missing creation
            // or modification date therefore reads as that minimum rather than as null.
            var enumereConditionnement = new EnumereConditionnement
            {
                Createur = fEnumCond.cbCreateur,
                DateModification = (fEnumCond.cbModification != null) ? (DateTime)fEnumCond.cbModification : DefaultCbModificationDateValue,
                IdConditionnement = fEnumCond.EC_Champ ?? 0,
                Intitule = fEnumCond.EC_Enumere ?? string.Empty,
                Quantite = fEnumCond.EC_Quantite ?? 0,
                CodeEDI = fEnumCond.EC_EdiCode ?? string.Empty,
                DateCreation = (fEnumCond.cbCreation != null) ? (DateTime)fEnumCond.cbCreation : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser((Guid?)fEnumCond.cbCreationUser)
            };

            return enumereConditionnement;

        }

        /// <summary>
        /// Récupère le nom de l'utilisateur correspondant à la valeur "cbCreationUser" passée en paramètre.
        /// </summary>
        /// <param name="cbCreationUser">GUID de l'utilisateur recherché</param>
        /// <returns>Le nom de l'utilisateur</returns>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // Names are resolved only among the applications listed in
            // TypeApplicationSageCollection.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        #endregion

        #region Obtentions de datas

        /// <summary>
        /// Création d'un F_ENUMCONDRepository.
        /// </summary>
        /// <returns>F_ENUMCONDRepository</returns>
        private F_ENUMCONDRepository GetNewF_ENUMCONDRepository()
        {
            // A new repository is created on each call, bound to the current Context.
            return new F_ENUMCONDRepository(Context);
        }
        #endregion

        #region Obtentions de données factorisées

        /// <summary>
        /// Création d'un helper de cache des utilisateurs
        /// </summary>
        /// <returns>Le helper de cache des utilisateurs</returns>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
        #endregion
    }
}
