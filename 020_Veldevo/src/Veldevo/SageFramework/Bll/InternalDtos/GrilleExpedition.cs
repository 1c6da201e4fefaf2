/*
 * Plain data holder with no logic, pairing a shipping mode id with a Borne and a ValeurFrais
 * decimal.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos
{
    internal class GrilleExpedition
    {
        public GrilleExpedition()
        {

        }

        public int IdModeExpedition { get; set; }
        public decimal Borne { get; set; }
        public decimal ValeurFrais { get; set; }
    }
}
