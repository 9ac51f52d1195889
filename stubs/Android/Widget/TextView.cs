// Stand-in for Mono.Android's Android.Widget text views: TextView, EditText, Button, CompoundButton, ToggleButton; and Android.Text's
// InputTypes, ITransformationMethod / PasswordTransformationMethod; Android.Util's ComplexUnitType and StateSet.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public partial class TextView : View
	{
		string text = "";
		public TextView(Context context) : base(context) { }
		public virtual string Text { get => text; set => text = value ?? ""; }
		public string Hint { get; set; }
		public Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }
		public void SetRawInputType(Android.Text.InputTypes type) { }
		public void SetTextSize(Android.Util.ComplexUnitType unit, float size) { }
	}

	public class EditText : TextView { public EditText(Context context) : base(context) { Clickable = true; } }
	public class Button : TextView { public Button(Context context) : base(context) { Clickable = true; } }

	public class CompoundButton : Button
	{
		bool isChecked;
		public CompoundButton(Context context) : base(context) { }
		/// <summary>
		/// Notifies on every set, even when the value is unchanged; Android's setChecked does
		/// nothing when the state is already the same.
		/// </summary>
		public virtual bool Checked { get => isChecked; set { isChecked = value; OnCheckedChanged(); } }
		protected virtual void OnCheckedChanged() { }
		/// <summary>
		/// Returns true even with no click handler; Android's CompoundButton returns whether a
		/// listener handled the click.
		/// </summary>
		public override bool PerformClick() { Checked = !Checked; base.PerformClick(); return true; }
	}

	public class ToggleButton : CompoundButton
	{
		string on = "ON", off = "OFF";
		public ToggleButton(Context context) : base(context) { Text = off; }
		public string TextOn { get => on; set { on = value; OnCheckedChanged(); } }
		public string TextOff { get => off; set { off = value; OnCheckedChanged(); } }
		protected override void OnCheckedChanged() => Text = Checked ? on : off;
	}
}

namespace Android.Text
{
	[Flags] public enum InputTypes { ClassText = 1 }
}

namespace Android.Text.Method
{
	public interface ITransformationMethod { }
	public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
		static PasswordTransformationMethod instance;
		public static PasswordTransformationMethod Instance => instance ?? (instance = new PasswordTransformationMethod());
	}
}

namespace Android.Util
{
	public enum ComplexUnitType { Sp = 2 }
	public static class StateSet { public static readonly int[] WildCard = new int[0]; }
}
