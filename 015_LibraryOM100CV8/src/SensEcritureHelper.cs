/*
 * Converts the debit or credit direction of an accounting entry between the domain enum and Sage's
 * EcritureSensType in both directions with two switches.
 */
using System;
using System.Linq;
using SensEcritureWS = Veldevo.SageFramework.DataModel.SensEcriture;
using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    internal class SensEcritureHelper
    {
        public EcritureSensType ConvertSensWSToSensOM(SensEcritureWS sensWS)
        {
            switch (sensWS)
            {
                case SensEcritureWS.Debit: return EcritureSensType.EcritureSensTypeDebit;
                case SensEcritureWS.Credit: return EcritureSensType.EcritureSensTypeCredit;
                // Any value other than Debit or Credit, such as an integer cast to the enum,
                // throws a plain Exception whose message lists every defined value as "Name
                // (number)" from Enum.GetValues.
                default: throw new Exception($"Le sens '{sensWS}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(", ", Enum.GetValues(typeof(SensEcritureWS)).Cast<SensEcritureWS>().Select(e => string.Format("{0} ({1})", e.ToString(), (int)e)))}");
            }
        }

        public SensEcritureWS ConvertSensOMToWS(EcritureSensType sensOM)
        {
            switch (sensOM)
            {
                case EcritureSensType.EcritureSensTypeDebit: return SensEcritureWS.Debit;
                case EcritureSensType.EcritureSensTypeCredit: return SensEcritureWS.Credit;
                // Same rule on the OM side; here the list is joined with "," and no space.
                default: throw new Exception($"Le sens '{sensOM}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(",", Enum.GetValues(typeof(EcritureSensType)).Cast<EcritureSensType>().Select(e => string.Format("{0} ({1})", e.ToString(), (int)e)))}");
            }
        }
    }
}
