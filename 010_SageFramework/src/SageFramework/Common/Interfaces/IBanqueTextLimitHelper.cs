/*
 * Internal disposable contract with one void method that limits a bank's text.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface IBanqueTextLimitHelper : IDisposable {
        void LimitText(Banque banque);
    }
}
