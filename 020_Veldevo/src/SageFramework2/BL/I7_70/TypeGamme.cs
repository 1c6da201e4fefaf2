namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Value of G_Type in P_GAMME: a range that items can be given is stored with type 0.
    /// </summary>
    internal enum TypeGamme : short
    {
        Rubrique = 0
    }
}
