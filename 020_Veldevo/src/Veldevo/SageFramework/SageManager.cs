/*
 * Builds and holds the framework's managers from one configuration. Both constructors run
 * Initialize, which stores the config, creates a FactoryBll around this instance and takes each
 * factory and manager from it in turn, building the Mapper helper last. The factory and
 * date-values holders can be reached only through the IGlobalFactoryHolder interface. Dispose
 * releases the managers and clears their references.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Manager.Common;
using Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Manager.Maestria;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;
using System;
using System.Collections.Concurrent;

namespace Veldevo.SageFramework
{
    public sealed class SageManager : ISageManager, IGlobalFactoryHolder
    {
        private const string FRAMEWORK_CREATOR = "W100";

        internal MapperHelper Mapper { get; private set; }
        
        private IGlobalFactory _helperFactory;
        private IDateValuesHolder _dateValuesHolder;

        public SageManager(ISageConfig sageConfig)
        {
            Initialize(sageConfig);
        }

        public SageManager(ISageConfig sageConfig, Version version)
            : this(sageConfig)
        {
            // Assigned only after the chained constructor has finished Initialize, so nothing
            // built there can see the version. It stays null when the one-argument constructor is
            // used.
            AppVersion = version;
        }

        public IConnectionManager ConnectionManager { get; private set; }
        public ISqlManager SqlManager { get; private set; }
        public IUserManager UserManager { get; private set; }
        public IInfoLibreManager InfoLibreManager { get; private set; }
        public ICommonManager CommonManager { get; private set; }
        public IMaestria Maestria { get; private set; }
        public IGecomaes Gecomaes { get; private set; }
        public ISageConfig SageConfig { get; private set; }

        IGlobalFactory IGlobalFactoryHolder.GlobalFactory
        {
            get { return _helperFactory; }
        }

        IDateValuesHolder IGlobalFactoryHolder.DateValuesHolder
        {
            get { return _dateValuesHolder; }
        }

        public ConcurrentDictionary<Guid, object> OMCallContextRegistry
        {
            get { return _omCallContextRegistry; }
        }
        /// <summary>
        /// One dictionary is created with the instance and never replaced, so the property always
        /// returns this same object.
        /// </summary>
        readonly ConcurrentDictionary<Guid, object> _omCallContextRegistry = new ConcurrentDictionary<Guid, object>();

        public string Createur
        {
            // Returns the constant FRAMEWORK_CREATOR, whatever the configuration.
            get { return FRAMEWORK_CREATOR; }
        }

        public Version AppVersion { get; private set; }

        public void Dispose()
        {
            // Only these four managers are disposed; SqlManager, UserManager and InfoLibreManager
            // are only cleared. A second call throws NullReferenceException because
            // ConnectionManager is already null.
            ConnectionManager.Dispose();
            CommonManager.Dispose();
            Maestria.Dispose();
            Gecomaes.Dispose();
            ConnectionManager = null;
            SqlManager = null;
            UserManager = null;
            InfoLibreManager = null;
            CommonManager = null;
            Maestria = null;
            Gecomaes = null;
        }

        #region private methodes

        private void Initialize(ISageConfig sageConfig)
        {
            // Set before FactoryBll is given this instance, so SageConfig is already available to
            // the factory.
            this.SageConfig = sageConfig;
            FactoryBll factoryBll = new FactoryBll(this);

            _helperFactory = factoryBll.GetHelperFactory();
            _dateValuesHolder = factoryBll.GetDateValuesHolder();
            ConnectionManager = factoryBll.GetConnectionManager();
            SqlManager = factoryBll.GetSqlManager();
            UserManager = factoryBll.GetUserManager();
            InfoLibreManager = factoryBll.GetInfoLibreManager();
            CommonManager = new CommonManager(factoryBll);
            Maestria = new Bll.I7_70.Manager.Maestria.Maestria(factoryBll);
            Gecomaes = new Bll.I7_70.Manager.Gecomaes.Gecomaes(factoryBll);
            // Built last, after every manager has been assigned, and it also receives this
            // instance.
            Mapper = new MapperHelper(this);
        }

        #endregion private methodes
    }
}
