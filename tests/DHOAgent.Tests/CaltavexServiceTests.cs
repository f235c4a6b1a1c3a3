/*
 * Tests the Caltavex client against a loopback TcpListener on a free port that plays the server.
 * Each test connects a CaltavexService to it, accepts the socket, reads the lines the client
 * writes and writes reply lines back. The Recorder listener turns each callback into a short
 * string in a blocking queue. Next takes those strings in arrival order, so the assertions check
 * both which callbacks fire and in what order. Disposing the accepted TcpClient ends the session
 * from the server side, and the tests expect the client to report that as CLOSED.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Caltavex;
using Xunit;

namespace DHOAgent.Tests
{
    /// <summary>J31: the Caltavex client's line protocol against a peer that the test plays.</summary>
    public class CaltavexServiceTests
    {
        class Recorder : CaltavexListener
        {
            /// <summary>
            /// A BlockingCollection lets Next wait until the client has handled a line the test
            /// just wrote, instead of polling.
            /// </summary>
            public BlockingCollection<string> events = new BlockingCollection<string>();
            /// <summary>
            /// Log and Debug record nothing, so log output never appears among the expected events.
            /// </summary>
            public void Log(string message) { }
            public void Debug(string message) { }
            public void OnConnectionFailed() { events.Add("FAILED"); }
            public void OnConnectionClosed() { events.Add("CLOSED"); }
            public void OnUserSuccess(string userId) { events.Add("OK " + userId); }
            public void OnUserFailure() { events.Add("USERFAIL"); }
            public void OnJoinEvent(string userId, string name, string profile) { events.Add("JOIN " + userId + " " + name + " " + profile); }
            public void OnPartEvent(string userId) { events.Add("PART " + userId); }
            public void OnSetNicknameEvent(string userId, string nickname) { events.Add("NICK " + userId + " " + nickname); }
            /// <summary>
            /// The params array is joined with '|' so that argument boundaries stay visible: ":u7
            /// MSG STAT_REQ a b" is recorded as "MSG u7 STAT_REQ a|b".
            /// </summary>
            public void OnMessageEvent(string userId, string type, params string[] message) { events.Add("MSG " + userId + " " + type + " " + string.Join("|", message)); }

            public string Next()
            {
                string e;
                // The 5000 ms limit makes a missing callback fail the test with "no event" instead
                // of hanging it.
                Assert.True(events.TryTake(out e, 5000), "no event");
                return e;
            }
        }

        [Fact]
        public void UserJoinMessageNicknamePartRoundTrip()
        {
            // Port 0 lets the operating system pick a free port, which the next lines read back
            // from LocalEndpoint.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            Recorder rec = new Recorder();
            CaltavexService service = new CaltavexService(rec);
            CaltavexUser me = new CaltavexUser("bob", "Bob");
            me.profile = "p1";
            Assert.True(service.Connect("127.0.0.1", port, "lobby", me));
            // A second Connect while the first connection is open returns false.
            Assert.False(service.Connect("127.0.0.1", port, "lobby", me));

            using (TcpClient peer = server.AcceptTcpClient())
            {
                StreamReader reader = new StreamReader(peer.GetStream());
                StreamWriter writer = new StreamWriter(peer.GetStream()) { AutoFlush = true, NewLine = "\n" };
                // The client introduces itself as "USER id@room name profile", here id bob, room
                // lobby, name Bob and profile p1.
                Assert.Equal("USER bob@lobby Bob p1", reader.ReadLine());
                // sent before the USER reply, so the replies below belong to the older USER request
                service.RequestMessage("@", "LOC", "1;2;3;4");
                Assert.Equal("MSG @ LOC 1;2;3;4", reader.ReadLine());
                // A "211" reply reports a user who is already present and raises JOIN. "200 u1"
                // then accepts the USER request and gives this client id u1, which ends up in
                // me.id.
                writer.WriteLine("211 u7 Alice pa");
                writer.WriteLine("200 u1");
                Assert.Equal("JOIN u7 Alice pa", rec.Next());
                Assert.Equal("OK u1", rec.Next());
                Assert.Equal("u1", me.id);

                service.RequestSetNickname("Robert");
                Assert.Equal("SET NICKNAME Robert", reader.ReadLine());

                // Lines that start with ":id" are events from that user; the rest of the line
                // names the event and gives its arguments.
                writer.WriteLine(":u7 MSG STAT_REQ a b");
                writer.WriteLine(":u7 SET NICKNAME Alicia");
                Assert.Equal("MSG u7 STAT_REQ a|b", rec.Next());
                Assert.Equal("NICK u7 Alicia", rec.Next());
                // GetUser already shows the new nickname, so the service updates its own user
                // table from these events.
                Assert.Equal("Alicia", service.GetUser("u7").name);
                // A bare ":u7" with no event raises no callback: the next event taken is the JOIN
                // of u8.
                writer.WriteLine(":u7");
                writer.WriteLine(":u8 JOIN Carl pc");
                writer.WriteLine(":u7 PART");
                Assert.Equal("JOIN u8 Carl pc", rec.Next());
                Assert.Equal("PART u7", rec.Next());
                // After PART, u7 is gone from the table and exactly one user remains.
                Assert.Null(service.GetUser("u7"));
                Assert.Single(service.GetUsers());
            }
            // Leaving the using block closes the server's socket, and the client reports that as
            // CLOSED.
            Assert.Equal("CLOSED", rec.Next());
            server.Stop();
        }

        [Fact]
        public void RefusedUserAndRefusedConnection()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            Recorder rec = new Recorder();
            CaltavexService service = new CaltavexService(rec);
            service.Connect("127.0.0.1", port, "x", new CaltavexUser("a", "A"));
            using (TcpClient peer = server.AcceptTcpClient())
            {
                StreamReader reader = new StreamReader(peer.GetStream());
                StreamWriter writer = new StreamWriter(peer.GetStream()) { AutoFlush = true, NewLine = "\n" };
                // The USER line is read and thrown away. The line "garbage" raises no event, and
                // "401" refuses the user, which gives USERFAIL.
                reader.ReadLine();
                writer.WriteLine("garbage");
                writer.WriteLine("401");
                Assert.Equal("USERFAIL", rec.Next());
            }
            Assert.Equal("CLOSED", rec.Next());
            server.Stop();

            // nobody listens on the port any more
            Recorder rec2 = new Recorder();
            // The listener is stopped, so this connect fails. The client reports CLOSED first and
            // then FAILED, and the return value of Connect is not checked.
            new CaltavexService(rec2).Connect("127.0.0.1", port, "x", new CaltavexUser("a", "A"));
            Assert.Equal("CLOSED", rec2.Next());
            Assert.Equal("FAILED", rec2.Next());
        }

        [Fact]
        public void CloseReportsOnceAndLeavesAQuickReconnectOpen()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            Recorder rec = new Recorder();
            CaltavexService service = new CaltavexService(rec);
            service.Connect("127.0.0.1", port, "x", new CaltavexUser("a", "A"));
            using (TcpClient first = server.AcceptTcpClient())
            {
                new StreamReader(first.GetStream()).ReadLine();
                // A Connect made right after Close must succeed. The first session then reports
                // CLOSED exactly once, before the OK of the new session.
                service.Close();
                Assert.True(service.Connect("127.0.0.1", port, "x", new CaltavexUser("b", "B")));
                using (TcpClient peer = server.AcceptTcpClient())
                {
                    StreamWriter writer = new StreamWriter(peer.GetStream()) { AutoFlush = true, NewLine = "\n" };
                    new StreamReader(peer.GetStream()).ReadLine();
                    writer.WriteLine("200 b");
                    Assert.Equal("CLOSED", rec.Next());
                    Assert.Equal("OK b", rec.Next());
                }
                // Disposing the second socket gives the second session its own CLOSED.
                Assert.Equal("CLOSED", rec.Next());
            }
            server.Stop();
        }
    }
}
