/*
 * Runs storyboards over a plain object, pumping the WinForms message loop until they end.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DSkin.Animations;
using Xunit;

namespace DSkin.Tests
{
    public class StoryboardTests
    {
        /// <summary>
        /// Left is numeric, so it moves step by step. Text is a string, so it only switches to its
        /// end value at the end.
        /// </summary>
        public class Box
        {
            public int Left { get; set; }

            public string Text { get; set; }
        }

        /// <summary>
        /// Both timelines share the storyboard's Duration: Left goes to 100 and Text switches to
        /// "end".
        /// </summary>
        private static Storyboard Create(int milliseconds)
        {
            Storyboard storyboard = new Storyboard { Duration = TimeSpan.FromMilliseconds(milliseconds) };
            storyboard.Timelines.Add(new Timeline { PropertyName = "Left", EndValue = 100 });
            storyboard.Timelines.Add(new Timeline { PropertyName = "Text", EndValue = "end" });
            return storyboard;
        }

        /// <summary>
        /// DoEvents lets the WinForms timer tick on the test thread. The 5-second cap ends a
        /// failing test instead of hanging it.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
                Application.DoEvents();
        }

        [Fact]
        public void RunReachesCompletedWithTheEndValues()
        {
            Box box = new Box { Left = 10, Text = "start" };
            Storyboard storyboard = Create(100);
            object completed = null;
            int changes = 0;
            storyboard.Completed += (sender, e) => completed = e.Target;
            storyboard.TimelineChanged += (sender, e) => changes++;
            storyboard.Start(box);
            Pump(() => completed != null);

            Assert.Same(box, completed);
            Assert.Equal(100, box.Left);
            Assert.Equal("end", box.Text);
            // TimelineChanged is raised once per timeline on each tick, so even a single tick
            // gives 2.
            Assert.True(changes >= 2);
            // A run that has finished does not count as paused.
            Assert.False(storyboard.GetIsPaused(box));
        }

        [Fact]
        public void StopBringsTheStartValuesBack()
        {
            Box box = new Box { Left = 10, Text = "start" };
            // At 2000 ms the run is still going when Left first passes 10. Stop then puts the
            // start values back and leaves the storyboard paused.
            Storyboard storyboard = Create(2000);
            storyboard.Start(box);
            Pump(() => box.Left > 10);
            storyboard.Stop(box);

            Assert.Equal(10, box.Left);
            Assert.Equal("start", box.Text);
            Assert.True(storyboard.GetIsPaused(box));
        }

        [Fact]
        public void SetCurrentTimeAppliesTheValuesThere()
        {
            Box box = new Box { Left = 0, Text = "start" };
            Storyboard storyboard = Create(1000);
            storyboard.IterationCount = 2;
            storyboard.Start(box);
            // The total is 2 × 1000 ms. At 1500 ms, ApplyAt gives iteration 1500 / 1000 = 1 and
            // progress (1500 - 1000) / 1000 = 0.5, so Left becomes 0 + 100 × 0.5 = 50 and Text
            // stays "start".
            storyboard.SetCurrentTime(box, TimeSpan.FromMilliseconds(1500));

            Assert.Equal(50, box.Left);
            // The stopwatch counts on from the 1500 ms offset while the timer runs, so the time is
            // at least 1500 ms.
            Assert.True(storyboard.GetCurrentTime(box) >= TimeSpan.FromMilliseconds(1500));
        }

        [Fact]
        public void RemoveStripsTheStateChildren()
        {
            Storyboard storyboard = Create(1000);
            Box box = new Box();
            storyboard.Start(box);
            // Begin adds one child per timeline for each target state. Remove drops the children
            // whose Instance is the removed state.
            Assert.Single(storyboard.Timelines[0].Children);
            storyboard.Remove(box);

            Assert.Empty(storyboard.Timelines[0].Children);
            Assert.Empty(storyboard.Timelines[1].Children);
        }

        [Fact]
        public void ResetRestoresTheStartValues()
        {
            Box box = new Box { Left = 10, Text = "start" };
            Storyboard storyboard = Create(50);
            // With Reset, the last tick applies progress 0 before raising Completed, so the start
            // values are already back when the handler runs.
            storyboard.EndBehavior = EndBehavior.Reset;
            bool completed = false;
            storyboard.Completed += (sender, e) => completed = true;
            storyboard.Start(box);
            Pump(() => completed);

            Assert.True(completed);
            Assert.Equal(10, box.Left);
            Assert.Equal("start", box.Text);
        }

        [Fact]
        public void StartWithoutTimelinesOrObjectDoesNothing()
        {
            Box box = new Box { Left = 10 };
            Storyboard empty = new Storyboard { Duration = TimeSpan.FromMilliseconds(50) };
            // A storyboard with no timelines stays paused at zero time, and starting one on null
            // adds no children to its timelines.
            empty.Start(box);
            Storyboard storyboard = Create(50);
            storyboard.Start(null);

            Assert.True(empty.GetIsPaused(box));
            Assert.Equal(TimeSpan.Zero, empty.GetCurrentTime(box));
            Assert.Empty(storyboard.Timelines[0].Children);
        }
    }
}
