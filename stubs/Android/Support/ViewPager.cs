// Stand-in for the support libraries' Android.Support.V4.View.ViewPager / PagerAdapter, Android.Support.V13.App.FragmentPagerAdapter,
// and ViewPagerIndicator's DK.Ostebaronen.Droid.ViewPagerIndicator.CirclePageIndicator. The pager shows its current page: the
// adapter's fragment for CurrentItem (GetItem once per position, then OnCreateView), built in a layout pass posted after changes.
// A horizontal swipe over the pager turns the page: to the left the next, to the right the previous; at either end it stays put.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
	}

	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int current;
		readonly Dictionary<int, Fragment> pages = new Dictionary<int, Fragment>();
		bool dirty;
		MotionEvent down;
		// The least horizontal travel of a swipe that turns the page.
		const float MinFlingDistance = 25;
		public ViewPager(Context context) : base(context) { }
		public PagerAdapter Adapter
		{
			get => adapter;
			set
			{
				adapter = value; current = 0; pages.Clear();
				Invalidated();
			}
		}
		public int CurrentItem
		{
			get => current;
			set
			{
				var v = adapter == null ? 0 : Math.Max(0, Math.Min(value, adapter.Count - 1));
				if (v == current) return;
				current = v; Invalidated();
			}
		}
		/// <summary>Takes the touches while it has pages; on the Up of a swipe that is mostly horizontal and long enough, turns one page.</summary>
		public override bool DispatchTouchEvent(MotionEvent e)
		{
			if (adapter == null || adapter.Count == 0) return false;
			if (e.Action == MotionEventActions.Down) down = e;
			else if (e.Action == MotionEventActions.Up && down != null)
			{
				float dx = e.GetX() - down.GetX(), dy = e.GetY() - down.GetY();
				down = null;
				if (Math.Abs(dx) > Math.Abs(dy) && Math.Abs(dx) >= MinFlingDistance) CurrentItem += dx < 0 ? 1 : -1;
			}
			return true;
		}
		void Invalidated() { if (dirty) return; dirty = true; Android.Host.UiThread.Post(Layout); }
		/// <summary>Shows the current page (the layout pass); the host can call it to be sure the page is current.</summary>
		public void Layout()
		{
			dirty = false;
			RemoveAllViews();
			if (!(adapter is Support.V13.App.FragmentPagerAdapter fa) || fa.Count == 0) return;
			if (!pages.TryGetValue(current, out var f)) pages[current] = f = fa.GetItem(current);
			var activity = fa.Manager?.Owner ?? Context as Activity;
			var v = f.Attach(activity, this);
			if (v != null) AddView(v);
		}
	}
}

namespace Android.Support.V13.App
{
	public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		internal readonly FragmentManager Manager;
		protected FragmentPagerAdapter(FragmentManager fm) { Manager = fm; }
		public abstract Fragment GetItem(int position);
	}
}

namespace DK.Ostebaronen.Droid.ViewPagerIndicator
{
	public class CirclePageIndicator : Android.Views.View
	{
		Android.Support.V4.View.ViewPager pager;
		public CirclePageIndicator(Context context) : base(context) { }
		public void SetViewPager(Android.Support.V4.View.ViewPager view)
		{
			if (view.Adapter == null) throw new Java.Lang.IllegalStateException("ViewPager does not have adapter instance.");
			pager = view;
		}
		/// <summary>Host-readable: the number of pages (dots) shown and the current one; 0 / -1 while no pager is bound.</summary>
		public int PageCount => pager?.Adapter?.Count ?? 0;
		public int CurrentPage => pager?.CurrentItem ?? -1;
	}
}
