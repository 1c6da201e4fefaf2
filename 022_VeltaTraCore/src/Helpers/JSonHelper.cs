using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VeltaTra.Core.Helpers
{
	internal static class JSonHelper
	{
		internal static JObject GetJObjectFrom64(String data)
		{
			return GetJObjectFrom64(data, false);
		}

		/// <summary>
		/// data is Base64 of UTF-8 JSON. Invalid Base64 or JSON throws. Empty input gives null only
		/// when dataCanBeNullOrEmpty is true.
		/// </summary>
		internal static JObject GetJObjectFrom64(String data, Boolean dataCanBeNullOrEmpty)
		{
			if (String.IsNullOrEmpty(data))
			{
				if (dataCanBeNullOrEmpty)
				{
					return null;
				}

				throw new ArgumentNullException("data");
			}

			try
			{
				//Convertit le fichier json de la dto 
				Byte[] stringBytes = Convert.FromBase64String(data);
				String jsonString = Encoding.UTF8.GetString(stringBytes);

				// DateParseHandling Fix : bug the conversion String to Date in json (json.net bug)
				var settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };
				return JsonConvert.DeserializeObject<JObject>(jsonString, settings);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Returns default(T) when jobject is null or the key is absent. Key lookup is
		/// case-sensitive.
		/// </summary>
		internal static T GetObject<T>(JObject jobject, String valueName)
		{
			if (String.IsNullOrWhiteSpace(valueName))
			{
				throw new ArgumentNullException(nameof(valueName), "Le nom de la valeur à extraire est requise !");
			}

			if (jobject == null)
			{
				return default(T);
			}

			var jtoken = jobject[valueName];
			if (jtoken == null)
			{
				return default(T);
			}

			var jstring = jtoken.ToString();
			var type = typeof(T);

			if (type == typeof(string)
				|| type == typeof(String)
				|| type == typeof(object))
			{
				// Nested objects come back as their JSON text.
				return (T)(object)jstring;
			}

			// Par défaut, on convertit de String dans le type de la propritété
			if (!String.IsNullOrEmpty(jstring))
			{
				if (type == typeof(Guid)
					|| type == typeof(Guid?))
				{
					Guid guid;
					// An unparseable Guid falls through to the serializer below.
					if (Guid.TryParse(jstring, out guid))
					{
						return (T)(object)guid;
					}
				}

				if (type == typeof(DateTime)
					|| type == typeof(DateTime?))
				{
					// Dates stayed plain strings (DateParseHandling.None), so the text is
					// re-quoted for Json.NET to parse.
					return (T)(object)JsonConvert.DeserializeObject<DateTime>("\"" + jstring + "\"");
				}

				if (type == typeof(Boolean)
					|| type == typeof(bool)
					|| type == typeof(Boolean?)
					|| type == typeof(bool?))
				{
					Boolean value;
					if (Boolean.TryParse(jstring, out value))
					{
						return (T)(object)value;
					}
				}

				if (type == typeof(Decimal)
					|| type == typeof(Decimal?))
				{
					Decimal value;
					if (Decimal.TryParse(jstring, out value))
					{
						return (T)(object)value;
					}
				}
			}

			// Par défaut, on caste en type spécifié si la reflection marche sinon on est dans le cas de sage où même les classes int de référence contiennent des string
			if (String.IsNullOrWhiteSpace(jstring))
			{
				return default(T);
			}
			// Covers other types. Example: "42" for int gives 42.
			var dataContractJsonSerializer = new DataContractJsonSerializer(type);
			using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(jstring)))
			{
				return (T)dataContractJsonSerializer.ReadObject(stream);
			}
		}
	}
}
