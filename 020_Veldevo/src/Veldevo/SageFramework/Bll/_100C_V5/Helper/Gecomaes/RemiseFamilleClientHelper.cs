/*
 * Converts client family discount rows (F_FAMCLIENT) to and from the RemiseFamilleClient data
 * model, and validates a discount before it is inserted or updated. The read mapping replaces each
 * nullable column with a non-null default and gets the creating user's name from a user cache
 * helper that is created on first use. The write mapping either fills an existing DTO or builds a
 * new one stamped with creation data. Validation looks up the tiers and the family through
 * per-instance dictionaries that keep successful lookups. It then asks the tarif manager whether
 * the code and tiers pair already has a discount.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class RemiseFamilleClientHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance; it is taken only around the lazy
        /// creation of the two dictionaries and the user cache helper.
        /// </summary>
        private static readonly object _locker = new object();
        /// <summary>
        /// Both defaults hold SqlDateTime.MinValue: the first replaces a null cbModification and
        /// the second a null cbCreation.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Per-instance caches keyed by family code and by tiers number, using the default ordinal,
        /// case-sensitive string comparison. Entries are only ever added, so a family or tiers
        /// keeps the state it had when first loaded for the life of this helper.
        /// </summary>
        private Dictionary<string, Famille> _familleDico;
        private Dictionary<string, Tiers> _tiersDico;
        private IUserCacheHelper _userCacheHelper;
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        public RemiseFamilleClientHelper(ISageManager manager)
            : base(manager)
        {
            // This single-item list is the application filter passed with every user-name lookup
            // in GetNomUtilisateurByCbCreationUser.
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }

        private Dictionary<string, Famille> FamilleDico
        {
            get
            {
                // Double-checked initialisation: the unlocked test skips the lock once the
                // dictionary exists, and the test inside the lock stops two threads that both saw
                // null from each creating a dictionary.
                if (_familleDico == null)
                {
                    lock (_locker)
                    {
                        if (_familleDico == null)
                            _familleDico = new Dictionary<string, Famille>();
                    }
                }
                return _familleDico;
            }
        }

        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                // Same double-checked creation as FamilleDico, under the same shared lock.
                if (_tiersDico == null)
                {
                    lock (_locker)
                    {
                        if (_tiersDico == null)
                            _tiersDico = new Dictionary<string, Tiers>();
                    }
                }
                return _tiersDico;
            }
        }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The helper comes from GetNewUserCacheHelper once and is then reused for every
                // row mapped by this instance.
                if (_userCacheHelper == null)
                {
                    lock (_locker)
                    {
                        if (_userCacheHelper == null)
                            _userCacheHelper = GetNewUserCacheHelper();
                    }
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Null strings become empty, a null rate becomes 0 and null dates take the MinValue
        /// defaults, so callers never see null in these fields. Each mapped row makes one user-name
        /// lookup.
        /// </summary>
        public DataModel.RemiseFamilleClient Map(Dal._100C_V5.Dto.F_FAMCLIENT fFamClient)
        {
            var remiseFamilleClient = new DataModel.RemiseFamilleClient
            {
                CodeFamille = fFamClient.FA_CodeFamille ?? string.Empty,
                NumeroTiers = fFamClient.CT_Num ?? string.Empty,
                Remise = fFamClient.FC_Remise ?? decimal.Zero,
                Createur = fFamClient.cbCreateur ?? string.Empty,
                DateModification = fFamClient.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fFamClient.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fFamClient.cbCreationUser)
            };

            return remiseFamilleClient;
        }

        /// <summary>
        /// guidCreateur is recorded only on a newly built DTO, so an update through an existing row
        /// keeps its original creating user. The code and tiers are copied as they are, without the
        /// null-to-empty step of the read mapping.
        /// </summary>
        public Dal._100C_V5.Dto.F_FAMCLIENT Map(DataModel.RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur, Dal._100C_V5.Dto.F_FAMCLIENT fFamClient = null)
        {
            if (fFamClient == null)
            {
                fFamClient = GetNewF_FAMCLIENT();
                fFamClient.cbCreationUser = guidCreateur;
            }

            fFamClient.FA_CodeFamille = remiseFamilleClient.CodeFamille;
            fFamClient.CT_Num = remiseFamilleClient.NumeroTiers;
            // Decimal.Round rounds a midpoint to the even digit: 12.34565 becomes 12.3456 and
            // 12.34575 becomes 12.3458.
            fFamClient.FC_Remise = Decimal.Round(remiseFamilleClient.Remise, 4);

            return fFamClient;
        }

        /// <summary>
        /// The two entry points differ only in the flag, which decides the final existing-discount
        /// rule in CheckInfos.
        /// </summary>
        public void CheckInfosInsert(DataModel.RemiseFamilleClient remiseFamilleClient)
        {
            CheckInfos(remiseFamilleClient, true);
        }
        public void CheckInfosUpdate(DataModel.RemiseFamilleClient remiseFamilleClient)
        {
            CheckInfos(remiseFamilleClient, false);
        }


        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with an ArgumentException that
        /// carries a French message. The order is: required fields, then the tiers must exist and
        /// be a Client, then the family must exist, be of type Detail and not be reported in use,
        /// and last the existing-discount rule.
        /// </summary>
        private void CheckInfos(DataModel.RemiseFamilleClient remiseFamilleClient, bool isInInsert)
        {
            if (remiseFamilleClient == null)
            {
                throw new ArgumentNullException("remiseFamilleClient");
            }

            string numTiers = remiseFamilleClient.NumeroTiers;
            string codeFamille = remiseFamilleClient.CodeFamille;

            if (string.IsNullOrWhiteSpace(numTiers))
            {
                throw new ArgumentException("Le numéro client est requis !");
            }

            if (string.IsNullOrWhiteSpace(codeFamille))
            {
                throw new ArgumentException("Le code famille est requis !");
            }

            // Goes through the cache, so validating many rows for one client queries TiersManager
            // only once.
            Tiers tiers = GetTiers(numTiers);

            if (tiers == null)
            {
                throw new ArgumentException("Le tiers '" + numTiers + "' n'existe pas !");
            }
            else if (!(tiers is Client))
            {
                throw new ArgumentException("Le tiers '" + numTiers + "' n'est pas un client !");
            }

            Famille famille = GetFamille(codeFamille);

            if (famille == null)
            {
                throw new ArgumentException("La famille '" + codeFamille + "' n'existe pas !");
            }
            else if (famille.TypeFamille != TypeFamille.Detail)
            {
                throw new ArgumentException("Le type de la famille '" + codeFamille + "' n'est pas du type " + TypeFamille.Detail.ToString() + " !");
            }
            else if (Manager.CommonManager.UtilitiesManager.IsFamilleInUse(famille))
            {
                throw new ArgumentException("La famille '" + codeFamille + "' est en cours d'utilisation !");
            }

            // Both branches use this lookup for the same pair. An insert must find nothing, and an
            // update must find an existing discount; otherwise the matching message below is
            // thrown.
            var remiseFamilleClient1 = Manager.Gecomaes.TarifManager.GetRemiseFamilleClient(codeFamille, numTiers);

            if (isInInsert)
            {
                if (remiseFamilleClient1 != null)
                {
                    throw new ArgumentException("Il existe déjà une remise sur la famille '" + codeFamille + "' pour le client '" + numTiers + "' !");
                }
            }
            else
            {
                if (remiseFamilleClient1 == null)
                {
                    throw new ArgumentException("Seul le taux de remise peut être modifié lors d'une mise à jour !");
                }
            }
        }

        /// <summary>
        /// A cache miss queries FamilleManager and stores the result only when it is found, so an
        /// unknown code is queried again on every call.
        /// </summary>
        private Famille GetFamille(string codeFamille)
        {
            if (codeFamille == null)
            {
                return null;
            }

            Famille famille = null;
            if (!FamilleDico.TryGetValue(codeFamille, out famille))
            {
                famille = Manager.Gecomaes.FamilleManager.GetFamille(codeFamille);

                if (famille != null)
                {
                    FamilleDico.Add(codeFamille, famille);
                }
            }

            return famille;
        }
        /// <summary>
        /// Same pattern as GetFamille, against TiersManager. A null number returns null before the
        /// cache is touched, since Dictionary keys cannot be null.
        /// </summary>
        private Tiers GetTiers(string numeroTiers)
        {
            if (numeroTiers == null)
            {
                return null;
            }

            Tiers tiers = null;
            if (!TiersDico.TryGetValue(numeroTiers, out tiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);

                if (tiers != null)
                {
                    TiersDico.Add(numeroTiers, tiers);
                }
            }

            return tiers;
        }

        /// <summary>
        /// Starting values for a new row: zero rate, empty keys, creator tag "W100", and the
        /// creation time from DateTime.Now passed through TimeWithoutMilliseconds. The write Map
        /// overwrites the rate and both keys straight after.
        /// </summary>
        private Dal._100C_V5.Dto.F_FAMCLIENT GetNewF_FAMCLIENT()
        {
            var fFamClient = new Dal._100C_V5.Dto.F_FAMCLIENT
            {
                FC_Remise = decimal.Zero,
                CT_Num = string.Empty,
                FA_CodeFamille = string.Empty,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
            };

            return fFamClient;
        }

        /// <summary>
        /// Sends the creation user id together with the constructor's application filter to the
        /// cached helper.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }


        /// <summary>
        /// Called only from UserCacheHelper, the first time a name is needed.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
