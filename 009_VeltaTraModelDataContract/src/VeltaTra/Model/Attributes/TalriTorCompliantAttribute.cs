/*
 * Empty attribute class; lacking AttributeUsage, it is allowed on any target, once.
 */
using System;

namespace VeltaTra.Model.Attributes
{
  public class TalriTorCompliantAttribute : Attribute
  {
  }
}
