using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Data type of a custom field.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Decimal <- Bool, Booleen, DECIMAL, Double, Décimal, Integer, Money, Number, Numeric, Numerique
    // LongDate <- DATETIME, DateHeure, DateTime
    // SmallDate <- DATE, Date
    // String <- Alphanumeric, CARACTERE, Text, Texte
    // 1 other names (1 references): see the lines below.
    public enum TypeInfoLibre
    {
        String = 0,
        SmallDate = 1,
        LongDate = 2,
        Decimal = 3
    }
}
