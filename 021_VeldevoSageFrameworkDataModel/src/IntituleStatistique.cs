/*
 * Maps a statistical label in which Intitule is the primary key, while the Int16 Id is marked only
 * as a foreign key.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("IntituleStatistique")]
    public class IntituleStatistique
    {
        [Map(Map.Table.RecordForeignKey)]
        public Int16 Id { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public String Intitule { get; set; }

        public IntituleStatistique()
        {
        }
    }
}
