/*
 * The running part of one storyboard target: Begin reads the start values once, then a
 * WinForms timer (so ticks run on the starting thread) with a stopwatch moves the position, sets
 * every timeline's property there and raises TimelineChanged; at the end of the last iteration it
 * applies the storyboard's EndBehavior, stops and raises Completed.
 */
using Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace DSkin.Animations
{
    public partial class Storyboard
    {
        private partial class TargetState
        {
            /// <summary>
            /// The position set by SetElapsed or Begin; the stopwatch counts on from it.
            /// </summary>
            private TimeSpan offset;

            public void Begin()
            {
                if (this.startValues == null)
                {
                    this.startValues = new Dictionary<string, object>();
                    this.endValues = new Dictionary<string, object>();
                    foreach (Timeline timeline in this.owner.Timelines)
                    {
                        this.startValues.SetEntry(timeline.PropertyName, this.target.GetProperty(timeline.PropertyName));
                        this.endValues.SetEntry(timeline.PropertyName, timeline.EndValue);
                        timeline.Children.Add(new TimelineChildren { Instance = this });
                    }
                    Timer timer = new Timer();
                    timer.Interval = 15;
                    timer.Tick += (sender, e) => this.Tick();
                    this.clock = timer;
                    this.source = new Stopwatch();
                }
                this.iterationCount = (int)Math.Max(1, this.owner.IterationCount);
                this.offset = TimeSpan.Zero;
                this.Apply(0);
                this.source.Restart();
                this.clock.Start();
            }

            public void Pause()
            {
                if (this.clock == null)
                    return;
                this.clock.Stop();
                this.source.Stop();
            }

            public void Dispose()
            {
                if (this.clock == null)
                    return;
                this.Pause();
                this.clock.Dispose();
                this.clock = null;
            }

            public TimeSpan GetElapsed()
            {
                return this.source == null ? TimeSpan.Zero : this.offset + this.source.Elapsed;
            }

            public void SetElapsed(TimeSpan time)
            {
                if (this.clock == null)
                    return;
                this.offset = time;
                this.source.Reset();
                if (this.clock.Enabled)
                    this.source.Start();
                this.ApplyAt(time);
            }

            public bool GetCanResume()
            {
                return this.clock != null && !this.clock.Enabled && this.GetElapsed() < this.GetTotal();
            }

            private TimeSpan GetTotal()
            {
                return TimeSpan.FromTicks(this.owner.Duration.Ticks * this.iterationCount);
            }

            private void Tick()
            {
                TimeSpan elapsed = this.GetElapsed();
                this.ApplyAt(elapsed);
                foreach (Timeline timeline in this.owner.Timelines)
                    this.owner.OnTimelineChanged(new TimelineChangedEventArgs { Timeline = timeline, Target = this.target });
                if (elapsed < this.GetTotal())
                    return;

                if (this.owner.EndBehavior == EndBehavior.Reset)
                    this.Apply(0);
                this.Pause();
                this.owner.OnCompleted(new StoryboardCompletedEventArgs { Target = this.target });
            }

            /// <summary>
            /// Sets the values at a position over all iterations: the progress within the current
            /// iteration, or the end values once the last iteration is over.
            /// </summary>
            private void ApplyAt(TimeSpan elapsed)
            {
                long duration = this.owner.Duration.Ticks;
                if (elapsed >= this.GetTotal() || duration <= 0)
                {
                    this.currentIteration = this.iterationCount - 1;
                    this.Apply(1);
                    return;
                }
                this.currentIteration = (int)(elapsed.Ticks / duration);
                this.Apply((double)(elapsed.Ticks - this.currentIteration * duration) / duration);
            }

            /// <summary>
            /// Sets every timeline's property at the given progress from 0 to 1: numbers move
            /// linearly from start to end in the property's type, other values switch to the end
            /// value at 1.
            /// </summary>
            private void Apply(double progress)
            {
                foreach (Timeline timeline in this.owner.Timelines)
                {
                    object start = this.startValues.GetEntry(timeline.PropertyName);
                    object end = this.endValues.GetEntry(timeline.PropertyName);
                    object value = progress >= 1 ? end : start;
                    if (IsNumber(start) && IsNumber(end))
                    {
                        double from = Convert.ToDouble(start);
                        value = Convert.ChangeType(from + (Convert.ToDouble(end) - from) * progress, start.GetType());
                    }
                    this.target.SetProperty(timeline.PropertyName, value);
                }
            }

            private static bool IsNumber(object value)
            {
                if (value == null)
                    return false;
                TypeCode code = Type.GetTypeCode(value.GetType());
                return code >= TypeCode.SByte && code <= TypeCode.Decimal;
            }
        }
    }
}
