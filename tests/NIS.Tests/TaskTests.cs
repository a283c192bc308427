using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Melnotro.DxpAppServer.NIS;
using Melnotro.NetConfiguration.Classes;
using Xunit;
using TaskStatus = Melnotro.Sdk.DxpAppServer.TaskStatus;

namespace NIS.Tests
{
    /// <summary>NIS tasks through NISWebService's operations in the test process (App.config: the *Cloud services).</summary>
    [Collection("Nis")]
    public class TaskTests
    {
        private readonly NisFixture fixture;

        public TaskTests(NisFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void CanceledPackagingTaskEndsCanceled()
        {
            fixture.UseAppConfig();
            // A registry that takes the connection and never answers keeps the packaging running until it is canceled.
            var silentRegistry = new TcpListener(IPAddress.Loopback, 0);
            silentRegistry.Start();
            try
            {
                var service = new NISWebService();
                var session = fixture.Admin.SessionId;
                string url = string.Format("http://localhost:{0}/appregistry/AppRegistryWebService.asmx", ((IPEndPoint)silentRegistry.LocalEndpoint).Port);
                string taskId = service.StartPackaging(url, AppsServerConfigWrapper.Instance.VaultServiceUrl, session, session, new[] { Guid.NewGuid().ToString() });
                Assert.Equal(TaskStatus.tsRunning, service.GetTaskByID(session, taskId).Status);

                service.CancelTaskByID(session, taskId);

                var watch = Stopwatch.StartNew();
                while (service.GetTaskByID(session, taskId).Status == TaskStatus.tsRunning && watch.Elapsed < TimeSpan.FromSeconds(20))
                    Thread.Sleep(200);
                var task = service.GetTasksByID(session, new[] { taskId })[0];
                Assert.IsType<NIS_PackagingTask>(task);
                Assert.Equal(TaskStatus.tsCanceled, task.Status);
                Assert.Contains(service.GetTasks(session, null, DateTime.Now.AddHours(-1), DateTime.Now, new[] { TaskStatus.tsCanceled }), t => t.ID == taskId);
            }
            finally
            {
                silentRegistry.Stop();
            }
        }
    }
}
