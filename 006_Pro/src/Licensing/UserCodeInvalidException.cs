/*
 * Signals a malformed user code; its message comes from the project resources.
 */
using System;

namespace Pro.Licensing
{
  public class UserCodeInvalidException : Exception
  {
    public UserCodeInvalidException() : base(Properties.Resources.ExceptionUserCodeInvalidString)
    {
    }
  }
}
