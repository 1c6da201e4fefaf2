/*
 * Holds the id and label of a payment terms model, plus creation and modification audit fields; no
 * logic.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Payment terms model (F_MODELER).
    /// </summary>
    public class ModeleReglement
    {
        public int Id { get; set; }
        public string Intitule { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
