/*
 * Represents a user by name and an optional Guid. Because the Guid is nullable, it can be absent.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class UtilisateurSage
    {
        public UtilisateurSage() { }

        public String Nom { get; set; }

        public Guid? Guid { get; set; }
    }
}
