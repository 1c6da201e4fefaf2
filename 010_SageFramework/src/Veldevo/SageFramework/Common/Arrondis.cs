/*
 * Carries three decimal-place counts, for quantities, prices and amounts, as settable short
 * properties; the empty constructor leaves each at zero.
 */
using Veldevo.SageFramework.DataModel;
using System.Data.SqlClient;


namespace Veldevo.SageFramework.Common
{
    public class Arrondis
    {
        #region Fields & Properties

        public short NombreDecimalesQuantite { get; set; }

        public short NombreDecimalesPrix { get; set; }

        public short NombreDecimalesMontant { get; set; }

        #endregion

        #region Constructeur

        public Arrondis()
        {
        }

        #endregion
    }
}
