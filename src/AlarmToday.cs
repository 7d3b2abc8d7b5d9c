/*
 * Maps a dbo.AlarmToday row, which holds a CounterTime value tied to one AlarmPost through
 * AlarmPostId. The AlarmPost reference and AlarmPostId are kept together: the reference setter
 * moves the row between posts' AlarmTodays sets and copies the post's Id, while the id setter
 * refuses changes once the reference is loaded or assigned. Scalar setters notify listeners before
 * and after each write, so a DataContext can track the row.
 */
namespace DomainLayer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AlarmToday")]
	public partial class AlarmToday : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _AlarmPostId;
		
		private int _CounterTime;
		
		/// <summary>
		/// Stays empty until the framework loads the parent or code assigns it. Its
		/// HasLoadedOrAssignedValue flag drives both the AlarmPostId guard and the reference
		/// setter.
		/// </summary>
		private EntityRef<AlarmPost> _AlarmPost;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnAlarmPostIdChanging(int value);
		partial void OnAlarmPostIdChanged();
		partial void OnCounterTimeChanging(int value);
		partial void OnCounterTimeChanged();
		#endregion
		
		public AlarmToday()
		{
			this._AlarmPost = default(EntityRef<AlarmPost>);
			OnCreated();
		}

        /// <summary>
        /// The database fills Id on insert, and the value is written back into _Id directly, so a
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
					// For example, after today.AlarmPost = post, setting today.AlarmPostId to
					// another number throws ForeignKeyReferenceAlreadyHasValueException.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterTime", DbType="Int NOT NULL")]
		public int CounterTime
		{
			get
			{
				return this._CounterTime;
			}
			set
			{
				// An equal value skips all notifications. CounterTime has no foreign key and no
				// guard.
				if ((this._CounterTime != value))
				{
					this.OnCounterTimeChanging(value);
					this.SendPropertyChanging();
					this._CounterTime = value;
					this.SendPropertyChanged("CounterTime");
					this.OnCounterTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AlarmPost_AlarmToday", Storage="_AlarmPost", ThisKey="AlarmPostId", OtherKey="Id", IsForeignKey=true)]
		public AlarmPost AlarmPost
		{
			get
			{
				return this._AlarmPost.Entity;
			}
			set
			{
				AlarmPost previousValue = this._AlarmPost.Entity;
				// Assigning the same loaded post again does nothing. Assigning null to a reference
				// that was never loaded still sets AlarmPostId to 0 and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._AlarmPost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first so that the AlarmTodays detach callback
						// in AlarmPost, which sets this AlarmPost to null, passes the guard
						// without running the body again.
						this._AlarmPost.Entity = null;
						previousValue.AlarmTodays.Remove(this);
					}
					this._AlarmPost.Entity = value;
					if ((value != null))
					{
						// This Add runs the attach callback in AlarmPost, which sets AlarmPost
						// back to the same post. Because the reference already holds that post,
						// the guard above treats it as no change.
						value.AlarmTodays.Add(this);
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
