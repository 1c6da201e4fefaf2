/*
 * Wraps a list of LettrageElement items; Results stays null until set.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class ElementsLettrageResult
    {
        public List<LettrageElement> Results { get; set; }
    }
}
