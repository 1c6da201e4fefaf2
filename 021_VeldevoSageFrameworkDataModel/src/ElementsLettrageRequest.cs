/*
 * Wraps a single Criteria, which stays null until a caller assigns it.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ElementsLettrageRequest
    {
        public Criteria Criteria { get; set; }
    }
}
