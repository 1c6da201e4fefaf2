/*
 * Attribute with no members; having no AttributeUsage, it applies to any target.
 */
using System;

namespace VeltaTra.Model.Attributes
{
  public class OMCompliantAttribute : Attribute
  {
  }
}
