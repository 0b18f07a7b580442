using System;
using System.IO;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// A process test: the stand-in server on a copy of its data and a terminal with a scanner (SEUIC), in a folder of
    /// the test's own
    /// </summary>
    public abstract class TerminalTest : IDisposable
    {
        protected readonly string _dir;
        protected readonly string _srv;
        protected readonly AppServer.Server _server = new AppServer.Server();
        protected Terminal _t;

        /// <summary>
        /// startServer false: the test changes the data first and starts the server itself
        /// </summary>
        protected TerminalTest(bool startServer = true)
        {
            _dir = Directory.CreateTempSubdirectory("drx-" + GetType().Name).FullName;
            _srv = Directory.CreateDirectory(Path.Combine(_dir, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(_srv, Path.GetFileName(f)));
            if (startServer)
                _server.Start(0, _srv);
        }

        public virtual void Dispose()
        {
            _server.Stop();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The terminal's storage (its $HOME)
        /// </summary>
        protected string Term => Path.Combine(_dir, "term");

        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, then the menu taps given; the screen after them
        /// </summary>
        protected string StartProcess(params string[] menuTaps)
        {
            Directory.CreateDirectory(Term);
            Environment.SetEnvironmentVariable("HOME", Term);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
            UserSettings.SetLastData(new RegisterUserData { Host = "127.0.0.1", Port = (ushort)_server.Port, Database = "SM_CENTRAL", LocationId = 1, LocName = "Магазин №1 (Центральный)" });
            Settings();
            _t = new Terminal();
            _t.Start(Term, "SEUIC");
            Assert.Contains("(ModePage)", LoginTests.Run(_t, "type cbUser admin", "type Password 1", "tap btOK"));
            return LoginTests.Run(_t, menuTaps);
        }

        /// <summary>
        /// The test's own settings of the terminal, before it starts
        /// </summary>
        protected virtual void Settings() { }
    }
}
