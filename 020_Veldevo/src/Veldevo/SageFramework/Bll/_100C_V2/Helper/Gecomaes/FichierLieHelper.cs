/*
 * Validates linked-file records for articles and documents and converts them to and from the
 * F_ARTICLEMEDIA and F_DOCENTETEMEDIA rows. The Check methods run before a write: an insert needs
 * Id 0, any other write needs a non-zero Id, and the article reference or document number must be
 * filled. The row-building Map overloads either fill a fresh default row or overwrite the row they
 * are given. They cap text fields at fixed lengths, escape the file name, derive the MIME type
 * from the unescaped name and stamp the origin constant. The reverse Map overloads decode the file
 * name and return null for a null row.
 */
using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal class FichierLieHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fallback for DateModification when the row's cbModification is null. MinDateValue is
        /// used as DateCreation in both reverse maps.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Written into ME_Origine or DM_Origine by both row-building Map overloads, so every row
        /// they produce carries this tag.
        /// </summary>
        private const string ME_ORIGINE = "VELDEVO.WEBSERVICE.GECOMAES";

        public FichierLieHelper(ISageManager manager)
            : base(manager)
        {
        }
        /// <summary>
        /// The inInsert flag defaults to false, so a call without it demands an existing record.
        /// For example, Id 0 with no flag throws the "n'a pas d'identifiant" error. With inInsert
        /// true, any non-zero Id is rejected.
        /// </summary>
        public void CheckInfoFichierLieArticle(FichierLieArticle fichierLieArticle, Boolean inInsert = false)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException("fichierLieArticle");
            }

            if (inInsert && fichierLieArticle.Id != 0)
            {
                throw new ArgumentException(String.Format("Le document {0} possède déjà un identifiant !", fichierLieArticle.NomFichier));
            }

            if (!inInsert && fichierLieArticle.Id == 0)
            {
                throw new ArgumentException(String.Format("Le document de l'article n'a pas d'identifiant !"));
            }
            if (String.IsNullOrWhiteSpace(fichierLieArticle.Reference))
            {
                throw new ArgumentException(String.Format("La référence de l'article est requis !"));
            }
        }
        /// <summary>
        /// Same identifier rules as the article check, but the required field is NumeroDocument.
        /// TypeDocument is not checked here.
        /// </summary>
        public void CheckInfoFichierLieDocument(FichierLieDocument fichierLieDocument, Boolean inInsert = false)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException("fichierLieDocument");
            }

            if (inInsert && fichierLieDocument.Id != 0)
            {
                throw new ArgumentException(String.Format("Le document {0} possède déjà un identifiant !", fichierLieDocument.NomFichier));
            }

            if (!inInsert && fichierLieDocument.Id == 0)
            {
                throw new ArgumentException(String.Format("Le document n'a pas d'identifiant !"));
            }
            if (String.IsNullOrWhiteSpace(fichierLieDocument.NumeroDocument))
            {
                throw new ArgumentException(String.Format("Le numéro du document est requis !"));
            }
        }

        /// <summary>
        /// When an existing row is passed, only the fields assigned below are overwritten and every
        /// other column keeps its value. cbMarq is copied from Id, so a record that passed the
        /// insert check writes 0 there.
        /// </summary>
        public F_ARTICLEMEDIA Map(FichierLieArticle fichierLieArticle, Guid? guidCreateur, F_ARTICLEMEDIA fArticleMedia = null)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException("fichierLieArticle");
            }
            if (fArticleMedia == null) fArticleMedia = GetDefaultF_ArticleMedia();

            // Lengths 19, 69 and 259 are the caps passed to TextHelper.LimitText for each column.
            fArticleMedia.AR_Ref = TextHelper.LimitText(fichierLieArticle.Reference, 19);
            fArticleMedia.ME_Commentaire = TextHelper.LimitText(fichierLieArticle.Commentaire, 69);
            // Escaping happens before the 259-character cap, so the cap applies to the escaped
            // form, not to the original name.
            fArticleMedia.ME_Fichier = TextHelper.LimitText(fichierLieArticle.NomFichier.EscapeForWindows1252Url(), 259);
            fArticleMedia.cbMarq = fichierLieArticle.Id;
            // The MIME type is derived from the raw file name, not from the escaped value stored
            // in ME_Fichier.
            fArticleMedia.ME_TypeMIME = MimeTypeHelper.GetTypeMime(fichierLieArticle.NomFichier);
            fArticleMedia.ME_Origine = ME_ORIGINE;
            return fArticleMedia;
        }

        /// <summary>
        /// A null row yields null instead of an exception, so callers can pass a FirstOrDefault
        /// result directly.
        /// </summary>
        public FichierLieArticle Map(F_ARTICLEMEDIA fArticleMedia)
        {
            if (fArticleMedia == null)
            {
                return null;
            }
            // DecodeWindows1252Url reverses the escaping applied when the row was built.
            var fichierLieArticle = new FichierLieArticle
            {
                Reference = fArticleMedia.AR_Ref,
                Commentaire = fArticleMedia.ME_Commentaire,
                NomFichier = fArticleMedia.ME_Fichier.DecodeWindows1252Url(),
                Id = fArticleMedia.cbMarq,
                Createur = fArticleMedia.cbCreateur,
                DateModification = fArticleMedia.cbModification ?? DefaultCbModificationDateValue,
                TypeMime = fArticleMedia.ME_TypeMIME,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };
            return fichierLieArticle;
        }

        /// <summary>
        /// AR_Ref starts null and cbCreateur is fixed to "W100"; Map overwrites AR_Ref afterwards.
        /// </summary>
        private static F_ARTICLEMEDIA GetDefaultF_ArticleMedia()
        {
            var fArticleMedia = new F_ARTICLEMEDIA
            {
                AR_Ref = null,
                ME_Commentaire = String.Empty,
                ME_Fichier = String.Empty,
                cbMarq = 0,
                cbCreateur = "W100",
            };
            return fArticleMedia;
        }

        public F_DOCENTETEMEDIA Map(FichierLieDocument fichierLieDocument, Guid? guidCreateur, F_DOCENTETEMEDIA fDocEnteteMedia = null)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException("fichierLieDocument");
            }
            if (fDocEnteteMedia == null) fDocEnteteMedia = GetDefaultF_DocEnteteMedia();

            // The enum is cast to Int16 to fit the DO_Type column; the reverse map casts it back.
            fDocEnteteMedia.DO_Type = (Int16)fichierLieDocument.TypeDocument;
            fDocEnteteMedia.DO_Piece = TextHelper.LimitText(fichierLieDocument.NumeroDocument, 9);
            fDocEnteteMedia.DM_Intitule = TextHelper.LimitText(fichierLieDocument.Intitule, 69);
            fDocEnteteMedia.DM_Fichier = TextHelper.LimitText(fichierLieDocument.NomFichier.EscapeForWindows1252Url(), 259);
            fDocEnteteMedia.cbMarq = fichierLieDocument.Id;
            // A null Transmettre is stored as the type's default value.
            fDocEnteteMedia.DM_Transmettre = fichierLieDocument.Transmettre.GetValueOrDefault();
            fDocEnteteMedia.DM_TypeMIME = MimeTypeHelper.GetTypeMime(fichierLieDocument.NomFichier);
            fDocEnteteMedia.DM_Origine = ME_ORIGINE;

            return fDocEnteteMedia;
        }
        public FichierLieDocument Map(F_DOCENTETEMEDIA fDocEnteteMedia)
        {
            if (fDocEnteteMedia == null)
            {
                return null;
            }
            // DO_Type is read with .Value, so a row whose DO_Type is null throws
            // InvalidOperationException here.
            var fichierLieDocument = new FichierLieDocument
            {
                TypeDocument = (TypeDocument)fDocEnteteMedia.DO_Type.Value,
                NumeroDocument = fDocEnteteMedia.DO_Piece,
                Intitule = fDocEnteteMedia.DM_Intitule,
                NomFichier = fDocEnteteMedia.DM_Fichier.DecodeWindows1252Url(),
                Id = fDocEnteteMedia.cbMarq,
                Transmettre = fDocEnteteMedia.DM_Transmettre.GetValueOrDefault(),
                TypeMime = fDocEnteteMedia.DM_TypeMIME,
                Createur = fDocEnteteMedia.cbCreateur,
                DateModification = fDocEnteteMedia.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };
            return fichierLieDocument;
        }

        /// <summary>
        /// DO_Type 0 and empty strings are placeholders that the document Map overload replaces.
        /// </summary>
        private static F_DOCENTETEMEDIA GetDefaultF_DocEnteteMedia()
        {
            var fDocEnteteMedia = new F_DOCENTETEMEDIA
            {
                DO_Type = 0,
                DO_Piece = String.Empty,
                DM_Intitule = String.Empty,
                DM_Fichier = String.Empty,
                cbMarq = 0,
                cbCreateur = "W100",
            };
            return fDocEnteteMedia;
        }
    }
}
