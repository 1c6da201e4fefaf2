/*
 * General account number paired with its TypeParametrageComptePrincipal setting kind.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ParametrageCompteGeneralTiers
    {
        public string Compte { get; set; }
        public TypeParametrageComptePrincipal TypeParametrage { get; set; }
    }
}
