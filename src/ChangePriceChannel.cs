/*
 * Maps a dbo.ChangePriceChannel row: ChangePriceSale and ChangePriceBuy integers and an optional
 * BothPrice flag, keyed to one Channel by ChannelId, plus a LableId that has no association in
 * this class. The Channel reference and ChannelId move together. The reference setter updates the
 * channel's ChangePriceChannels collection and copies the channel's Id, and ChannelId can no
 * longer be set once the reference is loaded or assigned. Each setter skips equal values and
 * raises PropertyChanging before and PropertyChanged after the write, for change tracking.
 */
namespace DomainLayer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChangePriceChannel")]
	public partial class ChangePriceChannel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The key is a 64-bit BigInt identity, unlike the int Channel key that this row points to.
		/// </summary>
		private long _Id;
		
		private int _ChannelId;
		
		private int _LableId;
		
		private int _ChangePriceSale;
		
		private int _ChangePriceBuy;
		
		/// <summary>
		/// This is a nullable bit column, so null, true and false are three distinct stored values.
		/// </summary>
		private System.Nullable<bool> _BothPrice;
		
		private EntityRef<Channel> _Channel;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(long value);
		partial void OnIdChanged();
		partial void OnChannelIdChanging(int value);
		partial void OnChannelIdChanged();
		partial void OnLableIdChanging(int value);
		partial void OnLableIdChanged();
		partial void OnChangePriceSaleChanging(int value);
		partial void OnChangePriceSaleChanged();
		partial void OnChangePriceBuyChanging(int value);
		partial void OnChangePriceBuyChanged();
		partial void OnBothPriceChanging(System.Nullable<bool> value);
		partial void OnBothPriceChanged();
		#endregion
		
		public ChangePriceChannel()
		{
			this._Channel = default(EntityRef<Channel>);
			OnCreated();
		}

        /// <summary>
        /// The database assigns the identity, and AutoSync.OnInsert copies it into _Id after the
        /// insert without going through the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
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
					// While Channel is loaded or assigned, changing ChannelId throws
					// ForeignKeyReferenceAlreadyHasValueException; set Channel instead so that the
					// key and the reference agree.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LableId", DbType="Int NOT NULL")]
		public int LableId
		{
			get
			{
				return this._LableId;
			}
			set
			{
				// LableId is a plain column here, so it can be changed with no reference guard.
				if ((this._LableId != value))
				{
					this.OnLableIdChanging(value);
					this.SendPropertyChanging();
					this._LableId = value;
					this.SendPropertyChanged("LableId");
					this.OnLableIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangePriceSale", DbType="Int NOT NULL")]
		public int ChangePriceSale
		{
			get
			{
				return this._ChangePriceSale;
			}
			set
			{
				if ((this._ChangePriceSale != value))
				{
					this.OnChangePriceSaleChanging(value);
					this.SendPropertyChanging();
					this._ChangePriceSale = value;
					this.SendPropertyChanged("ChangePriceSale");
					this.OnChangePriceSaleChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangePriceBuy", DbType="Int NOT NULL")]
		public int ChangePriceBuy
		{
			get
			{
				return this._ChangePriceBuy;
			}
			set
			{
				if ((this._ChangePriceBuy != value))
				{
					this.OnChangePriceBuyChanging(value);
					this.SendPropertyChanging();
					this._ChangePriceBuy = value;
					this.SendPropertyChanged("ChangePriceBuy");
					this.OnChangePriceBuyChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BothPrice", DbType="Bit")]
		public System.Nullable<bool> BothPrice
		{
			get
			{
				return this._BothPrice;
			}
			set
			{
				// The nullable values are compared with lifted equality: null against null is
				// equal and raises nothing, while null against false or true is a change, as is
				// true against false.
				if ((this._BothPrice != value))
				{
					this.OnBothPriceChanging(value);
					this.SendPropertyChanging();
					this._BothPrice = value;
					this.SendPropertyChanged("BothPrice");
					this.OnBothPriceChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Channel_ChangePriceChannel", Storage="_Channel", ThisKey="ChannelId", OtherKey="Id", IsForeignKey=true)]
		public Channel Channel
		{
			get
			{
				return this._Channel.Entity;
			}
			set
			{
				Channel previousValue = this._Channel.Entity;
				// The body runs when the channel differs or when the reference was never loaded or
				// assigned. The second case lets a first assignment, even of null, take effect.
				if (((previousValue != value) 
							|| (this._Channel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove on the old channel's collection,
						// so any call back into this setter during Remove sees no change.
						this._Channel.Entity = null;
						previousValue.ChangePriceChannels.Remove(this);
					}
					this._Channel.Entity = value;
					if ((value != null))
					{
						value.ChangePriceChannels.Add(this);
						// ChannelId takes the channel's Id at this moment; a channel not yet
						// inserted gives 0. The field is written directly, bypassing the ChannelId
						// guard, and only the Channel change is announced.
						this._ChannelId = value.Id;
					}
					else
					{
						// Removing the channel sets ChannelId to 0.
						this._ChannelId = default(int);
					}
					this.SendPropertyChanged("Channel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name args tell listeners only that some value is about to
				// change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created for each raise so that it carries the property
				// name, letting listeners tell which property changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
