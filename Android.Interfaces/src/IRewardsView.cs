/*
 * Contract for a rewards panel: its root RelativeLayout and UpdateAuthentication, which the host
 * calls after adding it.
 */
using Android.Views;
using Autofac;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Graphics;

namespace Android.Interfaces
{
    public interface IRewardsView
    {
        RelativeLayout View { get; }
        void UpdateAuthentication();
    }   
}
