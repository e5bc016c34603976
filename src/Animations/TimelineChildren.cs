/*
 * Links a timeline to the storyboard target state that animates it; Storyboard.Remove drops the
 * children whose Instance is the removed state.
 */
namespace DSkin.Animations
{
    public class TimelineChildren
    {
        public object Instance
        {
            get;
            set;
        }
    }
}
