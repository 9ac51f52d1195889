/*
 * Contract for a registration screen exposing its root view and a RegistrationComplete event typed
 * by RegisterView's handler.
 */
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using Library;

namespace Android.Interfaces
{
    public interface IRegisterView
    {
        View View { get; set; }

        event RegisterView.RegistrationCompleteEventHandler RegistrationComplete;
    }
}
