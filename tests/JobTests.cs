/*
 * Round-trips the entities through the database with Base.CreateNewDX. Most tests save in one data
 * context and read back in a fresh one, so the values compared come from stored rows and not from
 * the first context's cached objects. Between them the tests cover nullable flags, dates, long
 * text, updates, deletes, associations read from either side, paging, aggregates, optimistic
 * concurrency, and a foreign key failure inside and outside a caller's transaction. Ids are filled
 * in by SubmitChanges and then used to find the rows again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using DomainLayer;
using Xunit;

namespace DomainLayer.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Lists the fifteen nullable flags in a fixed order. SetFlags writes the same fifteen, so
        /// a flag added to one must be added to the other, or the all-null, all-true and all-false
        /// checks no longer cover it.
        /// </summary>
        static bool?[] Flags(Channel c)
        {
            return new[] { c.CanBeEdited, c.IsAnonymous, c.CanManageChat, c.CanPostMessages, c.CanEditMessages, c.CanDeleteMessages,
                c.CanManageVoiceChats, c.CanManageVideoChats, c.CanRestrictMembers, c.CanPromoteMembers, c.CanChangeInfo,
                c.CanInviteUsers, c.CanPinMessages, c.EnableValidUntilDate, c.Trade };
        }

        static void SetFlags(Channel c, bool? value)
        {
            c.CanBeEdited = c.IsAnonymous = c.CanManageChat = c.CanPostMessages = c.CanEditMessages = c.CanDeleteMessages = value;
            c.CanManageVoiceChats = c.CanManageVideoChats = c.CanRestrictMembers = c.CanPromoteMembers = c.CanChangeInfo = value;
            c.CanInviteUsers = c.CanPinMessages = c.EnableValidUntilDate = c.Trade = value;
        }

        [Fact]
        public void ChannelsKeepTheirFlagsDatesAndLongTextAndCanBeChangedAndDeleted()
        {
            // One channel for each state of the flags: left null, all true and all false.
            var unset = SessionTests.NewChannel("flags-null");
            var set = SessionTests.NewChannel("flags-true");
            var cleared = SessionTests.NewChannel("flags-false");
            SetFlags(set, true);
            SetFlags(cleared, false);
            set.SendPrice = true;
            set.StoreId = 12;
            set.ValidUntilDate = new DateTime(2027, 3, 4, 5, 6, 7);
            // The footer is 4501 characters long and its last character is non-ASCII, so it must
            // come back whole and as Unicode.
            set.DefaultFooter = new string('f', 4500) + "\u0645";
            set.PermisionLableFroChange = "gold,coin";
            set.AddressBotTrade = "https://trade.example/bot";
            using (var db = Base.CreateNewDX())
            {
                db.Channels.InsertAllOnSubmit(new[] { unset, set, cleared });
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                var ids = new[] { unset.Id, set.Id, cleared.Id };
                // The rows are read by id into a dictionary, so each of the three channels is
                // checked by key, whatever order the rows arrive in.
                var read = db.Channels.Where(c => ids.Contains(c.Id)).ToDictionary(c => c.Id);
                Assert.All(Flags(read[unset.Id]), f => Assert.Null(f));
                Assert.All(Flags(read[set.Id]), f => Assert.True(f));
                Assert.All(Flags(read[cleared.Id]), f => Assert.False(f));
                Channel stored = read[set.Id];
                Assert.True(stored.SendPrice);
                Assert.Equal(12, stored.StoreId);
                Assert.Null(read[unset.Id].StoreId);
                Assert.Equal(set.ValidUntilDate, stored.ValidUntilDate);
                Assert.Equal(set.DefaultFooter, stored.DefaultFooter);
                Assert.Equal(set.PermisionLableFroChange, stored.PermisionLableFroChange);
                Assert.Equal(set.AddressBotTrade, stored.AddressBotTrade);

                // An update of two columns and a delete go out in one SubmitChanges; the third
                // context below sees both.
                stored.Name = "renamed";
                // Putting a flag back to null checks that an update writes NULL and not only
                // values.
                stored.CanBeEdited = null;
                db.Channels.DeleteOnSubmit(read[cleared.Id]);
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                Channel changed = db.Channels.Single(c => c.Id == set.Id);
                Assert.Equal("renamed", changed.Name);
                Assert.Null(changed.CanBeEdited);
                Assert.False(db.Channels.Any(c => c.Id == cleared.Id));
            }
        }

        [Fact]
        public void ChannelPostsAreReadThroughTheirChannelAndSticker()
        {
            var channel = SessionTests.NewChannel("posts");
            var sticker = new StickerPhoto();
            var first = new ChannelPost { Name = "first", Type = 1, Body = "body", IsActive = true, StartTimeOnlinePrice = 8, Days = "1,2" };
            // The sticker is new and reached only through this post, so the insert stores it too
            // and gives it the Id compared below.
            var second = new ChannelPost { Name = "second", Type = 2, StickerPhoto = sticker };
            channel.ChannelPosts.Add(first);
            channel.ChannelPosts.Add(second);
            using (var db = Base.CreateNewDX())
            {
                db.Channels.InsertOnSubmit(channel);
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                // The posts are loaded through the loaded channel's set and then sorted by Id,
                // with the post named first expected to have the lower Id.
                var posts = db.Channels.Single(c => c.Id == channel.Id).ChannelPosts.OrderBy(p => p.Id).ToList();
                Assert.Equal(new[] { "first", "second" }, posts.Select(p => p.Name));
                Assert.Null(posts[0].StickerPhoto);
                Assert.Equal(8, posts[0].StartTimeOnlinePrice);
                Assert.Null(posts[0].EndTimeOnlilePrice);
                Assert.Equal(sticker.Id, posts[1].StickerPhoto.Id);
                // Skip(1).Take(1) makes a paged query over the channel's two posts, which returns
                // only the second.
                Assert.Equal(new[] { "second" }, db.ChannelPosts.Where(p => p.ChannelId == channel.Id).OrderBy(p => p.Id).Skip(1).Take(1).Select(p => p.Name));
            }
        }

        [Fact]
        public void ActiveAlarmsOfADayAreFoundThroughTheirDays()
        {
            var post = new ChannelPost { Name = "alarmed", Channel = SessionTests.NewChannel("alarms") };
            var monday = new DomainLayer.DayOfWeek();
            var tuesday = new DomainLayer.DayOfWeek();
            // The time has 250 milliseconds, which are checked below once on the whole value and
            // once through Millisecond read inside the query.
            var active = new AlarmPost { ChannelPost = post, IsActive = true, InDate = new DateTime(2026, 12, 14, 9, 30, 15, 250), StartCounterTime = 1, EndCounterTime = 5, RepeatMinute = 30, AlarmType = 2 };
            // The stopped alarm shares Monday with the active one, so the IsActive filter must
            // drop it to leave a single match.
            var stopped = new AlarmPost { ChannelPost = post, IsActive = false };
            active.AlarmPostDays.Add(new AlarmPostDay { DayOfWeek = monday });
            active.AlarmPostDays.Add(new AlarmPostDay { DayOfWeek = tuesday });
            stopped.AlarmPostDays.Add(new AlarmPostDay { DayOfWeek = monday });
            active.AlarmTodays.Add(new AlarmToday { CounterTime = 3 });
            using (var db = Base.CreateNewDX())
            {
                db.AlarmPosts.InsertAllOnSubmit(new[] { active, stopped });
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                var onMonday = db.AlarmPostDays.Where(d => d.DayOfWeekId == monday.Id && d.AlarmPost.IsActive && !d.AlarmPost.Repeat)
                    .Select(d => d.AlarmPost).ToList();
                AlarmPost alarm = Assert.Single(onMonday);
                Assert.Equal(active.Id, alarm.Id);
                Assert.Equal(active.InDate, alarm.InDate);
                Assert.Equal(250, db.AlarmPosts.Where(a => a.Id == active.Id).Select(a => a.InDate.Value.Millisecond).Single());
                // Both days of the alarm come back through its set, although the query matched it
                // only through Monday.
                Assert.Equal(2, alarm.AlarmPostDays.Count);
                Assert.Equal(3, alarm.AlarmTodays.Single().CounterTime);
                // Only the active alarm got a today row, so Any leaves just its id.
                Assert.Equal(new[] { active.Id }, db.AlarmPosts.Where(a => a.ChannelPostId == post.Id && a.AlarmTodays.Any()).Select(a => a.Id));
                // An anonymous projection with a Count over the post's alarms, which counts both
                // of them, active and stopped.
                Assert.Equal(2, db.ChannelPosts.Where(p => p.Id == post.Id).Select(p => new { p.Name, n = p.AlarmPosts.Count() }).Single().n);
            }
        }

        [Fact]
        public void PriceChangesKeepNegativeValuesAndANullBothPrice()
        {
            var channel = SessionTests.NewChannel("price-changes");
            // Both price columns must keep negative values; the second change below gives the
            // aggregates two rows.
            var change = new ChangePriceChannel { LableId = 4, ChangePriceSale = -1500, ChangePriceBuy = -20 };
            channel.ChangePriceChannels.Add(change);
            channel.ChangePriceChannels.Add(new ChangePriceChannel { LableId = 5, ChangePriceSale = 700, ChangePriceBuy = -5 });
            using (var db = Base.CreateNewDX())
            {
                db.Channels.InsertOnSubmit(channel);
                db.SubmitChanges();
            }
            Assert.True(change.Id > 0);
            using (var db = Base.CreateNewDX())
            {
                ChangePriceChannel read = db.ChangePriceChannels.Single(c => c.Id == change.Id);
                Assert.Equal(new[] { -1500, -20, 4 }, new[] { read.ChangePriceSale, read.ChangePriceBuy, read.LableId });
                Assert.Null(read.BothPrice);
                Assert.Equal(channel.Id, read.Channel.Id);
                var changes = db.ChangePriceChannels.Where(c => c.ChannelId == channel.Id);
                // Sale: -1500 + 700 = -800.
                Assert.Equal(-800, changes.Sum(c => c.ChangePriceSale));
                // Buy: (-20 + -5) / 2 = -12.5, yet the test expects -12, the average cut toward
                // zero as an integer average gives.
                Assert.Equal(-12, changes.Average(c => c.ChangePriceBuy));
            }
        }

        [Fact]
        public void PanelUsersChannelsAreReadFromBothSides()
        {
            var panel = new UserPanel();
            var channel = SessionTests.NewChannel("panel");
            panel.UserPanelChannels.Add(new UserPanelChannel { Channel = channel });
            using (var db = Base.CreateNewDX())
            {
                db.UserPanels.InsertOnSubmit(panel);
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                // The same link is read from the panel user's side and from the channel's side,
                // and each must lead to the other.
                Assert.Equal(channel.Id, db.UserPanels.Single(u => u.Id == panel.Id).UserPanelChannels.Single().Channel.Id);
                Assert.Equal(panel.Id, db.Channels.Single(c => c.Id == channel.Id).UserPanelChannels.Single().UserPanel.Id);
            }
        }

        [Fact]
        public void LablePricesAreStoredUnderTheirPost()
        {
            var post = new ChannelPost { Name = "labels", Channel = SessionTests.NewChannel("labels") };
            post.ChannelPostLablePrices.Add(new ChannelPostLablePrice());
            using (var db = Base.CreateNewDX())
            {
                db.ChannelPosts.InsertOnSubmit(post);
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                Assert.Equal(post.Id, db.ChannelPostLablePrices.Single(l => l.ChannelPostId == post.Id).ChannelPost.Id);
            }
        }

        [Fact]
        public void EveryRemainingTableStoresAndReadsARow()
        {
            // Picks the entity type of every Table property on DbDataContext whose type has
            // exactly one property marked as a column. Each is inserted as a default instance, and
            // the check below reads a property named Id from it, so every type picked must have
            // one.
            var types = typeof(DbDataContext).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>))
                .Select(p => p.PropertyType.GetGenericArguments().Single())
                .Where(t => t.GetProperties().Count(p => p.IsDefined(typeof(ColumnAttribute), false)) == 1).ToList();
            var rows = new List<object>();
            using (var db = Base.CreateNewDX())
            {
                foreach (Type type in types)
                {
                    object row = Activator.CreateInstance(type);
                    db.GetTable(type).InsertOnSubmit(row);
                    rows.Add(row);
                }
                db.SubmitChanges();
            }
            using (var db = Base.CreateNewDX())
            {
                foreach (object row in rows)
                {
                    var id = row.GetType().GetProperty("Id");
                    // Id values are boxed, so they are compared with Equals, not ==, which would
                    // compare references.
                    Assert.Contains(db.GetTable(row.GetType()).Cast<object>().ToList(), r => id.GetValue(r).Equals(id.GetValue(row)));
                }
            }
        }

        [Fact]
        public void ChangingARowThatAnotherSessionChangedConflicts()
        {
            int id = SessionTests.InsertChannel("conflict");
            using (var first = Base.CreateNewDX())
            using (var second = Base.CreateNewDX())
            {
                Channel mine = first.Channels.Single(c => c.Id == id);
                second.Channels.Single(c => c.Id == id).Status = "administrator";
                second.SubmitChanges();
                mine.Status = "left";
                // The first context's update still carries the row as it was read, so it matches
                // no row after the second context's change, and SubmitChanges throws
                // ChangeConflictException.
                Assert.Throws<ChangeConflictException>(() => first.SubmitChanges());
            }
        }

        [Fact]
        public void AnAlarmDayWithoutItsAlarmFailsOnTheForeignKeyAndRollsBack()
        {
            // The day is inserted with its new weekday but no alarm, so the foreign key fails.
            // SubmitChanges, running in its own transaction, then undoes the weekday as well,
            // which the last check confirms.
            var weekday = new DomainLayer.DayOfWeek();
            using (var db = Base.CreateNewDX())
            {
                db.AlarmPostDays.InsertOnSubmit(new AlarmPostDay { DayOfWeek = weekday });
                Assert.Throws<SqlException>(() => db.SubmitChanges());
            }
            // In a caller's own transaction the failed insert undoes only itself: the commit keeps the day stored before it.
            var kept = new DomainLayer.DayOfWeek();
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                connection.Open();
                // The DataContext below is built on this connection with this transaction, so
                // SubmitChanges runs inside it instead of opening its own.
                using (var transaction = connection.BeginTransaction())
                using (var db = new DbDataContext(connection) { Transaction = transaction })
                {
                    db.DayOfWeeks.InsertOnSubmit(kept);
                    db.SubmitChanges();
                    // DayOfWeekId points at the stored weekday but AlarmPostId is left at its
                    // default, so this insert fails on the alarm's foreign key.
                    db.AlarmPostDays.InsertOnSubmit(new AlarmPostDay { DayOfWeekId = kept.Id });
                    Assert.Throws<SqlException>(() => db.SubmitChanges());
                    transaction.Commit();
                }
            }
            using (var db = Base.CreateNewDX())
            {
                Assert.False(db.DayOfWeeks.Any(d => d.Id == weekday.Id));
                Assert.True(db.DayOfWeeks.Any(d => d.Id == kept.Id));
            }
        }
    }
}
