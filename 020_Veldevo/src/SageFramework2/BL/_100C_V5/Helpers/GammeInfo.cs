/*
 * Plain data holder with two settable text properties and one integer property, and no logic.
 */
namespace SageFramework2.BL._100C_V5.Helpers
{
    internal class GammeInfo
    {
        public string IntituleGamme { get; set; }
        public string IntituleValeurGamme { get; set; }
        public int AgNo { get; set; }
    }
}
