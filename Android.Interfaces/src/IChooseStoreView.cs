/*
 * Contract for a store chooser panel exposing its root view; the host calls UpdateLocations once
 * the view is attached and laid out.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Locations;
using Android.Views;
using Android.Widget;
using Autofac;
using Library;
using Android.Support.V4.View;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;

namespace Android.Interfaces
{
    public interface IChooseStoreView
    {
        View View { get; set; }
        void UpdateLocations();
    }  
}
