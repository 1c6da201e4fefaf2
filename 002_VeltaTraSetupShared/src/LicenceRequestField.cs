namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// The fields recorded for a licensing application, identified by what they mean rather
    /// than by how a particular caller names them.
    /// </summary>
    public enum LicenceRequestField
    {
        /// <summary>The licence option names, such as SAGEXP-STANDARD or SAGEXP-PREMIUM.</summary>
        Options,

        /// <summary>The provider's code - the <c>SellerName</c> element of the request file.</summary>
        PartnerCode,

        /// <summary>The customer's code - the <c>AccountName</c> element of the request file.</summary>
        CustomerCode,

        /// <summary>The user's first name - the <c>FirstName</c> element of the request file.</summary>
        FirstName,

        /// <summary>The user's surname - the <c>LastName</c> element of the request file.</summary>
        LastName,

        /// <summary>The user's email address - the <c>Email</c> element of the request file.</summary>
        Email
    }
}
