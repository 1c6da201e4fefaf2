/*
 * Collects the outcome of a status change: the invoice numbers that succeeded, and an error text
 * for each failing key. Both collections start empty rather than null.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class ChangeStatusPeppolResult
    {
        public List<string> Succes { get; set; } = new List<string>();
        public Dictionary<string, string> Errors { get; set; } = new Dictionary<string, string>();
    }
}
