namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Record for the P_INTSTATART table; each setter raises a change notice named after the column
    /// it maps to.
    /// </summary>
    internal class P_INTSTATART : SageObjectV1
    {
        private string p_intstatart;
        private short? cbindice;

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_INTSTATART.P_IntStatArt column
        /// </summary>
        public string P_IntStatArt
        {
            get
            {
                return this.p_intstatart;
            }

            set
            {
                // Nullable and string inequality compares values, so reassigning the same value
                // raises nothing unless IsInitializing is set; then the notice always fires.
                if (this.p_intstatart != value || IsInitializing)
                {
                    this.p_intstatart = value;
                    this.OnPropertyChanged("P_IntStatArt");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_INTSTATART.cbIndice column
        /// </summary>
        public short? cbIndice
        {
            get
            {
                return this.cbindice;
            }

            set
            {
                if (this.cbindice != value || IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Initialises the members to their default values
        /// </summary>
        public override void Initialize()
        {
            // Setting the fields through their properties rather than the backing fields means
            // each reset raises a change notice, because IsInitializing forces the notice even
            // when the value is unchanged.
            this.P_IntStatArt = null;
            // The index resets to zero, not null, so a fresh record never reports it as missing.
            this.cbIndice = 0;
        }
    }
}
