/*
 * Computes the next piece number for a journal and date, according to how that journal numbers its
 * pieces. GetLastPiece resolves the journal through the existence checker and then picks one of
 * three SQL queries on F_ECRITUREC: same journal and same month, same journal within the
 * accounting period, or every journal within the period. Each query reads the highest existing
 * piece and hands it to SageDataHelper.IncreasePiece. Manual numbering and unlisted modes return
 * an empty string instead. One repository is created in the constructor and reused by all queries.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class LastPieceReader
        : AbstractHelperHolderable, ILastPieceReader, IDisposable
    {

        /// <summary>
        /// Created once per reader and shared by the three query methods below.
        /// </summary>
        private IGenericRepository _genericRepository;

        public LastPieceReader(IHelperHolder helperHolder)
            : base (helperHolder)
        {
            _genericRepository = GetNewGenericRepository();
        }
        
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            return GetLastPiece(codeJournal, date, c => HelperHolder.ExistenceChecker.GetJournalOrThrowExceptionIfNotExists(c));
        }

        /// <summary>
        /// The journal lookup arrives as a delegate, so the checks in
        /// GetJournalEnsureThrowExceptionIfNotFound run against whatever source the caller
        /// supplies; the public overload passes the existence checker.
        /// </summary>
        private string GetLastPiece(string codeJournal, DateTime date, Func<string, Journal> getJournalFunc) 
        {
            // Only null and empty are rejected here; a whitespace-only code passes and is then
            // rejected by GetJournalEnsureThrowExceptionIfNotFound.
            if (string.IsNullOrEmpty(codeJournal))
            {
                throw new ArgumentException($"Le paramètre '{nameof(codeJournal)}' est requis !");
            }
            Journal journal = GetJournalEnsureThrowExceptionIfNotFound(codeJournal, getJournalFunc);
            // The numbering mode stored on the journal decides over which range of entries the
            // maximum piece is taken.
            switch (journal.TypeNumerotationPiece)
            {
                // Manual numbering returns an empty string, so the caller receives no piece
                // number.
                case TypeNumerotationPieceJournal.Manuelle:
                    return string.Empty;
                case TypeNumerotationPieceJournal.ContinueJournal:
                    return GetLastPieceContinueJournal(codeJournal, date);
                case TypeNumerotationPieceJournal.ContinueFichier:
                    return GetLastPieceContinueFichier(date);
                case TypeNumerotationPieceJournal.Mensuelle:
                    return GetLastPieceMensuelle(codeJournal, date);
                default:
                    return string.Empty;
            }
        }
        
        private string GetLastPieceMensuelle(string codeJournal, DateTime date) 
        {
            DateTime startOfMonth = date.GetStartOfMonth();
            // Only entries of the given journal whose JM_Date equals the first day of the month
            // are read; for 17 March the filter uses 1 March. EC_PIECE is right-aligned in 13
            // characters so that MAX compares numbers of different lengths by value: '99' becomes
            // eleven spaces plus '99' and sorts below '100' with ten spaces.
            string sql = $@"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM 
			                {Context.SchemaPrefix}F_ECRITUREC
		                WHERE 		
			                JO_Num=@JONUM 
			                AND 
			                JM_Date=@JMDATE
	                ) AS A";
            object lastPiece = _genericRepository.ExecuteScalar(sql, new List<SqlParameter>()
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@JMDATE", startOfMonth),
            });
            // A null scalar becomes an empty string; otherwise the padding added in SQL is trimmed
            // before the piece is increased.
            return SageDataHelper.IncreasePiece(lastPiece == null ? string.Empty : lastPiece.ToString().Trim());
        }

        /// <summary>
        /// Numbering continues across the whole file: the maximum is taken over every journal for
        /// entries dated within the accounting period that contains the date.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date) 
        {
            // The period comes from the existence checker; its Debut and Fin bound the BETWEEN
            // filter, both ends included.
            Periode periode = GetPeriode(date);
            string sql = $@"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                {Context.SchemaPrefix}F_ECRITUREC
		                WHERE
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";
            object lastPiece = _genericRepository.ExecuteScalar(sql, new List<SqlParameter>()
            {
                new SqlParameter("@DATEDEB", periode.Debut),
                new SqlParameter("@DATEFIN", periode.Fin),
            });
            return SageDataHelper.IncreasePiece(lastPiece == null ? string.Empty : lastPiece.ToString().Trim());
        }

        /// <summary>
        /// Same period filter as the file-wide mode, narrowed to the given journal.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date) 
        {
            Periode periode = GetPeriode(date);
            string sql = $@"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                {Context.SchemaPrefix}F_ECRITUREC
		                WHERE
			                JO_Num = @JONUM
			                AND
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";
            object lastPiece = _genericRepository.ExecuteScalar(sql, new List<SqlParameter>()
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@DATEDEB", periode.Debut),
                new SqlParameter("@DATEFIN", periode.Fin),
            });
            return SageDataHelper.IncreasePiece(lastPiece == null ? string.Empty : lastPiece.ToString().Trim());
        }

        /// <summary>
        /// Checks the delegate and the code, then turns a null lookup result into an
        /// ApplicationException naming the code, so a returned journal is never null.
        /// </summary>
        private static Journal GetJournalEnsureThrowExceptionIfNotFound(string codeJournal, Func<string, Journal> funcGetJournal) 
        {
            if (funcGetJournal == null)
            {
                throw new ArgumentNullException(nameof(funcGetJournal));
            }
            if (string.IsNullOrWhiteSpace(codeJournal))
            {
                throw new ArgumentException($"Le paramètre {nameof(codeJournal)} est requis ! pour la rechercher d'un {typeof(Journal).Name} !");
            }
            Journal journal = funcGetJournal(codeJournal);
            if (journal == null)
            {
                throw new ApplicationException($"Il n'existe pas de {typeof(Journal)} avec le {nameof(Journal.CodeJournal)} '{codeJournal}' !");
            }
            return journal;
        }

        private Periode GetPeriode(DateTime date) 
        {
            return HelperHolder.ExistenceChecker.GetPeriodeThrowExceptionIfNotExists(date);
        }

    }
}
