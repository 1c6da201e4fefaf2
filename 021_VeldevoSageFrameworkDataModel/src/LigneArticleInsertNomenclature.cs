/*
 * Article line for any document type that also carries the bill-of-materials parameter details
 * used when inserting it.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class LigneArticleInsertNomenclature : LigneArticle
    {
        public LigneArticleInsertNomenclature(TypeDocument typeDocument) : base(typeDocument)
        {
        }

        public List<DetailParametreNomenclature> Nomenclature { get; set; }
    }
}
