/*
 * Maps a termination reason to "MotifResil", keyed by an Int16 Id, with its label.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;


namespace Veldevo.SageFramework.DataModel
{
    [Map("MotifResil")]
    public class MotifResiliation
    {
        public MotifResiliation()
        {
        }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int16 Id { get; set; }

        public String Intitule { get; set; }
    }
}
