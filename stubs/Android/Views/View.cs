// Stand-in for Mono.Android's Android.Views.View: id, parent, visibility, click/touch/focus events, focus, layout params, tag
// (background and animation members: View.Graphics.cs).
using System;
using Android.Content;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public interface IViewParent { }

	public partial class View : Java.Lang.Object
	{
		public const int NoId = -1;
		public View(Context context) { Context = context; }
		public Context Context { get; }
		public int Id { get; set; } = NoId;
		public IViewParent Parent { get; internal set; }
		public ViewStates Visibility { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Clickable { get; set; }
		public bool IsFocused { get; private set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Java.Lang.Object Tag { get; set; }
		/// <summary>
		/// Gives one fixed token for every view, attached or not; Android gives null while the view
		/// is not attached to a window.
		/// </summary>
		public Android.OS.IBinder WindowToken => Android.OS.WindowToken.Instance;

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<FocusChangeEventArgs> FocusChange;
		IOnClickListener clickListener;
		public void SetOnClickListener(IOnClickListener l) { clickListener = l; Clickable = true; }
		/// <summary>Host-readable: whether something listens to taps / touches.</summary>
		public bool HasClickHandler => Click != null || clickListener != null;
		public bool HasTouchHandler => Touch != null;

		/// <summary>
		/// Both Click handlers and a listener from SetOnClickListener run here; in Xamarin the
		/// Click event is itself the view's OnClickListener, so setting a listener replaces it.
		/// </summary>
		public virtual bool PerformClick()
		{
			if (!HasClickHandler) return false;
			Click?.Invoke(this, EventArgs.Empty);
			clickListener?.OnClick(this);
			return true;
		}
		public virtual bool DispatchTouchEvent(MotionEvent e)
		{
			if (Touch == null) return false;
			var args = new TouchEventArgs(true, e);
			Touch(this, args);
			return args.Handled;
		}
		/// <summary>
		/// Always succeeds here, with no check that the view is focusable or visible; Android
		/// returns false when the view cannot take focus.
		/// </summary>
		public bool RequestFocus()
		{
			if (IsFocused) return true;
			var root = RootView;
			var old = root is ViewGroup g ? g.FindFocus() : null;
			old?.SetFocus(false);
			SetFocus(true);
			return true;
		}
		public void ClearFocus() => SetFocus(false);
		internal void SetFocus(bool f)
		{
			if (IsFocused == f) return;
			IsFocused = f;
			FocusChange?.Invoke(this, new FocusChangeEventArgs(true, f));
		}
		View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
		/// <summary>Host-readable: whether this view and all its parents are visible.</summary>
		public bool IsShown { get { for (View v = this; v != null; v = v.Parent as View) if (v.Visibility != ViewStates.Visible) return false; return true; } }

		public View FindViewById(int id) => Find(id);
		public T FindViewById<T>(int id) where T : View => Find(id) as T;
		internal virtual View Find(int id) => Id == id ? this : null;

		public interface IOnClickListener { void OnClick(View v); }

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}
		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs(bool handled, bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}
	}
}
