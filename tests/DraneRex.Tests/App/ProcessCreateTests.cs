/*
 * Tests PROCModelCreate outside any concrete process by subclassing it. LoadData runs on the UI
 * loop and shows the server's classifier list. The picked rows reach CreateNewJob as ids, and
 * SaveBaseData stores them in a job whose bases the test then reads back.
 */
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
    public class ProcessCreateTests : TerminalTest
    {
        /// <summary>
        /// Create exposes LoadData through Start and captures the ids passed to CreateNewJob. It
        /// saves the base data into its own Job so the result can be inspected.
        /// </summary>
        class Create : PROCModelCreate
        {
            public int[] Ids;
            public Callemex_Job Job = new Callemex_Job();
            /// <summary>
            /// _jobBase is assigned after the base constructor runs, selecting ByClassifs as the
            /// base kind.
            /// </summary>
            public Create(PROCModel model, SmJobBase jobBase) : base(model) { _jobBase = jobBase; }
            public void Start() => LoadData();
            protected override void CreateNewJob(int[] ids)
            {
                Ids = ids;
                SaveBaseData(Job);
            }
        }

        [Fact]
        public void ClassifiersChosenFromTheServersListBecomeTheProcessBase()
        {
            StartProcess();
            var model = MainActivity.Instance.MainModel;
            var create = new Create(new IWTOModel(model, (ModePage)Xamarin.Forms.Application.Current.MainPage), SmJobBase.ByClassifs);
            // LoadData is posted to the main loop and run until idle, with a 10-second limit, so
            // the chooser screen is on display before the picks.
            MainLoop.Post(create.Start);
            MainLoop.RunUntilIdle(TimeSpan.FromSeconds(10));

            Assert.Contains("  Молочные продукты", _t.Screen());
            _t.Execute("pick RowsView 1");
            _t.Execute("pick RowsView 3");
            Assert.DoesNotContain("Молочные продукты", _t.Execute("tap btOK"));
            // Picking rows 1 and 3 yields classifier ids 2 and 4, so a row's position and its id
            // differ.
            Assert.Equal(new[] { 2, 4 }, create.Ids);
            // The model's list and the saved job both name the same two classifiers, in the order
            // they were picked.
            Assert.Equal(new[] { "Молочные продукты", "Напитки" }, model.GetProcClassifOrMatrixs(true).Select(n => n.Text));
            Assert.Equal(new[] { "Молочные продукты", "Напитки" }, create.Job.GetBasesList());
        }
    }
}
