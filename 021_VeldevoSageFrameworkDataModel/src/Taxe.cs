/*
 * Tax record with its code, label, grouping code, rate type and value, tax kind, general account,
 * direction, origin, non-collected flag, exemption reason id, and creation and change audit
 * fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Taxe
    {
        #region Public properties

        /// <summary>
        /// Sets nothing: strings stay null, numbers 0, dates DateTime.MinValue, and each enum its 0
        /// member, such as Taux, TVADebits, Deductible and Nationale.
        /// </summary>
        public Taxe()
        {
        }
        public Int32 Id { get; set; }
        public String CodeTaxe { get; set; }
        public String Intitule { get; set; }
        public String CodeRegroupement { get; set; }
        public TypeTauxTaxe TypeTaux { get; set; }
        public TypeTaxe TypeTaxe { get; set; }
        public Decimal Taux { get; set; }
        public String CompteGeneral { get; set; }
        public SensTaxe SensTaxe { get; set; }
        public TypeProvenanceTaxe ProvenanceTaxe { get; set; }
        public Boolean EstNonPercue { get; set; }
        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }
        public Int32 IdMotifExoneration { get; set; }
        #endregion
    }
}
