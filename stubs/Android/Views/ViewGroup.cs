// Stand-in for Mono.Android's Android.Views.ViewGroup (children, depth-first FindViewById, layout params) and the plain layouts of Android.Widget.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Views
{
	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View>();
		public ViewGroup(Context context) : base(context) { }
		public int ChildCount => children.Count;
		public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
		public virtual void AddView(View child) => AddView(child, -1);
		public virtual void AddView(View child, int index)
		{
			if (child.Parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (child.LayoutParameters == null) child.LayoutParameters = GenerateDefaultLayoutParams();
			child.Parent = this;
			// An index past the end appends the child here; Android throws
			// IndexOutOfBoundsException for it.
			if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
		}
		public virtual void RemoveView(View child) { if (children.Remove(child)) child.Parent = null; }
		public virtual void RemoveAllViews() { foreach (var c in children) c.Parent = null; children.Clear(); }
		/// <summary>
		/// Every group without an override gives wrap-content margin params here; Android's
		/// FrameLayout, for one, defaults to match-parent.
		/// </summary>
		protected virtual LayoutParams GenerateDefaultLayoutParams() => new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
		internal override View Find(int id)
		{
			if (Id == id) return this;
			foreach (var c in children) { var v = c.Find(id); if (v != null) return v; }
			return null;
		}
		internal View FindFocus()
		{
			if (IsFocused) return this;
			foreach (var c in children) { var v = c is ViewGroup g ? g.FindFocus() : c.IsFocused ? c : null; if (v != null) return v; }
			return null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int WrapContent = -2;
			/// <summary>
			/// Width and height are dropped here; Android keeps them in the params' Width and
			/// Height.
			/// </summary>
			public LayoutParams(int width, int height) { }
		}
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height) { }
		}
	}
}

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }
	public enum LayoutRules { AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12 }

	public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
		public Orientation Orientation { get; set; }
	}
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) { }
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public void AddRule(LayoutRules verb) { }
		}
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
	}
}
