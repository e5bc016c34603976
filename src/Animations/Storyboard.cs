/*
 * Keeps one animation state per target object, keyed by that object, alongside a single list of
 * timelines shared by all targets. Start replaces any existing state for a target with a fresh one
 * bound to this storyboard and begins it. Stop halts and disposes a state and leaves a null entry under the key. Remove
 * disposes the state, drops the key and strips that state's children from every timeline. Position
 * reads and writes and the paused query all look up the same dictionary, so they act only on
 * targets that were started and not since stopped or removed; disposing the component disposes
 * every remaining state.
 */
using DSkin.Common;
using Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace DSkin.Animations
{
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public partial class Storyboard : Component
    {
        /// <summary>
        /// Maps each animated object to its state; a key may hold null after Stop, so every reader
        /// checks for null before using the value.
        /// </summary>
        private Dictionary<object, TargetState> states = new Dictionary<object, TargetState>();

        /// <summary>
        /// 内部的时间轴列表
        /// </summary>
        private Collection<Timeline> timelines = new Collection<Timeline>();

		/// <summary>
		/// Storyboard中的所有动画执行完毕触发此事件
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler<StoryboardCompletedEventArgs> completed;

		/// <summary>
		/// Storyboard中其中一个动画的总时间属性值发生改变触发此事件
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler<TimelineChangedEventArgs> timelineChanged;

        /// <summary>
        /// Returned directly, so callers add and remove timelines on the same list that Start
        /// checks for emptiness and Remove scans.
        /// </summary>
        public Collection<Timeline> Timelines
        {
            get { return this.timelines; }
        }

        public TimeSpan Duration
        {
            get;
            set;
        }

        public uint IterationCount
        {
            get;
            set;
        }

        public void Start(object obj)
        {
            // Does nothing when there are no timelines or obj is null. A second Start on the same
            // object disposes the old state before storing the new one, so at most one live state
            // exists per object.
            if (this.Timelines.Count != 0 && obj != null)
            {
                TargetState existing = this.states.GetValueOrDefault(obj);
                if (existing != null)
                {
                    existing.Dispose();
                }
                TargetState state = new TargetState();
                // Owner and target are assigned before the state is stored under obj.
                state.SetOwner(this);
                state.SetTarget(obj);
                this.states[obj] = state;
                state.Begin();
            }
        }

        public void Stop(object obj)
        {
            if (obj != null)
            {
                TargetState state;
                // When a state exists it is run through Begin and then Pause, in that order, and
                // disposed before it is dropped.
                if (this.states.TryGetValue(obj, out state) && state != null)
                {
                    state.Begin();
                    state.Pause();
                    state.Dispose();
                }
                // Stores null rather than removing the key, so GetIsPaused then reports true and
                // GetCurrentTime returns zero for this object until Start replaces the entry.
                this.states[obj] = null;
            }
        }

        public void Remove(object obj)
        {
            if (obj != null)
            {
                TargetState state;
                if (this.states.TryGetValue(obj, out state) && state != null)
                {
                    state.Dispose();
                }
                // From here, state is the disposed instance, or null when obj had no entry or held
                // null; the loop below compares timeline children against that value.
                this.states.Remove(obj);
                foreach (Timeline timeline in this.Timelines)
                {
                    if (timeline != null && timeline.Children != null)
                    {
                        // The index advances only when nothing is removed, because removing a
                        // child shifts the next one into position i; for children A, B, C where B
                        // matches, i goes 0, then 1, B is removed and C is checked at 1.
                        int i = 0;
                        while (i < timeline.Children.Count)
                        {
                            TimelineChildren timelineChildren = timeline.Children[i];
                            if (timelineChildren != null && timelineChildren.Instance == state)
                            {
                                timeline.Children.Remove(timelineChildren);
                            }
                            else
                            {
                                i++;
                            }
                        }
                    }
                }
            }
        }

        public EndBehavior EndBehavior
        {
            get;
            set;
        }

        /// <summary>
        /// 从obj所在的客户端线程获取时间线相对于其开始时间的相对位置
        /// </summary>
        public TimeSpan GetCurrentTime(object obj)
        {
            // Returns zero when obj is null, has never been started, or was stopped or removed;
            // otherwise returns the state's elapsed time.
            TargetState state;
            if (obj != null)
            {
                if (this.states.TryGetValue(obj, out state) && state != null)
                {
                    return state.GetElapsed();
                }
            }
            return TimeSpan.Zero;
        }

        /// <summary>
        /// 在 obj 对应的客户端线程方法中设置故事板的当前进度。
        /// </summary>
        public void SetCurrentTime(object obj, TimeSpan time)
        {
            // Null, unknown or stopped objects are ignored, so setting a time before Start has no
            // effect.
            TargetState state;
            if (obj != null)
            {
                if (this.states.TryGetValue(obj, out state) && state != null)
                {
                    state.SetElapsed(time);
                }
            }
        }

        public bool GetIsPaused(object obj)
        {
            // An object with no entry, or with a null entry after Stop, counts as paused; a live
            // state counts as paused only when it reports that it can resume.
            TargetState state = this.states.GetValueOrDefault(obj);
            return state == null || state.GetCanResume();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes every non-null state, clears the map and then lets the base component raise
            // Disposed; null entries left by Stop are skipped.
            foreach (TargetState state in this.states.Values)
            {
                if (state != null)
                {
                    state.Dispose();
                }
            }
            this.states.Clear();
            base.Dispose(disposing);
        }

        public event EventHandler<StoryboardCompletedEventArgs> Completed
        {
            add
            {
                // Handlers are combined into the backing field; removing a handler that is not
                // present leaves the field unchanged.
                this.completed = (EventHandler<StoryboardCompletedEventArgs>)Delegate.Combine(this.completed, value);
            }
            remove
            {
                this.completed = (EventHandler<StoryboardCompletedEventArgs>)Delegate.Remove(this.completed, value);
            }
        }

        /// <summary>
        /// 动画完成时调用
        /// </summary>
        protected virtual void OnCompleted(StoryboardCompletedEventArgs e)
        {
            EventHandler<StoryboardCompletedEventArgs> handler = this.completed;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler<TimelineChangedEventArgs> TimelineChanged
        {
            add
            {
                this.timelineChanged = (EventHandler<TimelineChangedEventArgs>)Delegate.Combine(this.timelineChanged, value);
            }
            remove
            {
                this.timelineChanged = (EventHandler<TimelineChangedEventArgs>)Delegate.Remove(this.timelineChanged, value);
            }
        }

        /// <summary>
        /// Raises TimelineChanged; a derived class can override it to react when a timeline's
        /// values change.
        /// </summary>
        protected virtual void OnTimelineChanged(TimelineChangedEventArgs e)
        {
            EventHandler<TimelineChangedEventArgs> handler = this.timelineChanged;
            if (handler != null)
                handler(this, e);
        }

        private partial class TargetState : IDisposable
        {
            /// <summary>
            /// Set by Start through SetTarget and read back through GetTarget.
            /// </summary>
            private object target;

            private Timer clock;

            private Dictionary<string, object> startValues;

            private Dictionary<string, object> endValues;

            private int iterationCount;

            private int currentIteration;

            private Stopwatch source;

            /// <summary>
            /// The storyboard that created this state, assigned by Start through SetOwner.
            /// </summary>
            private Storyboard owner;

            public object GetTarget()
            {
                return this.target;
            }

            public void SetTarget(object target)
            {
                this.target = target;
            }

            public Storyboard GetOwner()
            {
                return this.owner;
            }

            public void SetOwner(Storyboard owner)
            {
                this.owner = owner;
            }
        }
    }
}
