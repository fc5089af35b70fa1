/*
 * Changes the "WebChromeClient" entry of MAUI's static WebView mapper so that each Android WebView
 * it maps gets a WebPlayerChromeClient built from its handler, replacing the default client.
 */
using Android.Webkit;
using Android.Widget;
using CylaRex;
using CylaRex.Platforms;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;


namespace CylaRex.Handlers
{
    public class WebViewHandler
    {
        public static void EnableVideoFeatures()
        {
            Microsoft.Maui.PropertyMapperExtensions.ModifyMapping(
                Microsoft.Maui.Handlers.WebViewHandler.Mapper,
                "WebChromeClient",
                (handler, view, args) =>
                {
                    handler.PlatformView.SetWebChromeClient(new WebPlayerChromeClient(handler));
                }
            );
        }
    }
}
