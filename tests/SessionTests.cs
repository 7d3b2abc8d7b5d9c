/*
 * xUnit tests checking that three ways of opening a DbDataContext reach the same database:
 * Base.CreateNewDX(), a caller-owned SqlConnection, and the parameterless constructor after a
 * settings value is supplied. NewChannel builds an unsaved channel, InsertChannel stores it in its
 * own session and returns the generated id, and each test reads the row back in a separate
 * session.
 */
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using DomainLayer;
using Xunit;

namespace DomainLayer.Tests
{
    public class SessionTests
    {
        internal static Channel NewChannel(string name)
        {
            // ChatId is "-100" plus the name's length, so "prices" gives "-1006".
            return new Channel { Name = name, UserName = "@" + name, ChatId = "-100" + name.Length, Status = "member" };
        }

        /// <summary>Stores a new channel through a session of Base.CreateNewDX() and gives its id.</summary>
        internal static int InsertChannel(string name)
        {
            using (var db = Base.CreateNewDX())
            {
                var channel = NewChannel(name);
                db.Channels.InsertOnSubmit(channel);
                db.SubmitChanges();
                // Id is read only after SubmitChanges, which fills in the generated key; the first
                // test checks it is non-zero.
                return channel.Id;
            }
        }

        [Fact]
        public void ConfigSessionInsertsAndANewSessionReadsBack()
        {
            int id = InsertChannel("prices");
            Assert.NotEqual(0, id);
            using (var db = Base.CreateNewDX())
            {
                // A fresh session, so the name comes from the database and not from the inserting
                // context.
                Assert.Equal("prices", db.Channels.First(c => c.Id == id).Name);
            }
        }

        [Fact]
        public void CallersOwnConnectionReadsAndWrites()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString;
            int id;
            using (var connection = new SqlConnection(connectionString))
            {
                using (var db = new DbDataContext(connection))
                {
                    var channel = NewChannel("own-connection");
                    db.Channels.InsertOnSubmit(channel);
                    db.SubmitChanges();
                    id = channel.Id;
                }
                // A second context on the same SqlConnection object, so the read cannot come from
                // the first context's cache.
                using (var db = new DbDataContext(connection))
                {
                    Assert.Equal("own-connection", db.Channels.Single(c => c.Id == id).Name);
                }
            }
        }

        [Fact]
        public void SettingsSessionReadsThroughTheSettingsValue()
        {
            int id = InsertChannel("settings");
            // Under the test host Mono's settings provider looks for the entry program's config,
            // so the test hands the applicationSettings value of its own config to Settings.Default.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/DomainLayer.Properties.Settings");
            // Settings.Default is reached by reflection on the DbDataContext assembly.
            var settings = (ApplicationSettingsBase)typeof(DbDataContext).Assembly.GetType("DomainLayer.Properties.Settings").GetProperty("Default").GetValue(null);
            // The connection string is copied from the test config, and the parameterless
            // DbDataContext below is then expected to connect with it.
            settings["Alvorabot_dbConnectionString2"] = section.Settings.Get("Alvorabot_dbConnectionString2").Value.ValueXml.InnerText;
            using (var db = new DbDataContext())
            {
                Assert.Equal("settings", db.Channels.Single(c => c.Id == id).Name);
            }
        }
    }
}
