/*
 * Holds one optional setting as a settable nullable boolean.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ParametresInsertEcritures
    {
        /// <summary>
        /// Null means unset, distinct from an explicit false.
        /// </summary>
        public bool? UtiliserDeviseTenueCompteSiCorrespondante { get; set; }
    }
}
