namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// A ticked day of the week per property (order, delivery or working days).
    /// </summary>
    public class JoursCochable
    {
        public bool Lundi { get; set; }
        public bool Mardi { get; set; }
        public bool Mercredi { get; set; }
        public bool Jeudi { get; set; }
        public bool Vendredi { get; set; }
        public bool Samedi { get; set; }
        public bool Dimanche { get; set; }
    }
}
