/*
 * Holds one analytic line as settable properties; IdEcriture can carry the owning Ecriture's Id,
 * but nothing here links or checks them.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class EcritureAnalytique
    {
        public Int32 Id { get; set; }
        public Int32 IdEcriture { get; set; }
        public Int16 IdPlanAnalytique { get; set; }
        public String Section { get; set; }
        public Decimal Montant { get; set; }
        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }
    }
}
