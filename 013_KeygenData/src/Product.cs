using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// Definition of a product that require a license, each product have its public/private keys.
    /// </summary>
    public class Product : IDataModel
    {
        /// <inheritdoc />
        public int Id => ProductId;

        /// <summary>
        /// Identifier of the product in database.
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Unique label that describes the product.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Public key used for signature validation.
        /// </summary>
        public string PublicKey { get; set; }

        /// <summary>
        /// Private key used for signature calculation.
        /// </summary>
        public string PrivateKey { get; set; }
        
        /// <summary>
        /// The product will require to have account name information in license file in order to be valid.
        /// </summary>
        public bool RequiredCryptedSageAccountInFile { get; set; }

        /// <inheritdoc />
        public override string ToString() => Label;

        /// <summary>
        /// Gets the keys pair.
        /// </summary>
        /// <returns>The paire of public/private keys.</returns>
        public LicenseKeyPair GetKeys() 
            => new LicenseKeyPair { PublicKey = PublicKey, PrivateKey = PrivateKey };

        /// <summary>
        /// Sets the keys paire.
        /// </summary>
        /// <param name="keys">The keys pair to set.</param>
        public void SetKeys(LicenseKeyPair keys)
        {
            // Both keys are copied from the same pair so the public and private key stay matched;
            // setting one without the other would leave signatures that the stored public key
            // cannot validate. A null pair throws before either property changes.
            PublicKey = keys.PublicKey;
            // The private key is stored as given, with no transformation here, so whatever format
            // the pair carries is what the database holds.
            PrivateKey = keys.PrivateKey;
        }
    }

    /// <summary>
    /// A ProductFeature define a feature that require a special specification.
    /// </summary>
    public class ProductFeature
    {
        /// <summary>
        /// Identifier of the related <see cref="Product"/> in database.
        /// </summary>
        public int ProductId { get; set; }
        
        /// <summary>
        /// Identifier of the related <see cref="Feature"/> in database.
        /// </summary>
        public int FeatureId { get; set; }
    }
}
