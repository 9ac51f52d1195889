/*
 * Contract for an account panel that exposes its root Android view.
 */
using Android.Views;
using Autofac;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Graphics;

namespace Android.Interfaces
{
    public interface IAccountView
    {
        View View { get; set; }
    }   
}
