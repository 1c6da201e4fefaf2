/*
 * Internal disposable mapper for accounting categories, with sale, purchase and stock variants
 * plus a general method that takes a DomaineDocument. Every method returns an IEnumerable.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces {
    internal interface ICategorieComptableMapper : IDisposable {
        IEnumerable<CategorieComptable> GetCategorieComptablesVente();
        IEnumerable<CategorieComptable> GetCategorieComptablesAchat();
        IEnumerable<CategorieComptable> GetCategorieComptablesStock();
        IEnumerable<CategorieComptable> GetCategorieComptables(DomaineDocument domaine);
    }
}
