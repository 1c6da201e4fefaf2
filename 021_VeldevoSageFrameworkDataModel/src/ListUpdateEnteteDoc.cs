/*
 * Batch of header updates with an optional user Guid.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
  public class ListUpdateEnteteDoc
  {
    public Guid? GuidUtilisateur { get; set; }
    /// <summary>
    /// Initialised empty, so callers can add without a null check.
    /// </summary>
    public List<UpdateEnteteDocument> Documents { get; set; } = new List<UpdateEnteteDocument>();
  }
}
