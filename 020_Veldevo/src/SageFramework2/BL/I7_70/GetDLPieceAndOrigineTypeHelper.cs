/*
 * Looks up F_DOCLIGNE rows by DL_No and, for each row, picks the earliest-filled preceding-piece
 * column for the given domain. It returns that piece's document type and number, keyed by DL_No.
 * The query runs once through a generic repository for the whole set of ids. Rows with no
 * preceding piece for the domain, and any domain other than Vente or Achat, leave no entry.
 */
using Veldevo.SageFramework.DataModel;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class GetDLPieceAndOrigineTypeHelper : AbstractHelperHolderable, IGetDLPieceAndOrigineTypeHelper
    {
        public GetDLPieceAndOrigineTypeHelper(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        /// <summary>
        /// A null or empty dlNos returns an empty dictionary without touching the database.
        /// </summary>
        public Dictionary<int, (TypeDocument TypeDocument, string NumeroDocument)> GetDLPieceAndOrigineTypeHelperDico(HashSet<int> dlNos, DomaineDocument _domaineDocument)
        {
            Dictionary<int, (TypeDocument, string)> dicoResult = new Dictionary<int, (TypeDocument, string)>();
            if (dlNos?.Count > 0)
            {
                // The ids are ints joined into the IN list. As in the DL_No lookup, the table
                // takes the context's schema prefix.
                string query = $"SELECT DL_No, DL_PieceBL, DL_PiecePL, DL_PieceBC, DL_PieceDE from {Context.SchemaPrefix}F_DOCLIGNE where DL_No in ({string.Join(",", dlNos)})";

                System.Data.DataTable dt = GetNewGenericRepository().GetData(query);

                // Convert.ToString turns a DBNull column into an empty string, so a NULL piece
                // column counts as empty in the checks below.
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    int dlNo = Convert.ToInt32(row[0]);
                    string dlPieceBL = Convert.ToString(row[1]);
                    string dlPiecePL = Convert.ToString(row[2]);
                    string dlPieceBC = Convert.ToString(row[3]);
                    string dlPieceDE = Convert.ToString(row[4]);

                    // These starting values are kept only when a branch below sets docPrec;
                    // otherwise the row is skipped.
                    TypeDocument origineType = TypeDocument.BonDeLivraisonVente;
                    string docPrec = "";

                    switch (_domaineDocument)
                    {
                        // Vente checks BL, then PL, then BC, then DE. For example, a row with BL
                        // empty and PL "P1" gives (PreparationDeLivraisonVente, "P1"), and the BC
                        // and DE values are ignored.
                        case DomaineDocument.Vente:

                            if (!string.IsNullOrEmpty(dlPieceBL))
                            {
                                origineType = TypeDocument.BonDeLivraisonVente;
                                docPrec = dlPieceBL;
                            }
                            else if (!string.IsNullOrEmpty(dlPiecePL))
                            {
                                origineType =TypeDocument.PreparationDeLivraisonVente;
                                docPrec = dlPiecePL;

                            }
                            else if (!string.IsNullOrEmpty(dlPieceBC))
                            {
                                origineType = TypeDocument.BonDeCommandeVente;
                                docPrec = dlPieceBC;
                            }
                            else if (!string.IsNullOrEmpty(dlPieceDE))
                            {
                                origineType = TypeDocument.DevisVente;
                                docPrec = dlPieceDE;
                            }

                            break;

                        // Achat checks BL, BC and DE only. DL_PiecePL is never read here, and DE
                        // maps to DemandeAchat.
                        case DomaineDocument.Achat:
                            if (!string.IsNullOrEmpty(dlPieceBL))
                            {
                                origineType = TypeDocument.BonDeLivraisonAchat;
                                docPrec = dlPieceBL;
                            }
                            else if (!string.IsNullOrEmpty(dlPieceBC))
                            {
                                origineType = TypeDocument.BonDeCommandeAchat;
                                docPrec = dlPieceBC;
                            }
                            else if (!string.IsNullOrEmpty(dlPieceDE))
                            {
                                origineType = TypeDocument.DemandeAchat;
                                docPrec = dlPieceDE;
                            }
                            break;

                        default:
                            break;

                    }

                    // Only rows that yielded a piece number are added. Dictionary.Add throws if
                    // the same DL_No comes back twice.
                    if (!string.IsNullOrEmpty(docPrec))
                        dicoResult.Add(dlNo, (origineType, docPrec));
                }

            }

            return dicoResult;
        }
    }
}
