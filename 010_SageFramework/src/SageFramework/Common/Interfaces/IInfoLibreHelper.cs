/*
 * A disposable source of InfoLibre lists, with one parameterless getter each for Tiers,
 * CompteGeneral, CompteAnalytique, Article, EcritureComptable and EnteteDocument.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IInfoLibreHelper : IDisposable
    {
        List<InfoLibre> GetInfoLibreTiers();
        List<InfoLibre> GetInfoLibreCompteGeneral();
        List<InfoLibre> GetInfoLibreCompteAnalytique();
        List<InfoLibre> GetInfoLibreArticle();
        List<InfoLibre> GetInfoLibreEcritureComptable();
        List<InfoLibre> GetInfoLibreEnteteDocument();
    }
}
