/*
 * Maps VersionSage values to short display labels. The labels sit in a dictionary that the private
 * constructor fills once, behind a single lazily created instance. GetUSerFriendly looks a version
 * up and falls back to the enum's own name.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.Common.Helper
{
    internal class VersionSageUserFriendlySingleton
    {
        private VersionSageUserFriendlySingleton() {
            InitDicoUserFriendlyVersionSage();
        }  

        private static object Locker = new object();
        private static VersionSageUserFriendlySingleton _instance;
        internal static VersionSageUserFriendlySingleton Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists. The second check
                // inside the lock stops two threads that both saw null from each building an
                // instance.
                if (_instance == null)
                {
                    lock (Locker)
                    {
                        if (_instance == null)
                        {
                            _instance = new VersionSageUserFriendlySingleton();
                        }
                    }
                }
                return _instance;
            }
        }
        internal string GetUSerFriendly(VersionSage versionSage)
        {
            string res = null;
            // Example: VI8_01 gives "I8"; a version missing from the table returns its enum
            // ToString text instead of null.
            if (!_userFriendlyDico.TryGetValue(versionSage, out res)) {
                res = versionSage.ToString();
            }
            return res;
        }

        Dictionary<VersionSage, string> _userFriendlyDico;

        private void InitDicoUserFriendlyVersionSage()
        {
            // Désigner les versions Sage ici
            _userFriendlyDico = new Dictionary<VersionSage, string>()
            {
                { VersionSage.VI7_70,      "I7"      },
                { VersionSage.VI8_01,      "I8"      },
                { VersionSage.V100C,   "100C"    },
                { VersionSage.V100C_V2,  "100C V2" },
                { VersionSage.V100C_V3,  "100C V3" },
                { VersionSage.V100C_V4,  "100C V4" },
                { VersionSage.V100C_V5,  "100C V5" },
            };
        }
    }
}
