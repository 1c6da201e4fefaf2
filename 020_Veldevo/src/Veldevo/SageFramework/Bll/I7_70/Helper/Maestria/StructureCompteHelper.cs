/*
 * Validates and converts bank account layouts between the StructureCompte business object and the
 * P_BANQUESTRUCT row. CheckData rejects BBAN and IBAN layouts outright, then gathers every
 * field-length violation into one ArgumentException. The two Map methods are inverses: flags are
 * stored as 0/1 shorts, and the enum is stored as cbIndice, offset by one.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Text;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    internal class StructureCompteHelper : AbstractSageManagerable
    {
        #region CONST

        /// <summary>
        /// Upper bounds for the four field lengths, each checked by CheckData.
        /// </summary>
        private const ushort LONGUEUR_MAX_BANQUE = 14;
        private const ushort LONGUEUR_MAX_GUICHET = 17;
        private const ushort LONGUEUR_MAX_COMPTE = 35;
        private const ushort LONGUEUR_MAX_CLE = 3;

        /// <summary>
        /// {0} is the property name and {1} is its maximum length.
        /// </summary>
        private const string ERROR_MESSAGE_LONGUEUR_CHAMPS_FORMAT = "La longueur du champs '{0}' doit être comprise entre 0 et {1} !";

        #endregion

        #region CTOR

        public StructureCompteHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {

        }
        #endregion
        /// <summary>
        /// The layout-type check comes before the lengths, so BBAN and IBAN are refused whatever
        /// their lengths. All four lengths are checked before anything is thrown. Example: Banque
        /// 15 and Cle 4 produce a single exception listing both fields, one per line.
        /// </summary>
        internal void CheckData(StructureCompte structureCompte)
        {
            if (structureCompte == null)
                throw new ArgumentNullException("structureCompte");

            switch (structureCompte.StructureCompteBancaire)
            {
                case StructureCompteBancaire.BBAN:
                case StructureCompteBancaire.IBAN:
                    throw new ApplicationException(string.Format("La modification des structures IBAN est BBAN est impossible !"));

            }

            StringBuilder sb = new StringBuilder();

            CheckData(structureCompte.LongueurChampBanque, LONGUEUR_MAX_BANQUE, "LongueurChampBanque", sb);
            CheckData(structureCompte.LongueurChampCle, LONGUEUR_MAX_CLE, "LongueurChampCle", sb);
            CheckData(structureCompte.LongueurChampGuichet, LONGUEUR_MAX_GUICHET, "LongueurChampGuichet", sb);
            CheckData(structureCompte.LongueurChampNumeroCompte, LONGUEUR_MAX_COMPTE, "LongueurChampNumeroCompte", sb);

            string message = sb.ToString();
            if (!string.IsNullOrWhiteSpace(message))
                throw new ArgumentException(message);
        }

        /// <summary>
        /// Flags are true only when the column is exactly 1, and null lengths become 0. cbIndice 1
        /// maps to enum value 0, cbIndice 2 to value 1, and so on.
        /// </summary>
        internal StructureCompte Map(P_BANQUESTRUCT pBanqueStruct)
        {
            var resultat = new StructureCompte();

            resultat.ChampBanqueAlphanumerique = pBanqueStruct.B_TBanque == 1;
            resultat.ChampCleAlphanumerique = pBanqueStruct.B_TCle == 1;
            resultat.ChampGuichetAlphanumerique = pBanqueStruct.B_TGuichet == 1;
            resultat.ChampNumeroCompteAlphanumerique = pBanqueStruct.B_TCompte == 1;
            resultat.EstEdi = pBanqueStruct.B_Edi == 1;
            resultat.LongueurChampBanque = (ushort)pBanqueStruct.B_LBanque.GetValueOrDefault();
            resultat.LongueurChampCle = (ushort)pBanqueStruct.B_LCle.GetValueOrDefault();
            resultat.LongueurChampGuichet = (ushort)pBanqueStruct.B_LGuichet.GetValueOrDefault();
            resultat.LongueurChampNumeroCompte = (ushort)pBanqueStruct.B_LCompte.GetValueOrDefault();

            var cbIndice = pBanqueStruct.cbIndice;
            resultat.StructureCompteBancaire = (StructureCompteBancaire)(short)(cbIndice - 1);

            return resultat;
        }

        /// <summary>
        /// Inverse of the reverse Map: the enum value plus one becomes cbIndice, so value 0 is
        /// stored as 1 and reads back as 0.
        /// </summary>
        internal P_BANQUESTRUCT Map(StructureCompte structureCompte, P_BANQUESTRUCT pBanqueStruct = null)
        {
            if (pBanqueStruct == null)
                pBanqueStruct = new P_BANQUESTRUCT();

            pBanqueStruct.B_TBanque = (short)(structureCompte.ChampBanqueAlphanumerique ? 1 : 0);
            pBanqueStruct.B_TCle = (short)(structureCompte.ChampCleAlphanumerique ? 1 : 0);
            pBanqueStruct.B_TGuichet = (short)(structureCompte.ChampGuichetAlphanumerique ? 1 : 0);
            pBanqueStruct.B_TCompte = (short)(structureCompte.ChampNumeroCompteAlphanumerique ? 1 : 0);
            pBanqueStruct.B_Edi = (short)(structureCompte.EstEdi ? 1 : 0);
            pBanqueStruct.B_LBanque = (short)structureCompte.LongueurChampBanque;
            pBanqueStruct.B_LCle = (short)structureCompte.LongueurChampCle;
            pBanqueStruct.B_LGuichet = (short)structureCompte.LongueurChampGuichet;
            pBanqueStruct.B_LCompte = (short)structureCompte.LongueurChampNumeroCompte;
            pBanqueStruct.cbIndice = (short)((int)structureCompte.StructureCompteBancaire + 1);

            return pBanqueStruct;
        }

        /// <summary>
        /// Only the upper bound is tested because ushort cannot be negative. A length equal to the
        /// maximum passes.
        /// </summary>
        private void CheckData(ushort champsLongueur, ushort longueurChampsMax, string nomChamps, StringBuilder sb)
        {
            if (champsLongueur > longueurChampsMax)
                sb.AppendLine(string.Format(ERROR_MESSAGE_LONGUEUR_CHAMPS_FORMAT, nomChamps, longueurChampsMax));
        }
    }
}
