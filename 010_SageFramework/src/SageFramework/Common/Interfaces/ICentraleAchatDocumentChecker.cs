/*
 * Internal disposable contract that checks a purchasing central number against a document domain.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface ICentraleAchatDocumentChecker : IDisposable {
        void Check(string numeroCentraleAchat, DomaineDocument domaine);
    }
}
