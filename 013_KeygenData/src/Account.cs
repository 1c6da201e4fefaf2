using System;
using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// An account is an account that can own licences for products.
    /// </summary>
    public class Account : EntityModel, IDataModel
    {
        /// <inheritdoc />
        public int Id => AccountId;

        /// <summary>
        /// Identifier of the account in database.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Unique label that describes the account owner.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Registration identifier from SAGE database.
        /// </summary>
        public string SageId { get; set; }

        /// <summary>
        /// Contains warnings about this account that can be displayed in program.
        /// It can be used to display a note before creating license for this account.
        /// </summary>
        public string Warnings { get; set; }

        /// <summary>
        /// Indicates if the account is disabled because it is in black list.
        /// A disabled account cannot own licences.
        /// </summary>
        public bool IsBlackListed { get; set; }

        /// <summary>
        /// Language to display product messages.
        /// </summary>
        public Languages Language { get; set; }

        /// <inheritdoc />
        public override string ToString() => Label;
    }

    /// <summary>
    /// Account information read-only used to display.
    /// </summary>
    public class AccountInfo : SimpleModel, IDataModel
    {
        /// <inheritdoc />
        public int Id => AccountId;

        /// <summary>
        /// Identifier of the account in database.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Unique label that describes the account owner.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Registration identifier from SAGE database.
        /// </summary>
        public string SageId { get; set; }

        /// <summary>
        /// Contains warnings about this account that can be displayed in program.
        /// It can be used to display a note before creating license for this account.
        /// </summary>
        public string Warnings { get; set; }
        
        /// <summary>
        /// Contains warnings about this account that can be displayed in program.
        /// It can be used to display a note before creating license for this account.
        /// SILOG customer status are automatically fetched and updated.
        /// </summary>
        public string WarningsSage { get; set; }
        
        /// <summary>
        /// Indicates if the account is disabled because it is in black list.
        /// A disabled account cannot own licences.
        /// </summary>
        public bool IsBlackListed { get; set; }

        /// <summary>
        /// Language to display product messages.
        /// </summary>
        public Languages Language { get; set; }

        /// <inheritdoc />
        public override string ToString() => Label;
    }

    /// <summary>
    /// Read-only display of information for account users.
    /// </summary>
    public class AccountUsers : IDataModel
    {
        /// <inheritdoc />
        public int Id => AccountId;

        #region Account Properties

        /// <summary>
        /// Identifier of the account in database.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Unique label that describes the account owner.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Registration identifier from SAGE database.
        /// </summary>
        public string SageId { get; set; }

        /// <summary>
        /// Contains warnings about this account that can be displayed in program.
        /// It can be used to display a note before creating license for this account.
        /// </summary>
        public string Warnings { get; set; }
        
        /// <summary>
        /// Contains warnings about this account that can be displayed in program.
        /// It can be used to display a note before creating license for this account.
        /// SILOG customer status are automatically fetched and updated.
        /// </summary>
        public string WarningsSage { get; set; }
        
        /// <summary>
        /// Indicates if the account is disabled because it is in black list.
        /// A disabled account cannot own licences.
        /// </summary>
        public bool IsBlackListed { get; set; }

        /// <summary>
        /// Language to display product messages.
        /// </summary>
        public Languages Language { get; set; }

        #endregion

        /// <summary>
        /// Alleged number of users.
        /// </summary>
        public int AllowedUsers { get; set;  }

        /// <summary>
        /// Real active number of users.
        /// </summary>
        public int ActiveUsers { get; set; }

        /// <summary>
        /// Number of trial licenses.
        /// </summary>
        public int LicencesOfferedNumber { get; set; }

        /// <summary>
        /// Real active user number without offered ones.
        /// </summary>
        public int RealActiveUserNumber => Math.Max(ActiveUsers - LicencesOfferedNumber, 0);

        /// <summary>
        /// Indicates if the number of users is limited.
        /// </summary>
        public bool IsLimited => RealActiveUserNumber >= AllowedUsers;

        /// <inheritdoc />
        public override string ToString() => Label;
    }

    /// <summary>
    /// Definition of license to attribute to a given account.
    /// </summary>
    public class AccountProduct : EntityModel, IDataModel
    {
        /// <inheritdoc />
        public int Id => AccountProductId;
        
        /// <summary>
        /// Identifier of the account-product relation in database.
        /// </summary>
        public int AccountProductId { get; set; }

        /// <summary>
        /// Identifier for account.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Identifier for product.
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Required number of licences for license environment.
        /// </summary>
        public int AllowedUserNumber { get; set; }

        /// <summary>
        /// Note used for internal information.
        /// </summary>
        public string Note { get; set; }
    }

    /// <summary>
    /// Detailed information about product license for account.
    /// </summary>
    public class AccountProductInfo : SimpleModel, IDataModel
    {
        /// <inheritdoc />
        public int Id => AccountProductId;
        
        /// <summary>
        /// Identifier of the account-product relation in database.
        /// </summary>
        public int AccountProductId { get; set; }

        /// <summary>
        /// Identifier for account.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Identifier for product.
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Required number of licences for license environment.
        /// </summary>
        public int AllowedUserNumber { get; set; }

        /// <summary>
        /// Real active user number.
        /// </summary>
        public int ActiveUserNumber { get; set; }

        /// <summary>
        /// Number of trial licenses.
        /// </summary>
        public int LicencesOfferedNumber { get; set; }
        
        /// <summary>
        /// Real active user number without offered ones.
        /// </summary>
        public int RealActiveUserNumber => Math.Max(ActiveUserNumber - LicencesOfferedNumber, 0);

        /// <summary>
        /// Note used for internal information.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Name of product.
        /// </summary>
        public string Product { get; set; }

        /// <inheritdoc />
        public override string ToString() => Product;
    }
}
