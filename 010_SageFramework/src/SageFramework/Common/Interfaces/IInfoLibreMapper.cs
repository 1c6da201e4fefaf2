/*
 * Declares a disposable mapper with seven parameterless getters, each returning a List<InfoLibre>.
 * They include document and document-line lists that IInfoLibreHelper does not have.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IInfoLibreMapper : IDisposable
    {
        List<InfoLibre> GetInfoLibreDocument();
        List<InfoLibre> GetInfoLibreTiers();
        List<InfoLibre> GetInfoLibreCompteGeneral();
        List<InfoLibre> GetInfoLibreCompteAnalytique();
        List<InfoLibre> GetInfoLibreArticle();
        List<InfoLibre> GetInfoLibreEcritureComptable();
        List<InfoLibre> GetInfoLibreLignesDocument();
    }
}
