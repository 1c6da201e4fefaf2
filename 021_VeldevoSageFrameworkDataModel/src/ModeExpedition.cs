/*
 * Shipping method settings: a fee given by article reference, type and value, a free-shipping
 * threshold given by type and value, each with its own TypePrix, and a calculation type.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ModeExpedition
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public string Code { get; set; }
        public string ReferenceArticleFrais { get; set; }
        public TypeFraisModeExpedition TypeFrais { get; set; }
        public decimal ValeurFrais { get; set; }
        public TypePrix EstTypeLigneFrais { get; set; }
        public TypeFrancoModeExpedition TypeFranco { get; set; }
        public decimal ValeurFranco { get; set; }
        public TypePrix EstTypeLigneFranco { get; set; }
        public TypeCalculFraisExpedition TypeCalcul { get; set; }
    }
}
