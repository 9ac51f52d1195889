/*
 * Contract for a sign-in screen exposing its root view and a SignInComplete event typed by
 * SignInView's handler delegate.
 */
using Android.Views;
using Autofac;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Animation;
using Library;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;

namespace Android.Interfaces
{
    public interface ISignInView
    {
        View View { get; set; }

        event SignInView.SignInCompleteEventHandler SignInComplete;
    }  
}
