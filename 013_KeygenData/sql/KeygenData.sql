-- Schema of the licence server database (Keygen.Data, 013): 12 tables, 6 views and the procedure
-- sp_AccountUsersForProduct, for SQL Server. Written from the EF6 mappings of DataContextMain.OnModelCreating,
-- the entity classes (columns and CLR types: int/enum -> int, bool -> bit, string -> nvarchar,
-- DateTime -> datetime, DateTimeOffset -> datetimeoffset, byte[] -> varbinary(max); int keys are IDENTITY as EF's
-- convention expects, composite keys are not) and the columns the repositories' raw SQL reads or writes
-- (Account.WarningsSage, TaskConfiguration.LastRunning/LastUpdate/LastUpdateData).
-- Run it in the database named by the connection (DataContextHelper: Server=;Database=...). DataContextMain
-- uses the null database initializer, so EF never creates these objects itself.

CREATE TABLE [dbo].[Account] (
    [AccountId] int IDENTITY(1,1) NOT NULL,
    [Label] nvarchar(255) NULL,
    [SageId] nvarchar(50) NULL,
    [Warnings] nvarchar(max) NULL,
    [WarningsSage] nvarchar(max) NULL,
    [IsBlackListed] bit NOT NULL CONSTRAINT [DF_Account_IsBlackListed] DEFAULT (0),
    [Language] int NOT NULL CONSTRAINT [DF_Account_Language] DEFAULT (0),
    [IsDeleted] bit NOT NULL CONSTRAINT [DF_Account_IsDeleted] DEFAULT (0),
    [CreatedBy] nvarchar(100) NULL,
    [UpdatedBy] nvarchar(100) NULL,
    [CreatedDate] datetimeoffset(7) NULL,
    [UpdatedDate] datetimeoffset(7) NULL,
    CONSTRAINT [PK_Account] PRIMARY KEY ([AccountId])
);
GO
CREATE INDEX [IX_Account_Label] ON [dbo].[Account] ([Label]);
GO
CREATE INDEX [IX_Account_SageId] ON [dbo].[Account] ([SageId]);
GO

CREATE TABLE [dbo].[Product] (
    [ProductId] int IDENTITY(1,1) NOT NULL,
    [Label] nvarchar(255) NULL,
    [PublicKey] nvarchar(max) NULL,
    [PrivateKey] nvarchar(max) NULL,
    [RequiredCryptedSageAccountInFile] bit NOT NULL CONSTRAINT [DF_Product_RequiredCryptedSageAccountInFile] DEFAULT (0),
    CONSTRAINT [PK_Product] PRIMARY KEY ([ProductId])
);
GO

CREATE TABLE [dbo].[Feature] (
    [FeatureId] int IDENTITY(1,1) NOT NULL,
    [Label] nvarchar(255) NULL,
    [Description] nvarchar(max) NULL,
    [SharedSecret] nvarchar(max) NULL,
    [CreatedBy] nvarchar(100) NULL,
    [UpdatedBy] nvarchar(100) NULL,
    [CreatedDate] datetimeoffset(7) NULL,
    [UpdatedDate] datetimeoffset(7) NULL,
    CONSTRAINT [PK_Feature] PRIMARY KEY ([FeatureId])
);
GO

CREATE TABLE [dbo].[ProductFeature] (
    [ProductId] int NOT NULL,
    [FeatureId] int NOT NULL,
    CONSTRAINT [PK_ProductFeature] PRIMARY KEY ([ProductId], [FeatureId]),
    CONSTRAINT [FK_ProductFeature_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId]) ON DELETE CASCADE,
    CONSTRAINT [FK_ProductFeature_Feature] FOREIGN KEY ([FeatureId]) REFERENCES [dbo].[Feature] ([FeatureId])
);
GO

CREATE TABLE [dbo].[AccountProduct] (
    [AccountProductId] int IDENTITY(1,1) NOT NULL,
    [AccountId] int NOT NULL,
    [ProductId] int NOT NULL,
    [AllowedUserNumber] int NOT NULL CONSTRAINT [DF_AccountProduct_AllowedUserNumber] DEFAULT (0),
    [Note] nvarchar(max) NULL,
    [IsDeleted] bit NOT NULL CONSTRAINT [DF_AccountProduct_IsDeleted] DEFAULT (0),
    [CreatedBy] nvarchar(100) NULL,
    [UpdatedBy] nvarchar(100) NULL,
    [CreatedDate] datetimeoffset(7) NULL,
    [UpdatedDate] datetimeoffset(7) NULL,
    CONSTRAINT [PK_AccountProduct] PRIMARY KEY ([AccountProductId]),
    CONSTRAINT [FK_AccountProduct_Account] FOREIGN KEY ([AccountId]) REFERENCES [dbo].[Account] ([AccountId])
);
GO

CREATE TABLE [dbo].[License] (
    [LicenseId] int IDENTITY(1,1) NOT NULL,
    [AccountId] int NOT NULL,
    [ProductId] int NOT NULL,
    [Type] int NOT NULL,
    [ActivationType] int NOT NULL,
    [UserName] nvarchar(255) NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [Email] nvarchar(255) NULL,
    [Note] nvarchar(max) NULL,
    [ExpirationDate] datetime NULL,
    [IsOffered] bit NOT NULL CONSTRAINT [DF_License_IsOffered] DEFAULT (0),
    [ClientCode] nvarchar(255) NULL,
    [SendNotification] bit NOT NULL CONSTRAINT [DF_License_SendNotification] DEFAULT (0),
    [SendDate] datetime NULL,
    [AccountName] nvarchar(255) NULL,
    [Language] int NOT NULL CONSTRAINT [DF_License_Language] DEFAULT (0),
    [IsDeleted] bit NOT NULL CONSTRAINT [DF_License_IsDeleted] DEFAULT (0),
    [CreatedBy] nvarchar(100) NULL,
    [UpdatedBy] nvarchar(100) NULL,
    [CreatedDate] datetimeoffset(7) NULL,
    [UpdatedDate] datetimeoffset(7) NULL,
    CONSTRAINT [PK_License] PRIMARY KEY ([LicenseId]),
    CONSTRAINT [FK_License_Account] FOREIGN KEY ([AccountId]) REFERENCES [dbo].[Account] ([AccountId]),
    CONSTRAINT [FK_License_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
);
GO
CREATE INDEX [IX_License_ClientCode] ON [dbo].[License] ([ClientCode]);
GO

CREATE TABLE [dbo].[LicenseFeature] (
    [LicenseId] int NOT NULL,
    [FeatureId] int NOT NULL,
    CONSTRAINT [PK_LicenseFeature] PRIMARY KEY ([LicenseId], [FeatureId]),
    CONSTRAINT [FK_LicenseFeature_License] FOREIGN KEY ([LicenseId]) REFERENCES [dbo].[License] ([LicenseId]),
    CONSTRAINT [FK_LicenseFeature_Feature] FOREIGN KEY ([FeatureId]) REFERENCES [dbo].[Feature] ([FeatureId])
);
GO

CREATE TABLE [dbo].[LicenseRequest] (
    [LicenseRequestId] int IDENTITY(1,1) NOT NULL,
    [ProductId] int NOT NULL,
    [Type] int NOT NULL,
    [IsTreated] bit NOT NULL CONSTRAINT [DF_LicenseRequest_IsTreated] DEFAULT (0),
    [Vendor] nvarchar(255) NULL,
    [AccountName] nvarchar(255) NULL,
    [UserName] nvarchar(255) NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [Email] nvarchar(255) NULL,
    [Note] nvarchar(max) NULL,
    [CreatedBy] nvarchar(100) NULL,
    [UpdatedBy] nvarchar(100) NULL,
    [CreatedDate] datetimeoffset(7) NULL,
    [UpdatedDate] datetimeoffset(7) NULL,
    CONSTRAINT [PK_LicenseRequest] PRIMARY KEY ([LicenseRequestId]),
    CONSTRAINT [FK_LicenseRequest_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
);
GO

CREATE TABLE [dbo].[LicenseTracking] (
    [LicenseTrackingId] int IDENTITY(1,1) NOT NULL,
    [ProductId] int NOT NULL,
    [ProductVersion] nvarchar(50) NULL,
    [ClientCode] nvarchar(255) NULL,
    [HostName] nvarchar(255) NULL,
    [LocalIpAddresses] nvarchar(max) NULL,
    [PublicIp] nvarchar(50) NULL,
    [MachineName] nvarchar(255) NULL,
    [UtcTrackingTime] datetime NOT NULL,
    CONSTRAINT [PK_LicenseTracking] PRIMARY KEY ([LicenseTrackingId])
);
GO
CREATE INDEX [IX_LicenseTracking_ClientCode] ON [dbo].[LicenseTracking] ([ClientCode], [ProductId]);
GO

CREATE TABLE [dbo].[TaskEnvironment] (
    [TaskEnvironmentId] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(255) NULL,
    [DbServer] nvarchar(255) NULL,
    [DbDatabase] nvarchar(255) NULL,
    [DbUser] nvarchar(255) NULL,
    [DbPassword] nvarchar(255) NULL,
    [SageService] nvarchar(500) NULL,
    [SageToken] nvarchar(max) NULL,
    [EmailServer] nvarchar(255) NULL,
    [EmailPort] int NOT NULL CONSTRAINT [DF_TaskEnvironment_EmailPort] DEFAULT (0),
    [EmailUser] nvarchar(255) NULL,
    [EmailPassword] nvarchar(255) NULL,
    [EmailUseSsl] bit NOT NULL CONSTRAINT [DF_TaskEnvironment_EmailUseSsl] DEFAULT (0),
    [EmailSender] nvarchar(255) NULL,
    CONSTRAINT [PK_TaskEnvironment] PRIMARY KEY ([TaskEnvironmentId])
);
GO

CREATE TABLE [dbo].[TaskConfiguration] (
    [TaskConfigurationId] int IDENTITY(1,1) NOT NULL,
    [TaskEnvironmentId] int NOT NULL,
    [IsActive] bit NOT NULL CONSTRAINT [DF_TaskConfiguration_IsActive] DEFAULT (0),
    [TaskType] int NOT NULL,
    [Frequency] int NOT NULL,
    [FrequencyData] varbinary(max) NULL,
    [Label] nvarchar(255) NULL,
    [Description] nvarchar(max) NULL,
    [Comment] nvarchar(max) NULL,
    [LastRunning] datetime NULL,
    [LastUpdate] datetime NULL,
    [LastUpdateData] datetime NULL,
    CONSTRAINT [PK_TaskConfiguration] PRIMARY KEY ([TaskConfigurationId]),
    CONSTRAINT [FK_TaskConfiguration_TaskEnvironment] FOREIGN KEY ([TaskEnvironmentId]) REFERENCES [dbo].[TaskEnvironment] ([TaskEnvironmentId])
);
GO

CREATE TABLE [dbo].[TaskLog] (
    [TaskLogId] int IDENTITY(1,1) NOT NULL,
    [LogType] int NOT NULL,
    [TaskType] int NOT NULL,
    [CreatedDate] datetime NOT NULL,
    [Description] nvarchar(max) NULL,
    [Data] nvarchar(max) NULL,
    CONSTRAINT [PK_TaskLog] PRIMARY KEY ([TaskLogId])
);
GO

-- Read models (the *Info classes). Deleted rows are left out.
CREATE VIEW [dbo].[viewAccount] AS
SELECT a.[AccountId], a.[Label], a.[SageId], a.[Warnings], a.[WarningsSage], a.[IsBlackListed], a.[Language],
       a.[CreatedBy], a.[UpdatedBy], a.[CreatedDate], a.[UpdatedDate]
FROM [dbo].[Account] a
WHERE a.[IsDeleted] = 0;
GO

-- ActiveUserNumber: the account's live licences of the product that have not expired (License.IsActive);
-- LicencesOfferedNumber: those of them that are offered.
CREATE VIEW [dbo].[viewAccountProduct] AS
SELECT ap.[AccountProductId], ap.[AccountId], ap.[ProductId], ap.[AllowedUserNumber],
       (SELECT COUNT(*) FROM [dbo].[License] l
        WHERE l.[AccountId] = ap.[AccountId] AND l.[ProductId] = ap.[ProductId] AND l.[IsDeleted] = 0
          AND (l.[ExpirationDate] IS NULL OR l.[ExpirationDate] > CAST(GETUTCDATE() AS date))) AS [ActiveUserNumber],
       (SELECT COUNT(*) FROM [dbo].[License] l
        WHERE l.[AccountId] = ap.[AccountId] AND l.[ProductId] = ap.[ProductId] AND l.[IsDeleted] = 0 AND l.[IsOffered] = 1
          AND (l.[ExpirationDate] IS NULL OR l.[ExpirationDate] > CAST(GETUTCDATE() AS date))) AS [LicencesOfferedNumber],
       ap.[Note], p.[Label] AS [Product],
       ap.[CreatedBy], ap.[UpdatedBy], ap.[CreatedDate], ap.[UpdatedDate]
FROM [dbo].[AccountProduct] ap
INNER JOIN [dbo].[Product] p ON p.[ProductId] = ap.[ProductId]
WHERE ap.[IsDeleted] = 0;
GO

-- Account: the account's label; Product: the product's label; LastUtcTrackingTime: the last tracking of the
-- licence's client code for its product.
CREATE VIEW [dbo].[viewLicense] AS
SELECT l.[LicenseId], l.[AccountId], l.[ProductId], l.[Type], l.[ActivationType], l.[ExpirationDate], l.[IsOffered],
       l.[SendNotification], l.[SendDate], l.[ClientCode], a.[Label] AS [Account], l.[AccountName], p.[Label] AS [Product],
       l.[UserName], l.[FirstName], l.[LastName], l.[Email], l.[Note], l.[Language],
       (SELECT MAX(t.[UtcTrackingTime]) FROM [dbo].[LicenseTracking] t
        WHERE t.[ClientCode] = l.[ClientCode] AND t.[ProductId] = l.[ProductId]) AS [LastUtcTrackingTime],
       l.[CreatedBy], l.[UpdatedBy], l.[CreatedDate], l.[UpdatedDate]
FROM [dbo].[License] l
INNER JOIN [dbo].[Account] a ON a.[AccountId] = l.[AccountId]
INNER JOIN [dbo].[Product] p ON p.[ProductId] = l.[ProductId]
WHERE l.[IsDeleted] = 0;
GO

CREATE VIEW [dbo].[viewLicenseRequest] AS
SELECT r.[LicenseRequestId], r.[ProductId], r.[Type], r.[IsTreated], r.[Vendor], r.[AccountName], p.[Label] AS [Product],
       r.[UserName], r.[FirstName], r.[LastName], r.[Email], r.[Note],
       r.[CreatedBy], r.[UpdatedBy], r.[CreatedDate], r.[UpdatedDate]
FROM [dbo].[LicenseRequest] r
INNER JOIN [dbo].[Product] p ON p.[ProductId] = r.[ProductId];
GO

CREATE VIEW [dbo].[viewTaskConfiguration] AS
SELECT c.[TaskConfigurationId], c.[TaskEnvironmentId], c.[IsActive], c.[TaskType], c.[Frequency], c.[FrequencyData],
       e.[Name] AS [Environment], c.[Label], c.[Description], c.[Comment], c.[LastRunning], c.[LastUpdate], c.[LastUpdateData]
FROM [dbo].[TaskConfiguration] c
INNER JOIN [dbo].[TaskEnvironment] e ON e.[TaskEnvironmentId] = c.[TaskEnvironmentId];
GO

-- One row per tracking record, with the user of the live licence of that client code and product (if any).
CREATE VIEW [dbo].[viewLicenseTrackingInfo] AS
SELECT t.[LicenseTrackingId] AS [LicenseTrackingInfoId], p.[Label] AS [Product], t.[ProductVersion], t.[ClientCode],
       l.[AccountName], l.[UserName], l.[FirstName], l.[LastName],
       t.[HostName], t.[MachineName], t.[LocalIpAddresses], t.[PublicIp], t.[UtcTrackingTime]
FROM [dbo].[LicenseTracking] t
INNER JOIN [dbo].[Product] p ON p.[ProductId] = t.[ProductId]
LEFT JOIN [dbo].[License] l ON l.[ClientCode] = t.[ClientCode] AND l.[ProductId] = t.[ProductId] AND l.[IsDeleted] = 0;
GO

-- AccountRepository.GetAccountUsers reads the columns by position: AccountId, Label, SageId, Warnings, WarningsSage,
-- IsBlackListed, Language, AllowedUsers, ActiveUsers, LicencesOfferedNumber.
CREATE PROCEDURE [dbo].[sp_AccountUsersForProduct] @ID int AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.[AccountId], a.[Label], a.[SageId], a.[Warnings], a.[WarningsSage], a.[IsBlackListed], a.[Language],
           ap.[AllowedUserNumber] AS [AllowedUsers], ap.[ActiveUserNumber] AS [ActiveUsers], ap.[LicencesOfferedNumber]
    FROM [dbo].[viewAccountProduct] ap
    INNER JOIN [dbo].[Account] a ON a.[AccountId] = ap.[AccountId] AND a.[IsDeleted] = 0
    WHERE ap.[ProductId] = @ID
    ORDER BY a.[Label];
END
GO
