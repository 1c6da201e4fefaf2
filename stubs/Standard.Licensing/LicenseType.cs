// Stands in for Standard.Licensing.LicenseType of the Standard.Licensing package (same names and values).
namespace Standard.Licensing
{
    public enum LicenseType
    {
        Trial = 1,
        Standard = 2
    }
}
