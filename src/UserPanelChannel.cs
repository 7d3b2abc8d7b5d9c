/*
 * Maps a dbo.UserPanelChannel row that links one UserPanel to one Channel through UserPanelId and
 * ChannelId. For each link, a reference property and a key field share state. The reference setter
 * moves this row between the old and new parent's UserPanelChannels collections and copies the
 * parent's Id into the key, and the key setter throws once the reference has been loaded or
 * assigned. Setters raise PropertyChanging before and PropertyChanged after each write, so a
 * DataContext can record the change.
 */
namespace DomainLayer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserPanelChannel")]
	public partial class UserPanelChannel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name args instance serves every PropertyChanging raise, since the tracker only
		/// needs to know that the row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;

        private int _UserPanelId;
		
		private int _ChannelId;

        /// <summary>
        /// These parent references stay empty until the framework loads them or code assigns them.
        /// Their HasLoadedOrAssignedValue flags gate the two key setters.
        /// </summary>
        private EntityRef<Channel> _Channel;

		private EntityRef<UserPanel> _UserPanel;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnUserPanelIdChanging(int value);
		partial void OnUserPanelIdChanged();
		partial void OnChannelIdChanging(int value);
		partial void OnChannelIdChanged();
        #endregion

        public UserPanelChannel()
		{
			this._Channel = default(EntityRef<Channel>);
			this._UserPanel = default(EntityRef<UserPanel>);
			OnCreated();
		}

        /// <summary>
        /// The database assigns the identity on insert and writes it back into _Id directly, so a
        /// new object reads 0 until then.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPanelId", DbType="Int NOT NULL")]
		public int UserPanelId
		{
			get
			{
				return this._UserPanelId;
			}
			set
			{
				if ((this._UserPanelId != value))
				{
					// Once UserPanel is loaded or set, writing UserPanelId throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, reading
					// link.UserPanel and then setting UserPanelId = 7 fails.
					if (this._UserPanel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserPanelIdChanging(value);
					this.SendPropertyChanging();
					this._UserPanelId = value;
					this.SendPropertyChanged("UserPanelId");
					this.OnUserPanelIdChanged();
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
					// The same guard protects ChannelId while Channel holds a loaded or assigned
					// value.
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Channel_UserPanelChannel", Storage="_Channel", ThisKey="ChannelId", OtherKey="Id", IsForeignKey=true)]
		public Channel Channel
		{
			get
			{
				return this._Channel.Entity;
			}
			set
			{
				Channel previousValue = this._Channel.Entity;
				// The body runs when the channel differs or when the reference has never been
				// loaded or assigned, so a first assignment of null still marks the reference as
				// assigned and sets ChannelId to 0.
				if (((previousValue != value) 
							|| (this._Channel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove on the old channel's collection,
						// so any call back into this setter during Remove sees no change and
						// stops.
						this._Channel.Entity = null;
						previousValue.UserPanelChannels.Remove(this);
					}
					this._Channel.Entity = value;
					if ((value != null))
					{
						value.UserPanelChannels.Add(this);
						// ChannelId takes the channel's current Id, which is 0 for a channel not
						// yet inserted. The field is written directly, skipping the ChannelId
						// guard, and only Channel is announced.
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserPanel_UserPanelChannel", Storage="_UserPanel", ThisKey="UserPanelId", OtherKey="Id", IsForeignKey=true)]
		public UserPanel UserPanel
		{
			get
			{
				return this._UserPanel.Entity;
			}
			set
			{
				UserPanel previousValue = this._UserPanel.Entity;
				// Runs the same steps on the UserPanel side. The two references are independent,
				// so changing one leaves the other key untouched.
				if (((previousValue != value) 
							|| (this._UserPanel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserPanel.Entity = null;
						previousValue.UserPanelChannels.Remove(this);
					}
					this._UserPanel.Entity = value;
					if ((value != null))
					{
						value.UserPanelChannels.Add(this);
						this._UserPanelId = value.Id;
					}
					else
					{
						// A null UserPanel sets UserPanelId to 0.
						this._UserPanelId = default(int);
					}
					this.SendPropertyChanged("UserPanel");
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
