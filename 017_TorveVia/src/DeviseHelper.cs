/*
 * Converts between a currency's numeric id and its object. The id is the currency's 1-based
 * position in the factory list, and 0 stands for no currency.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using System;

namespace TorveVia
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
            if (id == 0)
            {
                return null;
            }

            if (id < 0)
            {
                throw new ArgumentException("L'identifiant de la devise ne peut pas être négatif.");
            }

            IBICollection collection = _deviseFactory.List;
            // Valid ids run from 1 to Count. Example: with 5 currencies, 6 throws here and 3 reads
            // the third entry.
            if (id > collection.Count)
            {
                throw new ArgumentException($"L'identifiant de la devise est supérieur à l'identifiant max ({collection.Count})."); 
            }
            IBPDevise2 devise = _deviseFactory.List[id] as IBPDevise2;

            // An entry without a label is treated as a currency that does not exist.
            if (!devise.D_Intitule.HasValue())
            {
                throw new ArgumentException($"La devise suivante n'existe pas : '{id}'");
            }
            
            return devise;
        }

        public short GetIdDeviseByDevise(IBPDevise2 devise)
        {
            if (devise == null)
            {
                return 0;
            }

            // Walks the list counting positions from 1 and compares by reference. An unmatched
            // currency yields 0, the same as null.
            short id = 1;
            foreach (IBPDevise2 currentDevise in _deviseFactory.List)
            {
                if (devise == currentDevise)
                {
                    return id;
                }
                id++;
            }
            return 0;
        }
    }
}
