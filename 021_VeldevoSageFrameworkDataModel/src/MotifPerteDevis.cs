/*
 * Maps a quote loss reason to "MotifPerte", keyed by an Int16 Id, with its label.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("MotifPerte")]
    public class MotifPerteDevis
    {
        public MotifPerteDevis()
        {
        }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int16 Id { get; set; }

        public String Intitule { get; set; }
    }
}
