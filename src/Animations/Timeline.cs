/*
 * One animated property of a storyboard: the property's name, the value it ends at, and one child
 * per target state that animates it.
 */
using System.Collections.Generic;

namespace DSkin.Animations
{
    public class Timeline
    {
        private List<TimelineChildren> children = new List<TimelineChildren>();

        public string PropertyName
        {
            get;
            set;
        }

        public object EndValue
        {
            get;
            set;
        }

        public List<TimelineChildren> Children
        {
            get { return this.children; }
        }
    }
}
