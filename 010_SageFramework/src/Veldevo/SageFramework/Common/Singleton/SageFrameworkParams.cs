/*
 * Process-wide settings holder exposing one nullable flag, created lazily through a double-checked
 * lock and shared by every caller.
 */
using System;

namespace Veldevo.SageFramework.Common.Singleton
{
    public class SageFrameworkParams
    {
        #region Attributes

        private static SageFrameworkParams _instance = null;
        private static object Locker = new Object();

        /// <summary>
        /// Starts as false rather than null, but callers may still set null, so readers must handle
        /// three possible values.
        /// </summary>
        private bool? _utilisationObjetsMetiers = false;
           
        #endregion

        #region Constructors

        private SageFrameworkParams() { }

        #endregion

        #region Get/Set

        public static SageFrameworkParams Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The second null test inside the lock stops a thread that waited here from
                    // creating a second instance.
                    lock (Locker)
                    {
                        if (_instance == null)
                        {
                            _instance = new SageFrameworkParams();
                        }
                    }
                }
                return _instance;
            }
        }

        public bool? UtilisationObjetsMetiers
        {
            get { return _utilisationObjetsMetiers; }
            set
            {
                _utilisationObjetsMetiers = value;
            }
        }

        #endregion
    }
}
