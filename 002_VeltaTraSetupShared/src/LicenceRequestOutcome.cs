namespace VeltaTra.Setup.Shared
{
    /// <summary>What Apply did with the request.</summary>
    public enum LicenceRequestOutcome
    {
        /// <summary>A new request was recorded.</summary>
        Written,

        /// <summary>An earlier request file that was not waiting for activation was replaced.</summary>
        Replaced,

        /// <summary>The product already holds a licence file, so there was nothing to request.</summary>
        SkippedAlreadyLicensed,

        /// <summary>An earlier request is still waiting for activation.</summary>
        SkippedWaitingForActivation
    }
}
