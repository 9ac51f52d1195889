/*
 * Declares an empty reward card view that implements IRewardCardView with no state or behaviour.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Library;

namespace Android.Interfaces
{
    public class RewardCardView : IRewardCardView
    {
        public RewardCardView()
        {
            
        }
    }
}
