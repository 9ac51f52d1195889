/*
 * Contract for a tutorial overlay exposing its view and a TutorialDismissed event.
 */
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Autofac;

namespace Android.Interfaces
{
    public interface ITutorialView
    {
        View View { get; }

        event TutorialView.TutorialViewEventHandler TutorialDismissed;
    }

}
