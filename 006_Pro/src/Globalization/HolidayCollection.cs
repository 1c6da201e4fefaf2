/*
 * Typed List of Holiday. Its constructors only forward to the base List constructors, so it
 * behaves as List<Holiday>.
 */
using System;
using System.Collections.Generic;

namespace Pro.Globalization
{
  /// <summary>
  ///   <para>Collection of Holiday</para>
  /// </summary>
  public class HolidayCollection : List<Holiday>
  {
    public HolidayCollection()
      : base()
    {
    }

    public HolidayCollection(Int32 capacity)
      : base(capacity)
    {
    }

    public HolidayCollection(IEnumerable<Holiday> collection)
      : base(collection)
    {
    }
  }
}
