namespace VeltaTra.Core.Configuration
{
	/// <summary>
	/// Catégorie d'un service du catalogue (stockée en entier dans ConfigSageService.Category).
	/// </summary>
	public enum SageServiceCategory
	{
		Gecomaes,
		Maestria,
		Common,
		Parameter
	}
}
