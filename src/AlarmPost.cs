/*
 * Maps one row of the dbo.AlarmPost table to an object that LINQ to SQL can load, track and save,
 * and links it to a parent ChannelPost and to child AlarmPostDay and AlarmToday rows. Every scalar
 * setter runs the same steps in order: return early if the value is unchanged, call the partial
 * Changing hook, raise PropertyChanging, write the field, raise PropertyChanged, then call the
 * Changed hook. The ChannelPost property and the ChannelPostId column share state, so once the
 * reference is loaded or set, the id may only change through the reference. The two child sets
 * call back into this class when a child is added or removed, so the child's AlarmPost reference
 * follows the collection.
 */
namespace DomainLayer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AlarmPost")]
	public partial class AlarmPost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise. A tracking DataContext listens to this event to keep the
		/// entity's original values, and it needs no property name to do that.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.DateTime> _InDate;
		
		private int _CounterTimet;
		
		private bool _IsActive;
		
		private int _ChannelPostId;
		
		private int _StartCounterTime;
		
		private int _EndCounterTime;
		
		private bool _Repeat;
		
		private int _RepeatMinute;
		
		private int _AlarmType;

        /// <summary>
        /// Holds the child AlarmPostDay rows whose AlarmPostId equals this Id. The constructor
        /// creates it with attach and detach callbacks, so it is never null.
        /// </summary>
        private EntitySet<AlarmPostDay> _AlarmPostDays;
		
		private EntitySet<AlarmToday> _AlarmTodays;
		
		/// <summary>
		/// Holds the parent ChannelPost. It starts empty, and its HasLoadedOrAssignedValue flag
		/// drives both the ChannelPostId guard and the ChannelPost setter.
		/// </summary>
		private EntityRef<ChannelPost> _ChannelPost;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial class elsewhere may implement these hooks. By the language rules, calls to any
		/// hook left unimplemented are removed, along with their arguments.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnInDateChanging(System.Nullable<System.DateTime> value);
		partial void OnInDateChanged();
		partial void OnCounterTimetChanging(int value);
		partial void OnCounterTimetChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnChannelPostIdChanging(int value);
		partial void OnChannelPostIdChanged();
		partial void OnStartCounterTimeChanging(int value);
		partial void OnStartCounterTimeChanged();
		partial void OnEndCounterTimeChanging(int value);
		partial void OnEndCounterTimeChanged();
		partial void OnRepeatChanging(bool value);
		partial void OnRepeatChanged();
		partial void OnRepeatMinuteChanging(int value);
		partial void OnRepeatMinuteChanged();
		partial void OnAlarmTypeChanging(int value);
		partial void OnAlarmTypeChanged();
		#endregion
		
		public AlarmPost()
		{
			// The callbacks run on each Add or Remove on the set, so the child's AlarmPost
			// reference and AlarmPostId are updated to match; see attach_AlarmPostDays.
			this._AlarmPostDays = new EntitySet<AlarmPostDay>(new Action<AlarmPostDay>(this.attach_AlarmPostDays), new Action<AlarmPostDay>(this.detach_AlarmPostDays));
			this._AlarmTodays = new EntitySet<AlarmToday>(new Action<AlarmToday>(this.attach_AlarmTodays), new Action<AlarmToday>(this.detach_AlarmTodays));
			this._ChannelPost = default(EntityRef<ChannelPost>);
			OnCreated();
		}

        /// <summary>
        /// The database assigns the identity. With AutoSync.OnInsert, the framework reads the new
        /// value back after the insert and writes it to _Id through Storage, which bypasses the
        /// setter and its events. Until then, a new object holds 0.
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
				// An equal value returns at once, so assigning the current value raises no events
				// and calls no hooks.
				if ((this._Id != value))
				{
					// The Changing hook runs first and sees the new value while the field still
					// holds the old one, so a throw from it leaves the entity untouched.
					this.OnIdChanging(value);
					// PropertyChanging must fire before the write so that a listening change
					// tracker copies the old state. If these two steps were swapped, the new value
					// would be recorded as the original.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InDate
		{
			get
			{
				return this._InDate;
			}
			set
			{
				// The nullable values are compared with lifted equality: null against null counts
				// as equal, while null against any date, or a date against null, counts as a
				// change.
				if ((this._InDate != value))
				{
					this.OnInDateChanging(value);
					this.SendPropertyChanging();
					this._InDate = value;
					this.SendPropertyChanged("InDate");
					this.OnInDateChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterTimet", DbType="Int NOT NULL")]
		public int CounterTimet
		{
			get
			{
				return this._CounterTimet;
			}
			set
			{
				if ((this._CounterTimet != value))
				{
					this.OnCounterTimetChanging(value);
					this.SendPropertyChanging();
					this._CounterTimet = value;
					this.SendPropertyChanged("CounterTimet");
					this.OnCounterTimetChanged();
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
					// Once ChannelPost has been loaded or assigned, changing the raw id would let
					// it disagree with the reference, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, after reading
					// post.ChannelPost, setting ChannelPostId = 5 throws; the change must go
					// through ChannelPost.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartCounterTime", DbType="Int NOT NULL")]
		public int StartCounterTime
		{
			get
			{
				return this._StartCounterTime;
			}
			set
			{
				if ((this._StartCounterTime != value))
				{
					this.OnStartCounterTimeChanging(value);
					this.SendPropertyChanging();
					this._StartCounterTime = value;
					this.SendPropertyChanged("StartCounterTime");
					this.OnStartCounterTimeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndCounterTime", DbType="Int NOT NULL")]
		public int EndCounterTime
		{
			get
			{
				return this._EndCounterTime;
			}
			set
			{
				if ((this._EndCounterTime != value))
				{
					this.OnEndCounterTimeChanging(value);
					this.SendPropertyChanging();
					this._EndCounterTime = value;
					this.SendPropertyChanged("EndCounterTime");
					this.OnEndCounterTimeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Repeat", DbType="Bit NOT NULL")]
		public bool Repeat
		{
			get
			{
				return this._Repeat;
			}
			set
			{
				if ((this._Repeat != value))
				{
					this.OnRepeatChanging(value);
					this.SendPropertyChanging();
					this._Repeat = value;
					this.SendPropertyChanged("Repeat");
					this.OnRepeatChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatMinute", DbType="Int NOT NULL")]
		public int RepeatMinute
		{
			get
			{
				return this._RepeatMinute;
			}
			set
			{
				if ((this._RepeatMinute != value))
				{
					this.OnRepeatMinuteChanging(value);
					this.SendPropertyChanging();
					this._RepeatMinute = value;
					this.SendPropertyChanged("RepeatMinute");
					this.OnRepeatMinuteChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmType", DbType="Int NOT NULL")]
		public int AlarmType
		{
			get
			{
				return this._AlarmType;
			}
			set
			{
				if ((this._AlarmType != value))
				{
					this.OnAlarmTypeChanging(value);
					this.SendPropertyChanging();
					this._AlarmType = value;
					this.SendPropertyChanged("AlarmType");
					this.OnAlarmTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AlarmPost_AlarmPostDay", Storage="_AlarmPostDays", ThisKey="Id", OtherKey="AlarmPostId")]
		public EntitySet<AlarmPostDay> AlarmPostDays
		{
			get
			{
				return this._AlarmPostDays;
			}
			set
			{
				// Assign replaces the contents of the existing set with the items of value instead
				// of swapping the field. The set therefore keeps its attach and detach callbacks,
				// which run for the items taken out and put in.
				this._AlarmPostDays.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AlarmPost_AlarmToday", Storage="_AlarmTodays", ThisKey="Id", OtherKey="AlarmPostId")]
		public EntitySet<AlarmToday> AlarmTodays
		{
			get
			{
				return this._AlarmTodays;
			}
			set
			{
				this._AlarmTodays.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChannelPost_AlarmPost", Storage="_ChannelPost", ThisKey="ChannelPostId", OtherKey="Id", IsForeignKey=true)]
		public ChannelPost ChannelPost
		{
			get
			{
				return this._ChannelPost.Entity;
			}
			set
			{
				ChannelPost previousValue = this._ChannelPost.Entity;
				// The body runs when the reference differs, or when nothing has been loaded or
				// assigned yet. The second case lets a first assignment of null still mark the
				// reference as assigned and set ChannelPostId to 0.
				if (((previousValue != value) 
							|| (this._ChannelPost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this entity leaves the old parent's
						// collection. Any callback that sets this entity's ChannelPost to null
						// during Remove then finds the value already null and assigned, and the
						// guard above stops the nested call.
						this._ChannelPost.Entity = null;
						previousValue.AlarmPosts.Remove(this);
					}
					this._ChannelPost.Entity = value;
					if ((value != null))
					{
						value.AlarmPosts.Add(this);
						// The foreign key takes the parent's Id as it is at this moment; a parent
						// not yet inserted still has Id 0, so 0 is copied. The field is written
						// directly, which skips the ChannelPostId guard, and only ChannelPost is
						// announced through PropertyChanged.
						this._ChannelPostId = value.Id;
					}
					else
					{
						// Clearing the reference sets ChannelPostId to 0.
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
			// Both raisers check for subscribers first, so when nothing listens, a change raises
			// nothing.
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

        /// <summary>
        /// Runs when an AlarmPostDay is added to AlarmPostDays. It raises PropertyChanging on this
        /// parent so a tracker registers the parent as changing. It then points the child back at
        /// this post, which also sets the child's AlarmPostId to this Id.
        /// </summary>
        private void attach_AlarmPostDays(AlarmPostDay entity)
		{
			this.SendPropertyChanging();
			entity.AlarmPost = this;
		}
		
		/// <summary>
		/// Runs on Remove. Setting the child's AlarmPost to null also sets its AlarmPostId to 0.
		/// </summary>
		private void detach_AlarmPostDays(AlarmPostDay entity)
		{
			this.SendPropertyChanging();
			entity.AlarmPost = null;
		}
		
		/// <summary>
		/// Follows the same pattern as the AlarmPostDays pair, applied to AlarmToday children
		/// through their AlarmPost reference.
		/// </summary>
		private void attach_AlarmTodays(AlarmToday entity)
		{
			this.SendPropertyChanging();
			entity.AlarmPost = this;
		}
		
		private void detach_AlarmTodays(AlarmToday entity)
		{
			this.SendPropertyChanging();
			entity.AlarmPost = null;
		}
	}
}
