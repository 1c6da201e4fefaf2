/*
 * Empty marker attribute; with no AttributeUsage, any target may carry it once.
 */
using System;

namespace VeltaTra.Model.Attributes
{
  public class DataImporterMandatoryAttribute : Attribute
  {
  }
}
