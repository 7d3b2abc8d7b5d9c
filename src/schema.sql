-- The Alvorabot_db schema (T-SQL): one table for each entity class that src/ maps, with the
-- columns, keys and foreign keys that its mapping attributes name.

CREATE TABLE [dbo].[AlarmPost] (
    [Id] Int IDENTITY NOT NULL,
    [InDate] DateTime NULL,
    [CounterTimet] Int NOT NULL,
    [IsActive] Bit NOT NULL,
    [ChannelPostId] Int NOT NULL,
    [StartCounterTime] Int NOT NULL,
    [EndCounterTime] Int NOT NULL,
    [Repeat] Bit NOT NULL,
    [RepeatMinute] Int NOT NULL,
    [AlarmType] Int NOT NULL,
    CONSTRAINT [PK_AlarmPost] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[AlarmPostDay] (
    [Id] Int IDENTITY NOT NULL,
    [DayOfWeekId] Int NOT NULL,
    [AlarmPostId] Int NOT NULL,
    CONSTRAINT [PK_AlarmPostDay] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[AlarmToday] (
    [Id] Int IDENTITY NOT NULL,
    [AlarmPostId] Int NOT NULL,
    [CounterTime] Int NOT NULL,
    CONSTRAINT [PK_AlarmToday] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[ChangePriceChannel] (
    [Id] BigInt IDENTITY NOT NULL,
    [ChannelId] Int NOT NULL,
    [LableId] Int NOT NULL,
    [ChangePriceSale] Int NOT NULL,
    [ChangePriceBuy] Int NOT NULL,
    [BothPrice] Bit NULL,
    CONSTRAINT [PK_ChangePriceChannel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[Channel] (
    [Id] Int IDENTITY NOT NULL,
    [StoreId] Int NULL,
    [Name] NVarChar(300) NOT NULL,
    [UserName] NVarChar(500) NOT NULL,
    [ChatId] NVarChar(300) NOT NULL,
    [Status] NVarChar(100) NOT NULL,
    [SendPrice] Bit NOT NULL,
    [CanBeEdited] Bit NULL,
    [IsAnonymous] Bit NULL,
    [CanManageChat] Bit NULL,
    [CanPostMessages] Bit NULL,
    [CanEditMessages] Bit NULL,
    [CanDeleteMessages] Bit NULL,
    [CanManageVoiceChats] Bit NULL,
    [CanManageVideoChats] Bit NULL,
    [CanRestrictMembers] Bit NULL,
    [CanPromoteMembers] Bit NULL,
    [CanChangeInfo] Bit NULL,
    [CanInviteUsers] Bit NULL,
    [CanPinMessages] Bit NULL,
    [PermisionLableFroChange] NVarChar(500) NULL,
    [ValidUntilDate] DateTime NULL,
    [EnableValidUntilDate] Bit NULL,
    [DefaultFooter] NVarChar(MAX) NULL,
    [Trade] Bit NULL,
    [AddressBotTrade] NVarChar(MAX) NULL,
    CONSTRAINT [PK_Channel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[ChannelPost] (
    [Id] Int IDENTITY NOT NULL,
    [Name] NVarChar(200) NOT NULL,
    [Type] Int NOT NULL,
    [Header] NVarChar(MAX) NULL,
    [Body] NVarChar(MAX) NULL,
    [Footer] NVarChar(MAX) NULL,
    [ChannelId] Int NOT NULL,
    [StickerId] Int NULL,
    [IsActive] Bit NOT NULL,
    [StartTimeOnlinePrice] Int NULL,
    [EndTimeOnlilePrice] Int NULL,
    [Days] NVarChar(MAX) NULL,
    CONSTRAINT [PK_ChannelPost] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[ChannelPostLablePrice] (
    [Id] Int IDENTITY NOT NULL,
    [ChannelPostId] Int NOT NULL,
    CONSTRAINT [PK_ChannelPostLablePrice] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[DayOfWeek] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_DayOfWeek] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[FilterPost] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_FilterPost] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[Item] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_Item] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[LableGroup] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_LableGroup] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[LablePrice] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_LablePrice] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[LastMessageIdChannel] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_LastMessageIdChannel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[LastMessageIdChannelNotEdited] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_LastMessageIdChannelNotEdited] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[Notification] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_Notification] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[PermissionPanel] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_PermissionPanel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[PermissionUserPanel] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_PermissionUserPanel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[PostFilter] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_PostFilter] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[PriceGold] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_PriceGold] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[PriceSource] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_PriceSource] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[ReportLablePrice] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_ReportLablePrice] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[StateSite_OP] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_StateSite_OP] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[StickerPhoto] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_StickerPhoto] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[Store] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_Store] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[StoreApi] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_StoreApi] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[StoreApiLog] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_StoreApiLog] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[StoreLablePrice] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_StoreLablePrice] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[TempOldPrice] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_TempOldPrice] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[UserBot] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_UserBot] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[UserPanel] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_UserPanel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[UserPanelChannel] (
    [Id] Int IDENTITY NOT NULL,
    [UserPanelId] Int NOT NULL,
    [ChannelId] Int NOT NULL,
    CONSTRAINT [PK_UserPanelChannel] PRIMARY KEY ([Id])
);

CREATE TABLE [dbo].[User_OP] (
    [Id] Int IDENTITY NOT NULL,
    CONSTRAINT [PK_User_OP] PRIMARY KEY ([Id])
);

ALTER TABLE [dbo].[AlarmPost] ADD CONSTRAINT [FK_AlarmPost_ChannelPost] FOREIGN KEY ([ChannelPostId]) REFERENCES [dbo].[ChannelPost] ([Id]);
ALTER TABLE [dbo].[AlarmPostDay] ADD CONSTRAINT [FK_AlarmPostDay_AlarmPost] FOREIGN KEY ([AlarmPostId]) REFERENCES [dbo].[AlarmPost] ([Id]);
ALTER TABLE [dbo].[AlarmPostDay] ADD CONSTRAINT [FK_AlarmPostDay_DayOfWeek] FOREIGN KEY ([DayOfWeekId]) REFERENCES [dbo].[DayOfWeek] ([Id]);
ALTER TABLE [dbo].[AlarmToday] ADD CONSTRAINT [FK_AlarmToday_AlarmPost] FOREIGN KEY ([AlarmPostId]) REFERENCES [dbo].[AlarmPost] ([Id]);
ALTER TABLE [dbo].[ChangePriceChannel] ADD CONSTRAINT [FK_ChangePriceChannel_Channel] FOREIGN KEY ([ChannelId]) REFERENCES [dbo].[Channel] ([Id]);
ALTER TABLE [dbo].[ChannelPost] ADD CONSTRAINT [FK_ChannelPost_Channel] FOREIGN KEY ([ChannelId]) REFERENCES [dbo].[Channel] ([Id]);
ALTER TABLE [dbo].[ChannelPost] ADD CONSTRAINT [FK_ChannelPost_StickerPhoto] FOREIGN KEY ([StickerId]) REFERENCES [dbo].[StickerPhoto] ([Id]);
ALTER TABLE [dbo].[ChannelPostLablePrice] ADD CONSTRAINT [FK_ChannelPostLablePrice_ChannelPost] FOREIGN KEY ([ChannelPostId]) REFERENCES [dbo].[ChannelPost] ([Id]);
ALTER TABLE [dbo].[UserPanelChannel] ADD CONSTRAINT [FK_UserPanelChannel_Channel] FOREIGN KEY ([ChannelId]) REFERENCES [dbo].[Channel] ([Id]);
ALTER TABLE [dbo].[UserPanelChannel] ADD CONSTRAINT [FK_UserPanelChannel_UserPanel] FOREIGN KEY ([UserPanelId]) REFERENCES [dbo].[UserPanel] ([Id]);
