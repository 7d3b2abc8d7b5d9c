/*
 * Gives LINQ to SQL access to the database. Base.CreateNewDX builds a context from the connection
 * string named connectionString in the application config, and DbDataContext ties a connection to
 * the attribute mapping of the entity classes. The constructors differ only in where the
 * connection comes from and which mapping source is used. Each table property returns the
 * context's Table<T> for one entity type; queries run through it, and inserts and deletes are
 * queued until SubmitChanges.
 */
namespace DomainLayer
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Linq.Expressions;
    using System.Data;
    using System.Data.Common;

	public class Base
	{
		/// <summary>
		/// Each call returns a new context that the caller owns, and DataContext is IDisposable. It
		/// reads ConnectionStrings["connectionString"], whose indexer returns null for a missing
		/// name, so a config without that entry makes this call throw NullReferenceException.
		/// </summary>
		public static DbDataContext CreateNewDX()
		{
			return new DbDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString);
		}
	}

	/// <summary>
	/// Maps the context to the Alvorabot_db database; the table properties below are the only
	/// sets LINQ to SQL will query through it.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Alvorabot_db")]
	public class DbDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The mapping source is built from the mapping attributes and shared by every instance
		/// created without an explicit mapping source, so all those contexts reuse one mapping
		/// source and the model it produces.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes its connection string from the Alvorabot_dbConnectionString2 setting in the
		/// project's Settings, which is a different source from the config entry read by
		/// Base.CreateNewDX.
		/// </summary>
		public DbDataContext()
			: base(global::DomainLayer.Properties.Settings.Default.Alvorabot_dbConnectionString2, mappingSource)
		{
		}

		/// <summary>
		/// The string is passed to DataContext as a connection string or database path, together
		/// with the shared attribute mapping.
		/// </summary>
		public DbDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Runs over a connection that the caller supplies instead of building one from a string.
		/// </summary>
		public DbDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Here the mappingSource parameter hides the static field, so the caller's mapping is used
		/// instead of the shared attribute mapping.
		/// </summary>
		public DbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		public DbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The context caches the Table&lt;T&gt; that GetTable returns for each type, so rows read
		/// through it are tracked by this context and changes to them are saved by its
		/// SubmitChanges. The type must carry a Table mapping.
		/// </summary>
		public System.Data.Linq.Table<AlarmPost> AlarmPosts
		{
			get
			{
				return this.GetTable<AlarmPost>();
			}
		}

		public System.Data.Linq.Table<UserPanelChannel> UserPanelChannels
		{
			get
			{
				return this.GetTable<UserPanelChannel>();
			}
		}

		public System.Data.Linq.Table<AlarmPostDay> AlarmPostDays
		{
			get
			{
				return this.GetTable<AlarmPostDay>();
			}
		}

		public System.Data.Linq.Table<AlarmToday> AlarmTodays
		{
			get
			{
				return this.GetTable<AlarmToday>();
			}
		}

		public System.Data.Linq.Table<ChangePriceChannel> ChangePriceChannels
		{
			get
			{
				return this.GetTable<ChangePriceChannel>();
			}
		}

		public System.Data.Linq.Table<Channel> Channels
		{
			get
			{
				return this.GetTable<Channel>();
			}
		}

		public System.Data.Linq.Table<ChannelPost> ChannelPosts
		{
			get
			{
				return this.GetTable<ChannelPost>();
			}
		}

		public System.Data.Linq.Table<ChannelPostLablePrice> ChannelPostLablePrices
		{
			get
			{
				return this.GetTable<ChannelPostLablePrice>();
			}
		}

		public System.Data.Linq.Table<DayOfWeek> DayOfWeeks
		{
			get
			{
				return this.GetTable<DayOfWeek>();
			}
		}

		public System.Data.Linq.Table<FilterPost> FilterPosts
		{
			get
			{
				return this.GetTable<FilterPost>();
			}
		}

		public System.Data.Linq.Table<Item> Items
		{
			get
			{
				return this.GetTable<Item>();
			}
		}

		public System.Data.Linq.Table<LableGroup> LableGroups
		{
			get
			{
				return this.GetTable<LableGroup>();
			}
		}

		public System.Data.Linq.Table<LablePrice> LablePrices
		{
			get
			{
				return this.GetTable<LablePrice>();
			}
		}

		public System.Data.Linq.Table<LastMessageIdChannel> LastMessageIdChannels
		{
			get
			{
				return this.GetTable<LastMessageIdChannel>();
			}
		}

		public System.Data.Linq.Table<LastMessageIdChannelNotEdited> LastMessageIdChannelNotEditeds
		{
			get
			{
				return this.GetTable<LastMessageIdChannelNotEdited>();
			}
		}

		public System.Data.Linq.Table<Notification> Notifications
		{
			get
			{
				return this.GetTable<Notification>();
			}
		}

		public System.Data.Linq.Table<PermissionPanel> PermissionPanels
		{
			get
			{
				return this.GetTable<PermissionPanel>();
			}
		}

		public System.Data.Linq.Table<PermissionUserPanel> PermissionUserPanels
		{
			get
			{
				return this.GetTable<PermissionUserPanel>();
			}
		}

		public System.Data.Linq.Table<PostFilter> PostFilters
		{
			get
			{
				return this.GetTable<PostFilter>();
			}
		}

		public System.Data.Linq.Table<PriceGold> PriceGolds
		{
			get
			{
				return this.GetTable<PriceGold>();
			}
		}

		public System.Data.Linq.Table<PriceSource> PriceSources
		{
			get
			{
				return this.GetTable<PriceSource>();
			}
		}

		public System.Data.Linq.Table<ReportLablePrice> ReportLablePrices
		{
			get
			{
				return this.GetTable<ReportLablePrice>();
			}
		}

		public System.Data.Linq.Table<StateSite_OP> StateSite_OPs
		{
			get
			{
				return this.GetTable<StateSite_OP>();
			}
		}

		public System.Data.Linq.Table<StickerPhoto> StickerPhotos
		{
			get
			{
				return this.GetTable<StickerPhoto>();
			}
		}

		public System.Data.Linq.Table<Store> Stores
		{
			get
			{
				return this.GetTable<Store>();
			}
		}

		public System.Data.Linq.Table<StoreApi> StoreApis
		{
			get
			{
				return this.GetTable<StoreApi>();
			}
		}

		public System.Data.Linq.Table<StoreApiLog> StoreApiLogs
		{
			get
			{
				return this.GetTable<StoreApiLog>();
			}
		}

		public System.Data.Linq.Table<StoreLablePrice> StoreLablePrices
		{
			get
			{
				return this.GetTable<StoreLablePrice>();
			}
		}

		public System.Data.Linq.Table<TempOldPrice> TempOldPrices
		{
			get
			{
				return this.GetTable<TempOldPrice>();
			}
		}

		public System.Data.Linq.Table<User_OP> User_OPs
		{
			get
			{
				return this.GetTable<User_OP>();
			}
		}

		public System.Data.Linq.Table<UserBot> UserBots
		{
			get
			{
				return this.GetTable<UserBot>();
			}
		}

		public System.Data.Linq.Table<UserPanel> UserPanels
		{
			get
			{
				return this.GetTable<UserPanel>();
			}
		}
	}
}
