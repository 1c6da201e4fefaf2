using Mehdime.Entity;
using System;
using System.Linq;
using System.Text;

namespace Keygen.Data
{
	/// <summary>Fournit des propriétés et méthodes statiques pour la création d'un contexte de transaction.</summary>
	public static class DataContextHelper
	{
		/// <summary>
		/// Each call builds a new scope factory bound to the given connection, separate from the
		/// one registered in the container.
		/// </summary>
		public static IDbContextScopeFactory GetMainContext(IDbConnection connection)
		{
			return new DbContextScopeFactory(new MainContextFactory(GetConnectionString(connection)));
		}

		/// <summary>
		/// Values are enclosed in double quotes, so a server, database, user or password holding ';'
		/// or '=' keeps the meaning of the string.
		/// </summary>
		private static string GetConnectionString(IDbConnection connection)
		{
			StringBuilder cs = new StringBuilder(200);

			cs.AppendFormat("Server={0};", QuoteValue(connection.DbServer));
			cs.AppendFormat("Database={0};", QuoteValue(connection.DbDatabase));

			// If either the user or the password is empty, Windows authentication is used and the
			// other value is dropped.
			if (string.IsNullOrEmpty(connection.DbUser) || string.IsNullOrEmpty(connection.DbPassword))
			{
				cs.Append(@"Trusted_Connection=True;");
			}
			else
			{
				cs.Append(@"Trusted_Connection=False;");
				cs.AppendFormat("User ID={0};", QuoteValue(connection.DbUser));
				cs.AppendFormat("Password={0};", QuoteValue(connection.DbPassword));
			}

			// Connection timeout of 30 seconds, independent of the timeout parameter of
			// TestConnection.
			cs.Append("Connection Timeout=30;");

			return cs.ToString();
		}

		/// <summary>Encloses a connection string value in double quotes, doubling any inner double quote.</summary>
		private static string QuoteValue(string value)
		{
			return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// Test la connexion avec un serveur et une base Sql Server.
		/// Une exception est lancée en cas d'erreur de connexion.
		/// </summary>
		/// <param name="connection">La connexion à tester.</param>
		/// <param name="timeout">Le temps maximum d'attente de connexion avec le serveur en seconde.</param>
		public static void TestConnection(IDbConnection connection, int timeout = 10)
		{
			try
			{
				using (var context = new DataContextMain(GetConnectionString(connection)))
				{
					// CommandTimeout does not bound Open, so the login wait is governed by the 30
					// second connection timeout in the string.
					context.Database.CommandTimeout = timeout;
					context.Database.Connection.Open();
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a malformed connection string, is wrapped so callers
				// catch a single exception type.
				throw new InvalidConnectionException(ex);
			}
		}
	}
}
