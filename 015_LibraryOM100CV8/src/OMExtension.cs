/*
 * Small Objets 100c helpers: typed wrappers over untyped factory and collection calls, plus
 * encoder setters for the currency and the piece number.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;
using System;

namespace LibraryOM100CV8
{
	internal static class OMExtension
	{
		/// <summary>
		/// The as cast returns null rather than throwing when the created object is not a T.
		/// </summary>
		public static T Create<T>(this IBITypeObjectFactory factory) where T : class => factory.Create() as T;
		public static T Create<T>(this IPredicateBuilder builder, ePredicateType type) where T : class => builder.Create(type) as T;
		public static T AddNew<T>(this IBICollectionPredicate collection, ePredicateType type) where T : class => collection.AddNew(type) as T;

		public static void SetDeviseIfNotNull(this IPMEncoder encoder, IBPDevise2 devise)
		{
			if (devise != null)
				encoder.Devise = devise;
		}

		/// <summary>
		/// A blank piece number is replaced by the journal's next number at the encoder date, so
		/// Journal and Date must be set first. Coherence errors from the library become a French
		/// message, and other errors are rethrown.
		/// </summary>
		public static void SetEcPieceAndThrowIfFail(this IPMEncoder encoder, string wsNumeroPiece)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(wsNumeroPiece))
				{
					if (encoder.Journal != null)
						encoder.EC_Piece = encoder.Journal.get_NextEC_Piece(encoder.Date);
					else
						throw new Exception("Le journal du process encoder n'est pas initialisé !");
				}
				else
					encoder.EC_Piece = wsNumeroPiece;
			}
			catch (Exception ex)
			{
				if (ex.Message.Contains("Erreur cohérence"))
					throw new Exception("Erreur de cohérence dans le numéro de pièce.");

				throw;
			}
		}
	}
}
