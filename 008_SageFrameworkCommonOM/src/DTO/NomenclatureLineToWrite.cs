/*
 * Immutable pair of a line of any type and an optional unit price, both set once through the
 * constructor.
 */
namespace SageFramework.Common.OM.DTO
{
    public class NomenclatureLineToWrite<TLigne>
    {
        public TLigne Ligne { get; }
        /// <summary>
        /// Null when the constructor is called without a price, because that parameter defaults to
        /// null.
        /// </summary>
        public double? PrixUnitaire { get; }

        public NomenclatureLineToWrite(TLigne ligne, double? prixUnitaire = null)
        {
            Ligne = ligne;
            PrixUnitaire = prixUnitaire;
        }
    }
}
