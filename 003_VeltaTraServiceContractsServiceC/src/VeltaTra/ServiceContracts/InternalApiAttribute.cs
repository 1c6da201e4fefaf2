using System;

namespace VeltaTra.ServiceContracts
{
    /// <summary>
    /// Attribut utilisé pour masquer un service de l'API dans les pages de la documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class InternalApiAttribute : Attribute
    {
    }
}
