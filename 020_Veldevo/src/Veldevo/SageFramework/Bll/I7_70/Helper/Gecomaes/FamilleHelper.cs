/*
 * Converts between the Famille model and the F_FAMILLE table entity, in both directions. Writing
 * goes through Map(famille, fFamille). Given an existing entity, it overwrites only the code,
 * label and type, so every other column keeps its stored value. Given null, it first builds a
 * fresh entity whose other columns carry fixed starting values. Reading goes through
 * Map(fFamille), which fills the model from the entity and uses the smalldatetime minimum for
 * dates the entity does not provide.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class FamilleHelper : AbstractSageManagerable
    {
        /// <summary>
        /// valeur du minimum de date supporté par data type : smalldatetime
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// valeur par défaut de cbModification 
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public FamilleHelper(ISageManager manager) : base(manager)
        {
        }

        #region Mapping
        /// <summary>
        /// Effectue le mappage d'un Famille vers le F_FAMILLE
        /// seuls 3 champs sont mis à jour (codeFamille, Intitule et Type)
        /// </summary>
        /// <param name="famille">le Famille</param>
        /// <param name="fFamille">le F_FAMILLE existant, ou null pour en créer un</param>
        /// <returns>Le F_FAMILLE</returns>
        public F_FAMILLE Map(Famille famille, F_FAMILLE fFamille = null)
        {
            // A null entity means a new row: the defaults from GetNewF_FAMILLE supply every column
            // this method does not write.
            if (fFamille == null)
            {
                fFamille = this.GetNewF_FAMILLE();
            }

            // LimitText gets 10 for the code and 35 for the label, so those are the bounds applied
            // to the two text columns.
            fFamille.FA_CodeFamille = TextHelper.LimitText(famille.CodeFamille, 10);

            fFamille.FA_Intitule = TextHelper.LimitText(famille.Intitule, 35);
         
            // The enum is stored as its numeric value and Map(F_FAMILLE) casts it back, so the
            // enum's numbers must stay in step with the column's values.
            fFamille.FA_Type = (short)famille.TypeFamille;

            return fFamille;
        }


        /// <summary>
        /// Effectue le mappage d'un F_FAMILLE vers le Famille
        /// </summary>
        /// <param name="fFamille">le F_FAMILLE</param>
        /// <returns>Le Famille</returns>
        public Famille Map(F_FAMILLE fFamille)
        {
            // A null FA_Type becomes 0 before the cast, and a null cbModification becomes the
            // smalldatetime minimum. DateCreation is always that minimum, with no creating user,
            // because no creation column is read.
            return new Famille
            {
                CodeFamille = fFamille.FA_CodeFamille,
                Intitule = fFamille.FA_Intitule,
                TypeFamille = (TypeFamille)fFamille.FA_Type.GetValueOrDefault(),
                Createur = fFamille.cbCreateur,
                DateModification = fFamille.cbModification ?? this.DefaultCbModificationDateValue,
                DateCreation = this.MinDateValue,
                UtilisateurCreateur = null,
                Pays = fFamille.FA_Pays,
            };
        } 

        #endregion

        #region New

        /// <summary>
        /// retourne un new F_FAMILLE
        /// </summary>
        /// <returns>le F_FAMILLE</returns>
        private F_FAMILLE GetNewF_FAMILLE()
        {
            // Starting values for a new row. Code and label stay null until Map fills them, and
            // the remaining columns keep these values because Map never writes them.
            F_FAMILLE fFamille = new F_FAMILLE
            {
	        FA_CodeFamille = null,
	        FA_Intitule = null,
	        FA_UniteVen = 1,
	        FA_SuiviStock = 0,
	        FA_Garantie = 0,
	        FA_Escompte = 0,
	        FA_Delai = 0,
	        FA_HorsStat = 0,
	        FA_VteDebit = 0,
	        FA_NotImp = 0,
	        FA_Frais01FR_Rem01REM_Valeur = 0,
	        FA_Frais01FR_Rem01REM_Type = 0,
	        FA_Frais01FR_Rem02REM_Valeur = 0,
	        FA_Frais01FR_Rem02REM_Type = 0,
	        FA_Frais01FR_Rem03REM_Valeur = 0,
	        FA_Frais01FR_Rem03REM_Type = 0,
	        FA_Frais02FR_Rem01REM_Valeur = 0,
	        FA_Frais02FR_Rem01REM_Type = 0,
	        FA_Frais02FR_Rem02REM_Valeur = 0,
	        FA_Frais02FR_Rem02REM_Type = 0,
	        FA_Frais02FR_Rem03REM_Valeur = 0,
	        FA_Frais02FR_Rem03REM_Type = 0,
	        FA_Frais03FR_Rem01REM_Valeur = 0,
	        FA_Frais03FR_Rem01REM_Type = 0,
	        FA_Frais03FR_Rem02REM_Valeur = 0,
	        FA_Frais03FR_Rem02REM_Type = 0,
	        FA_Frais03FR_Rem03REM_Valeur = 0,
	        FA_Frais03FR_Rem03REM_Type = 0,
	        FA_Contremarque = 0,
	        FA_FactPoids = 0,
	        FA_FactForfait = 0,
	        FA_Publie = 1,
	        CL_No1 = 0,
	        CL_No2 = 0,
	        CL_No3 = 0,
	        CL_No4 = 0,
	        FA_Nature = 2,
            FA_NbColis = 0,
            FA_SousTraitance = 0,
            FA_Fictif = 0,
            };
            return fFamille;
        }

        #endregion
    }
}
