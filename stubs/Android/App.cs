// A stand-in for Android's Android.App, not the real one: only the members the app calls, run by the stand-in Device.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class ActionBar
    {
        internal bool IsShowing = true;
        internal Drawable Background;

        public void Hide() => IsShowing = false;

        public void SetBackgroundDrawable(Drawable drawable) => Background = drawable;
    }

    public class Activity : Context
    {
        internal View Content;

        public ActionBar ActionBar { get; } = new ActionBar();

        /// <summary>
        /// Only OnCreate runs, with a null bundle; unlike Android, no OnStart, OnResume or later
        /// lifecycle calls follow.
        /// </summary>
        internal void Create() => OnCreate(null);

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public void SetContentView(int layoutResID) => Content = Device.Inflate(layoutResID);

        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);

        public void Finish() => Device.Finish(this);

        public void FinishAffinity() => Device.FinishAffinity();

        public virtual void OnBackPressed() => Finish();
    }
}
