namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    using VeltaTra.Model.Attributes;

    /// <summary>
    /// Values follow declaration order: VI7_70 = 0, V100C = 2, V100C_V11 = 12 and V100C_V12_25 =
    /// 16. Add new versions only at the end, so existing numbers and any ordering between versions
    /// stay unchanged. Members go on the wire by name, so renaming one breaks clients that send it.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum VersionSage
    {
        /// <summary>
        /// Sage 50 Comptabilité version 7.70
        /// </summary>
        [EnumMember]
        VI7_70,

        /// <summary>
        /// Sage 50 Comptabilité version 8.01
        /// </summary>
        [EnumMember]
        VI8_01,
        [EnumMember]
        V100C,
        [EnumMember]
        V100C_V2,
        [EnumMember]
        V100C_V3,
        [EnumMember]
        V100C_V4,
        [EnumMember]
        V100C_V5,
        [EnumMember]
        V100C_V6,
        [EnumMember]
        V100C_V7,
        /// <summary>
        /// From this member on, every version carries OMCompliant. The flag starts at value 9.
        /// </summary>
        [EnumMember]
        [OMCompliant]
        V100C_V8,
        [EnumMember]
        [OMCompliant]
        V100C_V9,
        [EnumMember]
        [OMCompliant]
        V100C_V10,
        /// <summary>
        /// Sage 100 Compta version 11.0
        /// </summary>
        [EnumMember]
        [OMCompliant]
        V100C_V11,

        /// <summary>
        /// Sage 100 Comptabilité version 12.00 minimale
        /// </summary>
        [EnumMember]
        [OMCompliant]
        [TalriTorCompliant]
        V100C_V12,
		
		/// <summary>
        /// Sage 100 Comptabilité version 12.10 minimale
        /// </summary>
        [EnumMember]
        [OMCompliant]
        [TalriTorCompliant]
        V100C_V12_10,
		
		/// <summary>
        /// Sage 100 Comptabilité version 12.20 minimale
        /// </summary>
        [EnumMember]
        [OMCompliant]
        [TalriTorCompliant]
        V100C_V12_20,	
		
		/// <summary>
        /// Sage 100 Comptabilité version 12.25 minimale
        /// </summary>
        [EnumMember]
        [OMCompliant]
        [TalriTorCompliant]
        V100C_V12_25,
    }

    #endregion
}
