// Stand-in for Mono.Android's Android.App.Fragment, FragmentManager and FragmentTransaction: an added fragment's view (OnCreateView)
// goes into its container view.
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public class Fragment : Java.Lang.Object
	{
		public View View { get; private set; }
		public Bundle Arguments { get; set; }
		public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Instance;
		public virtual void OnCreate(Bundle savedInstanceState) { }
		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		/// <summary>Creates the fragment's view once (OnCreate, OnCreateView), as attaching it does on a device.</summary>
		internal View Attach(Activity activity, ViewGroup container)
		{
			if (View != null) return View;
			OnCreate(null);
			return View = OnCreateView(LayoutInflater.From(activity), container, null);
		}
	}

	public class FragmentManager : Java.Lang.Object
	{
		internal readonly Activity Owner;
		internal readonly List<Fragment> Fragments = new List<Fragment>();
		internal FragmentManager(Activity owner) { Owner = owner; }
		public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		internal readonly FragmentManager Manager;
		readonly List<System.Action> ops = new List<System.Action>();
		internal FragmentTransaction(FragmentManager m) { Manager = m; }
		public FragmentTransaction Add(int containerViewId, Fragment fragment) { ops.Add(() => Put(containerViewId, fragment)); return this; }
		/// <summary>
		/// Commit applies the queued adds at once, unlike Android, which schedules the commit to
		/// run later on the main thread.
		/// </summary>
		public int Commit() { foreach (var op in ops) op(); ops.Clear(); return 0; }

		void Put(int containerViewId, Fragment fragment)
		{
			var container = Manager.Owner.FindViewById(containerViewId) as ViewGroup
				?? throw new Java.Lang.IllegalStateException("No view found for id 0x" + containerViewId.ToString("x") + " for fragment " + fragment.GetType().Name);
			Manager.Fragments.Add(fragment);
			var v = fragment.Attach(Manager.Owner, container);
			if (v != null) container.AddView(v);
		}
	}
}
