/*
 * Describes an article's discount situation: net-price and no-discount flags, plus a list of
 * discount values with their types, which the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class RemiseArticle
    {
        public RemiseArticle()
        {
            Remises = new List<RemiseInfo>();
        }

        public Boolean EstPrixNet { get; set; }
        public Boolean HorsRemise { get; set; }
        public List<RemiseInfo> Remises { get; set; }
    }

    public class RemiseInfo
    {
        public Decimal ValeurRemise { get; set; }
        public RemiseTypeLigne TypeRemise { get; set; }
    }
}
