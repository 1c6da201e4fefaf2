/*
 * Statistic entry with a short id and label, plus its creator and creation and modification dates.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Statistique
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public string Createur { get; set; }
        public System.DateTime DateModification { get; set; }
        public System.DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
