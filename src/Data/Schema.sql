CREATE TABLE IF NOT EXISTS [Children] ([Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [iTunesDevices] ([Id] INTEGER PRIMARY KEY, [ExternalDeviceId] nvarchar, [Serial] nvarchar, [Name] nvarchar, [OS] nvarchar, [IMEI] nvarchar, [iTunesSerial] nvarchar, [LastBackupDate] nvarchar, [Child_Id] int REFERENCES [Children] ([Id]));
CREATE TABLE IF NOT EXISTS [iCloudDevices] ([Id] INTEGER PRIMARY KEY, [ExternalDeviceId] nvarchar, [Serial] nvarchar, [Name] nvarchar, [OS] nvarchar, [Class] nvarchar, [HardwareModel] nvarchar, [HardwareSerial] nvarchar, [iCloudAuthToken] nvarchar, [iCloudDeviceSerial] nvarchar, [ProductType] nvarchar, [TokenExpired] bit NOT NULL DEFAULT 0, [Child_Id] int REFERENCES [Children] ([Id]));
CREATE TABLE IF NOT EXISTS [MediaFiles] ([Id] INTEGER PRIMARY KEY, [FileName] nvarchar, [Child_Id] int REFERENCES [Children] ([Id]));
CREATE TABLE IF NOT EXISTS [Settings] ([Id] INTEGER PRIMARY KEY, [Name] nvarchar, [Value] nvarchar);
CREATE TABLE IF NOT EXISTS [Users] ([Id] INTEGER PRIMARY KEY, [Name] nvarchar, [Email] nvarchar, [LastLoginDate] datetime, [FamilyId] nvarchar, [UserId] nvarchar);
