/*
 * Builds the manager and helper objects the business layer works through, choosing for each one
 * the implementation class that matches the Sage version in the shared configuration. FactoryBll
 * keeps one ISageManager and passes it to most of the objects it creates, and it reads the
 * configuration from that manager's SageConfig on every access. Most getters first require a
 * non-null configuration and then switch on VersionSage, where several versions usually share one
 * class. A null configuration and any version that a switch does not list both end in the same
 * NotImplementedException. Some getters skip the switch and return one class for every version,
 * and three getters check the UseOM flag before looking at the version. Every call constructs a
 * new object, and nothing is cached between calls.
 */
using System;
using SageFramework2.Common;
using Veldevo.SageFramework.Bll._100C.Manager;
using Veldevo.SageFramework.Bll._100C.Manager.Common;
using Veldevo.SageFramework.Bll._100C.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C.Manager.Maestria;
using Veldevo.SageFramework.Bll._100C_V10.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V2.Manager;
using Veldevo.SageFramework.Bll._100C_V2.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V2.Manager.Maestria;
using Veldevo.SageFramework.Bll._100C_V3.Manager;
using Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V3.Manager.Maestria;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Bll._100C_V5.Manager;
using Veldevo.SageFramework.Bll._100C_V5.Manager.Common;
using Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria;
using Veldevo.SageFramework.Bll._100C_V6.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V6.Manager.Maestria;
using Veldevo.SageFramework.Bll._100C_V7.Manager;
using Veldevo.SageFramework.Bll._100C_V7.Manager.Maestria;
using Veldevo.SageFramework.Bll._100C_V8.Manager;
using Veldevo.SageFramework.Bll._100C_V8.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V9.Manager;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Bll.I7_70.Manager;
using Veldevo.SageFramework.Bll.I7_70.Manager.Common;
using Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Manager.Maestria;
using Veldevo.SageFramework.Bll.I8_01.Helper.Maestria;
using Veldevo.SageFramework.Bll.I8_01.Manager.Maestria;
using SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.Managers;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.BL._100C;
using SageFramework2.BL._100C_V5;
using SageFramework2.BL.I7_70;
using CategorieComptableManager = SageFramework2.Managers.CategorieComptableManager;
using ConditionLivraisonManager = SageFramework2.Managers.ConditionLivraisonManager;
using DossierManager = SageFramework2.Managers.DossierManager;
using EcritureManager = SageFramework2.Managers.EcritureManager;
using GammeManager = SageFramework2.Managers.GammeManager;
using RegistreRevisionManager = SageFramework2.Managers.RegistreRevisionManager;
using SoucheManager = SageFramework2.Managers.SoucheManager;

namespace Veldevo.SageFramework.Bll.Factory
{
    /// <summary>
    /// Only code inside this assembly can create it. Each instance depends on the ISageManager
    /// given at construction, and none of its getters changes state, so the getters can be called
    /// in any order and any number of times.
    /// </summary>
    internal sealed class FactoryBll
    {
        #region Constructor

        /// <summary>
        /// Rejects a null manager here, so the getters can read Manager without their own check.
        /// The configuration is not checked at this point: a manager whose SageConfig is null is
        /// accepted and only fails later, when a getter that calls
        /// ThrowNotImplementedExceptionIfConfigNull runs.
        /// </summary>
        internal FactoryBll(ISageManager sageManager)
        {
            if (sageManager == null)
            {
                throw new ArgumentNullException("sageManager");
            }

            Manager = sageManager;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads Manager.SageConfig again on every access instead of storing it, so the next getter
        /// call sees a configuration the manager has swapped. Within one getter, the null check,
        /// the UseOM test and the switch each read it separately.
        /// </summary>
        private Veldevo.SageFramework.DataModel.ISageConfig Config
        {
            get
            {
                return Manager.SageConfig;
            }
        }

        /// <summary>
        /// A get-only auto property, assigned once in the constructor. The same instance is passed
        /// unchanged into every manager that takes it, so all the objects this factory creates
        /// share one ISageManager.
        /// </summary>
        private ISageManager Manager
        {
            get;
        }


        #endregion

        #region Methods

        /// <summary>
        /// This is the only getter that hands over the configuration itself rather than the
        /// manager. It runs neither the null check nor a version switch, so whatever Config
        /// returns, null included, goes straight to the ConnectionManager constructor.
        /// </summary>
        public IConnectionManager GetConnectionManager()
        {
            return new ConnectionManager(Config);
        }

        /// <summary>
        /// Has no null check and no version switch. The SQL manager receives the shared
        /// ISageManager for every configuration.
        /// </summary>
        public ISqlManager GetSqlManager()
        {
            return new SqlManager(Manager);
        }

        /// <summary>
        /// Returns one of six classes, chosen by the version group the value falls into. Example:
        /// V100C_V10 falls into the last group and gets the _100C_V9 class, while V100C shares the
        /// I7_70 class with VI7_70 and VI8_01. Each group ends in a return, so control never runs
        /// on into the next group.
        /// </summary>
        internal Veldevo.SageFramework.Common.IDossierCommercialManager GetDossierCommercialManager()
        {
            // This check must run before the switch. Otherwise, reading VersionSage from a null
            // configuration would raise a NullReferenceException instead of the
            // NotImplementedException that callers get for an unsupported version.
            ThrowNotImplementedExceptionIfConfigNull();

            switch (Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                    return new I7_70.Manager.DossierCommercialManager(Manager);
                case VersionSage.V100C_V2:
                    return new _100C_V2.Manager.DossierCommercialManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V3.Manager.DossierCommercialManager(Manager);
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                    return new _100C_V5.Manager.DossierCommercialManager(Manager);
                case VersionSage.V100C_V7:
                    return new _100C_V7.Manager.DossierCommercialManager(Manager);
                case VersionSage.V100C_V8:
                    return new _100C_V8.Manager.DossierCommercialManager(Manager);
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V9.Manager.DossierCommercialManager(Manager);
                // Handles any VersionSage value that no case above lists. If a version is added to
                // the enum, every switch in this class needs a case for it, or that getter will
                // throw for the new version.
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Uses four classes. V100C_V3 and V100C_V4 reuse the _100C_V2 user manager, and every
        /// listed version from V100C_V7 through V100C_V12_10 uses the _100C_V7 one.
        /// </summary>
        public IUserManager GetUserManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                    return new I7_70.Manager.UserManager(Manager);

                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V2.Manager.UserManager(Manager);

                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                    return new _100C_V5.Manager.UserManager(Manager);

                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V7.Manager.UserManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }
        /// <summary>
        /// Uses only two classes: the I7_70 one for VI7_70 and VI8_01, and the _100C one for V100C
        /// and every later listed version.
        /// </summary>
        public IInfoLibreManager GetInfoLibreManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.InfoLibreManager(Manager);

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C.Manager.InfoLibreManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }
        /// <summary>
        /// Unlike the managers, the date holders take no constructor argument. Their namespaces are
        /// written in full from SageFramework2.BL because, inside this namespace, a bare I7_70 or
        /// _100C prefix resolves to the Veldevo.SageFramework.Bll namespaces of the same name.
        /// </summary>
        internal IDateValuesHolder GetDateValuesHolder()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (Config.VersionSage)
            {
                // Three ranges: the I7_70 holder up to VI8_01, the _100C holder for V100C through
                // V100C_V4, and the _100C_V5 holder from V100C_V5 onward.
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new SageFramework2.BL.I7_70.DateValuesHolder();

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new SageFramework2.BL._100C.DateValuesHolder();

                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new SageFramework2.BL._100C_V5.DateValuesHolder();
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Uses one class for all fifteen listed versions. The switch still matters, because it
        /// sends every unlisted VersionSage value to the default branch and its exception.
        /// </summary>
        public IUtilitiesManager GetUtilitiesManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.UtilitiesManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Splits at V100C: the I7_70 date manager serves VI7_70 and VI8_01, and the _100C one
        /// serves V100C onward. Neither constructor receives the shared manager.
        /// </summary>
        public IDateManager GetDateManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.Common.DateManager();

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C.Manager.Common.DateManager();

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// One class for all listed versions, like GetUtilitiesManager. The switch only filters out
        /// unlisted values.
        /// </summary>
        public IRisqueManager GetRisqueManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.RisqueManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// The same single-class pattern: every listed version gets the I7_70 Common periodicity
        /// manager, and anything else throws.
        /// </summary>
        public IPeriodiciteManager GetPeriodiciteManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.PeriodiciteManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Another single-class switch. A version missing from the list throws even though all
        /// listed ones share the same class.
        /// </summary>
        public IDeviseManager GetDeviseManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.DeviseManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Has no switch, so once the configuration is non-null, any version, including one that no
        /// switch lists, gets this manager. The name resolves through the alias to
        /// SageFramework2.Managers.DossierManager.
        /// </summary>
        public IDossierManager GetDossierManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new DossierManager(Manager);
        }

        /// <summary>
        /// The single-class pattern again. Every listed version builds the I7_70 Common
        /// service-contact manager.
        /// </summary>
        public IServiceContactManager GetServiceContactManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.ServiceContactManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// The single-class pattern again, built from the I7_70 Common namespace.
        /// </summary>
        public ITypeContactManager GetTypeContactManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.TypeContactManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Has no version switch. Any non-null configuration gets the same class, whatever its
        /// VersionSage value.
        /// </summary>
        public IContactTiersManager GetContactTiersManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new ContactTiersManager(Manager);
        }

        /// <summary>
        /// The split falls between V100C_V5 and V100C_V6. V5 still uses the I7_70 class, even
        /// though the class that replaces it lives in the _100C_V5 namespace.
        /// </summary>
        public IModeleReglementManager GetModeleReglementManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I7_70.Manager.Common.ModeleReglementManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Common.ModeleReglementManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Independent of the version. Only the null check applies before the shared manager is
        /// passed on.
        /// </summary>
        public IPaysManager GetPaysManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new PaysManager(Manager);
        }

        /// <summary>
        /// Uses the same split as GetModeleReglementManager. V100C_V5 and earlier versions use the
        /// I7_70 Common class, and V100C_V6 and later use the _100C_V5 Common class.
        /// </summary>
        public IReglementTiersManager GetReglementTiersManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I7_70.Manager.Common.ReglementTiersManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Common.ReglementTiersManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// No switch. A non-null configuration of any version gets this class.
        /// </summary>
        public ITiersManager GetTiersManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new TiersManager(Manager);
        }

        /// <summary>
        /// The single-class switch pattern: every listed version builds the I7_70 Common
        /// database-structure manager.
        /// </summary>
        public IDatabaseStructureManager GetDatabaseStructureManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.DatabaseStructureManager(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public IStatistiqueManager GetStatistiqueManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new StatistiqueManager(Manager);
        }

        /// <summary>
        /// Independent of the version, behind the null check, like GetStatistiqueManager.
        /// </summary>
        public IStatistiqueTiersManager GetStatistiqueTiersManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new StatistiqueTiersManager(Manager);
        }

        /// <summary>
        /// Skips the configuration null check, so it returns a manager even when SageConfig is
        /// null.
        /// </summary>
        public INiveauAnalyseManager GetNiveauAnalyseManager()
        {
            return new NiveauAnalyseManager(Manager);
        }

        /// <summary>
        /// The global:: prefix starts name lookup at the root, so SageFramework2 and Veldevo are
        /// not resolved against the enclosing Veldevo.SageFramework namespaces. This getter has no
        /// null check and no switch.
        /// </summary>
        public global::Veldevo.SageFramework.Common.IRoutageReceptionFactureElectroniqueManager GetRoutageReceptionFactureElectroniqueManager()
        {
            return new global::SageFramework2.Managers.RoutageReceptionFactureElectroniqueManager(Manager);
        }

        /// <summary>
        /// Same V5/V6 split as the reglement managers above, but from the Maestria namespaces.
        /// V100C_V5 still gets the I7_70 class.
        /// </summary>
        public IModeReglementManager GetModeReglementManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I7_70.Manager.Maestria.ModeReglementManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Maestria.ModeReglementManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public IPlanAnalytiqueManager GetPlanAnalytiqueManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new PlanAnalytiqueManager(Manager);
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public ICompteAnalytiqueManager GetCompteAnalytiqueManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new CompteAnalytiqueManager(Manager);
        }

        /// <summary>
        /// Four classes, chosen by version only. Example: V100C_V2 shares the _100C class with
        /// V100C, V100C_V4 gets the _100C_V3 class, and V100C_V12_10 gets the _100C_V5 class.
        /// </summary>
        public ICompteGeneralManager GetCompteGeneralManager(bool ignoreUseOM = false)
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.Maestria.CompteGeneralManager(Manager);

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                    return new _100C.Manager.Maestria.CompteGeneralManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V3.Manager.Maestria.CompteGeneralManager(Manager);

                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Maestria.CompteGeneralManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Resolves through the alias to SageFramework2.Managers.EcritureManager, whatever the
        /// version.
        /// </summary>
        public IEcritureManager GetEcritureManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new EcritureManager(Manager);
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public IJournalManager GetJournalManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new JournalManager(Manager);
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public ITaxeManager GetTaxeManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new TaxeManager(Manager);
        }

        /// <summary>
        /// Three ranges: the I7_70 class up to V100C_V5, the _100C_V5 class for V100C_V6 and
        /// V100C_V7, and the _100C_V7 class from V100C_V8 on. The namespace suffix sits one or more
        /// steps below the first version that uses it.
        /// </summary>
        public IBanqueTiersManager GetBanqueTiersManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I7_70.Manager.Maestria.BanqueTiersManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                    return new _100C_V5.Manager.Maestria.BanqueTiersManager(Manager);

                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V7.Manager.Maestria.BanqueTiersManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// When UseOM is set and the caller leaves ignoreUseOM false, the SageFramework2 bank
        /// manager is returned for any version, even one the switch does not list. Passing true
        /// forces the version-specific class. Example: with UseOM true and V100C_V3, the default
        /// call gives SageFramework2.Managers.BanqueManager, while ignoreUseOM = true gives the
        /// I8_01 Maestria class.
        /// </summary>
        public IBanqueManager GetBanqueManager(bool ignoreUseOM = false)
        {
            ThrowNotImplementedExceptionIfConfigNull();

            // This reads Config.UseOM, so it depends on the null check just above having passed.
            if (Config.UseOM && !ignoreUseOM)
            {
                return new SageFramework2.Managers.BanqueManager(Manager);
            }

            // Reached only when UseOM is false or the caller set ignoreUseOM. Here VI7_70 is the
            // only version that gets the I7_70 class, and VI8_01 through V100C_V5 share the I8_01
            // one.
            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                    return new I7_70.Manager.Maestria.BanqueManager(Manager);

                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I8_01.Manager.Maestria.BanqueManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                    return new _100C_V5.Manager.Maestria.BanqueManager(Manager);

                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V7.Manager.Maestria.BanqueManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Four ranges. V100C_V6 alone uses the _100C_V5 class, and V100C_V7 onward uses the
        /// _100C_V6 class, so the namespace again sits one step below the first version that uses
        /// it.
        /// </summary>
        public ICompteBancaireManager GetCompteBancaireManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                    return new I7_70.Manager.Maestria.CompteBancaireManager(Manager);

                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I8_01.Manager.Maestria.CompteBancaireManager(Manager);

                case VersionSage.V100C_V6:
                    return new _100C_V5.Manager.Maestria.CompteBancaireManager(Manager);

                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V6.Manager.Maestria.CompteBancaireManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// The single-class switch pattern, built from the I7_70 Maestria namespace for every
        /// listed version.
        /// </summary>
        public IStructureCompteManager GetStructureCompteManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Maestria.StructureCompteManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Three ranges: the I7_70 class up to V100C, the _100C_V2 class for V100C_V2 through
        /// V100C_V4, and the _100C_V5 class from V100C_V5 onward.
        /// </summary>
        public IContactBanqueManager GetContactBanqueManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                    return new I7_70.Manager.Maestria.ContactBanqueManager(Manager);

                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V2.Manager.Maestria.ContactBanqueManager(Manager);

                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Maestria.ContactBanqueManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        
        /// <summary>
        /// Resolves through the alias to SageFramework2.Managers.RegistreRevisionManager. The
        /// version is not consulted.
        /// </summary>
        public IRegistreRevisionManager GetRegistreRevisionManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new RegistreRevisionManager(Manager);
        }

        /// <summary>
        /// The method name differs from the interface it returns. Selection is independent of the
        /// version, behind the null check.
        /// </summary>
        public IMentionExonerationTaxeManager GetMentionExonerationManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new MentionExonerationTaxeManager(Manager);
        }

        /// <summary>
        /// Resolves through the alias to SageFramework2.Managers.CategorieComptableManager for
        /// every version.
        /// </summary>
        public ICategorieComptableManager GetCategorieComptableManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new CategorieComptableManager(Manager);
        }

        #region GeComaes

        /// <summary>
        /// The single-class switch pattern. Writing this.Manager makes no difference; it is the
        /// same shared manager the other getters pass.
        /// </summary>
        public ICategorieTarifaireManager GetCategorieTarifaireManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Gecomaes.CategorieTarifaireManager(this.Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Resolves through the alias to SageFramework2.Managers.ConditionLivraisonManager,
        /// whatever the version.
        /// </summary>
        public IConditionLivraisonManager GetConditionLivraisonManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new ConditionLivraisonManager(Manager);
        }

        /// <summary>
        /// Splits between V100C_V2 and V100C_V3. Versions up to V2 use the I7_70 class, and V3
        /// onward uses the _100C_V3 class.
        /// </summary>
        public IModeExpeditionManager GetModeExpeditionManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                    return new I7_70.Manager.Gecomaes.ModeExpeditionManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V3.Manager.Gecomaes.ModeExpeditionManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }
        #region AdresseLivraison

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public IAdresseLivraisonManager GetAdresseLivraisonManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new AdresseLivraisonManager(Manager);
        }

        #endregion

        /// <summary>
        /// Uses the V5/V6 split: V100C_V5 and earlier get the I7_70 class, and V100C_V6 and later
        /// get the _100C_V5 class.
        /// </summary>
        public IFamilleManager GetFamilleManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new I7_70.Manager.Gecomaes.FamilleManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Gecomaes.FamilleManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }

        }
        #region Articles

        /// <summary>
        /// Uses five case groups but only four distinct classes. The V6–V7 group and the V8-onward
        /// group both build the _100C_V5 class, so, for example, V100C_V7 and V100C_V11 get the
        /// same type. VI8_01 is the only version that uses the I8_01 class.
        /// </summary>
        public IArticleManager GetArticleManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                    return new I7_70.Manager.Gecomaes.ArticleManager(Manager);

                case VersionSage.VI8_01:
                    return new I8_01.Manager.Gecomaes.ArticleManager(Manager);

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new _100C.Manager.Gecomaes.ArticleManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                    return new _100C_V5.Manager.Gecomaes.ArticleManager(Manager);

                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Gecomaes.ArticleManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }
        #endregion
        /// <summary>
        /// Resolves through the alias to SageFramework2.Managers.GammeManager for every version.
        /// </summary>
        public IGammeManager GetGammeManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new GammeManager(Manager);
        }

        /// <summary>
        /// Three ranges: the I7_70 class for VI7_70 and VI8_01, the _100C class for V100C through
        /// V100C_V5, and the _100C_V5 class from V100C_V6.
        /// </summary>
        public IStockManager GetStockManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.Gecomaes.StockManager(Manager);

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new _100C.Manager.Gecomaes.StockManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Gecomaes.StockManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }
        #region Fichiers liés

        /// <summary>
        /// Five ranges. VI8_01 and V100C share the I8_01 class, V100C_V2 alone uses the _100C_V2
        /// one, V3 and V4 use _100C_V3, and V5 onward uses _100C_V5.
        /// </summary>
        public IFichierLieManager GetFichierLieManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                    return new I7_70.Manager.Gecomaes.FichierLieManager(Manager);

                case VersionSage.VI8_01:
                case VersionSage.V100C:
                    return new I8_01.Manager.Gecomaes.FichierLieManager(Manager);

                case VersionSage.V100C_V2:
                    return new _100C_V2.Manager.Gecomaes.FichierLieManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V3.Manager.Gecomaes.FichierLieManager(Manager);

                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Manager.Gecomaes.FichierLieManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// No switch. Any non-null configuration gets the same file manager.
        /// </summary>
        public IFileManager GetFileManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new FileManager(Manager);
        }
        #endregion

        /// <summary>
        /// The most fragmented of the payment switches, with seven classes. Example: V100C_V5 alone
        /// uses the _100C_V5 class, V100C_V7 uses the _100C_V6 class, and V100C_V9 uses the
        /// _100C_V8 class.
        /// </summary>
        public IReglementDocumentManager GetReglementDocumentManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.Gecomaes.ReglementDocumentManager(Manager);

                case VersionSage.V100C:
                    return new _100C.Manager.Gecomaes.ReglementDocumentManager(Manager);

                case VersionSage.V100C_V2:
                    return new _100C_V2.Manager.Gecomaes.ReglementDocumentManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V3.Manager.Gecomaes.ReglementDocumentManager(Manager);

                case VersionSage.V100C_V5:
                    return new _100C_V5.Manager.Gecomaes.ReglementDocumentManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                    return new _100C_V6.Manager.Gecomaes.ReglementDocumentManager(Manager);

                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V8.Manager.Gecomaes.ReglementDocumentManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Every V100C value builds the _100C class, in either of the two case groups, so only
        /// VI7_70 and VI8_01 get a different type, from the I7_70 namespace.
        /// </summary>
        public ITarifManager GetTarifManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.Gecomaes.TarifManager(Manager);

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                    return new _100C.Manager.Gecomaes.TarifManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C.Manager.Gecomaes.TarifManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Like every getter, it builds a fresh reader per call. All listed versions share the
        /// _100C_V5 Gecomaes helper class.
        /// </summary>
        public IPrixUnitaireReader GetNewPrixUnitaireReader()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V5.Helper.Gecomaes.PrixUnitaireReader(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Works like GetBanqueManager. With UseOM on and ignoreUseOM false, the SageFramework2
        /// collaborator manager is returned for any version. Otherwise the switch picks among five
        /// classes.
        /// </summary>
        public ICollaborateurManager GetCollaborateurManager(bool ignoreUseOM = false)
        {
            ThrowNotImplementedExceptionIfConfigNull();

            if (Config.UseOM && !ignoreUseOM)
            {
                return new SageFramework2.Managers.CollaborateurManager(Manager, null);
            }

            // Example: V100C_V5 and V100C_V6 each have a class of their own, while V100C_V8 falls
            // into the last group and gets the _100C_V7 class.
            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                    return new I7_70.Manager.Gecomaes.CollaborateurManager(Manager);

                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V2.Manager.Gecomaes.CollaborateurManager(Manager);

                case VersionSage.V100C_V5:
                    return new _100C_V5.Manager.Gecomaes.CollaborateurManager(Manager);

                case VersionSage.V100C_V6:
                    return new _100C_V6.Manager.Gecomaes.CollaborateurManager(Manager);

                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V7.Manager.Gecomaes.CollaborateurManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Works like the other UseOM getters. The flag, unless overridden by ignoreUseOM, sends
        /// every version to SageFramework2.Managers.DocumentManager before the switch is consulted.
        /// </summary>
        public IDocumentManager GetDocumentManager(bool ignoreUseOM = false)
        {
            ThrowNotImplementedExceptionIfConfigNull();

            if (Config.UseOM && !ignoreUseOM)
            {
                return new SageFramework2.Managers.DocumentManager(Manager);
            }

            // Has ten classes. Example: V100C_V10 still gets the _100C_V8 document manager, while
            // V100C_V11, V100C_V12 and V100C_V12_10 get the _100C_V10 one.
            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                    return new I7_70.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.VI8_01:
                    return new I8_01.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C:
                    return new _100C.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V2:
                    return new _100C_V2.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V3.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V5:
                    return new _100C_V5.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V6:
                    return new _100C_V6.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V7:
                    return new _100C_V7.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                    return new _100C_V8.Manager.Gecomaes.DocumentManager(Manager);

                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V10.Manager.Gecomaes.DocumentManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Skips the configuration null check and the version switch, so it works even when
        /// SageConfig is null.
        /// </summary>
        public IDocumentPeppolManager GetDocumentPeppolManager()
        {
            return new DocumentPeppolManager(Manager);
        }

        /// <summary>
        /// Internal, so it is callable only within this assembly. The name resolves through the
        /// alias to SageFramework2.Managers.SoucheManager.
        /// </summary>
        internal ISoucheManager GetSoucheManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new SoucheManager(Manager);
        }

        /// <summary>
        /// Five ranges. Example: V100C_V2 shares the _100C class with V100C, V100C_V10 gets the
        /// _100C_V6 class, and V100C_V11 onward gets the _100C_V10 class.
        /// </summary>
        public IAbonnementManager GetAbonnementManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                    return new I7_70.Manager.Gecomaes.AbonnementManager(Manager);

                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                    return new _100C.Manager.Gecomaes.AbonnementManager(Manager);

                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                    return new _100C_V3.Manager.Gecomaes.AbonnementManager(Manager);

                case VersionSage.V100C_V5:
                    return new _100C_V5.Manager.Gecomaes.AbonnementManager(Manager);

                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                    return new _100C_V6.Manager.Gecomaes.AbonnementManager(Manager);

                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new _100C_V10.Manager.Gecomaes.AbonnementManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// The return type is written with global:: so that name lookup starts at the root. Every
        /// listed version builds the I7_70 Common preference manager.
        /// </summary>
        public global::Veldevo.SageFramework.Common.IPreferenceManager GetPreferencesManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new I7_70.Manager.Common.PreferenceManager(Manager);

                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public ICalendrierManager GetCalendrierManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new CalendrierManager(Manager);
        }

        /// <summary>
        /// Independent of the version, behind the null check.
        /// </summary>
        public ITransformationDocumentManager GetTransformationDocumentManager()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            return new TransformationDocumentManager(Manager);
        }

        /// <summary>
        /// Every listed version gets a GlobalFactory built on the same shared manager. The switch
        /// only rejects unlisted versions.
        /// </summary>
        public IGlobalFactory GetHelperFactory()
        {
            ThrowNotImplementedExceptionIfConfigNull();

            switch (this.Config.VersionSage)
            {
                case VersionSage.VI7_70:
                case VersionSage.VI8_01:
                case VersionSage.V100C:
                case VersionSage.V100C_V2:
                case VersionSage.V100C_V3:
                case VersionSage.V100C_V4:
                case VersionSage.V100C_V5:
                case VersionSage.V100C_V6:
                case VersionSage.V100C_V7:
                case VersionSage.V100C_V8:
                case VersionSage.V100C_V9:
                case VersionSage.V100C_V10:
                case VersionSage.V100C_V11:
                case VersionSage.V100C_V12:
                case VersionSage.V100C_V12_10:
                    return new GlobalFactory(Manager);
                default:
                    throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// Treats a missing configuration as an unsupported version, so callers see the same
        /// exception type and message in both cases.
        /// </summary>
        private void ThrowNotImplementedExceptionIfConfigNull()
        {
            if (Config == null)
            {
                throw GetVersionNotImplementedException;
            }
        }

        /// <summary>
        /// A property that builds a new NotImplementedException on every read, so each throw site
        /// raises its own instance, with a stack trace that starts where it is thrown. The message
        /// says that this Sage version is not implemented.
        /// </summary>
        private Exception GetVersionNotImplementedException
        {
            get
            {
                return new NotImplementedException("Cette version de Sage n'est pas implémentée !");
            }
        }

        #endregion

        #endregion
    }
}
