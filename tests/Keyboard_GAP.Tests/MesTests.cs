/*
 * Runs the SFCtester MES calls and the WebService SOAP client against a MesServer started for each
 * test on a free loopback port, serving MesData.xml from the output folder. The constructor picks
 * the port, points the web reference's application setting at the server and then starts it, and
 * Dispose stops it. The shared "Web services" collection keeps these tests from running at the
 * same time as SqlQueryTests.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.Properties;
using Keyboard_GAP.WebReference;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Tester.WebService;
using Xunit;

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// The MES calls against the stand-in server on a free loopback port (stubs/MesData.xml).
    /// </summary>
    [Collection("Web services")]
    public sealed class MesTests : IDisposable
    {
        private readonly string _url;
        private readonly MesServer _server;

        public MesTests()
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so that the
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _url = $"http://127.0.0.1:{port}/Tester.WebService/WebService.asmx";
            // This is set before the server starts and before any call is made.
            Settings.Default["Keyboard_GAP_WebReference_WebService"] = _url;
            _server = new MesServer(_url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MesData.xml")).Start();
        }

        public void Dispose() => _server.Dispose();

        [Fact]
        public void GetKeyInfoFromView_GivesTheUnitOfAKnownCode()
        {
            var result = SFCtester.GetKeyInfoFromView("KB10001");
            Assert.True(result.Success, result.Message);
            Assert.Equal("KB2401000001", result.Data);

            var unknown = SFCtester.GetKeyInfoFromView("K000-9999");
            Assert.False(unknown.Success);
            Assert.Equal("KEY K000-9999 not found", unknown.Message);
        }

        [Fact]
        public void GetSKU_GivesModelKeyboardAndLabels()
        {
            var result = SFCtester.GetSKU("KB2401000001");
            Assert.True(result.Success, result.Message);
            Assert.Equal("KB100", result.Data.Model);
            Assert.Equal("KB-KB100-US", result.Data.KeyboardItem.CPN);
            Assert.Equal(new[] { "RATING:LB-RATING-KB100", "SN:LB-SN-01" },
                Array.ConvertAll(result.Data.Labels, x => x.CPNType + ":" + x.CPN));

            var unknown = SFCtester.GetSKU("KB0000000000");
            Assert.False(unknown.Success);
            Assert.Equal("USN KB0000000000 not found", unknown.Message);
        }

        [Fact]
        public void MesUnreachable_IsAFailedResult()
        {
            // Once the server is stopped mid-test, both calls report failure instead of throwing.
            _server.Dispose();
            Assert.False(SFCtester.GetKeyInfoFromView("KB10001").Success);
            Assert.False(SFCtester.GetSKU("KB2401000001").Success);
        }

        [Fact]
        public async Task WebService_SyncAndAsyncCallsHandBackResults()
        {
            using (var service = new WebService { Url = _url })
            {
                string model = null;
                // The model comes back through the ref argument, and the status comes back as the
                // return value.
                Assert.Equal("OK", service.GetUSNInformation("KBGAP", "KB2401000002", "MODEL", ref model));
                Assert.Equal("KB200", model);

                // The task completes from the Completed event, since the Async call reports its
                // result only through that event.
                var completed = new TaskCompletionSource<GetKeyInfoFromViewCompletedEventArgs>();
                service.GetKeyInfoFromViewCompleted += (sender, e) => completed.TrySetResult(e);
                service.GetKeyInfoFromViewAsync("KB20002", "KBGAP", "KEY", null);
                // WhenAny with a ten-second delay fails the test if the event never fires, rather
                // than waiting forever.
                Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(10000)));
                var args = await completed.Task;
                Assert.Equal("OK", args.Result);
                Assert.Contains(args.InfoNameValues, x => x.InfoName == "USN" && x.InfoValue == "KB2401000002");
            }
        }
    }
}
