/*
 * Keeps one text value and one nullable short behind change-announcing properties, with Initialize
 * clearing the text and zeroing the number.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal.I7_70
{
    internal class P_CONDITIONNEMENT : SageObject
    {
        string p_conditionnement;
        short? cbindice;
        public string P_Conditionnement
        {
            get
            {
                return this.p_conditionnement;
            }
            set
            {
                if (this.p_conditionnement != value || base.IsInitializing)
                {
                    this.p_conditionnement = value;
                    // The literal must match the property name exactly; renaming the property
                    // without this string would announce a name that no longer matches it.
                    base.OnPropertyChanged("P_Conditionnement");
                }
            }
        }
        public short? cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                if (this.cbindice != value || base.IsInitializing)
                {
                    this.cbindice = value;
                    base.OnPropertyChanged("cbIndice");
                }
            }
        }
        /// <summary>
        /// Setting null over a null field raises nothing unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            this.P_Conditionnement = null;
            this.cbIndice = 0;
        }
    }
}
