/*
 * Checks, without a database, how the entities keep both ends of an association in step. Adding a
 * child to a parent's set or assigning its reference fills the child's foreign key id from the
 * parent's Id, and removing it resets that id. Once a reference has been assigned, the id setter
 * throws instead of letting the two disagree.
 */
using System.Data.Linq;
using DomainLayer;
using Xunit;

namespace DomainLayer.Tests
{
    public class EntityRulesTests
    {
        [Fact]
        public void ForeignKeyIdCannotBeSetOnceTheReferenceIsAssigned()
        {
            var day = new AlarmPostDay { AlarmPost = new AlarmPost(), DayOfWeek = new DomainLayer.DayOfWeek() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => day.AlarmPostId = 5);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => day.DayOfWeekId = 5);
            // Assigning null still counts as assigning the reference, so the id is locked here
            // too.
            var today = new AlarmToday { AlarmPost = null };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => today.AlarmPostId = 5);
            var change = new ChangePriceChannel { Channel = new Channel() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => change.ChannelId = 5);
            var link = new UserPanelChannel { UserPanel = new UserPanel(), Channel = new Channel() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => link.UserPanelId = 5);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => link.ChannelId = 5);
            var post = new AlarmPost { ChannelPost = new ChannelPost() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => post.ChannelPostId = 5);
            var price = new ChannelPostLablePrice { ChannelPost = new ChannelPost() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => price.ChannelPostId = 5);

            // With no reference assigned, the id can be set freely.
            var unlinked = new AlarmPostDay();
            unlinked.AlarmPostId = 5;
            Assert.Equal(5, unlinked.AlarmPostId);
        }

        [Fact]
        public void AddingToAParentSetLinksTheChildAndRemovingUnlinksIt()
        {
            var alarm = new AlarmPost { Id = 7 };
            var day = new AlarmPostDay();
            alarm.AlarmPostDays.Add(day);
            Assert.Same(alarm, day.AlarmPost);
            Assert.Equal(7, day.AlarmPostId);
            alarm.AlarmPostDays.Remove(day);
            Assert.Null(day.AlarmPost);
            // Removal resets a non-nullable id to 0: it was 7 and is 0 here.
            Assert.Equal(0, day.AlarmPostId);

            // The day, free again after the removal, can join a parent of another type.
            var weekday = new DomainLayer.DayOfWeek { Id = 3 };
            weekday.AlarmPostDays.Add(day);
            Assert.Same(weekday, day.DayOfWeek);
            Assert.Equal(3, day.DayOfWeekId);

            var sticker = new StickerPhoto { Id = 4 };
            var channelPost = new ChannelPost();
            sticker.ChannelPosts.Add(channelPost);
            Assert.Equal(4, channelPost.StickerId);
            sticker.ChannelPosts.Remove(channelPost);
            // StickerId is nullable, so removal gives null rather than 0.
            Assert.Null(channelPost.StickerId);

            var panel = new UserPanel { Id = 9 };
            var link = new UserPanelChannel();
            panel.UserPanelChannels.Add(link);
            Assert.Equal(9, link.UserPanelId);

            var lablePrice = new ChannelPostLablePrice();
            // The Add copies the Id the post has at that moment, 11 here, into the child's
            // ChannelPostId.
            channelPost.Id = 11;
            channelPost.ChannelPostLablePrices.Add(lablePrice);
            Assert.Same(channelPost, lablePrice.ChannelPost);
            Assert.Equal(11, lablePrice.ChannelPostId);
            channelPost.ChannelPostLablePrices.Remove(lablePrice);
            Assert.Equal(0, lablePrice.ChannelPostId);
        }

        [Fact]
        public void ReassigningAChildMovesItBetweenTheParentsSets()
        {
            var first = new Channel { Id = 1 };
            var second = new Channel { Id = 2 };
            var change = new ChangePriceChannel { Channel = first };
            var today = new AlarmToday();
            var alarmA = new AlarmPost { Id = 1 };
            var alarmB = new AlarmPost { Id = 2 };
            today.AlarmPost = alarmA;

            // Each reassignment takes the child out of the old parent's set and adds it to the new
            // one, and the id follows: Channel 1 to 2, AlarmPost 1 to 2.
            change.Channel = second;
            today.AlarmPost = alarmB;

            Assert.Empty(first.ChangePriceChannels);
            Assert.Contains(change, second.ChangePriceChannels);
            Assert.Equal(2, change.ChannelId);
            Assert.Empty(alarmA.AlarmTodays);
            Assert.Contains(today, alarmB.AlarmTodays);
            Assert.Equal(2, today.AlarmPostId);
        }
    }
}
