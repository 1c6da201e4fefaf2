/*
 * Converts between the Famille data model and the F_FAMILLE database row in both directions.
 * Writing copies only the code, label and type onto a row. When no row is given, it starts from a
 * new row filled with defaults. Reading fills the model from the row and resolves the creating
 * user's name through a user cache helper. That helper is built on first use, kept for the life of
 * the instance, and queried for the commercial management application only.
 */
using System;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class FamilleHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Set in the constructor to hold only GestionCommerciale, so creator-name lookups in
        /// Map(F_FAMILLE) are limited to that application.
        /// </summary>
        private readonly System.Collections.Generic.IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// These are the fallbacks Map(F_FAMILLE) uses when cbCreation or cbModification is null;
        /// both take SqlDateTime.MinValue.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        public FamilleHelper(ISageManager manager) 
            : base(manager)
        {
            _typeApplicationSageCollection = new System.Collections.Generic.List<TypeApplicationSage>
            {
                TypeApplicationSage.GestionCommerciale
            };
        }

        private System.Collections.Generic.IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        private IUserCacheHelper UserCacheHelper
        {
            // Created through GetNewUserCacheHelper on first access and reused afterwards, so a
            // FamilleHelper that only writes rows never builds one.
            get { return _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper()); }
        }

        /// <summary>
        /// Writes only FA_CodeFamille, FA_Intitule and FA_Type, so an existing row passed in keeps
        /// its other columns as loaded. The code and label go through LimitText with caps of 10 and
        /// 69.
        /// </summary>
        public F_FAMILLE Map(Famille famille, F_FAMILLE fFamille = null)
        {
            const int cntMaxFA_CodeFamille = 10;
            const int cntMaxFA_Intitule = 69;

            if (fFamille == null)
            {
                fFamille = GetNewF_FAMILLE();
            }
            fFamille.FA_CodeFamille = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(famille.CodeFamille, cntMaxFA_CodeFamille);
            fFamille.FA_Intitule = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(famille.Intitule, cntMaxFA_Intitule);
            // The enum's numeric value is stored as Int16; for example, an enum value of 1 becomes
            // FA_Type 1.
            fFamille.FA_Type = (Int16)famille.TypeFamille;

            return fFamille;
        }

        /// <summary>
        /// A null FA_Type maps to the enum value 0, and null dates fall back to the two fields
        /// above. The creator name comes from the user cache, so the first call on an instance
        /// builds the cache helper.
        /// </summary>
        public Famille Map(F_FAMILLE fFamille)
        {
            var famille = new Famille
                {
                    CodeFamille = fFamille.FA_CodeFamille,
                    Intitule = fFamille.FA_Intitule,
                    TypeFamille = (TypeFamille)(fFamille.FA_Type ?? 0),
                    Createur = fFamille.cbCreateur,
                    DateModification = fFamille.cbModification ?? DefaultCbModificationDateValue,
                    DateCreation = fFamille.cbCreation ?? MinDateValue,
                    UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fFamille.cbCreationUser),
                    Pays = fFamille.FA_Pays
                };

            return famille;
        }

        /// <summary>
        /// Template for a new row: the code and label stay null for Map to fill, the other columns
        /// get fixed defaults, and cbCreation takes the current time passed through
        /// TimeWithoutMilliseconds.
        /// </summary>
        private F_FAMILLE GetNewF_FAMILLE()
        {
            return new F_FAMILLE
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
                        cbCreateur = "W100",
                        cbCreation = System.DateTime.Now.TimeWithoutMilliseconds()
                    };
        }

        /// <summary>
        /// Passes the nullable guid through unchanged, so the cache helper decides what a null or
        /// unknown guid yields.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

    }
}
