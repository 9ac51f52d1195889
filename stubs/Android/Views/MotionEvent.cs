// Stand-in for Mono.Android's Android.Views.MotionEvent and GestureDetector (Down -> OnDown, Up -> OnFling with velocities in px/s).
using System;

namespace Android.Views
{
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

	public sealed class MotionEvent : Java.Lang.Object
	{
		readonly float x, y;
		internal MotionEvent(MotionEventActions action, float x, float y, long eventTime) { Action = action; this.x = x; this.y = y; EventTime = eventTime; }
		public MotionEventActions Action { get; }
		public long EventTime { get; }
		public float GetX() => x;
		public float GetY() => y;
	}

	public class GestureDetector : Java.Lang.Object
	{
		readonly IOnGestureListener listener;
		MotionEvent down, previous;
		public GestureDetector(IOnGestureListener listener) { this.listener = listener; }

		public virtual bool OnTouchEvent(MotionEvent e)
		{
			switch (e.Action)
			{
				case MotionEventActions.Down:
					down = previous = e;
					return listener.OnDown(e);
				case MotionEventActions.Move:
					if (down == null) return false;
					var r = listener.OnScroll(down, e, previous.GetX() - e.GetX(), previous.GetY() - e.GetY());
					previous = e;
					return r;
				case MotionEventActions.Up:
					if (down == null) return false;
					var first = down; var from = previous; down = previous = null;
					// Velocity over the last stretch of the gesture, in pixels per second.
					var start = from != first && e.EventTime - from.EventTime > 0 ? from : first;
					float dt = Math.Max(1, e.EventTime - start.EventTime) / 1000f;
					float vx = (e.GetX() - start.GetX()) / dt, vy = (e.GetY() - start.GetY()) / dt;
					// A fixed 8 px replaces Android's touch slop, and every other Up calls
					// OnFling, where Android needs a minimum fling velocity; OnLongPress and
					// OnShowPress are never called.
					if (Math.Abs(e.GetX() - first.GetX()) < 8 && Math.Abs(e.GetY() - first.GetY()) < 8) return listener.OnSingleTapUp(e);
					return listener.OnFling(first, e, vx, vy);
				default:
					down = previous = null;
					return false;
			}
		}

		public interface IOnGestureListener
		{
			bool OnDown(MotionEvent e);
			bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress(MotionEvent e);
			bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress(MotionEvent e);
			bool OnSingleTapUp(MotionEvent e);
		}
	}
}
