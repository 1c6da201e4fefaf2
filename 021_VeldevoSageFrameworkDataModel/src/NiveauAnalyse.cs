/*
 * Maps an analysis level keyed by an Int16 Id, with its label.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
	[Map("NiveauAnalyse")]
	public class NiveauAnalyse
	{
        public NiveauAnalyse()
        {
        }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int16 Id { get; set; }

        public String Intitule { get; set; }
    }
}
