/*
 * Checks whether one record, or a whole table, is locked by another database session, and tells
 * the other sessions registered on a table that a record changed. Every entity follows the same
 * pattern. An overload that takes the data-model object rejects null with an ArgumentException. A
 * key-based overload then finds the row's cbMarq through GetCbMarq and throws ArgumentException
 * when no row matches. That cbMarq and the table name go either to IsInUse, which runs the
 * CB_IsRecordLock procedure, or to RefreshSageDisplay, which writes cbNotification rows. All SQL
 * is built from the inherited Context and its SchemaPrefix.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Declares no fields, so nothing is cached between calls. Each lookup, lock test or
    /// notification runs its own query on a new repository and sees the database as it is at that
    /// moment.
    /// </summary>
    internal class UtilitiesManager : AbstractSageManagerable, IUtilitiesManager
    {
        /// <summary>
        /// Only hands the manager to the base class, which supplies the Context that every query
        /// below uses.
        /// </summary>
        public UtilitiesManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Throws on a null article before any database access, then uses its Reference as the
        /// AR_Ref key.
        /// </summary>
        public void RefreshSageArticleDisplay(Article article, OperationType operationType)
        {
            CheckParameterNotNull(article);
            RefreshSageArticleDisplay(article.Reference, operationType);
        }

        /// <summary>
        /// Finds the article's cbMarq from its reference, throwing if nothing matches, then queues
        /// an F_ARTICLE notification of the given operation type for the other registered sessions.
        /// </summary>
        public void RefreshSageArticleDisplay(string refArticle, OperationType operationType)
        {
            int cbMarq = GetcbMarqF_ARTICLEThrowExceptionIfNull(refArticle);
            RefreshSageDisplay(cbMarq, "F_ARTICLE", operationType);
        }

        /// <summary>
        /// Null-checks the article, then tests whether its single record is locked, using its
        /// Reference.
        /// </summary>
        public bool IsArticleInUse(Article article)
        {
            CheckParameterNotNull(article);
            return IsArticleInUse(article.Reference);
        }

        /// <summary>
        /// An unknown reference throws ArgumentException rather than returning false, so callers
        /// must handle missing articles separately from unlocked ones.
        /// </summary>
        public bool IsArticleInUse(string refArticle)
        {
            int cbMarq = GetcbMarqF_ARTICLEThrowExceptionIfNull(refArticle);
            return IsInUse(cbMarq, "F_ARTICLE");
        }

        /// <summary>
        /// True when the article's record is locked or the whole F_ARTICLE table is reported
        /// locked. The || short-circuits, so the file-lock query runs only when the record is not
        /// locked. An unknown reference throws from the record lookup before the table lock is ever
        /// checked.
        /// </summary>
        public bool IsArticlesDisplayed(string articleReference)
        {
            return IsArticleInUse(articleReference) || IsFileLock("F_ARTICLE");
        }

        /// <summary>
        /// Shared by the Article overloads. It throws ArgumentException, not ArgumentNullException,
        /// so code that catches only the latter will not see it.
        /// </summary>
        private void CheckParameterNotNull(Article article)
        {
            if (article == null)
            {
                throw new ArgumentException("Aucun article fourni !");
            }
        }

        /// <summary>
        /// Looks up F_ARTICLE by AR_Ref, with the reference passed as a SQL parameter. It turns the
        /// "no row" result of GetCbMarq into an ArgumentException that names the reference.
        /// </summary>
        private int GetcbMarqF_ARTICLEThrowExceptionIfNull(string refArticle)
        {

            int? cbMarq = GetCbMarq("F_ARTICLE", "AR_Ref = @AR_Ref", new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", refArticle)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"L'article référence '{refArticle}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the subscription, then uses its Id as the AB_No key in F_ABONNEMENT.
        /// </summary>
        public void RefreshSageAbonnementDisplay(Abonnement abonnement, OperationType operationType)
        {
            CheckParameterNotNull(abonnement);
            RefreshSageAbonnementDisplay(abonnement.Id, operationType);
        }

        /// <summary>
        /// Finds the cbMarq of the F_ABONNEMENT row whose AB_No equals the id, then queues the
        /// notification for that record.
        /// </summary>
        public void RefreshSageAbonnementDisplay(int idAbonnement, OperationType operationType)
        {
            int cbMarq = GetCbMarqF_ABONNEMENTThrowExceptionIfNull(idAbonnement);
            RefreshSageDisplay(cbMarq, "F_ABONNEMENT", operationType);
        }

        public bool IsAbonnementInUse(Abonnement abonnement)
        {
            CheckParameterNotNull(abonnement);
            return IsAbonnementInUse(abonnement.Id);
        }

        /// <summary>
        /// Throws when no F_ABONNEMENT row has this AB_No, so false means the row exists and is not
        /// locked.
        /// </summary>
        public bool IsAbonnementInUse(int idAbonnement)
        {
            int cbMarq = GetCbMarqF_ABONNEMENTThrowExceptionIfNull(idAbonnement);
            return IsInUse(cbMarq, "F_ABONNEMENT");
        }

        private void CheckParameterNotNull(Abonnement abonnement)
        {
            if (abonnement == null)
            {
                throw new ArgumentException("Aucun abonnement fourni !");
            }
        }

        /// <summary>
        /// Looks up F_ABONNEMENT by AB_No and throws when no row matches. The id is embedded in the
        /// message.
        /// </summary>
        private int GetCbMarqF_ABONNEMENTThrowExceptionIfNull(int idAbo)
        {

            int? cbMarq = GetCbMarq("F_ABONNEMENT", "AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", idAbo) });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"L'abonnement '{idAbo}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Uses the header's IdAbonnement, so the header is found by the same AB_No value as its
        /// subscription, but in the F_ABOENTETE table.
        /// </summary>
        public void RefreshSageAbonnementEnteteDisplay(AbonnementEntete abonnementEnTete, OperationType operationType)
        {
            CheckParameterNotNull(abonnementEnTete);
            RefreshSageAbonnementEnteteDisplay(abonnementEnTete.IdAbonnement, operationType);
        }

        /// <summary>
        /// Finds the header row by AB_No in F_ABOENTETE and queues an F_ABOENTETE notification for
        /// it.
        /// </summary>
        public void RefreshSageAbonnementEnteteDisplay(int idAbonnement, OperationType operationType)
        {
            int cbMarq = GetCbMarqF_ABOENTETEThrowExceptionIfNull(idAbonnement);
            RefreshSageDisplay(cbMarq, "F_ABOENTETE", operationType);
        }

        public bool IsAbonnementEnteteInUse(AbonnementEntete abonnementEntete)
        {
            CheckParameterNotNull(abonnementEntete);
            return IsAbonnementEnteteInUse(abonnementEntete.IdAbonnement);
        }

        /// <summary>
        /// Tests the lock on the header row rather than on the F_ABONNEMENT row that has the same
        /// number.
        /// </summary>
        public bool IsAbonnementEnteteInUse(int idAbonnement)
        {
            int cbMarq = GetCbMarqF_ABOENTETEThrowExceptionIfNull(idAbonnement);
            return IsInUse(cbMarq, "F_ABOENTETE");
        }

        private void CheckParameterNotNull(AbonnementEntete abonnementEntete)
        {
            if (abonnementEntete == null)
            {
                throw new ArgumentException("Aucun entete d'abonnement fourni !");
            }
        }

        /// <summary>
        /// Same query shape as the subscription lookup, but against F_ABOENTETE. Its message is
        /// identical to the subscription one, so a missing header reads like a missing
        /// subscription.
        /// </summary>
        private int GetCbMarqF_ABOENTETEThrowExceptionIfNull(int idAbo)
        {
            int? cbMarq = GetCbMarq("F_ABOENTETE", "AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", idAbo) });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"L'abonnement '{idAbo}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Refreshing a collaborator uses its Nom and Prenom as the key, while
        /// IsCollaborateurInUse(Collaborateur) uses its Id. The two paths can therefore reach
        /// different rows when names are not unique.
        /// </summary>
        public void RefreshSageCollaborateurDisplay(Collaborateur collaborateur, OperationType operationType)
        {
            CheckParameterNotNull(collaborateur);
            RefreshSageCollaborateurDisplay(collaborateur.Nom, collaborateur.Prenom, operationType);
        }

        /// <summary>
        /// Finds the collaborator by name and first name, keeping the first matching row, then
        /// notifies on F_COLLABORATEUR.
        /// </summary>
        public void RefreshSageCollaborateurDisplay(string nom, string prenom, OperationType operationType)
        {
            int cbMarqF_COLLABORATEURThrowExceptionIfNull = GetCbMarqF_COLLABORATEURThrowExceptionIfNull(nom, prenom);
            RefreshSageDisplay(cbMarqF_COLLABORATEURThrowExceptionIfNull, "F_COLLABORATEUR", operationType);
        }

        /// <summary>
        /// Null-checks, then goes through the private Id overload, which matches on CO_No.
        /// </summary>
        public bool IsCollaborateurInUse(Collaborateur collaborateur)
        {
            CheckParameterNotNull(collaborateur);
            return IsCollaborateurInUse(collaborateur.Id);
        }

        /// <summary>
        /// Private; only the object overload reaches this CO_No-based check.
        /// </summary>
        private bool IsCollaborateurInUse(int idCollaborateur)
        {
            int cbMarq = GetCbMarqF_COLLABORATEURThrowExceptionIfNull(idCollaborateur);
            return IsInUse(cbMarq, "F_COLLABORATEUR");
        }

        /// <summary>
        /// Name-based lock test. Like the name-based refresh, it takes the first row GetCbMarq
        /// returns when several collaborators share a name.
        /// </summary>
        public bool IsCollaborateurInUse(string nom, string prenom)
        {
            int cbMarqF_COLLABORATEURThrowExceptionIfNull = GetCbMarqF_COLLABORATEURThrowExceptionIfNull(nom, prenom);
            return IsInUse(cbMarqF_COLLABORATEURThrowExceptionIfNull, "F_COLLABORATEUR");
        }

        private void CheckParameterNotNull(Collaborateur collaborateur)
        {
            if (collaborateur == null)
            {
                throw new ArgumentException("Aucun collaborateur fourni !");
            }
        }

        /// <summary>
        /// Matches both CO_Nom and CO_Prenom exactly. In the error text a space is added only when
        /// prenom is not blank: nom "A" with prenom "B" gives "A B", while nom "A" with a null or
        /// blank prenom gives just "A".
        /// </summary>
        private int GetCbMarqF_COLLABORATEURThrowExceptionIfNull(string nom, string prenom)
        {
            int? cbMarq = GetCbMarq("F_COLLABORATEUR", "CO_Nom = @CO_Nom AND CO_Prenom = @CO_Prenom", new List<SqlParameter>
            {
                new SqlParameter("@CO_Nom", nom),
                new SqlParameter("@CO_Prenom", prenom)
            });

            if (!cbMarq.HasValue)
            {
                string text = $"{nom}{(string.IsNullOrWhiteSpace(prenom) ? string.Empty : " ")}{prenom}";
                throw new ArgumentException($"Le collaborateur '{text}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Looks up F_COLLABORATEUR by the CO_No number and reports the number in the message when
        /// no row has it.
        /// </summary>
        private int GetCbMarqF_COLLABORATEURThrowExceptionIfNull(int indice)
        {
            int? cbMarq = GetCbMarq("F_COLLABORATEUR", "CO_No = @CO_No", new List<SqlParameter>
            {
                new SqlParameter("@CO_No", indice)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"Le collaborateur indice: '{indice}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Passes the plan number and the Section of the analytical account as the two parts of the
        /// key.
        /// </summary>
        public void RefreshSageCompteAnalytiqueDisplay(CompteAnalytique compteAnalytique, OperationType operationType)
        {
            CheckParameterNotNull(compteAnalytique);
            RefreshSageCompteAnalytiqueDisplay(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section, operationType);
        }

        /// <summary>
        /// Finds the F_COMPTEA row by account number within the given analytical plan, then queues
        /// the notification.
        /// </summary>
        public void RefreshSageCompteAnalytiqueDisplay(short idPlanAnalytique, string numCompteAnalytique,
            OperationType operationType)
        {
            int cbMarqF_COMPTEAThrowExceptionIfNull =
                GetCbMarqF_COMPTEAThrowExceptionIfNull(idPlanAnalytique, numCompteAnalytique);
            RefreshSageDisplay(cbMarqF_COMPTEAThrowExceptionIfNull, "F_COMPTEA", operationType);
        }

        public bool IsCompteAnalytiqueInUse(CompteAnalytique compteAnalytique)
        {
            CheckParameterNotNull(compteAnalytique);
            return IsCompteAnalytiqueInUse(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section);
        }

        /// <summary>
        /// The account number alone is not enough: the same CA_Num can exist on several plans, so
        /// both values are needed to reach one row.
        /// </summary>
        public bool IsCompteAnalytiqueInUse(short idPlanAnalytique, string numCompteAnalytique)
        {
            int cbMarqF_COMPTEAThrowExceptionIfNull =
                GetCbMarqF_COMPTEAThrowExceptionIfNull(idPlanAnalytique, numCompteAnalytique);
            return IsInUse(cbMarqF_COMPTEAThrowExceptionIfNull, "F_COMPTEA");
        }

        private void CheckParameterNotNull(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique == null)
            {
                throw new ArgumentException("Aucun compte analytique fourni !");
            }
        }

        /// <summary>
        /// Matches CA_Num and N_Analytique together. The error message names both the account and
        /// the plan.
        /// </summary>
        private int GetCbMarqF_COMPTEAThrowExceptionIfNull(short idPlanAnalytique, string numCompteAnalytique)
        {
            int? cbMarq = GetCbMarq("F_COMPTEA", "CA_Num=@caNum AND N_Analytique = @nAnalytique", new List<SqlParameter>
            {
                new SqlParameter("@caNum", numCompteAnalytique),
                new SqlParameter("@nAnalytique", idPlanAnalytique)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException(
                    $"Le compte analytique '{numCompteAnalytique}' sur le plan '{idPlanAnalytique}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the general account, then uses its NumeroCompte as the CG_Num key.
        /// </summary>
        public void RefreshSageCompteGeneralDisplay(CompteGeneral compteGeneral, OperationType operationType)
        {
            CheckParameterNotNull(compteGeneral);
            RefreshSageCompteGeneralDisplay(compteGeneral.NumeroCompte, operationType);
        }

        /// <summary>
        /// Finds the F_COMPTEG row by account number and queues an F_COMPTEG notification for it.
        /// </summary>
        public void RefreshSageCompteGeneralDisplay(string numCompte, OperationType operationType)
        {
            int cbMarqF_COMPTEGThrowExceptionIfNull = GetCbMarqF_COMPTEGThrowExceptionIfNull(numCompte);
            RefreshSageDisplay(cbMarqF_COMPTEGThrowExceptionIfNull, "F_COMPTEG", operationType);
        }

        public bool IsCompteGeneralInUse(CompteGeneral compteGeneral)
        {
            CheckParameterNotNull(compteGeneral);
            return IsCompteGeneralInUse(compteGeneral.NumeroCompte);
        }

        /// <summary>
        /// Throws for an unknown account number instead of returning false.
        /// </summary>
        public bool IsCompteGeneralInUse(string numCompte)
        {
            int cbMarqF_COMPTEGThrowExceptionIfNull = GetCbMarqF_COMPTEGThrowExceptionIfNull(numCompte);
            return IsInUse(cbMarqF_COMPTEGThrowExceptionIfNull, "F_COMPTEG");
        }

        private void CheckParameterNotNull(CompteGeneral compteGeneral)
        {
            if (compteGeneral == null)
            {
                throw new ArgumentException($"Aucun compte général fourni !");
            }
        }

        /// <summary>
        /// Looks up F_COMPTEG by CG_Num, passed as a parameter, and throws ArgumentException when
        /// no row matches.
        /// </summary>
        private int GetCbMarqF_COMPTEGThrowExceptionIfNull(string numCompte)
        {
            int? cbMarq = GetCbMarq("F_COMPTEG", "CG_Num = @CG_Num", new List<SqlParameter>
            {
                new SqlParameter("@CG_Num", numCompte)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"Le compte général '{numCompte}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the warehouse, then uses its Id as the DE_No key.
        /// </summary>
        public void RefreshSageDepotDisplay(Depot depot, OperationType operationType)
        {
            CheckParameterNotNull(depot);
            RefreshSageDepotDisplay(depot.Id, operationType);
        }

        /// <summary>
        /// Finds the F_DEPOT row by DE_No and queues an F_DEPOT notification for it.
        /// </summary>
        public void RefreshSageDepotDisplay(int idDepot, OperationType operationType)
        {
            int cbMarqF_DEPOTThrowExceptionIfNull = GetCbMarqF_DEPOTThrowExceptionIfNull(idDepot);
            RefreshSageDisplay(cbMarqF_DEPOTThrowExceptionIfNull, "F_DEPOT", operationType);
        }

        public bool IsDepotInUse(Depot depot)
        {
            CheckParameterNotNull(depot);
            return IsDepotInUse(depot.Id);
        }

        /// <summary>
        /// Lock test on the single F_DEPOT record; an unknown DE_No throws.
        /// </summary>
        public bool IsDepotInUse(int idDepot)
        {
            int cbMarqF_DEPOTThrowExceptionIfNull = GetCbMarqF_DEPOTThrowExceptionIfNull(idDepot);
            return IsInUse(cbMarqF_DEPOTThrowExceptionIfNull, "F_DEPOT");
        }

        private void CheckParameterNotNull(Depot depot)
        {
            if (depot == null)
            {
                throw new ArgumentException($"Aucun dépôt fourni !");
            }
        }

        /// <summary>
        /// Looks up F_DEPOT by DE_No and throws when no warehouse has that number.
        /// </summary>
        private int GetCbMarqF_DEPOTThrowExceptionIfNull(int idDepot)
        {
            int? cbMarq = GetCbMarq("F_DEPOT", "DE_No = @DE_No", new List<SqlParameter>
            {
                new SqlParameter("@DE_No", idDepot)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"Le dépôt '{idDepot}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Uses both the document type and the piece number; the number alone does not pick out one
        /// F_DOCENTETE row in the lookup.
        /// </summary>
        public void RefreshSageDocumentDisplay(Document document, OperationType operationType)
        {
            CheckParameterNotNull(document);
            RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, operationType);
        }

        /// <summary>
        /// Finds the document header by type and piece number, then notifies on F_DOCENTETE.
        /// </summary>
        public void RefreshSageDocumentDisplay(TypeDocument typeDocument, string numeroDocument, OperationType operationType)
        {
            int cbMarqF_DOCENTETEThrowExceptionIfNull =
                GetCbMarqF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument);
            RefreshSageDisplay(cbMarqF_DOCENTETEThrowExceptionIfNull, "F_DOCENTETE", operationType);
        }

        public bool IsDocumentInUse(Document document)
        {
            CheckParameterNotNull(document);
            return IsDocumentInUse(document.TypeDocument, document.NumeroDocument);
        }

        /// <summary>
        /// Lock test on the document header record found by type and piece number.
        /// </summary>
        public bool IsDocumentInUse(TypeDocument typeDocument, string numeroDocument)
        {
            int cbMarqF_DOCENTETEThrowExceptionIfNull =
                GetCbMarqF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument);
            return IsInUse(cbMarqF_DOCENTETEThrowExceptionIfNull, "F_DOCENTETE");
        }

        private void CheckParameterNotNull(Document document)
        {
            if (document == null)
            {
                throw new ArgumentException($"Aucun document fourni !");
            }
        }

        /// <summary>
        /// The enum is cast to its integer value for DO_Type. The message uses the enum's name
        /// through ToString, so a missing document is reported by its type name rather than by its
        /// number.
        /// </summary>
        private int GetCbMarqF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            int? cbMarq = GetCbMarq("F_DOCENTETE",
                "DO_TYPE = @DO_Type AND DO_PIECE = @DO_Piece",
                new List<SqlParameter>
                {
                    new SqlParameter("@DO_Type", (int)typeDocument),
                    new SqlParameter("@DO_Piece", numeroDocument)
                });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"Le document numéro '{numeroDocument}' de type {typeDocument.ToString()}" +
                                            $" n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the family, then uses its CodeFamille as the FA_CodeFamille key.
        /// </summary>
        public void RefreshSageFamilleDisplay(Famille famille, OperationType operationType)
        {
            CheckParameterNotNull(famille);
            RefreshSageFamilleDisplay(famille.CodeFamille, operationType);
        }

        /// <summary>
        /// Finds the F_FAMILLE row by family code and queues an F_FAMILLE notification.
        /// </summary>
        public void RefreshSageFamilleDisplay(string codeFamille, OperationType operationType)
        {
            int cbMarqF_FAMILLEThrowExceptionIfNull = GetCbMarqF_FAMILLEThrowExceptionIfNull(codeFamille);
            RefreshSageDisplay(cbMarqF_FAMILLEThrowExceptionIfNull, "F_FAMILLE", operationType);
        }

        public bool IsFamilleInUse(Famille famille)
        {
            CheckParameterNotNull(famille);
            return IsFamilleInUse(famille.CodeFamille);
        }

        /// <summary>
        /// Lock test on the F_FAMILLE record; an unknown code throws.
        /// </summary>
        public bool IsFamilleInUse(string codeFamille)
        {
            int cbMarqF_FAMILLEThrowExceptionIfNull = GetCbMarqF_FAMILLEThrowExceptionIfNull(codeFamille);
            return IsInUse(cbMarqF_FAMILLEThrowExceptionIfNull, "F_FAMILLE");
        }

        private void CheckParameterNotNull(Famille famille)
        {
            if (famille == null)
            {
                throw new ArgumentException("Aucune famille fournie !");
            }
        }

        /// <summary>
        /// Looks up F_FAMILLE by FA_CodeFamille and throws ArgumentException when no row matches.
        /// </summary>
        private int GetCbMarqF_FAMILLEThrowExceptionIfNull(string codeFamille)
        {
            int? cbMarq = GetCbMarq("F_FAMILLE", "FA_CodeFamille = @FA_CodeFamille", new List<SqlParameter>
            {
                new SqlParameter("@FA_CodeFamille", codeFamille)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"La famille '{codeFamille}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the journal, then uses its CodeJournal as the JO_Num key.
        /// </summary>
        public void RefreshSageJournalDisplay(Journal journal, OperationType operationType)
        {
            CheckParameterNotNull(journal);
            RefreshSageJournalDisplay(journal.CodeJournal, operationType);
        }

        /// <summary>
        /// Finds the F_JOURNAUX row by journal code and queues an F_JOURNAUX notification.
        /// </summary>
        public void RefreshSageJournalDisplay(string codeJournal, OperationType operationType)
        {
            int cbMarqF_JOURNAUXThrowExceptionIfNull = GetCbMarqF_JOURNAUXThrowExceptionIfNull(codeJournal);
            RefreshSageDisplay(cbMarqF_JOURNAUXThrowExceptionIfNull, "F_JOURNAUX", operationType);
        }

        public bool IsJournalInUse(Journal journal)
        {
            CheckParameterNotNull(journal);
            return IsJournalInUse(journal.CodeJournal);
        }

        /// <summary>
        /// Tests the journal's own record; it does not look at its monthly entries, which the
        /// IsJournalSaisieInUse overloads check.
        /// </summary>
        public bool IsJournalInUse(string codeJournal)
        {
            int cbMarqF_JOURNAUXThrowExceptionIfNull = GetCbMarqF_JOURNAUXThrowExceptionIfNull(codeJournal);
            return IsInUse(cbMarqF_JOURNAUXThrowExceptionIfNull, "F_JOURNAUX");
        }

        /// <summary>
        /// Looks up F_JOURNAUX by JO_Num; the message is built by concatenation rather than
        /// interpolation.
        /// </summary>
        private int GetCbMarqF_JOURNAUXThrowExceptionIfNull(string codeJournal)
        {
            int? cbMarq = GetCbMarq("F_JOURNAUX", "JO_Num = @JO_Num", new List<SqlParameter>
            {
                new SqlParameter("@JO_Num", codeJournal)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException("Le journal '" + codeJournal + "' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Keeps only the month and year of jmDate; the day and time of day have no effect.
        /// </summary>
        public bool IsJournalSaisieInUse(Journal journal, DateTime jmDate)
        {
            return IsJournalSaisieInUse(journal, jmDate.Month, jmDate.Year);
        }

        /// <summary>
        /// Null-checks the journal here, so both Journal-based overloads reject null before any
        /// query runs.
        /// </summary>
        public bool IsJournalSaisieInUse(Journal journal, int mois, int annee)
        {
            CheckParameterNotNull(journal);
            return IsJournalSaisieInUse(journal.CodeJournal, mois, annee);
        }

        /// <summary>
        /// The string-based path has no null check of its own; the code is passed on to the F_JMOUV
        /// lookup as it is.
        /// </summary>
        public bool IsJournalSaisieInUse(string codeJournal, DateTime jmDate)
        {
            return IsJournalSaisieInUse(codeJournal, jmDate.Month, jmDate.Year);
        }

        /// <summary>
        /// Unlike the other tests, a missing F_JMOUV row gives false instead of an exception,
        /// because a journal with no entries for that month has nothing to lock.
        /// </summary>
        public bool IsJournalSaisieInUse(string codeJournal, int mois, int annee)
        {
            // Rejects month indexes outside 1..12 with a French message before the DateTime
            // constructor below can fail on them with ArgumentOutOfRangeException. The year is not
            // checked here.
            if (mois > 12 || mois < 1)
            {
                throw new ArgumentException("Index de mois invalide !");
            }
            int? cbMarq = GetCbMarqF_JMOUV(codeJournal, mois, annee);
            // The && skips the lock query when no monthly row exists, so the procedure is never
            // called with an empty cbMarq.
            return cbMarq != null && IsInUse(cbMarq.Value, "F_JMOUV");
        }

        private void CheckParameterNotNull(Journal journal)
        {
            if (journal == null)
            {
                throw new ArgumentException($"Aucun journal fourni !");
            }
        }

        /// <summary>
        /// F_JMOUV rows are matched on the first day of the month. For month 3 of a year, JM_Date
        /// must equal day 1 of March at midnight, so a row stored with another day or time will not
        /// match.
        /// </summary>
        private int? GetCbMarqF_JMOUV(string codeJournal, int mois, int annee)
        {
            var date = new DateTime(annee, mois, 1);
            return GetCbMarq("F_JMOUV", "JO_Num = @JO_Num AND JM_Date = @JM_Date", new List<SqlParameter>
            {
                new SqlParameter("@JO_Num", codeJournal),
                new SqlParameter("@JM_Date", date),
            });
        }

        /// <summary>
        /// Null-checks the tax, then uses its CodeTaxe as the TA_Code key.
        /// </summary>
        public void RefreshSageTaxeDisplay(Taxe taxe, OperationType operationType)
        {
            CheckParameterNotNull(taxe);
            RefreshSageTaxeDisplay(taxe.CodeTaxe, operationType);
        }

        /// <summary>
        /// Finds the F_TAXE row by tax code and queues an F_TAXE notification.
        /// </summary>
        public void RefreshSageTaxeDisplay(string codeTaxe, OperationType operationType)
        {
            int cbMarqF_TAXEThrowExceptionIfNull = GetcbMarqF_TAXEThrowExceptionIfNull(codeTaxe);
            RefreshSageDisplay(cbMarqF_TAXEThrowExceptionIfNull, "F_TAXE", operationType);
        }

        public bool IsTaxeInUse(Taxe taxe)
        {
            CheckParameterNotNull(taxe);
            return IsTaxeInUse(taxe.CodeTaxe);
        }

        /// <summary>
        /// Lock test on the F_TAXE record; an unknown code throws.
        /// </summary>
        public bool IsTaxeInUse(string codeTaxe)
        {
            int cbMarqF_TAXEThrowExceptionIfNull = GetcbMarqF_TAXEThrowExceptionIfNull(codeTaxe);
            return IsInUse(cbMarqF_TAXEThrowExceptionIfNull, "F_TAXE");
        }

        private void CheckParameterNotNull(Taxe taxe)
        {
            if (taxe == null)
            {
                throw new ArgumentException("Aucune taxe fournie !");
            }
        }

        /// <summary>
        /// Looks up F_TAXE by TA_Code and throws ArgumentException when no row matches.
        /// </summary>
        private int GetcbMarqF_TAXEThrowExceptionIfNull(string codeTaxe)
        {
            int? cbMarq = GetCbMarq("F_TAXE", "TA_Code = @TA_Code", new List<SqlParameter>
            {
                new SqlParameter("@TA_Code", codeTaxe)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException("La taxe '" + codeTaxe + "' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// The null check is written inline here rather than through a CheckParameterNotNull
        /// overload, with the same exception type.
        /// </summary>
        public void RefreshSageTiersDisplay(Tiers tiers, OperationType operationType)
        {
            if (tiers == null)
            {
                throw new ArgumentException("Aucun tiers fourni !");
            }
            RefreshSageTiersDisplay(tiers.NumeroTiers, operationType);
        }

        /// <summary>
        /// Third parties live in F_COMPTET and are found by CT_Num.
        /// </summary>
        public void RefreshSageTiersDisplay(string numTiers, OperationType operationType)
        {
            int cbMarqF_COMPTETThrowExceptionIfNull = GetCbMarqF_COMPTETThrowExceptionIfNull(numTiers);
            RefreshSageDisplay(cbMarqF_COMPTETThrowExceptionIfNull, "F_COMPTET", operationType);
        }

        /// <summary>
        /// Same inline null check as the refresh overload, then delegates with NumeroTiers.
        /// </summary>
        public bool IsTiersInUse(Tiers tiers)
        {
            if (tiers == null)
            {
                throw new ArgumentException("Aucun tiers fourni !");
            }

            return IsTiersInUse(tiers.NumeroTiers);
        }

        public bool IsTiersInUse(string numeroTiers)
        {
            int cbMarqF_COMPTETThrowExceptionIfNull = GetCbMarqF_COMPTETThrowExceptionIfNull(numeroTiers);
            return IsInUse(cbMarqF_COMPTETThrowExceptionIfNull, "F_COMPTET");
        }

        /// <summary>
        /// Looks up F_COMPTET by CT_Num and throws ArgumentException naming the number when no row
        /// matches.
        /// </summary>
        private int GetCbMarqF_COMPTETThrowExceptionIfNull(string numeroTiers)
        {
            int? cbMarq = GetCbMarq("F_COMPTET", "CT_Num = @CT_Num", new List<SqlParameter>
            {
                new SqlParameter("@CT_Num", numeroTiers)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"Le tiers '{numeroTiers}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the bank, then uses its Id as the BQ_No key.
        /// </summary>
        public void RefreshSageBanqueDisplay(Banque banque, OperationType operationType)
        {
            CheckParameterNotNull(banque);
            RefreshSageBanqueDisplay(banque.Id, operationType);
        }

        /// <summary>
        /// Finds the F_BANQUE row by BQ_No and queues an F_BANQUE notification.
        /// </summary>
        public void RefreshSageBanqueDisplay(int banqueId, OperationType operationType)
        {
            int cbMarqF_BANQUEThrowExceptionIfNull = GetCbMarqF_BANQUEThrowExceptionIfNull(banqueId);
            RefreshSageDisplay(cbMarqF_BANQUEThrowExceptionIfNull, "F_BANQUE", operationType);
        }

        public bool IsBanqueInUse(Banque banque)
        {
            CheckParameterNotNull(banque);
            return IsBanqueInUse(banque.Id);
        }

        /// <summary>
        /// Returns true when either the bank's record or the whole F_BANQUE table is locked. The
        /// record is tested first, and the file-lock query runs only when the record is free. An
        /// unknown id throws before either test.
        /// </summary>
        public bool IsBanqueInUse(int banqueId)
        {
            int cbMarqF_BANQUEThrowExceptionIfNull = GetCbMarqF_BANQUEThrowExceptionIfNull(banqueId);
            if (IsInUse(cbMarqF_BANQUEThrowExceptionIfNull, "F_BANQUE"))
            {
                return true;
            }

            return IsFileLock("F_BANQUE");
        }

        private void CheckParameterNotNull(Banque banque)
        {
            if (banque == null)
            {
                throw new ArgumentException("Aucune banque fournie !");
            }
        }

        /// <summary>
        /// Looks up F_BANQUE by BQ_No and throws when no bank has that number.
        /// </summary>
        private int GetCbMarqF_BANQUEThrowExceptionIfNull(int banqueId)
        {
            int? cbMarq = GetCbMarq("F_BANQUE", "BQ_No = @BQ_No", new List<SqlParameter>
            {
                new SqlParameter("@BQ_No", banqueId)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"La banque '{banqueId}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the bank account, then uses its Id as the EB_No key in F_EBANQUE.
        /// </summary>
        public void RefreshSageCompteBancaireDisplay(CompteBancaire compteBancaire, OperationType operationType)
        {
            CheckParameterNotNull(compteBancaire);
            RefreshSageCompteBancaireDisplay(compteBancaire.Id, operationType);
        }

        /// <summary>
        /// Finds the F_EBANQUE row by EB_No and queues an F_EBANQUE notification.
        /// </summary>
        public void RefreshSageCompteBancaireDisplay(int compteBancaireId, OperationType operationType)
        {
            int cbMarqF_EBANQUEThrowExceptionIfNull = GetCbMarqF_EBANQUEThrowExceptionIfNull(compteBancaireId);
            RefreshSageDisplay(cbMarqF_EBANQUEThrowExceptionIfNull, "F_EBANQUE", operationType);
        }

        public bool IsCompteBancaireInUse(CompteBancaire compteBancaire)
        {
            CheckParameterNotNull(compteBancaire);
            return IsCompteBancaireInUse(compteBancaire.Id);
        }

        /// <summary>
        /// Tests only the account's record, with no table-level check, unlike IsBanqueInUse.
        /// </summary>
        public bool IsCompteBancaireInUse(int compteBancaireId)
        {
            int cbMarqF_EBANQUEThrowExceptionIfNull = GetCbMarqF_EBANQUEThrowExceptionIfNull(compteBancaireId);
            return IsInUse(cbMarqF_EBANQUEThrowExceptionIfNull, "F_EBANQUE");
        }

        private void CheckParameterNotNull(CompteBancaire compteBancaire)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException("Aucun compte bancaire fourni !");
            }
        }

        /// <summary>
        /// Looks up F_EBANQUE by EB_No and throws ArgumentException when no row matches.
        /// </summary>
        private int GetCbMarqF_EBANQUEThrowExceptionIfNull(int compteBancaireId)
        {
            int? cbMarq = GetCbMarq("F_EBANQUE", "EB_No = @EB_No", new List<SqlParameter>
            {
                new SqlParameter("@EB_No", compteBancaireId)
            });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"Le compte bancaire '{compteBancaireId}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// A third party's bank is addressed by the third party's number plus its Index within that
        /// party's banks.
        /// </summary>
        public void RefreshSageBanqueTiersDisplay(BanqueTiers banqueTiers, OperationType operationType)
        {
            CheckParameterNotNull(banqueTiers);
            RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, operationType);
        }

        /// <summary>
        /// Finds the F_BANQUET row by CT_Num and BT_Num, then notifies.
        /// </summary>
        public void RefreshSageBanqueTiersDisplay(string numeroTiers, short index, OperationType operationType)
        {
            int cbMarqF_BANQUETThrowExceptionIfNull = GetCbMarqF_BANQUETThrowExceptionIfNull(numeroTiers, index);
            RefreshSageDisplay(cbMarqF_BANQUETThrowExceptionIfNull, "F_BANQUET", operationType);
        }

        /// <summary>
        /// Takes an id that is used directly as the row's cbMarq; see the cbMarq-based lookup
        /// below.
        /// </summary>
        public void RefreshSageBanqueTiersDisplay(int idBanqueTiers, OperationType operationType)
        {
            int cbMarqF_BANQUETThrowExceptionIfNull = GetCbMarqF_BANQUETThrowExceptionIfNull(idBanqueTiers);
            RefreshSageDisplay(cbMarqF_BANQUETThrowExceptionIfNull, "F_BANQUET", operationType);
        }

        public bool IsBanqueTiersInUse(BanqueTiers banqueTiers)
        {
            CheckParameterNotNull(banqueTiers);
            return IsBanqueTiersInUse(banqueTiers.NumeroTiers, banqueTiers.Index);
        }

        /// <summary>
        /// Lock test on the F_BANQUET row found by third-party number and bank index.
        /// </summary>
        public bool IsBanqueTiersInUse(string numeroTiers, short index)
        {
            int cbMarqF_BANQUETThrowExceptionIfNull = GetCbMarqF_BANQUETThrowExceptionIfNull(numeroTiers, index);
            return IsInUse(cbMarqF_BANQUETThrowExceptionIfNull, "F_BANQUET");
        }

        /// <summary>
        /// Same test, but the id is treated as the F_BANQUET cbMarq.
        /// </summary>
        public bool IsBanqueTiersInUse(int idBanqueTiers)
        {
            int cbMarqF_BANQUETThrowExceptionIfNull = GetCbMarqF_BANQUETThrowExceptionIfNull(idBanqueTiers);
            return IsInUse(cbMarqF_BANQUETThrowExceptionIfNull, "F_BANQUET");
        }

        private void CheckParameterNotNull(BanqueTiers banqueTiers)
        {
            if (banqueTiers == null)
            {
                throw new ArgumentException("Aucune banque tiers fournie !");
            }
        }

        /// <summary>
        /// Matches CT_Num and BT_Num together; the message gives the index before the third-party
        /// number.
        /// </summary>
        private int GetCbMarqF_BANQUETThrowExceptionIfNull(string numeroTiers, short index)
        {
            int? cbMarq = GetCbMarq("F_BANQUET",
                "CT_Num = @CTNum AND BT_Num = @BTNum",
                new List<SqlParameter>
                {
                    new SqlParameter("@CTNum", numeroTiers),
                    new SqlParameter("@BTNum", index)
                });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"La banque {index} du tiers '{numeroTiers}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Queries cbMarq by cbMarq, so when the row exists the returned value equals the input.
        /// The query acts only as an existence check that throws for an unknown id.
        /// </summary>
        private int GetCbMarqF_BANQUETThrowExceptionIfNull(int idBanqueTiers)
        {
            int? cbMarq = GetCbMarq("F_BANQUET",
                $"cbMarq = @cbMarq",
                new List<SqlParameter>
                {
                    new SqlParameter("@cbMarq", idBanqueTiers)
                });

            if (!cbMarq.HasValue)
            {
                throw new ArgumentException($"La banque tiers '{idBanqueTiers}' n'existe pas !");
            }

            return cbMarq.Value;
        }

        /// <summary>
        /// Null-checks the account structure, then uses its StructureCompteBancaire enum value.
        /// </summary>
        public void RefreshSageStructureBanqueDisplay(StructureCompte structureCompte, OperationType operationType)
        {
            CheckParameterNotNull(structureCompte);
            RefreshSageStructureBanqueDisplay(structureCompte.StructureCompteBancaire, operationType);
        }

        /// <summary>
        /// Unlike the other refreshes, this does not write cbNotification rows. The structure row
        /// is looked up only to confirm it exists, and then the CB_Notify procedure is run with
        /// fixed arguments for P_BANQUESTRUCT.
        /// </summary>
        public void RefreshSageStructureBanqueDisplay(StructureCompteBancaire structureCompteBancaire,
            OperationType operationType)
        {
            P_BANQUESTRUCT p_BANQUESTRUCT = GetP_BANQUESTRUCT(structureCompteBancaire);
            if (p_BANQUESTRUCT == null)
            {
                throw new ArgumentException($"La structure banque '{structureCompteBancaire}' n'existe pas !");
            }

            // Builds the repository directly instead of through GetNewGenericRepository; both
            // create a GenericRepository on the same Context.
            IGenericRepositoryV1 repository = new GenericRepository(Context);
            string query = "exec " + Context.SchemaPrefix + "CB_Notify 'P_BANQUESTRUCT',8,80,0,NULL";
            repository.ExecuteQuery(query);
        }

        public bool IsStructureBanqueInUse(StructureCompte structureCompte)
        {
            CheckParameterNotNull(structureCompte);
            return IsStructureBanqueInUse(structureCompte.StructureCompteBancaire);
        }

        /// <summary>
        /// Uses the cbMarq of the fetched P_BANQUESTRUCT row for the lock test and throws when no
        /// row has the mapped cbIndice.
        /// </summary>
        public bool IsStructureBanqueInUse(StructureCompteBancaire structureCompteBancaire)
        {
            P_BANQUESTRUCT p_BANQUESTRUCT = GetP_BANQUESTRUCT(structureCompteBancaire);
            if (p_BANQUESTRUCT == null)
            {
                throw new ArgumentException($"La structure de banque '{structureCompteBancaire}' n'existe pas !");
            }

            return IsInUse(p_BANQUESTRUCT.cbMarq, "P_BANQUESTRUCT");
        }

        private void CheckParameterNotNull(StructureCompte structureCompte)
        {
            if (structureCompte == null)
            {
                throw new ArgumentException("Aucune structure banque fournie !");
            }
        }

        /// <summary>
        /// Maps the enum to a cbIndice one higher than its numeric value. For example, an enum
        /// value of 0 looks up cbIndice 1. The short cast followed by + 1 produces an int.
        /// </summary>
        private P_BANQUESTRUCT GetP_BANQUESTRUCT(StructureCompteBancaire structureCompteBancaire)
        {
            var indice = (short)structureCompteBancaire + 1;
            return GetP_BANQUESTRUCT(indice);
        }

        /// <summary>
        /// Uses the typed P_BANQUESTRUCT repository instead of the generic one, and returns the
        /// first row with this cbIndice, or null when there is none.
        /// </summary>
        private P_BANQUESTRUCT GetP_BANQUESTRUCT(int cbIndice)
        {
            P_BANQUESTRUCTRepository banqueStructRepository = new P_BANQUESTRUCTRepository(Context);

            var indiceParam = new List<SqlParameter>();
            indiceParam.Add(new SqlParameter("@cbIndice", cbIndice));

            return banqueStructRepository.GetByWhere("cbIndice = @cbIndice"
                , indiceParam).FirstOrDefault();
        }

        /// <summary>
        /// Adds one notification row for each other session registered on cbFile in cbRegFile. For
        /// example, with three sessions registered on F_ARTICLE, one of them the caller, two rows
        /// are inserted; if only the caller is registered, none are.
        /// </summary>
        private void RefreshSageDisplay(int cbMarq, string cbFile, OperationType operationType)
        {
            // The whole insert is skipped when any notification with the same file, operation type
            // and cbMarq already exists, for any session. cbUser records the caller's @@SPID, and
            // cbIndMod and cbParam are written as 0. The table name and type are placed in the
            // text, while only cbMarq is passed as a parameter.
            string query = $@"
                        IF NOT EXISTS (SELECT 1 FROM {Context.SchemaPrefix}cbNotification
                        WHERE cbFile = '{cbFile}' AND cbType = {((int)operationType)} AND cbMarq = @CBMARQ)
                        INSERT INTO {Context.SchemaPrefix}cbNotification (cbSession,cbFile,cbType,cbUser,cbIndMod,cbMarq,cbParam) 
	                    SELECT 
		                    cbSession,'{cbFile}',{((int)operationType)},@@SPID,0,@CBMARQ,0 
	                    FROM 
		                    {Context.SchemaPrefix}cbRegFile
	                    WHERE 
		                    cbSession <> @@SPID 
		                    AND cbFile = '{cbFile}'";
            // Runs on a new repository; the single @CBMARQ parameter serves both the existence
            // test and the inserted rows.
            GetNewGenericRepository().ExecuteQuery(query,
                new List<SqlParameter>()
                {
                    new SqlParameter() {ParameterName = "@CBMARQ", Value = cbMarq},
                });
        }

        /// <summary>
        /// Asks CB_IsRecordLock about one record of one table and reads the answer from the LOCK
        /// output parameter.
        /// </summary>
        private bool IsInUse(int cbMarq, string cbFile)
        {
            // Direction Output lets the repository's command write the procedure's result back
            // into this parameter object, which is read after execution.
            var lockOut = new SqlParameter() {ParameterName = "LOCK", Value = 50, Direction = ParameterDirection.Output};
            string query = $"exec {Context.SchemaPrefix}CB_IsRecordLock '{cbFile}',{cbMarq}, @LOCK OUTPUT";
            GetNewGenericRepository().ExecuteQuery(query,
                new List<SqlParameter>() {lockOut});
            // Any nonzero value returned in LOCK counts as locked; zero counts as free.
            return (Convert.ToInt32(lockOut.Value) != 0);
        }

        /// <summary>
        /// Calls the CB_FntIsFileLock scalar function for a whole table, with cbType fixed at 2,
        /// and treats any nonzero result as locked.
        /// </summary>
        private bool IsFileLock(string cbFile)
        {
            string query = "SELECT " + Context.SchemaPrefix + "CB_FntIsFileLock (@cbFile, @cbType)";
            int fileLock = Convert.ToInt32(GetNewGenericRepository().ExecuteScalar(query,
                new List<SqlParameter>() {new SqlParameter("@cbFile", cbFile), new SqlParameter("@cbType", 2)}));
            return (fileLock != 0);
        }

        /// <summary>
        /// Returns a new repository on the shared Context for each query; no repository instance is
        /// kept by this class.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Shared lookup behind every cbMarq-returning helper. It returns null when nothing
        /// matches, and the ThrowExceptionIfNull wrappers turn that null into an ArgumentException.
        /// </summary>
        private int? GetCbMarq(string tableName, string whereClause, List<SqlParameter> parameters)
        {
            int? cbMarq = null;
            // The table name and WHERE clause are placed into the SQL text, and the values arrive
            // only through the parameters list. Every caller therefore passes a fixed clause with
            // @ placeholders.
            var query = "SELECT cbMarq FROM " + Context.SchemaPrefix + tableName + " WHERE " + whereClause;
            var resultDataTable = GetNewGenericRepository().GetData(query, parameters);
            // A null table, null row collection or empty result all leave cbMarq null, so the
            // callers see them as "no such record".
            if (resultDataTable != null && resultDataTable.Rows != null && resultDataTable.Rows.Count > 0)
            {
                var row = resultDataTable.Rows[0];
                // Only the first row's first column is read. When several rows match, the query
                // has no ORDER BY, so which one is used is left to the database. The unboxing cast
                // expects an int value in that column.
                cbMarq = (int)row[0];
            }

            return cbMarq;
        }
    }
}
