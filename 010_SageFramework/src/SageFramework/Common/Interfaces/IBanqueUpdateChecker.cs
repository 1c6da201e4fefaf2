/*
 * Internal disposable contract that checks or initializes a bank on update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface IBanqueUpdateChecker : IDisposable {
        void CheckOrInitialize(Banque banque);
    }
}
