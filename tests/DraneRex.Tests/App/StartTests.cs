using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Dialogs;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// The app's shared dialogs, through the stand-in terminal; each test has its own terminal storage.
    /// </summary>
    [Collection("AppData")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Every test gets its own storage directory; HOME is put back on Dispose.
        /// </summary>
        readonly string _data = Directory.CreateTempSubdirectory("drx-start").FullName;
        readonly string _oldHome = Environment.GetEnvironmentVariable("HOME");
        readonly Terminal _term = new Terminal();

        public void Dispose()
        {
            _term.Execute("quit");
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Directory.Delete(_data, true);
        }

        // the app's own call, posted onto the terminal's main loop; the screen once the loop is idle
        string OnMainLoop(Action action)
        {
            // Posting runs the call on the terminal's main loop, as app code does; the screen is
            // read only after the loop goes idle or IdleTimeout passes.
            MainLoop.Post(action);
            MainLoop.RunUntilIdle(_term.IdleTimeout);
            return _term.Screen();
        }

        [Fact]
        public void MessageBoxAnswersYesAndNoThroughItsButtons()
        {
            _term.Start(_data);
            var answers = new List<DialogResult>();
            // Two rounds of the same box, answered Yes then No; each answer must remove the box
            // from the screen.
            for (int i = 0; i < 2; i++)
            {
                string box = OnMainLoop(() => MessageBox.Show("Удалить строку?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (s, r) => answers.Add(r)));
                Assert.Contains("Удалить строку?", box);
                Assert.DoesNotContain("Удалить строку?", _term.Execute(i == 0 ? "dialog Да" : "dialog Нет"));
            }
            // Answers arrive in the order the buttons were tapped.
            Assert.Equal(new[] { DialogResult.Yes, DialogResult.No }, answers);
        }

        [Fact]
        public void ModalWorkerShowsProgressReturnsItsResultAndItsCancelStopsIt()
        {
            _term.Start(_data);
            // A short timeout lets OnMainLoop return while the worker still waits on the gate.
            _term.IdleTimeout = TimeSpan.FromSeconds(1);
            using var gate = new ManualResetEventSlim();
            var done = new List<RunWorkerCompletedEventArgs<int>>();

            string running = OnMainLoop(() => ModalWorker.RunProgress<int, int>("Загрузка", 21, (s, ev) =>
            {
                ev.ReportProgress(new ModalWorkerProgress("Карточки") { MaxValue = 4, CurValue = 3 });
                // The worker holds here so its progress is still on screen when read; the 10 s
                // bound keeps a failing run from hanging.
                gate.Wait(TimeSpan.FromSeconds(10));
                ev.Result = ev.Argument * 2;
            }, (s, ev) => done.Add(ev)));
            Assert.Contains("Карточки", running);
            Assert.Contains("3 из 4", running);
            gate.Set();
            // The empty action only lets the loop run until the finished worker's window is gone.
            Assert.DoesNotContain("Карточки", OnMainLoop(() => { }));
            // The argument 21 doubled gives 42.
            Assert.Equal(42, Assert.Single(done).Result);

            OnMainLoop(() => ModalWorker.RunProgress<int, int>("Загрузка", 0, (s, ev) =>
            {
                // 500 × 20 ms keeps the worker running about 10 s, long enough for the cancel
                // below.
                for (int i = 0; i < 500; i++)
                    ev.Sleep(20);
                ev.Result = 1;
            }, (s, ev) => done.Add(ev)));
            // Cancel first asks for confirmation; only "Да" stops the worker.
            Assert.Contains("Вы действительно хотите прервать", _term.Execute("dialog Отмена"));
            Assert.DoesNotContain("Загрузка", _term.Execute("dialog Да"));
            // The completion callback of a cancelled run arrives on the loop afterwards, so the
            // loop runs before done[1] is read.
            MainLoop.RunUntilIdle(TimeSpan.FromSeconds(5));
            Assert.True(done[1].Cancelled);
            // A cancelled run has no result: reading it throws.
            Assert.Throws<InvalidOperationException>(() => done[1].Result);
        }
    }
}
