/*
 * Event argument types for the storyboard: StoryboardCompletedEventArgs carries the object whose
 * animation finished, and TimelineChangedEventArgs carries the affected timeline plus its target
 * object. Both are plain settable property holders with no checks, so null values reach handlers
 * unchanged.
 */
using DSkin.Animations;
using System;

namespace DSkin.Animations
{
    /// <summary>
    /// 表示 Storyboard.Completed事件发生时传递动画参数传递给事件处理程序。
    /// </summary>
    public class StoryboardCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// 表示完成动画的对象
        /// </summary>
        public object Target
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 表示 Timeline 的 TotalTime 属性值发生更改时传递给事件处理程序的参数。
    /// </summary>
    public class TimelineChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Timeline
        /// </summary>
        public Timeline Timeline
        {
            get;
            set;
        }

        /// <summary>
        /// 表示当前Timeline对象
        /// </summary>
        public object Target
        {
            get;
            set;
        }
    }
}
