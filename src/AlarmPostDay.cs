/*
 * Maps a dbo.AlarmPostDay row that joins one AlarmPost to one DayOfWeek through two foreign keys,
 * AlarmPostId and DayOfWeekId. Each key has a matching reference property. The reference setter
 * keeps the key, the reference and the parent's AlarmPostDays collection in step, and each key
 * setter refuses changes once its reference is loaded or assigned. Scalar setters raise
 * PropertyChanging before the write and PropertyChanged after it, so a DataContext can track the
 * row.
 */
namespace DomainLayer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AlarmPostDay")]
	public partial class AlarmPostDay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _DayOfWeekId;
		
		private int _AlarmPostId;
		
		/// <summary>
		/// Holds the parent post. Its HasLoadedOrAssignedValue flag controls whether AlarmPostId
		/// may still be set directly.
		/// </summary>
		private EntityRef<AlarmPost> _AlarmPost;
		
		private EntityRef<DayOfWeek> _DayOfWeek;

        #region Extensibility Method Definitions
        partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnDayOfWeekIdChanging(int value);
		partial void OnDayOfWeekIdChanged();
		partial void OnAlarmPostIdChanging(int value);
		partial void OnAlarmPostIdChanged();
        #endregion

        public AlarmPostDay()
		{
			this._AlarmPost = default(EntityRef<AlarmPost>);
			this._DayOfWeek = default(EntityRef<DayOfWeek>);
			OnCreated();
		}

        /// <summary>
        /// The database fills the identity on insert and writes it back into _Id without calling
        /// the setter, so a new object reads 0 until then.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeekId", DbType="Int NOT NULL")]
		public int DayOfWeekId
		{
			get
			{
				return this._DayOfWeekId;
			}
			set
			{
				if ((this._DayOfWeekId != value))
				{
					// Once DayOfWeek has been read or set, this throws
					// ForeignKeyReferenceAlreadyHasValueException so that the key cannot drift
					// from the reference; change DayOfWeek instead.
					if (this._DayOfWeek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDayOfWeekIdChanging(value);
					this.SendPropertyChanging();
					this._DayOfWeekId = value;
					this.SendPropertyChanged("DayOfWeekId");
					this.OnDayOfWeekIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmPostId", DbType="Int NOT NULL")]
		public int AlarmPostId
		{
			get
			{
				return this._AlarmPostId;
			}
			set
			{
				if ((this._AlarmPostId != value))
				{
					// The same guard applies to AlarmPostId: after day.AlarmPost is assigned,
					// setting AlarmPostId to a different number throws.
					if (this._AlarmPost.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAlarmPostIdChanging(value);
					this.SendPropertyChanging();
					this._AlarmPostId = value;
					this.SendPropertyChanged("AlarmPostId");
					this.OnAlarmPostIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AlarmPost_AlarmPostDay", Storage="_AlarmPost", ThisKey="AlarmPostId", OtherKey="Id", IsForeignKey=true)]
		public AlarmPost AlarmPost
		{
			get
			{
				return this._AlarmPost.Entity;
			}
			set
			{
				AlarmPost previousValue = this._AlarmPost.Entity;
				// For post.AlarmPostDays.Add(day), the attach callback in AlarmPost sets
				// day.AlarmPost = post. Here previousValue is null, so the reference is set, the
				// day is added to the post's collection, and AlarmPostId becomes post.Id.
				if (((previousValue != value) 
							|| (this._AlarmPost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters because the detach callback
						// in AlarmPost sets this AlarmPost to null. That nested call meets a null
						// reference that is already assigned, so the guard skips it.
						this._AlarmPost.Entity = null;
						previousValue.AlarmPostDays.Remove(this);
					}
					this._AlarmPost.Entity = value;
					if ((value != null))
					{
						value.AlarmPostDays.Add(this);
						// Copies the parent's current Id; a post not yet inserted still has Id 0.
						this._AlarmPostId = value.Id;
					}
					else
					{
						this._AlarmPostId = default(int);
					}
					this.SendPropertyChanged("AlarmPost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DayOfWeek_AlarmPostDay", Storage="_DayOfWeek", ThisKey="DayOfWeekId", OtherKey="Id", IsForeignKey=true)]
		public DayOfWeek DayOfWeek
		{
			get
			{
				return this._DayOfWeek.Entity;
			}
			set
			{
				DayOfWeek previousValue = this._DayOfWeek.Entity;
				// Runs the same steps for the DayOfWeek side, updating that DayOfWeek's
				// AlarmPostDays collection through Remove and Add.
				if (((previousValue != value) 
							|| (this._DayOfWeek.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DayOfWeek.Entity = null;
						previousValue.AlarmPostDays.Remove(this);
					}
					this._DayOfWeek.Entity = value;
					if ((value != null))
					{
						value.AlarmPostDays.Add(this);
						this._DayOfWeekId = value.Id;
					}
					else
					{
						// A null DayOfWeek leaves DayOfWeekId at 0. Only DayOfWeek, not
						// DayOfWeekId, is announced through PropertyChanged.
						this._DayOfWeekId = default(int);
					}
					this.SendPropertyChanged("DayOfWeek");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Reuses the shared empty-name args, since a tracker only needs to know that the
				// row is about to change.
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
