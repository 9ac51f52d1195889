// Stand-in for Mono.Android's Android.Views.Animations (Animation, AnimationUtils) and Android.Animation (Animator, AnimatorInflater):
// nothing moves on screen. A resource id must name an anim/animator resource of the app (else Resources.NotFoundException, as on a
// device); an Animator's Start posts its end (AnimationEnd) to the UI thread, as a finished animation does.
using System;
using Android.Content;
using Android.Content.Res;

namespace Android.Views.Animations
{
	public abstract class Animation : Java.Lang.Object
	{
		internal sealed class Loaded : Animation { }
	}

	public static class AnimationUtils
	{
		public static Animation LoadAnimation(Context context, int id)
		{
			if (Android.Host.AppResources.NameOf(id) == null) throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
			return new Animation.Loaded();
		}
	}
}

namespace Android.Animation
{
	public abstract class Animator : Java.Lang.Object
	{
		public event EventHandler AnimationEnd;
		public virtual void SetTarget(Java.Lang.Object target) { }
		public virtual void Start() => Android.App.Application.SynchronizationContext.Post(_ => AnimationEnd?.Invoke(this, EventArgs.Empty), null);
		internal sealed class Loaded : Animator { }
	}

	public static class AnimatorInflater
	{
		public static Animator LoadAnimator(Context context, int id)
		{
			if (Android.Host.AppResources.NameOf(id) == null) throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
			return new Animator.Loaded();
		}
	}
}
