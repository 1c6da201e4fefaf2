using System;

namespace Keygen.Data
{
	/// <summary>Représente les erreurs dans les bases de données.</summary>
	public class EntityException : Exception
	{
		/// <summary>
		/// Base class for the data errors, so callers can catch them together.
		/// </summary>
		public EntityException(string message) : base(message)
		{
		}

		public EntityException(string message, Exception e) : base(message, e)
		{
		}
	}
}
