namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether the line is subject to early-payment discount.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // NonSoumis <- Ligne
    // Soumis <- Aucune (in I7_70/), Aucun (in I8_01/, _100C_V8/), Inconnu (in _100C_V2/), Non (in _100C_V3/), AvecEscompte
    //     (in _100C_V5/), Interdit (in _100C_V6/) (DL_Escompte in DocumentLigneHelper, as the _100C/_100C_V7/_100C_V10 twins)
    public enum TypeEscompte
    {
        Soumis = 0, 
        NonSoumis = 1
    }
}
