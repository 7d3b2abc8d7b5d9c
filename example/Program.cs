/*
 * Builds an object graph joined only through the entities' child collections, saves it with one
 * data context and reads it back with a second. Inserting just the channel and the panel user is
 * enough, since SubmitChanges also stores every new row reachable through those collections. The
 * second context has nothing cached, so every printed value comes from the database, including the
 * ids assigned on insert.
 */
using System;
using System.Linq;
using DomainLayer;

// Stores a channel with a post, an alarm on it, a price change and a panel user, then reads them back.
public static class Program
{
    public static void Main()
    {
        var channel = new Channel { Name = "Gold prices", UserName = "@goldprices", ChatId = "-1001", Status = "administrator", SendPrice = true };
        var post = new ChannelPost { Name = "Morning prices", Type = 1, Body = "Gold: {price}", IsActive = true };
        var alarm = new AlarmPost { IsActive = true, InDate = DateTime.Today, StartCounterTime = 1, EndCounterTime = 10, RepeatMinute = 30 };
        channel.ChannelPosts.Add(post);
        post.AlarmPosts.Add(alarm);
        // Each day gets a new weekday row of its own, which is stored along with the rest of the
        // graph.
        alarm.AlarmPostDays.Add(new AlarmPostDay { DayOfWeek = new DomainLayer.DayOfWeek() });
        alarm.AlarmPostDays.Add(new AlarmPostDay { DayOfWeek = new DomainLayer.DayOfWeek() });
        alarm.AlarmTodays.Add(new AlarmToday { CounterTime = 2 });
        channel.ChangePriceChannels.Add(new ChangePriceChannel { LableId = 1, ChangePriceSale = -500, ChangePriceBuy = 250 });
        var panel = new UserPanel();
        panel.UserPanelChannels.Add(new UserPanelChannel { Channel = channel });
        using (var db = Base.CreateNewDX())
        {
            db.Channels.InsertOnSubmit(channel);
            db.UserPanels.InsertOnSubmit(panel);
            db.SubmitChanges();
        }

        using (var db = Base.CreateNewDX())
        {
            // channel.Id was filled in by the submit above, so this finds the row just inserted.
            Channel stored = db.Channels.Single(c => c.Id == channel.Id);
            Console.WriteLine("Channel {0}: {1} ({2})", stored.Id, stored.Name, stored.UserName);
            foreach (ChannelPost p in stored.ChannelPosts)
            {
                Console.WriteLine("  Post {0}: {1}", p.Id, p.Name);
                // Single throws unless an alarm has exactly one today row; the one added above
                // lets it pass.
                foreach (AlarmPost a in p.AlarmPosts)
                    Console.WriteLine("    Alarm {0}: active {1}, days {2}, today's counter {3}", a.Id, a.IsActive,
                        string.Join(",", a.AlarmPostDays.Select(d => d.DayOfWeekId)), a.AlarmTodays.Single().CounterTime);
            }
            foreach (ChangePriceChannel c in stored.ChangePriceChannels)
                Console.WriteLine("  Price change {0}: sale {1}, buy {2}", c.Id, c.ChangePriceSale, c.ChangePriceBuy);
            foreach (UserPanelChannel u in stored.UserPanelChannels)
                Console.WriteLine("  Panel user {0} on channel {1}", u.UserPanelId, u.ChannelId);
        }
    }
}
