/*
 * Answers lookups of quote-loss reasons. GetList and GetById both always throw the Exception built
 * by GetMotifDevisNotImplementedException, whose message includes VersionSageString.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class MotifPerteDevisHelper : AbstractSageManagerable
    {
        public MotifPerteDevisHelper(ISageManager manager) : base(manager) { }

        internal List<MotifPerteDevis> GetList()
        {
            throw GetMotifDevisNotImplementedException();
        }

        internal MotifPerteDevis GetById(int idMotifPerteDevis)
        {
            throw GetMotifDevisNotImplementedException();
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so each caller's throw statement records
        /// its own position in the stack trace.
        /// </summary>
        private Exception GetMotifDevisNotImplementedException()
        {
            return new Exception(String.Format(@"Les motifs de pertes de devis n'existe pas dans la version {0} de Sage !", VersionSageString));
        }
    }
}
