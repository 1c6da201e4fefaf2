/*
 * Maps client family discounts between F_FAMCLIENT rows and RemiseFamilleClient, and validates a
 * discount before insert or update. Validation checks, in order: required keys, that the tiers
 * exists and is a Client, and that the family exists, is of Detail type and is not in use. It then
 * checks that an existing discount is absent on insert or present on update. Tiers and family
 * lookups are cached in per-instance dictionaries, so repeated checks for the same codes do not
 * query again.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class RemiseFamilleClientHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The lock is static, so every instance shares it while guarding creation of its own
        /// dictionaries.
        /// </summary>
        private static object _locker = new object();
        private Dictionary<string, Famille> _familleDico = null;
        private Dictionary<string, Tiers> _tiersDico = null;
        private DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        private DateTime MinDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        public RemiseFamilleClientHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        private Dictionary<string, Famille> FamilleDico
        {
            get
            {
                // The lock covers only creation of the empty dictionary. Later lookups and
                // additions go through the dictionary without locking.
                if (_familleDico == null)
                {
                    lock (_locker)
                    {
                        if (_familleDico == null)
                        {
                            _familleDico = new Dictionary<string, Famille>();
                        }
                    }
                }
                return _familleDico;
            }
        }

        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                if (_tiersDico == null)
                {
                    lock (_locker)
                    {
                        if (_tiersDico == null)
                        {
                            _tiersDico = new Dictionary<string, Tiers>();
                        }
                    }
                }
                return _tiersDico;
            }
        }

        public RemiseFamilleClient Map(F_FAMCLIENT fFamClient)
        {
            // Null columns become empty strings or a zero discount. A null modification date and
            // the creation date both become SqlSmallDateTime.MinValue.
            return
                new RemiseFamilleClient()
                {
                    CodeFamille = fFamClient.FA_CodeFamille ?? string.Empty,
                    NumeroTiers = fFamClient.CT_Num ?? string.Empty,
                    Remise = fFamClient.FC_Remise ?? default,
                    Createur = fFamClient.cbCreateur ?? string.Empty,
                    DateModification = fFamClient.cbModification ?? DefaultCbModificationDateValue,
                    DateCreation = MinDateValue,
                    UtilisateurCreateur = null
                };
        }

        /// <summary>
        /// Only the family code, tiers number and discount are written, so an existing row keeps
        /// its other columns.
        /// </summary>
        public F_FAMCLIENT Map(RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur, F_FAMCLIENT fFamClient = null)
        {
            if (fFamClient == null)
            {
                fFamClient = GetNewF_FAMCLIENT();
            }
            fFamClient.FA_CodeFamille = remiseFamilleClient.CodeFamille;
            fFamClient.CT_Num = remiseFamilleClient.NumeroTiers;
            // The discount is rounded to four decimals, so 12.34567 is stored as 12.3457.
            fFamClient.FC_Remise = decimal.Round(remiseFamilleClient.Remise, 4);
            return fFamClient;
        }

        public void CheckInfosInsert(RemiseFamilleClient remiseFamilleClient)
        {
            CheckInfos(remiseFamilleClient, true);
        }

        public void CheckInfosUpdate(RemiseFamilleClient remiseFamilleClient)
        {
            CheckInfos(remiseFamilleClient, false);
        }

        private void CheckInfos(RemiseFamilleClient remiseFamilleClient, bool isInInsert)
        {
            if (remiseFamilleClient == null)
            {
                throw new ArgumentNullException(nameof(remiseFamilleClient));
            }
            var numeroTiers = remiseFamilleClient.NumeroTiers;
            var codeFamille = remiseFamilleClient.CodeFamille;
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentException("Le numéro client est requis !");
            }
            if (string.IsNullOrWhiteSpace(codeFamille))
            {
                throw new ArgumentException("Le code famille est requis !");
            }
            // The tiers is checked before the family, so input with both errors reports the tiers
            // problem first.
            var tiers = GetTiers(numeroTiers);
            if (tiers == null)
            {
                throw new ArgumentException($"Le tiers '{numeroTiers}' n'existe pas !");
            }
            if (!(tiers is Client))
            {
                throw new ArgumentException($"Le tiers '{numeroTiers}' n'est pas un client !");
            }
            var famille = GetFamille(codeFamille);
            if (famille == null)
            {
                throw new ArgumentException($"La famille '{codeFamille}' n'existe pas !");
            }
            if (famille.TypeFamille != TypeFamille.Detail)
            {
                throw new ArgumentException($"Le type de la famille '{codeFamille}' n'est pas du type {TypeFamille.Detail} !");
            }
            // A family in use is refused on update as well as on insert.
            if (Manager.CommonManager.UtilitiesManager.IsFamilleInUse(famille))
            {
                throw new ArgumentException($"La famille '{codeFamille}' est en cours d'utilisation !");
            }
            var existingRemise = Manager.Gecomaes.TarifManager.GetRemiseFamilleClient(codeFamille, numeroTiers);
            // An insert needs no existing discount for the family and client pair, and an update
            // needs one. For example, updating a pair that has no discount throws.
            if (isInInsert)
            {
                if (existingRemise != null)
                {
                    throw new ArgumentException($"Il existe déjà une remise sur la famille '{codeFamille}' pour le client '{numeroTiers}' !");
                }
            }
            else
            {
                if (existingRemise == null)
                {
                    throw new ArgumentException("Seul le taux de remise peut être modifié lors d'une mise à jour !");
                }
            }
        }

        private Famille GetFamille(string codeFamille)
        {
            if (codeFamille == null)
            {
                return null;
            }
            Famille result = null;
            // Only found families are cached, so an unknown code is queried again on every call.
            // Keys compare with the default case-sensitive string comparer.
            if (!FamilleDico.TryGetValue(codeFamille, out result))
            {
                result = Manager.Gecomaes.FamilleManager.GetFamille(codeFamille);
                if (result != null)
                {
                    FamilleDico.Add(codeFamille, result);
                }
            }
            return result;
        }

        private Tiers GetTiers(string numeroTiers)
        {
            if (numeroTiers == null)
            {
                return null;
            }
            Tiers result = null;
            // As with families, a missing tiers is not cached and is looked up again each time.
            if (!TiersDico.TryGetValue(numeroTiers, out result))
            {
                result = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                if (result != null)
                {
                    TiersDico.Add(numeroTiers, result);
                }
            }
            return result;
        }

        /// <summary>
        /// A new row starts with a zero discount, empty keys and the fixed creator code, and Map
        /// then fills the keys and discount.
        /// </summary>
        private F_FAMCLIENT GetNewF_FAMCLIENT()
        {
            return new F_FAMCLIENT()
            {
                FC_Remise = decimal.Zero,
                CT_Num = string.Empty,
                FA_CodeFamille = string.Empty,
                cbCreateur = "W100",
            };
        }
    }
}
