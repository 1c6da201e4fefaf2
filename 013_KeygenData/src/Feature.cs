namespace Keygen.Data
{
    /// <summary>
    /// Funcionalidad de un producto.
    /// </summary>
    public class Feature : SimpleModel, IDataModel
    {
        /// <summary>
        /// Identificador.
        /// </summary>
        public int Id => FeatureId;

        /// <summary>
        /// Identificador.
        /// </summary>
        public int FeatureId { get; set; }

        /// <summary>
        /// Nombre.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Descripción.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Código de función al generar una licencia.
        /// </summary>
        public string SharedSecret { get; set; }

        /// <summary>
        /// Nombre de la función.
        /// </summary>
        /// <returns>Nombre de la función.</returns>
        public override string ToString() => Label;
    }
}
