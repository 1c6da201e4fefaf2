namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Values are ordered oldest first, so numeric comparison can be used to check for newer
    /// versions.
    /// </summary>
    // The framework code named these members in one scheme per file; each scheme was
    // mapped onto the members below (order of the members = stored value), in every file:
    // FactoryBll.cs: i7_V18=VI7_70, i7_V19=VI8_01, i7_V20=V100C, _100C_V1=V100C_V2, _100C_V2=V100C_V3,
    //     _100C_V3=V100C_V4, _100C_V5=V100C_V5, _100C_V6=V100C_V6, _100C_V7=V100C_V7, _100C_V8=V100C_V8,
    //     _100C_V9=V100C_V9, _100C_V10=V100C_V10, _100C_V11=V100C_V11, _100C_V12=V100C_V12, _100C_V13=V100C_V12_10
    // HelpersFactory.cs: I7_00=VI7_70, I8_00=VI8_01, I8_01=V100C, I9_00=V100C_V2, I9_10=V100C_V3, I9_20=V100C_V4,
    //     _100C_V5=V100C_V5, _100C_V6=V100C_V6, _100C_V7=V100C_V7, _100C_V8=V100C_V8, _100C_V9=V100C_V9,
    //     _100C_V10=V100C_V10, _100C_V11=V100C_V11, _100C_V12=V100C_V12, _100C_V14=V100C_V12_10
    // MappersFactory.cs: I7_70=VI7_70, I8_01=VI8_01, I100_Cial1=V100C, I100_Cial2=V100C_V2, I100_Cial3=V100C_V3,
    //     I100_Cial4=V100C_V4, I100_Cial5=V100C_V5, I100_Cial6=V100C_V6, I100_Cial7=V100C_V7, I100_Cial8=V100C_V8,
    //     I100_Cial9=V100C_V9, I100_Cial10=V100C_V10, I100_Cial11=V100C_V11, I100_Cial12=V100C_V12,
    //     I100_Cial12_10=V100C_V12_10
    // CheckersFactory.cs: I7_70=VI7_70, I9_12=V100C_V12_10, _100C_V2=V100C_V2, _100C_V3=V100C_V3,
    //     _100C_V4=V100C_V4, _100C_V5=V100C_V5, _100C_V6=V100C_V6, _100C_V7=V100C_V7, _100C_V8=V100C_V8,
    //     _100C_V9=V100C_V9, _100C_V10=V100C_V10, _100C_V11=V100C_V11, _100C_V12=V100C_V12
    // ActorsFactory.cs: Sage10_420=V100C_V7, Sage10_425=V100C_V8, Sage10_510=V100C_V9, Sage10_600=V100C_V10,
    //     Sage10_700=V100C_V11, Sage10_800=V100C_V12, Sage10_900=V100C_V12_10
    // PrixUnitaireHelper.cs: I7_50=VI7_70, I7_60=VI8_01, I7_70=V100C, I7_71=V100C_V2, I7_72=V100C_V3,
    //     I7_80=V100C_V4, V5=V100C_V5, V6=V100C_V6, V7=V100C_V7, V80=V100C_V8, V90=V100C_V9, V100=V100C_V10,
    //     V110=V100C_V11, V120=V100C_V12, V130=V100C_V12_10
    // VersionSageUserFriendlySingleton.cs: I7=VI7_70, I8=VI8_01, I100C=V100C, I100C2=V100C_V2, I100C3=V100C_V3,
    //     I100C4=V100C_V4, I100C5=V100C_V5
    // RemiseDocumentHelper.cs: Sage_I7_V70=VI7_70, Sage_I8_V01=VI8_01, Sage_100C_V0=V100C,
    //     Sage_100C_V13=V100C_V12_10, Sage_100C_V2=V100C_V2, Sage_100C_V3=V100C_V3, Sage_100C_V4=V100C_V4,
    //     Sage_100C_V5=V100C_V5, Sage_100C_V6=V100C_V6, Sage_100C_V7=V100C_V7, Sage_100C_V8=V100C_V8,
    //     Sage_100C_V9=V100C_V9, Sage_100C_V10=V100C_V10, Sage_100C_V11=V100C_V11, Sage_100C_V12=V100C_V12
    // OMInstalledVersionDetectorAbstract.cs: Sage2022_v20220=V100C_V7, Sage2023_v202300=V100C_V8,
    //     Sage2024_v202400=V100C_V9, Sage2025_v202500=V100C_V10, Sage2026_v202600=V100C_V11,
    //     Sage2027_v202700=V100C_V12, Sage2028_v202710=V100C_V12_10
    // ConnectionTestorFactory.cs: CV8=V100C_V8, CV9=V100C_V9, CV10=V100C_V10, V11=V100C_V11, V12=V100C_V12,
    //     V13=V100C_V12_10, V14=V100C_V12_20, V15=V100C_V12_25
    // ManifestFilesHelper.cs: Sage2022_v20220=V100C_V7, Sage2023_v202300=V100C_V8, Sage2024_v202400=V100C_V9,
    //     Sage2025_v202500=V100C_V10, Sage2026_v202600=V100C_V11, Sage2027_v202700=V100C_V12,
    //     Sage2028_v202710=V100C_V12_10
    // RemiseDocumentHelper.cs: Sage_100C_V1 and Sage_100C_V14 name no defined version (left as is).
    // 2 other names (2 references): see the lines below.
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
