/*
 * Memberless attribute; without AttributeUsage, it fits any target, once per target.
 */
using System;

namespace VeltaTra.Model.Attributes
{
  public class DataImporterIgnoreAttribute : Attribute
  {
  }
}
