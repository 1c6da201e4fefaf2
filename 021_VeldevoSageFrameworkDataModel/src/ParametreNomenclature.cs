/*
 * Describes nomenclature parameters: a parent article with two range ids, and its component
 * details. Each detail carries a quantity, prices, three discounts, three tax codes, lot data,
 * weights and free fields. ParametreNomenclatureDico groups detail lists under a key made of the
 * article reference and two range ids, and CleParametreNomenclatureDico supplies the value
 * equality that this dictionary relies on.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class ParametreNomenclature
    {
        public ParametreNomenclature()
        {
        }

        public String ReferenceArticle { get; set; }

        public int IdGamme1 { get; set; }

        public int IdGamme2 { get; set; }

        /// <summary>
        /// Details starts null, so callers must assign the list before use.
        /// </summary>
        public List<DetailParametreNomenclature> Details { get; set; }
    }

    public class DetailParametreNomenclature
    {
        public DetailParametreNomenclature()
        {
        }

        public String RefArticle { get; set; }

        public int IdGamme1 { get; set; }

        public int IdGamme2 { get; set; }

        public String Designation { get; set; }

        public decimal Quantite { get; set; }

        public Decimal? PrixUnitaire { get; set; } // C'est ce que perçoit l'entreprise.. frais de revient pour elle ...

        public Decimal PrixRevientUnitaire { get; set; } // Ce que lui coûte l'article...

        public RemiseTypeLigne RemiseType1 { get; set; } // celle du PU
        public RemiseTypeLigne RemiseType2 { get; set; } // celle du PU
        public RemiseTypeLigne RemiseType3 { get; set; } // celle du PU

        public Decimal RemiseValeur1 { get; set; }
        public Decimal RemiseValeur2 { get; set; }
        public Decimal RemiseValeur3 { get; set; }

        public String CodeTaxe1 { get; set; }
        public String CodeTaxe2 { get; set; }
        public String CodeTaxe3 { get; set; }

        public String NumLotSerie { get; set; }
        public String ComplementLotSerie { get; set; }

        public DateTime DatePeremption { get; set; }
        public DateTime DateFabrication { get; set; }

        public Decimal PoidsNet { get; set; }
        public Decimal PoidsBrut { get; set; }

        public ListInfoLibre InfoLibres { get; set; }

    }

    public class ParametreNomenclatureDico
    {
        private Dictionary<CleParametreNomenclatureDico, List<DetailParametreNomenclature>> _dico;

        /// <summary>
        /// Because this constructor is internal, only this assembly creates the wrapper, and the
        /// wrapper starts with an empty dictionary.
        /// </summary>
        internal ParametreNomenclatureDico()
        {
            _dico = new Dictionary<CleParametreNomenclatureDico, List<DetailParametreNomenclature>>();
        }

        /// <summary>
        /// Dico returns the same instance every time, so callers add and remove entries on it
        /// directly.
        /// </summary>
        public Dictionary<CleParametreNomenclatureDico, List<DetailParametreNomenclature>> Dico => _dico;
    }

    public class CleParametreNomenclatureDico
    {
        internal CleParametreNomenclatureDico()
        {
        }

        /// <summary>
        /// The range ids default to 0, so a key built from ("A1") equals one built from ("A1", 0,
        /// 0).
        /// </summary>
        public CleParametreNomenclatureDico(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            RefArticle = refArticle;
            IdGamme1 = idGamme1;
            IdGamme2 = idGamme2;
        }

        internal string RefArticle { get; set; }

        internal int IdGamme1 { get; set; }

        internal int IdGamme2 { get; set; }

        /// <summary>
        /// Equality is by value: the references are compared with string equality, which is ordinal
        /// and case-sensitive, and both range ids must also match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var o = obj as CleParametreNomenclatureDico;
            if (o == null)
                return false;

            if (o.RefArticle != RefArticle)
                return false;
            if (o.IdGamme1 != IdGamme1)
                return false;
            if (o.IdGamme2 != IdGamme2)
                return false;
            
            return true;
        }

        /// <summary>
        /// RefArticle must be non-null, because its GetHashCode is called directly, and the
        /// internal parameterless constructor leaves it null. For example, with ids 2 and 3 the
        /// hash is the reference's hash times 17, plus 62, plus 123.
        /// </summary>
        public override int GetHashCode() => RefArticle.GetHashCode() * 17 + IdGamme1 * 31 + IdGamme2 * 41;
    }
}
