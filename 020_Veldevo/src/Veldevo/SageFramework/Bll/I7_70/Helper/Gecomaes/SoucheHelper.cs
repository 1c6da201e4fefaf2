/*
 * Converts purchase, sales and internal souche records from the data layer into the framework's
 * model objects, with one overload of Map per record type. Each overload rejects a null record
 * with an ArgumentException before building the result, then copies fields one to one. The manager
 * passed to the constructor goes to the base class and isn't used by these mappings.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class SoucheHelper
        : AbstractSageManagerable
    {
        public SoucheHelper(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// The purchase and sales overloads fill the same five properties, including both journal
        /// codes.
        /// </summary>
        internal SoucheAchat Map(P_SOUCHEACHAT pSoucheAchat)
        {
            if (pSoucheAchat == null)
                throw new ArgumentException("Aucune souche d'achat fournie !");

            // EstValide is true only when S_Valide equals exactly 1, so 0 or any other value maps
            // to false.
            SoucheAchat soucheAchat = new SoucheAchat
            {
                CodeJournal = pSoucheAchat.JO_Num,
                CodeJournalSituation = pSoucheAchat.JO_NumSituation,
                EstValide = pSoucheAchat.S_Valide == 1,
                Id = pSoucheAchat.cbIndice.Value,
                Intitule = pSoucheAchat.S_Intitule
            };

            return soucheAchat;
        }

        internal SoucheVente Map(P_SOUCHEVENTE pSoucheVente)
        {
            if (pSoucheVente == null)
                throw new ArgumentException("Aucune souche de vente fournie !");

            SoucheVente soucheVente = new SoucheVente
            {
                CodeJournal = pSoucheVente.JO_Num,
                CodeJournalSituation = pSoucheVente.JO_NumSituation,
                EstValide = pSoucheVente.S_Valide == 1,
                Id = (int)pSoucheVente.cbIndice.Value,
                Intitule = pSoucheVente.S_Intitule
            };

            return soucheVente;
        }
        internal SoucheInterne Map(P_SOUCHEINTERNE pSoucheInterne)
        {
            if (pSoucheInterne == null)
                throw new ArgumentException("Aucune souche interne fournie !");

            // Internal souches carry no journal codes, so only validity, id and label are copied.
            SoucheInterne soucheInterne = new SoucheInterne
            {
                EstValide = pSoucheInterne.S_Valide == 1,
                Id = (int)pSoucheInterne.cbIndice.Value,
                Intitule = pSoucheInterne.S_Intitule
            };

            return soucheInterne;
        }
    }
}
