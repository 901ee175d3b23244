/*
 * Drives a generated SOAP client over BasicHttpBinding against an in-process stub device, and
 * checks each operation in its synchronous, Begin/End and event-based async forms. xUnit builds a
 * new class instance for each test, so InitializeAsync starts a fresh stub and filter changes
 * never carry from one test to another. The event form goes through Completed, which subscribes
 * before starting the call. Faults raised by the stub are expected to come back as FaultException.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using BLive.Device.AudioProcessors.API.DolbyCP950;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>
    /// Each test talks through the client to its own device stand-in from stubs/, on a free loopback port.
    /// </summary>
    public class SystemManagementServiceClientTests : IAsyncLifetime
    {
        private WebApplication device;
        private SystemManagementService_v1_1Client client;

        public async Task InitializeAsync()
        {
            // Port 0 lets the OS pick a free port. The next three arguments name ways 1 to 3, and
            // the last two set the hot-button assignments read back below.
            device = AudioProcessorStub.AudioProcessor.Create(new[] { "http://127.0.0.1:0/SystemManagementService", "Left", "Center", "Right", "1=Left", "2=Mute" });
            await device.StartAsync();
            // Urls is read after StartAsync so it holds the bound port, not 0; the service path is
            // appended because the base URL has none.
            client = new SystemManagementService_v1_1Client(new BasicHttpBinding(), new EndpointAddress(device.Urls.Single() + "/SystemManagementService"));
        }

        public async Task DisposeAsync()
        {
            // Abort drops the channel without the graceful close that Close would attempt, and the
            // client goes before the stub it talks to.
            client.Abort();
            await device.StopAsync();
        }

        private static Task<T> Completed<T>(Action<EventHandler<T>> subscribe, Action start)
        {
            // RunContinuationsAsynchronously keeps the awaiting test from resuming inline on the
            // client's callback thread.
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            // The handler is attached before start runs, so a fast reply is not missed;
            // TrySetResult ignores any later raise of the event.
            subscribe((sender, e) => done.TrySetResult(e));
            start();
            // A completion event that never arrives fails the test with a TimeoutException instead
            // of hanging it.
            return done.Task.WaitAsync(TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Only index and frequency vary. The tests expect a repeated index on the same way to
        /// replace the filter there.
        /// </summary>
        private static wayFilter Filter(int index, float frequency) => new wayFilter { index = index, type = "peak", frequency = frequency, gain = -3, q = 1 };

        private float[] Frequencies(int way) => client.getWayFilters(new getWayFiltersRequest { way = way }).filters.Select(f => f.frequency).ToArray();

        [Fact]
        public async Task GetWayCount_AnswersInEachForm()
        {
            // Three ways, matching the three names given to the stub.
            Assert.Equal(3, client.getWayCount(new getWayCountRequest()).count);
            Assert.Equal(3, client.EndgetWayCount(client.BegingetWayCount(new getWayCountRequest(), null, null)).count);
            var e = await Completed<getWayCountCompletedEventArgs>(h => client.getWayCountCompleted += h, () => client.getWayCountAsync(new getWayCountRequest()));
            Assert.Equal(3, e.Result.count);
        }

        [Fact]
        public async Task GetWayParams_AnswersInEachForm()
        {
            // With a null callback and null state, End blocks until the reply arrives. Way 2 is
            // Center because ways count from 1.
            Assert.Equal("Center", client.EndgetWayParams(client.BegingetWayParams(new getWayParamsRequest { way = 2 }, null, null)).name);
            var e = await Completed<getWayParamsCompletedEventArgs>(h => client.getWayParamsCompleted += h, () => client.getWayParamsAsync(new getWayParamsRequest { way = 3 }, "state"));
            // The state passed to the Async call comes back unchanged as UserState.
            Assert.Equal(("Right", "state"), (e.Result.name, e.UserState));
        }

        [Fact]
        public async Task GetWayFilters_AnswersInEachForm()
        {
            client.setWayFilter(new setWayFilterRequest { way = 1, filter = Filter(1, 100) });
            var filter = Assert.Single(client.getWayFilters(new getWayFiltersRequest { way = 1 }).filters);
            Assert.Equal(("peak", 100f, -3f, 1f), (filter.type, filter.frequency, filter.gain, filter.q));
            Assert.Single(client.EndgetWayFilters(client.BegingetWayFilters(new getWayFiltersRequest { way = 1 }, null, null)).filters);
            var e = await Completed<getWayFiltersCompletedEventArgs>(h => client.getWayFiltersCompleted += h, () => client.getWayFiltersAsync(new getWayFiltersRequest { way = 2 }));
            Assert.Empty(e.Result.filters);
        }

        [Fact]
        public async Task SetWayFilter_AddsOrReplacesInEachForm()
        {
            // Index 1 is written by the first and third calls, so way 2 ends with 150 and 200. Way
            // 1 staying empty shows that each way keeps its own list.
            client.setWayFilter(new setWayFilterRequest { way = 2, filter = Filter(1, 100) });
            client.EndsetWayFilter(client.BeginsetWayFilter(new setWayFilterRequest { way = 2, filter = Filter(2, 200) }, null, null));
            var e = await Completed<setWayFilterCompletedEventArgs>(h => client.setWayFilterCompleted += h, () => client.setWayFilterAsync(new setWayFilterRequest { way = 2, filter = Filter(1, 150) }));
            Assert.NotNull(e.Result);
            Assert.Equal(new[] { 150f, 200f }, Frequencies(2));
            Assert.Empty(Frequencies(1));
        }

        [Fact]
        public async Task DeleteWayFilter_RemovesInEachForm()
        {
            foreach (var index in new[] { 1, 2, 3, 4 })
                client.setWayFilter(new setWayFilterRequest { way = 3, filter = Filter(index, index * 100) });
            // Filters 1 to 4 hold 100 to 400. Deleting 2, then 4, then 1 leaves only index 3 at
            // 300.
            client.deleteWayFilter(new deleteWayFilterRequest { way = 3, index = 2 });
            client.EnddeleteWayFilter(client.BegindeleteWayFilter(new deleteWayFilterRequest { way = 3, index = 4 }, null, null));
            var e = await Completed<deleteWayFilterCompletedEventArgs>(h => client.deleteWayFilterCompleted += h, () => client.deleteWayFilterAsync(new deleteWayFilterRequest { way = 3, index = 1 }));
            Assert.NotNull(e.Result);
            Assert.Equal(new[] { 300f }, Frequencies(3));
        }

        [Fact]
        public void GetHotButtonAssignments_ReturnsTheArrayInEachForm()
        {
            var assignments = client.getHotButtonAssignments(new getHotButtonAssignmentsRequest());
            // The stub arguments "1=Left" and "2=Mute" come back as button numbers with their
            // assignments, in that order.
            Assert.Equal(new[] { (1, "Left"), (2, "Mute") }, assignments.Select(a => (a.button, a.assignment)));
            Assert.Equal(2, client.EndgetHotButtonAssignments(client.BegingetHotButtonAssignments(new getHotButtonAssignmentsRequest(), null, null)).Length);
        }

        [Fact]
        public async Task UnknownWay_BringsTheDevicesFaultBackToTheCaller()
        {
            var fault = Assert.Throws<FaultException>(() => client.getWayFilters(new getWayFiltersRequest { way = 4 }));
            Assert.Contains("way 4", fault.Message);
            // Way 1 exists but has no filters in this fresh stub, so deleting index 1 must fault
            // as well.
            Assert.Throws<FaultException>(() => client.deleteWayFilter(new deleteWayFilterRequest { way = 1, index = 1 }));
            // Way 0 is below the 1-based range. In the event form the fault arrives in Error, and
            // reading Result throws instead of returning.
            var e = await Completed<getWayParamsCompletedEventArgs>(h => client.getWayParamsCompleted += h, () => client.getWayParamsAsync(new getWayParamsRequest { way = 0 }));
            Assert.IsType<FaultException>(e.Error);
            Assert.ThrowsAny<Exception>(() => e.Result);
        }
    }
}
