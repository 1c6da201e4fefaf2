namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// One value of a range (F_ENUMGAMME).
    /// </summary>
    public class EnumGammeData
    {
        public string Enumere { get; set; }
    }
}
