/*
 * Subtotal subscription line. It publishes only the quantity, the two weights and the two amounts
 * from the base's hidden fields, by forwarding `new` properties.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AbonnementLigneTotal : AbonnementLigne
    {

        /// <summary>
        /// Each property reads and writes the base field directly, so the values are stored as
        /// given and never summed here.
        /// </summary>
        public new Decimal  Quantite
        {
            get { return base.Quantite; }
            set { base.Quantite = value; }
        }

        public new Decimal PoidsBrut
        {
            get { return base.PoidsBrut; }
            set { base.PoidsBrut = value; }
        }

        public new Decimal PoidsNet
        {
            get { return base.PoidsNet; }
            set { base.PoidsNet = value; }
        }

        public new Decimal  MontantHT
        {
            get { return base.MontantHT; }
            set { base.MontantHT = value; }
        }

        public new Decimal  MontantTTC
        {
            get { return base.MontantTTC; }
            set { base.MontantTTC = value; }
        }

        #region Constructeurs
        public AbonnementLigneTotal() : base() { }
        #endregion
    }
}
