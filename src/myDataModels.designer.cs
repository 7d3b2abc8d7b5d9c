#pragma warning disable 1591

namespace DomainLayer {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Channel")]
	public partial class Channel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _StoreId;
		
		private string _Name;
		
		private string _UserName;
		
		private string _ChatId;
		
		private string _Status;
		
		private bool _SendPrice;
		
		private System.Nullable<bool> _CanBeEdited;
		
		private System.Nullable<bool> _IsAnonymous;
		
		private System.Nullable<bool> _CanManageChat;
		
		private System.Nullable<bool> _CanPostMessages;
		
		private System.Nullable<bool> _CanEditMessages;
		
		private System.Nullable<bool> _CanDeleteMessages;
		
		private System.Nullable<bool> _CanManageVoiceChats;
		
		private System.Nullable<bool> _CanManageVideoChats;
		
		private System.Nullable<bool> _CanRestrictMembers;
		
		private System.Nullable<bool> _CanPromoteMembers;
		
		private System.Nullable<bool> _CanChangeInfo;
		
		private System.Nullable<bool> _CanInviteUsers;
		
		private System.Nullable<bool> _CanPinMessages;
		
		private string _PermisionLableFroChange;
		
		private System.Nullable<System.DateTime> _ValidUntilDate;
		
		private System.Nullable<bool> _EnableValidUntilDate;

        private string _DefaultFooter;

        private System.Nullable<bool> _Trade;

        private string _AddressBotTrade;

        private EntitySet<UserPanelChannel> _UserPanelChannels;
		
		private EntitySet<ChangePriceChannel> _ChangePriceChannels;
		
		private EntitySet<ChannelPost> _ChannelPosts;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnStoreIdChanging(System.Nullable<int> value);
    partial void OnStoreIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnUserNameChanging(string value);
    partial void OnUserNameChanged();
    partial void OnChatIdChanging(string value);
    partial void OnChatIdChanged();
    partial void OnStatusChanging(string value);
    partial void OnStatusChanged();
    partial void OnSendPriceChanging(bool value);
    partial void OnSendPriceChanged();
    partial void OnCanBeEditedChanging(System.Nullable<bool> value);
    partial void OnCanBeEditedChanged();
    partial void OnIsAnonymousChanging(System.Nullable<bool> value);
    partial void OnIsAnonymousChanged();
    partial void OnCanManageChatChanging(System.Nullable<bool> value);
    partial void OnCanManageChatChanged();
    partial void OnCanPostMessagesChanging(System.Nullable<bool> value);
    partial void OnCanPostMessagesChanged();
    partial void OnCanEditMessagesChanging(System.Nullable<bool> value);
    partial void OnCanEditMessagesChanged();
    partial void OnCanDeleteMessagesChanging(System.Nullable<bool> value);
    partial void OnCanDeleteMessagesChanged();
    partial void OnCanManageVoiceChatsChanging(System.Nullable<bool> value);
    partial void OnCanManageVoiceChatsChanged();
    partial void OnCanManageVideoChatsChanging(System.Nullable<bool> value);
    partial void OnCanManageVideoChatsChanged();
    partial void OnCanRestrictMembersChanging(System.Nullable<bool> value);
    partial void OnCanRestrictMembersChanged();
    partial void OnCanPromoteMembersChanging(System.Nullable<bool> value);
    partial void OnCanPromoteMembersChanged();
    partial void OnCanChangeInfoChanging(System.Nullable<bool> value);
    partial void OnCanChangeInfoChanged();
    partial void OnCanInviteUsersChanging(System.Nullable<bool> value);
    partial void OnCanInviteUsersChanged();
    partial void OnCanPinMessagesChanging(System.Nullable<bool> value);
    partial void OnCanPinMessagesChanged();
    partial void OnPermisionLableFroChangeChanging(string value);
    partial void OnPermisionLableFroChangeChanged();
    partial void OnValidUntilDateChanging(System.Nullable<System.DateTime> value);
    partial void OnValidUntilDateChanged();
    partial void OnEnableValidUntilDateChanging(System.Nullable<bool> value);
    partial void OnEnableValidUntilDateChanged();
    partial void OnDefaultFooterChanging(string value);
    partial void OnDefaultFooterChanged();
    partial void OnTradeChanging(System.Nullable<bool> value);
    partial void OnTradeChanged();
    partial void OnAddressBotTradeChanging(string value);
    partial void OnAddressBotTradeChanged();
    #endregion
		
		public Channel()
		{
			this._UserPanelChannels = new EntitySet<UserPanelChannel>(new Action<UserPanelChannel>(this.attach_UserPanelChannels), new Action<UserPanelChannel>(this.detach_UserPanelChannels));
			this._ChangePriceChannels = new EntitySet<ChangePriceChannel>(new Action<ChangePriceChannel>(this.attach_ChangePriceChannels), new Action<ChangePriceChannel>(this.detach_ChangePriceChannels));
			this._ChannelPosts = new EntitySet<ChannelPost>(new Action<ChannelPost>(this.attach_ChannelPosts), new Action<ChannelPost>(this.detach_ChannelPosts));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="Int")]
		public System.Nullable<int> StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					this.OnStoreIdChanging(value);
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
					this.OnStoreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatId", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string ChatId
		{
			get
			{
				return this._ChatId;
			}
			set
			{
				if ((this._ChatId != value))
				{
					this.OnChatIdChanging(value);
					this.SendPropertyChanging();
					this._ChatId = value;
					this.SendPropertyChanged("ChatId");
					this.OnChatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendPrice", DbType="Bit NOT NULL")]
		public bool SendPrice
		{
			get
			{
				return this._SendPrice;
			}
			set
			{
				if ((this._SendPrice != value))
				{
					this.OnSendPriceChanging(value);
					this.SendPropertyChanging();
					this._SendPrice = value;
					this.SendPropertyChanged("SendPrice");
					this.OnSendPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanBeEdited", DbType="Bit")]
		public System.Nullable<bool> CanBeEdited
		{
			get
			{
				return this._CanBeEdited;
			}
			set
			{
				if ((this._CanBeEdited != value))
				{
					this.OnCanBeEditedChanging(value);
					this.SendPropertyChanging();
					this._CanBeEdited = value;
					this.SendPropertyChanged("CanBeEdited");
					this.OnCanBeEditedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAnonymous", DbType="Bit")]
		public System.Nullable<bool> IsAnonymous
		{
			get
			{
				return this._IsAnonymous;
			}
			set
			{
				if ((this._IsAnonymous != value))
				{
					this.OnIsAnonymousChanging(value);
					this.SendPropertyChanging();
					this._IsAnonymous = value;
					this.SendPropertyChanged("IsAnonymous");
					this.OnIsAnonymousChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanManageChat", DbType="Bit")]
		public System.Nullable<bool> CanManageChat
		{
			get
			{
				return this._CanManageChat;
			}
			set
			{
				if ((this._CanManageChat != value))
				{
					this.OnCanManageChatChanging(value);
					this.SendPropertyChanging();
					this._CanManageChat = value;
					this.SendPropertyChanged("CanManageChat");
					this.OnCanManageChatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPostMessages", DbType="Bit")]
		public System.Nullable<bool> CanPostMessages
		{
			get
			{
				return this._CanPostMessages;
			}
			set
			{
				if ((this._CanPostMessages != value))
				{
					this.OnCanPostMessagesChanging(value);
					this.SendPropertyChanging();
					this._CanPostMessages = value;
					this.SendPropertyChanged("CanPostMessages");
					this.OnCanPostMessagesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanEditMessages", DbType="Bit")]
		public System.Nullable<bool> CanEditMessages
		{
			get
			{
				return this._CanEditMessages;
			}
			set
			{
				if ((this._CanEditMessages != value))
				{
					this.OnCanEditMessagesChanging(value);
					this.SendPropertyChanging();
					this._CanEditMessages = value;
					this.SendPropertyChanged("CanEditMessages");
					this.OnCanEditMessagesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDeleteMessages", DbType="Bit")]
		public System.Nullable<bool> CanDeleteMessages
		{
			get
			{
				return this._CanDeleteMessages;
			}
			set
			{
				if ((this._CanDeleteMessages != value))
				{
					this.OnCanDeleteMessagesChanging(value);
					this.SendPropertyChanging();
					this._CanDeleteMessages = value;
					this.SendPropertyChanged("CanDeleteMessages");
					this.OnCanDeleteMessagesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanManageVoiceChats", DbType="Bit")]
		public System.Nullable<bool> CanManageVoiceChats
		{
			get
			{
				return this._CanManageVoiceChats;
			}
			set
			{
				if ((this._CanManageVoiceChats != value))
				{
					this.OnCanManageVoiceChatsChanging(value);
					this.SendPropertyChanging();
					this._CanManageVoiceChats = value;
					this.SendPropertyChanged("CanManageVoiceChats");
					this.OnCanManageVoiceChatsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanManageVideoChats", DbType="Bit")]
		public System.Nullable<bool> CanManageVideoChats
		{
			get
			{
				return this._CanManageVideoChats;
			}
			set
			{
				if ((this._CanManageVideoChats != value))
				{
					this.OnCanManageVideoChatsChanging(value);
					this.SendPropertyChanging();
					this._CanManageVideoChats = value;
					this.SendPropertyChanged("CanManageVideoChats");
					this.OnCanManageVideoChatsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanRestrictMembers", DbType="Bit")]
		public System.Nullable<bool> CanRestrictMembers
		{
			get
			{
				return this._CanRestrictMembers;
			}
			set
			{
				if ((this._CanRestrictMembers != value))
				{
					this.OnCanRestrictMembersChanging(value);
					this.SendPropertyChanging();
					this._CanRestrictMembers = value;
					this.SendPropertyChanged("CanRestrictMembers");
					this.OnCanRestrictMembersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPromoteMembers", DbType="Bit")]
		public System.Nullable<bool> CanPromoteMembers
		{
			get
			{
				return this._CanPromoteMembers;
			}
			set
			{
				if ((this._CanPromoteMembers != value))
				{
					this.OnCanPromoteMembersChanging(value);
					this.SendPropertyChanging();
					this._CanPromoteMembers = value;
					this.SendPropertyChanged("CanPromoteMembers");
					this.OnCanPromoteMembersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanChangeInfo", DbType="Bit")]
		public System.Nullable<bool> CanChangeInfo
		{
			get
			{
				return this._CanChangeInfo;
			}
			set
			{
				if ((this._CanChangeInfo != value))
				{
					this.OnCanChangeInfoChanging(value);
					this.SendPropertyChanging();
					this._CanChangeInfo = value;
					this.SendPropertyChanged("CanChangeInfo");
					this.OnCanChangeInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanInviteUsers", DbType="Bit")]
		public System.Nullable<bool> CanInviteUsers
		{
			get
			{
				return this._CanInviteUsers;
			}
			set
			{
				if ((this._CanInviteUsers != value))
				{
					this.OnCanInviteUsersChanging(value);
					this.SendPropertyChanging();
					this._CanInviteUsers = value;
					this.SendPropertyChanged("CanInviteUsers");
					this.OnCanInviteUsersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPinMessages", DbType="Bit")]
		public System.Nullable<bool> CanPinMessages
		{
			get
			{
				return this._CanPinMessages;
			}
			set
			{
				if ((this._CanPinMessages != value))
				{
					this.OnCanPinMessagesChanging(value);
					this.SendPropertyChanging();
					this._CanPinMessages = value;
					this.SendPropertyChanged("CanPinMessages");
					this.OnCanPinMessagesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisionLableFroChange", DbType="NVarChar(500)")]
		public string PermisionLableFroChange
		{
			get
			{
				return this._PermisionLableFroChange;
			}
			set
			{
				if ((this._PermisionLableFroChange != value))
				{
					this.OnPermisionLableFroChangeChanging(value);
					this.SendPropertyChanging();
					this._PermisionLableFroChange = value;
					this.SendPropertyChanged("PermisionLableFroChange");
					this.OnPermisionLableFroChangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidUntilDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValidUntilDate
		{
			get
			{
				return this._ValidUntilDate;
			}
			set
			{
				if ((this._ValidUntilDate != value))
				{
					this.OnValidUntilDateChanging(value);
					this.SendPropertyChanging();
					this._ValidUntilDate = value;
					this.SendPropertyChanged("ValidUntilDate");
					this.OnValidUntilDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableValidUntilDate", DbType="Bit")]
		public System.Nullable<bool> EnableValidUntilDate
		{
			get
			{
				return this._EnableValidUntilDate;
			}
			set
			{
				if ((this._EnableValidUntilDate != value))
				{
					this.OnEnableValidUntilDateChanging(value);
					this.SendPropertyChanging();
					this._EnableValidUntilDate = value;
					this.SendPropertyChanged("EnableValidUntilDate");
					this.OnEnableValidUntilDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFooter", DbType="NVarChar(MAX)")]
		public string DefaultFooter
		{
			get
			{
				return this._DefaultFooter;
			}
			set
			{
				if ((this._DefaultFooter != value))
				{
					this.OnDefaultFooterChanging(value);
					this.SendPropertyChanging();
					this._DefaultFooter = value;
					this.SendPropertyChanged("DefaultFooter");
					this.OnDefaultFooterChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trade", DbType="Bit")]
		public System.Nullable<bool> Trade
		{
			get
			{
				return this._Trade;
			}
			set
			{
				if ((this._Trade != value))
				{
					this.OnTradeChanging(value);
					this.SendPropertyChanging();
					this._Trade = value;
					this.SendPropertyChanged("Trade");
					this.OnTradeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressBotTrade", DbType="NVarChar(MAX)")]
		public string AddressBotTrade
		{
			get
			{
				return this._AddressBotTrade;
			}
			set
			{
				if ((this._AddressBotTrade != value))
				{
					this.OnAddressBotTradeChanging(value);
					this.SendPropertyChanging();
					this._AddressBotTrade = value;
					this.SendPropertyChanged("AddressBotTrade");
					this.OnAddressBotTradeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Channel_UserPanelChannel", Storage="_UserPanelChannels", ThisKey="Id", OtherKey="ChannelId")]
		public EntitySet<UserPanelChannel> UserPanelChannels
		{
			get
			{
				return this._UserPanelChannels;
			}
			set
			{
				this._UserPanelChannels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Channel_ChangePriceChannel", Storage="_ChangePriceChannels", ThisKey="Id", OtherKey="ChannelId")]
		public EntitySet<ChangePriceChannel> ChangePriceChannels
		{
			get
			{
				return this._ChangePriceChannels;
			}
			set
			{
				this._ChangePriceChannels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Channel_ChannelPost", Storage="_ChannelPosts", ThisKey="Id", OtherKey="ChannelId")]
		public EntitySet<ChannelPost> ChannelPosts
		{
			get
			{
				return this._ChannelPosts;
			}
			set
			{
				this._ChannelPosts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_UserPanelChannels(UserPanelChannel entity)
		{
			this.SendPropertyChanging();
			entity.Channel = this;
		}
		
		private void detach_UserPanelChannels(UserPanelChannel entity)
		{
			this.SendPropertyChanging();
			entity.Channel = null;
		}
		
		private void attach_ChangePriceChannels(ChangePriceChannel entity)
		{
			this.SendPropertyChanging();
			entity.Channel = this;
		}
		
		private void detach_ChangePriceChannels(ChangePriceChannel entity)
		{
			this.SendPropertyChanging();
			entity.Channel = null;
		}
		
		private void attach_ChannelPosts(ChannelPost entity)
		{
			this.SendPropertyChanging();
			entity.Channel = this;
		}
		
		private void detach_ChannelPosts(ChannelPost entity)
		{
			this.SendPropertyChanging();
			entity.Channel = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChannelPost")]
	public partial class ChannelPost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private int _Type;
		
		private string _Header;
		
		private string _Body;
		
		private string _Footer;
		
		private int _ChannelId;
		
		private System.Nullable<int> _StickerId;
		
		private bool _IsActive;
		
		private System.Nullable<int> _StartTimeOnlinePrice;
		
		private System.Nullable<int> _EndTimeOnlilePrice;
		
		private string _Days;
		
		private EntitySet<AlarmPost> _AlarmPosts;
		
		private EntitySet<ChannelPostLablePrice> _ChannelPostLablePrices;
		
		private EntityRef<Channel> _Channel;

        private EntityRef<StickerPhoto> _StickerPhoto;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnTypeChanging(int value);
    partial void OnTypeChanged();
    partial void OnHeaderChanging(string value);
    partial void OnHeaderChanged();
    partial void OnBodyChanging(string value);
    partial void OnBodyChanged();
    partial void OnFooterChanging(string value);
    partial void OnFooterChanged();
    partial void OnChannelIdChanging(int value);
    partial void OnChannelIdChanged();
    partial void OnStickerIdChanging(System.Nullable<int> value);
    partial void OnStickerIdChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnStartTimeOnlinePriceChanging(System.Nullable<int> value);
    partial void OnStartTimeOnlinePriceChanged();
    partial void OnEndTimeOnlilePriceChanging(System.Nullable<int> value);
    partial void OnEndTimeOnlilePriceChanged();
    partial void OnDaysChanging(string value);
    partial void OnDaysChanged();
    #endregion
		
		public ChannelPost()
		{
			this._AlarmPosts = new EntitySet<AlarmPost>(new Action<AlarmPost>(this.attach_AlarmPosts), new Action<AlarmPost>(this.detach_AlarmPosts));
			this._ChannelPostLablePrices = new EntitySet<ChannelPostLablePrice>(new Action<ChannelPostLablePrice>(this.attach_ChannelPostLablePrices), new Action<ChannelPostLablePrice>(this.detach_ChannelPostLablePrices));
			this._Channel = default(EntityRef<Channel>);
            this._StickerPhoto = default(EntityRef<StickerPhoto>);
            OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Header", DbType="NVarChar(MAX)")]
		public string Header
		{
			get
			{
				return this._Header;
			}
			set
			{
				if ((this._Header != value))
				{
					this.OnHeaderChanging(value);
					this.SendPropertyChanging();
					this._Header = value;
					this.SendPropertyChanged("Header");
					this.OnHeaderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX)")]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this.OnBodyChanging(value);
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
					this.OnBodyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer", DbType="NVarChar(MAX)")]
		public string Footer
		{
			get
			{
				return this._Footer;
			}
			set
			{
				if ((this._Footer != value))
				{
					this.OnFooterChanging(value);
					this.SendPropertyChanging();
					this._Footer = value;
					this.SendPropertyChanged("Footer");
					this.OnFooterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelId", DbType="Int NOT NULL")]
		public int ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				if ((this._ChannelId != value))
				{
					if (this._Channel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChannelIdChanging(value);
					this.SendPropertyChanging();
					this._ChannelId = value;
					this.SendPropertyChanged("ChannelId");
					this.OnChannelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StickerId", DbType="Int")]
		public System.Nullable<int> StickerId
		{
			get
			{
				return this._StickerId;
			}
			set
			{
				if ((this._StickerId != value))
				{
					if (this._StickerPhoto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStickerIdChanging(value);
					this.SendPropertyChanging();
					this._StickerId = value;
					this.SendPropertyChanged("StickerId");
					this.OnStickerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTimeOnlinePrice", DbType="Int")]
		public System.Nullable<int> StartTimeOnlinePrice
		{
			get
			{
				return this._StartTimeOnlinePrice;
			}
			set
			{
				if ((this._StartTimeOnlinePrice != value))
				{
					this.OnStartTimeOnlinePriceChanging(value);
					this.SendPropertyChanging();
					this._StartTimeOnlinePrice = value;
					this.SendPropertyChanged("StartTimeOnlinePrice");
					this.OnStartTimeOnlinePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTimeOnlilePrice", DbType="Int")]
		public System.Nullable<int> EndTimeOnlilePrice
		{
			get
			{
				return this._EndTimeOnlilePrice;
			}
			set
			{
				if ((this._EndTimeOnlilePrice != value))
				{
					this.OnEndTimeOnlilePriceChanging(value);
					this.SendPropertyChanging();
					this._EndTimeOnlilePrice = value;
					this.SendPropertyChanged("EndTimeOnlilePrice");
					this.OnEndTimeOnlilePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days", DbType="NVarChar(MAX)")]
		public string Days
		{
			get
			{
				return this._Days;
			}
			set
			{
				if ((this._Days != value))
				{
					this.OnDaysChanging(value);
					this.SendPropertyChanging();
					this._Days = value;
					this.SendPropertyChanged("Days");
					this.OnDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChannelPost_AlarmPost", Storage="_AlarmPosts", ThisKey="Id", OtherKey="ChannelPostId")]
		public EntitySet<AlarmPost> AlarmPosts
		{
			get
			{
				return this._AlarmPosts;
			}
			set
			{
				this._AlarmPosts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChannelPost_ChannelPostLablePrice", Storage="_ChannelPostLablePrices", ThisKey="Id", OtherKey="ChannelPostId")]
		public EntitySet<ChannelPostLablePrice> ChannelPostLablePrices
		{
			get
			{
				return this._ChannelPostLablePrices;
			}
			set
			{
				this._ChannelPostLablePrices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Channel_ChannelPost", Storage="_Channel", ThisKey="ChannelId", OtherKey="Id", IsForeignKey=true)]
		public Channel Channel
		{
			get
			{
				return this._Channel.Entity;
			}
			set
			{
				Channel previousValue = this._Channel.Entity;
				if (((previousValue != value) 
							|| (this._Channel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Channel.Entity = null;
						previousValue.ChannelPosts.Remove(this);
					}
					this._Channel.Entity = value;
					if ((value != null))
					{
						value.ChannelPosts.Add(this);
						this._ChannelId = value.Id;
					}
					else
					{
						this._ChannelId = default(int);
					}
					this.SendPropertyChanged("Channel");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "StickerPhoto_ChannelPost", Storage = "_StickerPhoto", ThisKey = "StickerId", OtherKey = "Id", IsForeignKey = true)]
        public StickerPhoto StickerPhoto
		{
			get
			{
				return this._StickerPhoto.Entity;
			}
			set
			{
				StickerPhoto previousValue = this._StickerPhoto.Entity;
				if (((previousValue != value) 
							|| (this._StickerPhoto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StickerPhoto.Entity = null;
						previousValue.ChannelPosts.Remove(this);
					}
					this._StickerPhoto.Entity = value;
					if ((value != null))
					{
						value.ChannelPosts.Add(this);
						this._StickerId = value.Id;
					}
					else
					{
						this._StickerId = default(Nullable<int>);
					}
					this.SendPropertyChanged("StickerPhoto");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AlarmPosts(AlarmPost entity)
		{
			this.SendPropertyChanging();
			entity.ChannelPost = this;
		}
		
		private void detach_AlarmPosts(AlarmPost entity)
		{
			this.SendPropertyChanging();
			entity.ChannelPost = null;
		}
		
		private void attach_ChannelPostLablePrices(ChannelPostLablePrice entity)
		{
			this.SendPropertyChanging();
			entity.ChannelPost = this;
		}
		
		private void detach_ChannelPostLablePrices(ChannelPostLablePrice entity)
		{
			this.SendPropertyChanging();
			entity.ChannelPost = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DayOfWeek")]
	public partial class DayOfWeek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<AlarmPostDay> _AlarmPostDays;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public DayOfWeek()
		{
			this._AlarmPostDays = new EntitySet<AlarmPostDay>(new Action<AlarmPostDay>(this.attach_AlarmPostDays), new Action<AlarmPostDay>(this.detach_AlarmPostDays));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DayOfWeek_AlarmPostDay", Storage="_AlarmPostDays", ThisKey="Id", OtherKey="DayOfWeekId")]
		public EntitySet<AlarmPostDay> AlarmPostDays
		{
			get
			{
				return this._AlarmPostDays;
			}
			set
			{
				this._AlarmPostDays.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AlarmPostDays(AlarmPostDay entity)
		{
			this.SendPropertyChanging();
			entity.DayOfWeek = this;
		}
		
		private void detach_AlarmPostDays(AlarmPostDay entity)
		{
			this.SendPropertyChanging();
			entity.DayOfWeek = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StickerPhoto")]
	public partial class StickerPhoto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<ChannelPost> _ChannelPosts;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public StickerPhoto()
		{
			this._ChannelPosts = new EntitySet<ChannelPost>(new Action<ChannelPost>(this.attach_ChannelPosts), new Action<ChannelPost>(this.detach_ChannelPosts));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StickerPhoto_ChannelPost", Storage="_ChannelPosts", ThisKey="Id", OtherKey="StickerId")]
		public EntitySet<ChannelPost> ChannelPosts
		{
			get
			{
				return this._ChannelPosts;
			}
			set
			{
				this._ChannelPosts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ChannelPosts(ChannelPost entity)
		{
			this.SendPropertyChanging();
			entity.StickerPhoto = this;
		}
		
		private void detach_ChannelPosts(ChannelPost entity)
		{
			this.SendPropertyChanging();
			entity.StickerPhoto = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserPanel")]
	public partial class UserPanel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<UserPanelChannel> _UserPanelChannels;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public UserPanel()
		{
			this._UserPanelChannels = new EntitySet<UserPanelChannel>(new Action<UserPanelChannel>(this.attach_UserPanelChannels), new Action<UserPanelChannel>(this.detach_UserPanelChannels));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserPanel_UserPanelChannel", Storage="_UserPanelChannels", ThisKey="Id", OtherKey="UserPanelId")]
		public EntitySet<UserPanelChannel> UserPanelChannels
		{
			get
			{
				return this._UserPanelChannels;
			}
			set
			{
				this._UserPanelChannels.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_UserPanelChannels(UserPanelChannel entity)
		{
			this.SendPropertyChanging();
			entity.UserPanel = this;
		}
		
		private void detach_UserPanelChannels(UserPanelChannel entity)
		{
			this.SendPropertyChanging();
			entity.UserPanel = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChannelPostLablePrice")]
	public partial class ChannelPostLablePrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ChannelPostId;
		
		private EntityRef<ChannelPost> _ChannelPost;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnChannelPostIdChanging(int value);
    partial void OnChannelPostIdChanged();
    #endregion
		
		public ChannelPostLablePrice()
		{
			this._ChannelPost = default(EntityRef<ChannelPost>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelPostId", DbType="Int NOT NULL")]
		public int ChannelPostId
		{
			get
			{
				return this._ChannelPostId;
			}
			set
			{
				if ((this._ChannelPostId != value))
				{
					if (this._ChannelPost.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChannelPostIdChanging(value);
					this.SendPropertyChanging();
					this._ChannelPostId = value;
					this.SendPropertyChanged("ChannelPostId");
					this.OnChannelPostIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChannelPost_ChannelPostLablePrice", Storage="_ChannelPost", ThisKey="ChannelPostId", OtherKey="Id", IsForeignKey=true)]
		public ChannelPost ChannelPost
		{
			get
			{
				return this._ChannelPost.Entity;
			}
			set
			{
				ChannelPost previousValue = this._ChannelPost.Entity;
				if (((previousValue != value) 
							|| (this._ChannelPost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ChannelPost.Entity = null;
						previousValue.ChannelPostLablePrices.Remove(this);
					}
					this._ChannelPost.Entity = value;
					if ((value != null))
					{
						value.ChannelPostLablePrices.Add(this);
						this._ChannelPostId = value.Id;
					}
					else
					{
						this._ChannelPostId = default(int);
					}
					this.SendPropertyChanged("ChannelPost");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FilterPost")]
	public partial class FilterPost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public FilterPost()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Item")]
	public partial class Item : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public Item()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LableGroup")]
	public partial class LableGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public LableGroup()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LablePrice")]
	public partial class LablePrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public LablePrice()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LastMessageIdChannel")]
	public partial class LastMessageIdChannel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public LastMessageIdChannel()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LastMessageIdChannelNotEdited")]
	public partial class LastMessageIdChannelNotEdited : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public LastMessageIdChannelNotEdited()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Notification")]
	public partial class Notification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public Notification()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PermissionPanel")]
	public partial class PermissionPanel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public PermissionPanel()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PermissionUserPanel")]
	public partial class PermissionUserPanel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public PermissionUserPanel()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostFilter")]
	public partial class PostFilter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public PostFilter()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceGold")]
	public partial class PriceGold : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public PriceGold()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceSource")]
	public partial class PriceSource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public PriceSource()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportLablePrice")]
	public partial class ReportLablePrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public ReportLablePrice()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StateSite_OP")]
	public partial class StateSite_OP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public StateSite_OP()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Store")]
	public partial class Store : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public Store()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StoreApi")]
	public partial class StoreApi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public StoreApi()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StoreApiLog")]
	public partial class StoreApiLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public StoreApiLog()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StoreLablePrice")]
	public partial class StoreLablePrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public StoreLablePrice()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TempOldPrice")]
	public partial class TempOldPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public TempOldPrice()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User_OP")]
	public partial class User_OP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public User_OP()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserBot")]
	public partial class UserBot : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    #endregion
		
		public UserBot()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
