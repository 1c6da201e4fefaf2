/*
 * Maps an id and a label to the "Conditionnement" record, keyed by its Int16 Id.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
	[Map("Conditionnement")]
	public class Conditionnement
	{
        public Conditionnement()
        {
        }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int16 Id { get; set; }

        public String Intitule { get; set; }
    }
}
