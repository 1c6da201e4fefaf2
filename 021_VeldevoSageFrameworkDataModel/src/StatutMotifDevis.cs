/*
 * Pairs a quote's document status with the Int16 id of its loss reason.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
	public class StatutMotifDevis
	{
        public StatutMotifDevis()
        {
        }

        public StatutDocument StatutDocument { get; set; }
        public Int16 IdMotifPerteDevis { get; set; }
    }
}
