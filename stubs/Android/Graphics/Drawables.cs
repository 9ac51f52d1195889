// Stand-in for Mono.Android's Android.Graphics.Drawables: Drawable, BitmapDrawable (a bitmap) and StateListDrawable
// (drawables per view state; Current is the first entry whose state set matches the current state).
using System.Collections.Generic;
using System.Linq;

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		int[] state = new int[0];
		/// <summary>The drawable shown in the current state (this one, for a drawable with no states).</summary>
		public virtual Drawable Current => this;
		public virtual bool SetState(int[] stateSet) { state = stateSet ?? new int[0]; return false; }
		internal int[] State => state;
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}

	public class StateListDrawable : Drawable
	{
		readonly List<(int[] states, Drawable drawable)> entries = new List<(int[], Drawable)>();
		public StateListDrawable() { }
		/// <summary>Adds a drawable for a state set: positive ids must be in the state, negative ones must not; an empty set matches every state.</summary>
		public void AddState(int[] stateSet, Drawable drawable) => entries.Add((stateSet, drawable));
		public override Drawable Current
			=> entries.FirstOrDefault(e => e.states.All(s => s >= 0 ? State.Contains(s) : !State.Contains(-s))).drawable ?? this;
	}
}
