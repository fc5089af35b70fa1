/*
 * Shows at most one full-screen view by adding it on top of the activity's decor view. A second
 * show request is turned down at once through its own callback. Hiding removes the view, tells the
 * stored callback, and clears both fields so a later show can succeed.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;

namespace CylaRex.Platforms
{
    public class WebPlayerChromeClient : MauiWebChromeClient
    {
        private readonly Activity _activity;
        private View _customView;
        private ICustomViewCallback _customViewCallback;

        public WebPlayerChromeClient(IWebViewHandler handler)
            : base(handler)
        {
            // The web view's context must be an Activity, or this cast throws.
            _activity = (Activity)handler.PlatformView.Context;
        }

        public override void OnShowCustomView(View view, ICustomViewCallback callback)
        {
            // The first view stays on screen, and the newcomer's callback hears at once that it
            // was hidden.
            if (_customView != null)
            {
                callback.OnCustomViewHidden();
                return;
            }

            _customView = view;
            _customViewCallback = callback;
            ((FrameLayout)_activity.Window.DecorView).AddView(view);
        }

        public override void OnHideCustomView()
        {
            // Hiding when nothing is shown does nothing, so extra hide calls are harmless.
            if (_customView == null)
            {
                return;
            }

            ((FrameLayout)_activity.Window.DecorView).RemoveView(_customView);
            // The callback is told only after the view is off the decor view, and both fields are
            // cleared last so the next show is accepted.
            _customViewCallback.OnCustomViewHidden();
            _customView = null;
            _customViewCallback = null;
        }
    }
}
