// Stand-in for Mono.Android's Android.App.Dialog, AlertDialog (+Builder), DialogFragment and DatePickerDialog. Showing a dialog
// registers it with Android.Host.Phone; host-readable: Title, Message, ContentView, Buttons, Press(text), Root.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public class Dialog : Java.Lang.Object
	{
		public Dialog(Context context) { Context = context; }
		public Context Context { get; }
		public bool IsShowing { get; private set; }
		/// <summary>Host-readable: whether Back / a touch outside cancels it.</summary>
		public bool Cancelable { get; private set; } = true;
		/// <summary>Host-readable title and message (null when not set).</summary>
		public string Title { get; protected set; }
		public string Message { get; protected set; }
		/// <summary>Host-readable: the dialog's own view (SetContentView / the builder's SetView / a DialogFragment's view).</summary>
		public View ContentView { get; protected set; }
		/// <summary>Host-readable: the view tree touches go to.</summary>
		public View Root => ContentView;
		/// <summary>Host-readable: button texts, positive first.</summary>
		public virtual IReadOnlyList<string> Buttons => Array.Empty<string>();
		internal event Action Dismissed;
		public event EventHandler DismissEvent;

		internal void SetCancelable(bool flag) => Cancelable = flag;
		internal void SetContentView(View view) => ContentView = view;
		public virtual void Show() { IsShowing = true; Android.Host.Phone.Shown(this); }
		public virtual void Dismiss()
		{
			if (!IsShowing) return;
			IsShowing = false;
			Android.Host.Phone.Dismissed(this);
			Dismissed?.Invoke();
			DismissEvent?.Invoke(this, EventArgs.Empty);
		}
		internal void Cancel() => Dismiss();
		/// <summary>Host-side: presses the button with this text (its handler runs, then the dialog closes).</summary>
		public virtual void Press(string text) => throw new ArgumentException("No button \"" + text + "\" in this dialog");
	}

	public class AlertDialog : Dialog
	{
		internal readonly List<(string text, int which, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();
		protected AlertDialog(Context context) : base(context) { }
		public override IReadOnlyList<string> Buttons => buttons.Select(b => b.text).ToList();
		public override void Press(string text)
		{
			var b = buttons.FirstOrDefault(x => string.Equals(x.text, text, StringComparison.OrdinalIgnoreCase));
			if (b.text == null) base.Press(text);
			b.handler?.Invoke(this, new DialogClickEventArgs(b.which));
			Dismiss();
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;
			public Builder(Context context) { dialog = new AlertDialog(context); }
			public Builder SetTitle(string title) { dialog.Title = title; return this; }
			public Builder SetMessage(string message) { dialog.Message = message; return this; }
			public Builder SetView(View view) { dialog.ContentView = view; return this; }
			public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -1, handler);
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -2, handler);
			Builder Button(string text, int which, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.buttons.RemoveAll(b => b.which == which);
				dialog.buttons.Add((text, which, handler));
				dialog.buttons.Sort((a, b) => b.which.CompareTo(a.which));
				return this;
			}
			public AlertDialog Create() => dialog;
			public AlertDialog Show() { dialog.Show(); return dialog; }
		}
	}

	public class DatePickerDialog : AlertDialog
	{
		readonly EventHandler<DateSetEventArgs> callBack;
		/// <summary>Host-readable: the date the picker opened on.</summary>
		public DateTime InitialDate { get; }
		/// <param name="monthOfYear">0-based, as on Android.</param>
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			this.callBack = callBack;
			InitialDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
			buttons.Add(("OK", -1, null));
			buttons.Add(("Cancel", -2, null));
		}
		/// <summary>Host-side: the user picks this date and confirms; DateSet is raised and the picker closes.</summary>
		public void Choose(DateTime date) { Dismiss(); callBack?.Invoke(this, new DateSetEventArgs(date)); }
		public override void Press(string text) { if (string.Equals(text, "OK", StringComparison.OrdinalIgnoreCase)) Choose(InitialDate); else base.Press(text); }

		public class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs(DateTime date) { Date = date; }
			public DateTime Date { get; }
		}
	}

	public class DialogFragment : Fragment
	{
		Dialog dialog;
		public int Show(FragmentTransaction transaction, string tag)
		{
			var manager = transaction.Manager;
			dialog = new Dialog(manager.Owner);
			dialog.Dismissed += () => manager.Fragments.Remove(this);
			manager.Fragments.Add(this);
			dialog.SetContentView(Attach(manager.Owner, null));
			dialog.Show();
			return 0;
		}
		public void Dismiss() => dialog?.Dismiss();
	}
}
