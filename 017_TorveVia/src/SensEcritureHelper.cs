/*
 * Translates the debit/credit direction between the data-model SensEcriture enum and Objets100c's
 * EcritureSensType, in both directions. Only the two known members are mapped. Any other value,
 * such as an integer cast to the enum, throws an exception that lists the valid member names and
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel = Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    internal class SensEcritureHelper
    {
        public Objets100cLib.EcritureSensType ConvertSensWSToSensOM(DataModel.SensEcriture sensWS)
        {
            switch (sensWS)
            {
                case DataModel.SensEcriture.Debit:
                    return Objets100cLib.EcritureSensType.EcritureSensTypeDebit;
                case DataModel.SensEcriture.Credit:
                    return Objets100cLib.EcritureSensType.EcritureSensTypeCredit;

                default:
                    // Each entry in the message is the member name followed by its integer value
                    // in parentheses, joined by a comma and space, so a caller who sent a raw
                    // number can see which values are accepted.
                    IEnumerable<string> valuesWithDescription = Enum.GetValues(typeof(DataModel.SensEcriture)).Cast<DataModel.SensEcriture>().Select(e => $"{e} ({(int)e})");
                    throw new Exception($"Le sens '{sensWS}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(", ", valuesWithDescription)}");
            }
        }

        public DataModel.SensEcriture ConvertSensOMToWS(Objets100cLib.EcritureSensType sensOM)
        {
            switch (sensOM)
            {
                case Objets100cLib.EcritureSensType.EcritureSensTypeDebit:
                    return DataModel.SensEcriture.Debit;
                case Objets100cLib.EcritureSensType.EcritureSensTypeCredit:
                    return DataModel.SensEcriture.Credit;

                default:
                    // Same message format as above, except that the entries here are joined with a
                    // comma and no space.
                    IEnumerable<string> valuesWithDescription = Enum.GetValues(typeof(Objets100cLib.EcritureSensType)).Cast<Objets100cLib.EcritureSensType>().Select(e => $"{e} ({(int)e})");
                    throw new Exception($"Le sens '{sensOM}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(",", valuesWithDescription)}");
            }
        }
    }
}
