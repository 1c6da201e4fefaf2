/*
 * Internal disposable contract that checks or initializes a bank on insertion.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface IBanqueInsertChecker : IDisposable {
        void CheckOrInitialize(Banque banque);
    }
}
