/*
 * Contract for an order history panel exposing the root view a host adds and removes.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Autofac;
using Library;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;

namespace Android.Interfaces
{
    public interface IOrderHistoryView
    {
        View View { get; set; }
    }
}
