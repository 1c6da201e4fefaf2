/*
 * Disposable reader for Collaborateur records: GetAll yields every record as a sequence, GetById
 * returns one by int id.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurMapper : IDisposable
{
    IEnumerable<Collaborateur> GetAll();

    Collaborateur GetById(int idCollaborateur);
}
