/*
 * Contract for a screen that adds a reward card: it exposes its root RelativeLayout and raises
 * AddCardComplete, using the handler type declared on AddRewardCardView, when adding finishes.
 */
using Android.Views;
using Android.Runtime;
using Android.Widget;
using Autofac;
using Android.Graphics;
using Android.Animation;
using Android.Views.Animations;
using Android.OS;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V4.Content;
using Android.Content;

namespace Android.Interfaces
{
    public interface IAddRewardCardView
    {
        event AddRewardCardView.AddCardCompleteEventHandler AddCardComplete;
        RelativeLayout View { get; }
    }
}
