/*
 * Supplies the rows of an order-history list. Each row shows one Order's location name, date and
 * time, currency total and item summary, and its button opens OrderActivity with that order passed
 * along as JSON. Rows are inflated once and then reused through convertView. The constructor keeps
 * the caller's list itself rather than a copy, so Count and GetView read whatever that list holds
 * when the list view asks.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Library;
using Newtonsoft.Json;
using Android.App;
using Android.Util;
using System.Collections.Generic;

namespace Android.Interfaces
{
    public class HistoryAdapter : BaseAdapter
    {
        private List<Order> orders;

        public HistoryAdapter(List<Order> orders)
        {
            this.orders = orders;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            // The row id is simply its position, so ids are only stable while the list's order
            // does not change.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;

            if (view == null)
            { 
                LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                // Inflated with no parent view group, using the application context from
                // AutofacApp.
                view = inflater.Inflate(Resource.Layout.OrderHistoryListItem, null);
            }

            Order order = orders[position];

            view.FindViewById<TextView>(Resource.Id.locationNameText).Text = order.MerchantLocation.LocationName;
            // Date and time are formatted separately in the current culture's short formats and
            // joined by one space.
            view.FindViewById<TextView>(Resource.Id.dateAndTimeText).Text = order.OrderDate.ToShortDateString() + " " + order.OrderDate.ToShortTimeString();
            // "C" formats the total as currency in the current culture, for example 12.5 becomes
            // "$12.50" under an en-US culture.
            view.FindViewById<TextView>(Resource.Id.priceText).Text = order.Total.ToString("C");
            view.FindViewById<TextView>(Resource.Id.orderDetailsText).Text = order.ItemsString;

            // Only a newly inflated row gets the handler; a recycled convertView keeps its one
            // handler, which reads the row's current position from the button's tag.
            Button orderButton = view.FindViewById<Button>(Resource.Id.orderButton);
            // The tag is refreshed on every call, including for recycled rows, so the click
            // handler always reads this row's current position.
            orderButton.Tag = position;
            if (convertView == null)
            {
                orderButton.Click += (sender, e) =>
                {
                    Intent orderIntent = new Intent(AutofacApp.MainActivity, typeof(OrderActivity));
                    // The order goes into the Intent as a JSON string under "selectedOrder",
                    // because an extra carries strings and not the Order object.
                    orderIntent.PutExtra("selectedOrder", JsonConvert.SerializeObject(orders[(int)((View)sender).Tag]));
                    AutofacApp.MainActivity.StartActivity(orderIntent);
                };
            }
            
            return view;
        }

        public override int Count
        {
            get
            {
                return orders.Count;
            }
        }
    }
}
