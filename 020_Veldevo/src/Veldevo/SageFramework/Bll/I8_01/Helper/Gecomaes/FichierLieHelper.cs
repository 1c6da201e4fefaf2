/*
 * Converts linked-file records between the model types FichierLieArticle and FichierLieDocument
 * and the F_ARTICLEMEDIA and F_DOCENTETEMEDIA rows, and validates model objects before such
 * conversions. The check methods enforce the identifier rule: Id 0 on insert, non-zero otherwise,
 * plus a non-blank reference or document number. Model-to-row Map fills a default row when none is
 * given, escapes the file name with EscapeForWindows1252Url and passes texts through LimitText.
 * Row-to-model Map reverses the escaping and fills the creation date with a fixed minimum. The
 * only state is two read-only date values.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;


namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    
    internal class FichierLieHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Date Time min pour la modification d'un document , c'est la date fixé par sage
        ///sachant que cette date n'a pas de contexte trop grande
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Date Time min pour la création d'une ligne de document, c'est la date fixé par sage
        ///sachant que cette date n'a pas de contexte trop grande
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        #region Constructor

        public FichierLieHelper(ISageManager manager) : base(manager)
        {
        }

        #endregion

        #region Check

        /// <summary>
        /// Checks run in order: null, then Id against inInsert, then the reference. For example, Id
        /// 12 with inInsert true throws the "already has an identifier" error before the reference
        /// is looked at; the file name is not checked.
        /// </summary>
        public void CheckInfoFichierLieArticle(DataModel.FichierLieArticle fichierLieArticle, bool inInsert = false)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException(nameof(fichierLieArticle));
            }

            // Map copies Id into cbMarq, so a record to insert must carry 0, while with inInsert
            // false (the default) Id 0 is refused, so an update always names an existing row.
            if (inInsert && fichierLieArticle.Id != 0)
            {
                throw new ArgumentException(string.Format("Le document {0} possède déjà un identifiant !", fichierLieArticle.NomFichier));
            }

            if (!inInsert && fichierLieArticle.Id == 0)
            {
                throw new ArgumentException(string.Format("Le document de l'article n'a pas d'identifiant !"));
            }

            // A reference made only of whitespace counts as missing.
            if (string.IsNullOrWhiteSpace(fichierLieArticle.Reference))
            {
                throw new ArgumentException(string.Format("La référence de l'article est requis !"));
            }

        }

        /// <summary>
        /// Same rules as CheckInfoFichierLieArticle, with NumeroDocument as the required field;
        /// TypeDocument and the file name are not validated.
        /// </summary>
        public void CheckInfoFichierLieDocument(DataModel.FichierLieDocument fichierLieDocument, bool inInsert = false)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException(nameof(fichierLieDocument));
            }

            if (inInsert && fichierLieDocument.Id != 0)
            {
                throw new ArgumentException(string.Format("Le document {0} possède déjà un identifiant !", fichierLieDocument.NomFichier));
            }

            if (!inInsert && fichierLieDocument.Id == 0)
            {
                throw new ArgumentException(string.Format("Le document n'a pas d'identifiant !"));
            }

            if (string.IsNullOrWhiteSpace(fichierLieDocument.NumeroDocument))
            {
                throw new ArgumentException(string.Format("Le numéro du document est requis !"));
            }
        }

        #endregion

        #region Mapping

        /// <summary>
        /// A passed fArticleMedia is changed in place and returned. Only AR_Ref, ME_Commentaire,
        /// ME_Fichier and cbMarq are overwritten, so its cbCreateur and other values stay; with
        /// null, the row starts from GetDefaultF_ArticleMedia.
        /// </summary>
        public F_ARTICLEMEDIA Map(DataModel.FichierLieArticle fichierLieArticle, Guid? guidCreateur, F_ARTICLEMEDIA fArticleMedia = null)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException(nameof(fichierLieArticle));
            }

            if (fArticleMedia == null)
            {
                fArticleMedia = GetDefaultF_ArticleMedia();
            }

            // Texts go through LimitText with maxima of 19 for the reference, 69 for the comment
            // and 259 for the file name. The file name limit applies after escaping, so the
            // escaped length is what counts.
            fArticleMedia.AR_Ref = TextHelper.LimitText(fichierLieArticle.Reference, 19);
            fArticleMedia.ME_Commentaire = TextHelper.LimitText(fichierLieArticle.Commentaire, 69);
            fArticleMedia.ME_Fichier = TextHelper.LimitText(fichierLieArticle.NomFichier.EscapeForWindows1252Url(), 259);
            // cbMarq takes the model Id, which CheckInfoFichierLieArticle requires to be 0 for an
            // insert.
            fArticleMedia.cbMarq = fichierLieArticle.Id;

            return fArticleMedia;
        }

        /// <summary>
        /// A null row yields null rather than an exception.
        /// </summary>
        public DataModel.FichierLieArticle Map(F_ARTICLEMEDIA fArticleMedia)
        {
            if (fArticleMedia == null)
            {
                return null;
            }

            // A null cbModification falls back to DefaultCbModificationDateValue. DateCreation is
            // always MinDateValue and UtilisateurCreateur is always null, since nothing in the row
            // feeds them. NomFichier is decoded with DecodeWindows1252Url, reversing the escaping
            // done when writing.
            var fichierLieArticle = new DataModel.FichierLieArticle()
            {
                Reference = fArticleMedia.AR_Ref,
                Commentaire = fArticleMedia.ME_Commentaire,
                NomFichier = fArticleMedia.ME_Fichier.DecodeWindows1252Url(),
                Id = fArticleMedia.cbMarq,
                Createur = fArticleMedia.cbCreateur,
                DateModification = fArticleMedia.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return fichierLieArticle;
        }

        public F_DOCENTETEMEDIA Map(DataModel.FichierLieDocument fichierLieDocument, Guid? guidCreateur, F_DOCENTETEMEDIA fDocEnteteMedia = null)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException(nameof(fichierLieDocument));
            }

            if (fDocEnteteMedia == null)
            {
                fDocEnteteMedia = GetDefaultF_DocEnteteMedia();
            }

            // The TypeDocument enum is stored as its numeric value cast to short; the reverse Map
            // casts it back.
            fDocEnteteMedia.DO_Type = (short)fichierLieDocument.TypeDocument;
            // LimitText maxima are 9 for the document number, 69 for the title and 259 for the
            // escaped file name.
            fDocEnteteMedia.DO_Piece = TextHelper.LimitText(fichierLieDocument.NumeroDocument, 9);
            fDocEnteteMedia.DM_Intitule = TextHelper.LimitText(fichierLieDocument.Intitule, 69);
            fDocEnteteMedia.DM_Fichier = TextHelper.LimitText(fichierLieDocument.NomFichier.EscapeForWindows1252Url(), 259);
            fDocEnteteMedia.cbMarq = fichierLieDocument.Id;
            // A null Transmettre is stored as its type's default value.
            fDocEnteteMedia.DM_Transmettre = fichierLieDocument.Transmettre.GetValueOrDefault();

            return fDocEnteteMedia;
        }

        public DataModel.FichierLieDocument Map(F_DOCENTETEMEDIA fDocEnteteMedia)
        {
            if (fDocEnteteMedia == null)
            {
                return null;
            }

            // DO_Type.Value throws InvalidOperationException when DO_Type is null, so a row read
            // here must carry a type. The remaining fields follow the article Map: decoded file
            // name, fallback modification date, fixed creation date and null creator user.
            var fichierLieDocument = new DataModel.FichierLieDocument()
            {
                TypeDocument = (DataModel.TypeDocument)fDocEnteteMedia.DO_Type.Value,
                NumeroDocument = fDocEnteteMedia.DO_Piece,
                Intitule = fDocEnteteMedia.DM_Intitule,
                NomFichier = fDocEnteteMedia.DM_Fichier.DecodeWindows1252Url(),
                Id = fDocEnteteMedia.cbMarq,
                Transmettre = fDocEnteteMedia.DM_Transmettre.GetValueOrDefault(),
                Createur = fDocEnteteMedia.cbCreateur,
                DateModification = fDocEnteteMedia.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return fichierLieDocument;
        }

        #endregion

        #region Dto par défaut

        /// <summary>
        /// Starting values for a new article row: cbMarq 0, empty texts and the fixed cbCreateur
        /// string, with AR_Ref null until Map sets it.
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

        /// <summary>
        /// Starting values for a new document row: DO_Type 0, empty strings, cbMarq 0 and the same
        /// fixed cbCreateur string.
        /// </summary>
        private static F_DOCENTETEMEDIA GetDefaultF_DocEnteteMedia()
        {
            return new F_DOCENTETEMEDIA()
            {
                DO_Type = 0,
                DO_Piece = string.Empty,
                DM_Intitule = string.Empty,
                DM_Fichier = string.Empty,
                cbMarq = 0,
                cbCreateur = "W100"
            };
        }

        #endregion
    }
}
