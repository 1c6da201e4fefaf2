/*
 * Validates linked-file records for articles and documents, and converts article files between
 * FichierLieArticle and F_ARTICLEMEDIA rows. On the way in, text is cut to column lengths and file
 * names are escaped for Windows-1252 URLs. On the way out, names are decoded and dates that are
 * not stored fall back to the smallest SQL smalldatetime.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class FichierLieHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Both dates are SqlSmallDateTime.MinValue. They fill a null modification date and the
        /// creation date when rows are read.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        private readonly DateTime MinDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        public FichierLieHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        public void CheckInfoFichierLieArticle(FichierLieArticle fichierLieArticle, bool inInsert = false)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException(nameof(fichierLieArticle));
            }
            // On insert the Id must still be 0, and on update it must be set. For example, Id 5
            // with inInsert true throws "already has an identifier".
            if (inInsert && fichierLieArticle.Id != 0)
            {
                throw new ArgumentException($"Le document {fichierLieArticle.NomFichier} possède déjà un identifiant !");
            }
            if (!inInsert && fichierLieArticle.Id == 0)
            {
                throw new ArgumentException($"Le document de l'article n'a pas d'identifiant !");
            }
            if (string.IsNullOrWhiteSpace(fichierLieArticle.Reference))
            {
                throw new ArgumentException($"La référence de l'article est requis !");
            }
        }

        public void CheckInfoFichierLieDocument(FichierLieDocument fichierLieDocument, bool inInsert = false)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException(nameof(fichierLieDocument));
            }
            if (inInsert && fichierLieDocument.Id != 0)
            {
                throw new ArgumentException($"Le document {fichierLieDocument.NomFichier} possède déjà un identifiant !");
            }
            if (!inInsert && fichierLieDocument.Id == 0)
            {
                throw new ArgumentException($"Le document n'a pas d'identifiant !");
            }
            if (string.IsNullOrWhiteSpace(fichierLieDocument.NumeroDocument))
            {
                throw new ArgumentException($"Le numéro du document est requis !");
            }
        }

        /// <summary>
        /// When a row is passed in, it is updated in place and returned. Otherwise a default row is
        /// filled.
        /// </summary>
        public F_ARTICLEMEDIA Map(FichierLieArticle fichierLieArticle, Guid? guidCreateur, F_ARTICLEMEDIA fArticleMedia = null)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException(nameof(fichierLieArticle));
            }
            if (fArticleMedia == null)
            {
                fArticleMedia = GetDefaultF_ArticleMedia();
            }
            fArticleMedia.AR_Ref = TextHelper.LimitText(fichierLieArticle.Reference, 19);
            fArticleMedia.ME_Commentaire = TextHelper.LimitText(fichierLieArticle.Commentaire, 69);
            // Escaping happens before the 259-character cut, so a long name is truncated in its
            // escaped form.
            fArticleMedia.ME_Fichier = TextHelper.LimitText(fichierLieArticle.NomFichier.EscapeForWindows1252Url(), 259);
            // Id is stored as cbMarq, so a new file with Id 0 maps to cbMarq 0.
            fArticleMedia.cbMarq = fichierLieArticle.Id;
            return fArticleMedia;
        }

        public FichierLieArticle Map(F_ARTICLEMEDIA fArticleMedia)
        {
            if (fArticleMedia == null)
            {
                return null;
            }

            // DateCreation is always MinDateValue, whatever the row holds.
            var result = new FichierLieArticle()
            {
                Reference = fArticleMedia.AR_Ref,
                Commentaire = fArticleMedia.ME_Commentaire,
                NomFichier = fArticleMedia.ME_Fichier.DecodeWindows1252Url(),
                Id = fArticleMedia.cbMarq,
                Createur = fArticleMedia.cbCreateur,
                DateModification = fArticleMedia.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue
            };
            result.UtilisateurCreateur = null;
            return result;
        }

        /// <summary>
        /// AR_Ref starts as null, and Map overwrites it with the article reference.
        /// </summary>
        private static F_ARTICLEMEDIA GetDefaultF_ArticleMedia()
        {
            return new F_ARTICLEMEDIA()
            {
                AR_Ref = null,
                ME_Commentaire = string.Empty,
                ME_Fichier = string.Empty,
                cbMarq = 0,
                cbCreateur = "W100"
            };
        }
    }
}
