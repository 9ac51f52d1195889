/*
 * Main screen that the launcher activity resolves, hands itself to through MainActivity, then
 * shows View as its content.
 */
using Android.App;
using Android.Widget;
using Library;

namespace Android.Interfaces
{
    public interface IMainScreenView
    {
        Activity MainActivity { get; set; }
        RelativeLayout View { get; }
        void HideRewards();
        void HideOrderHistory();
        void HideAccount();
        void HideStores();
        void SelectedLocation(MerchantLocation merchantLocation);
    }
}
