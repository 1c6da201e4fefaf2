using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Helper utilisé pour récupérer la devise du dossier SAGE.
    /// </summary>
    internal class DeviseDossierHelper
        : AbstractHelperHolderable
        , IDeviseDossierHelper
    {



        #region Constructor



        /// <summary>
        /// Inialisation à l'aide du gestionnaire de helpers SAGE.
        /// </summary>
        /// <param name="helperHolder">Le gestionnaire de helpers SAGE.</param>
        /// <exception cref="ArgumentNullException">Si la valeur {@code helperHolder} est nulle.</exception>
        public DeviseDossierHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }



        #endregion



        #region Public methods



        /// <summary>
        /// Returns the currency of the company file's account, or null when the setting is null or
        /// absent.
        /// </summary>
        public Devise GetDeviseDossier()
        {
            // A new repository is taken for each call rather than shared between calls.
            IGenericRepository gr = GetNewGenericRepository();

            // P_DOSSIER is read with TOP 1, so only the first row counts if there are several.
            string sqlQuery = "SELECT TOP 1 N_DeviseCompte FROM " + Context.SchemaPrefix + "P_DOSSIER";
            object result = gr.ExecuteScalar(sqlQuery);

            // ExecuteScalar gives null with no row and DBNull for a NULL column; both lead to
            // null.
            if (result != null && result != DBNull.Value)
            {
                // The stored value is a currency index, converted to short for the mapper lookup.
                short indiceDevise = System.Convert.ToInt16(result);
                return HelperHolder.DeviseMapper.GetByIndice(indiceDevise);
            }
            else
            {
                return null;
            }
        }

        #endregion



    }// Classe DeviseDossierHelper.
}// Namespce SageFramework2.BL.
