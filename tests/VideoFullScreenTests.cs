/*
 * Builds the app and a web view handler, then walks its chrome client through one full-screen
 * session. A hide before any show leaves nothing over the page. A first show puts that video alone
 * over the page. A second show is refused: the first video stays and the second callback is told
 * once. The final hide clears the page and tells the first callback once.
 */
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using CylaRex.Platforms;
using Microsoft.Maui.Handlers;
using Xunit;

namespace CylaRex.Tests
{
    public class VideoFullScreenTests
    {
        [Fact]
        public void AWebViewShowsOneVideoFullScreenUntilItIsHidden()
        {
            // The app is set up before the handler is created, because the handler runs its mapper
            // entries only in its constructor.
            MauiProgram.CreateMauiApp();
            var activity = new Activity();
            var client = new WebViewHandler(activity).PlatformView.WebChromeClient;
            var decorView = (FrameLayout)activity.Window.DecorView;
            var video = new View(activity);
            var first = new CountingCallback();
            var second = new CountingCallback();

            // The client the handler installed must be the full-screen client rather than MAUI's
            // default one.
            Assert.IsType<WebPlayerChromeClient>(client);
            client.OnHideCustomView();
            Assert.Empty(decorView.Children);

            client.OnShowCustomView(video, first);
            Assert.Same(video, Assert.Single(decorView.Children));

            client.OnShowCustomView(new View(activity), second);
            Assert.Same(video, Assert.Single(decorView.Children));
            // The refused callback hears exactly once, while the first one has not been told yet.
            Assert.Equal(1, second.Hidden);

            client.OnHideCustomView();
            Assert.Empty(decorView.Children);
            Assert.Equal(1, first.Hidden);
        }

        private class CountingCallback : WebChromeClient.ICustomViewCallback
        {
            public int Hidden { get; private set; }

            public void OnCustomViewHidden()
            {
                // Counting calls lets the test prove each callback is told exactly once rather
                // than just at least once.
                Hidden++;
            }
        }
    }
}
