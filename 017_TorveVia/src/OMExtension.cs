/*
 * Typed wrappers over object-model calls that return plain objects, plus process-encoder helpers
 * that set the currency and the piece number. The Create and AddNew wrappers cast with as, so a
 * mismatched T yields null rather than an exception.
 */
using Objets100cLib;
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorveVia
{
    internal static class OMExtension
    {
        public static T Create<T>(this IBITypeObjectFactory factory) where T : class
        {
            object obj = factory.Create();
            return obj as T;
        }

        public static T Create<T>(this IPredicateBuilder builder, ePredicateType type) where T : class
        {
            object obj = builder.Create(type);
            return obj as T;
        }

        public static T AddNew<T>(this IBICollectionPredicate collection, ePredicateType type) where T : class
        {
            return collection.AddNew(type) as T;
        }

        [SuppressMessage("ReSharper", "SuspiciousTypeConversion.Global")]
        public static void SetDeviseIfNotNull(this IPMEncoder encoder, IBPDevise2 devise)
        {
            if (devise != null)
            {
                encoder.Devise = devise;
            }
        }

        /// <summary>
        /// Blank input asks the encoder's journal for the next piece number at the encoder's date,
        /// and any other input is used as given. The journal must already be set when no number is
        /// supplied.
        /// </summary>
        public static void SetEcPieceAndThrowIfFail(this IPMEncoder encoder, string wsNumeroPiece)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(wsNumeroPiece))
                {
                    if (encoder.Journal != null)
                    {
                        encoder.EC_Piece = encoder.Journal.get_NextEC_Piece(encoder.Date);
                    }
                    else
                    {
                        throw new Exception("Le journal du process encoder n'est pas initialisé !");
                    }
                }
                else
                {
                    encoder.EC_Piece = wsNumeroPiece;
                }
            }
            catch (Exception ex)
            {
                // A message containing 'Erreur cohérence' is replaced by a shorter coherence
                // message, dropping the original exception. All other errors, including the
                // missing-journal one, are rethrown unchanged.
                if (ex.Message.Contains("Erreur cohérence"))
                {
                    throw new Exception("Erreur de cohérence dans le numéro de pièce.");
                }
                throw;
            } 
        }
    }
}
