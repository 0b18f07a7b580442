using System;
using System.IO;
using System.Linq;
using AndroidHost;
using DraneRex.Core;
using DraneRex.IWTO;
using DraneRex.Objects;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// The shared creation of a process by a base (PROCModelCreate), as a process's own creation model uses it, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class ProcessCreateTests : IDisposable
    {
        readonly string _dir = Directory.CreateTempSubdirectory("drx-create").FullName;
        readonly AppServer.Server _server = new AppServer.Server();

        class Create : PROCModelCreate
        {
            public int[] Ids;
            public Create(PROCModel model, SmJobBase jobBase) : base(model) { _jobBase = jobBase; }
            public void Start() => LoadData();
            protected override void CreateNewJob(int[] ids)
            {
                Ids = ids;
                SaveBaseData(new Callemex_Job());
            }
        }

        public ProcessCreateTests()
        {
            string srv = Directory.CreateDirectory(Path.Combine(_dir, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(srv, Path.GetFileName(f)));
            _server.Start(0, srv);
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void ClassifiersChosenFromTheServersListBecomeTheProcessBase()
        {
            string term = Directory.CreateDirectory(Path.Combine(_dir, "term")).FullName;
            Environment.SetEnvironmentVariable("HOME", term);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
            UserSettings.SetLastData(new RegisterUserData { Host = "127.0.0.1", Port = (ushort)_server.Port, Database = "SM_CENTRAL", LocationId = 1, LocName = "Магазин №1 (Центральный)" });
            var t = new Terminal();
            t.Start(term, "SEUIC");
            LoginTests.Run(t, "type cbUser admin", "type Password 1", "tap btOK");
            var model = MainActivity.Instance.MainModel;
            var create = new Create(new IWTOModel(model, (ModePage)Xamarin.Forms.Application.Current.MainPage), SmJobBase.ByClassifs);
            MainLoop.Post(create.Start);
            MainLoop.RunUntilIdle(TimeSpan.FromSeconds(10));

            Assert.Contains("  Молочные продукты", t.Screen());
            t.Execute("pick RowsView 1");
            t.Execute("pick RowsView 3");
            Assert.DoesNotContain("Молочные продукты", t.Execute("tap btOK"));
            Assert.Equal(new[] { 2, 4 }, create.Ids);
            Assert.Equal(new[] { "Молочные продукты", "Напитки" }, model.GetProcClassifOrMatrixs(true).Select(n => n.Text));
        }
    }
}
