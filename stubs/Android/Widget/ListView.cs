// Stand-in for Mono.Android's Android.Widget list types: AdapterView, ListView, BaseAdapter, ArrayAdapter<T>, and
// Android.Resource's built-in ids. A ListView's rows are its children, built from the adapter (GetView(position, null, this))
// in a layout pass posted after the adapter is set.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android
{
	public sealed partial class Resource
	{
		public static class Layout { public const int SimpleListItem1 = 17367043; }
		public static class Attribute { public const int StatePressed = 16842919; }
	}
}

namespace Android.Widget
{
	public interface IListAdapter { int Count { get; } long GetItemId(int position); View GetView(int position, View convertView, ViewGroup parent); }

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
	}

	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly List<T> items;
		public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) { this.context = context; resource = textViewResourceId; items = new List<T>(objects); }
		public override int Count => items.Count;
		/// <summary>
		/// Always null here; Android's ArrayAdapter gives the item at that position.
		/// </summary>
		public override Java.Lang.Object GetItem(int position) => null;
		public override long GetItemId(int position) => position;
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// A layout whose root is not a TextView is returned without text here; Android's
			// ArrayAdapter throws IllegalStateException for it.
			var view = convertView ?? (resource == Resource.Layout.SimpleListItem1 ? new TextView(context) : LayoutInflater.From(context).Inflate(resource, parent, false));
			if (view is TextView tv) tv.Text = items[position]?.ToString();
			return view;
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context) : base(context) { }
		public event EventHandler<ItemClickEventArgs> ItemClick;
		public bool PerformItemClick(View view, int position, long id)
		{
			if (ItemClick == null) return false;
			ItemClick(this, new ItemClickEventArgs(this, view, position, id));
			return true;
		}
		public class ItemClickEventArgs : EventArgs
		{
			/// <summary>
			/// Keeps only the position; Xamarin's args also expose the parent, the row view and the
			/// id.
			/// </summary>
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Position = position; }
			public int Position { get; }
		}
	}

	public class ListView : AdapterView
	{
		IListAdapter adapter;
		bool dirty;
		public ListView(Context context) : base(context) { }
		public IListAdapter Adapter
		{
			get => adapter;
			set { adapter = value; Invalidated(); }
		}
		void Invalidated() { if (dirty) return; dirty = true; Android.Host.UiThread.Post(Layout); }
		/// <summary>Builds the rows from the adapter (the layout pass); the host can call it to be sure the rows are current.</summary>
		public void Layout()
		{
			dirty = false;
			RemoveAllViews();
			if (adapter == null) return;
			// Builds every row, never passing a recycled view; Android's ListView creates only the
			// rows on screen and reuses convertView.
			for (int i = 0; i < adapter.Count; i++) base.AddView(adapter.GetView(i, null, this) ?? throw new Java.Lang.IllegalStateException("Adapter.GetView returned null"), -1);
		}
		/// <summary>Host-side: taps row <paramref name="position"/> (ItemClick with its row view).</summary>
		public bool TapRow(int position)
		{
			if (dirty) Layout();
			if (adapter == null || position < 0 || position >= adapter.Count) throw new ArgumentOutOfRangeException(nameof(position));
			return PerformItemClick(GetChildAt(position), position, adapter.GetItemId(position));
		}
	}

	public enum ToastLength { Long = 1 }
	public class Toast : Java.Lang.Object
	{
		readonly string text;
		Toast(string text) { this.text = text; }
		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
		public void Show() => Android.Host.Phone.Toast(text);
	}
}
