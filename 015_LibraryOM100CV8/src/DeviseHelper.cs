/*
 * Converts between currency objects and their integer position in the currency factory's list. In
 * both directions, 0 means no currency and positions start at 1.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;
using System;

namespace LibraryOM100CV8
{
    internal class DeviseHelper
    {
        private readonly IBPDeviseFactory2 _deviseFactory;

        public DeviseHelper(IBPDeviseFactory2 deviseFactory2)
        {
            _deviseFactory = deviseFactory2;
        }

        public IBPDevise2 GetDeviseById(int id)
        {
            if (id == 0) return null;

            if (id < 0) //-1 ou plus petit non reconnu par OM
                throw new ArgumentException("L'identifiant de la devise ne peut pas être négatif.");

            var lstDevise = _deviseFactory.List;
            var maxId = lstDevise.Count;

            // Valid positions run from 1 to Count; for example, with 5 currencies, 5 is accepted
            // and 6 is rejected.
            if (id > maxId)
                throw new ArgumentException(string.Format("L'identifiant de la devise est supérieur à l'identifiant max ({0}).", maxId));

            var deviseFound = _deviseFactory.List[id] as IBPDevise2;

            // A list slot whose title has no value is treated as an undefined currency.
            if (!deviseFound.D_Intitule.HasValue())
                throw new ArgumentException(string.Format("La devise suivante n'existe pas : '{0}'", id));

            return deviseFound;
        }

        public short GetIdDeviseByDevise(IBPDevise2 devise)
        {
            if (devise == null) return 0;

            // Counting starts at 1 to match the positions GetDeviseById accepts. A currency not
            // found in the list maps to 0, the same as null.
            short cumul = 1;
            foreach (IBPDevise2 item in _deviseFactory.List)
            {
                if (devise == item) return cumul;
                cumul++;
            }
            return 0;
        }
    }
}
