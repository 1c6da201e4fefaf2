namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Values are ordered oldest first, so numeric comparison can be used to check for newer
    /// versions.
    /// </summary>
    public enum VersionSage
    {
        VI7_70 = 0,
        VI8_01 = 1,
        V100C = 2,
        V100C_V2 = 3,
        V100C_V3 = 4,
        V100C_V4 = 5,
        V100C_V5 = 6,
        V100C_V6 = 7,
        V100C_V7 = 8,
        V100C_V8 = 9,
        V100C_V9 = 10,
        V100C_V10 = 11,
        V100C_V11 = 12,
        V100C_V12 = 13,
        V100C_V12_10 = 14
    }
}
