// A stand-in for Android starting the app and showing one WebView.
using System;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Microsoft.Maui.Handlers;

namespace CylaRex
{
    public static class AndroidHost
    {
        public static void Main(string[] args)
        {
            MauiProgram.CreateMauiApp();
            var activity = new Activity();
            var client = new WebViewHandler(activity).PlatformView.WebChromeClient;
            var decorView = (FrameLayout)activity.Window.DecorView;
            Console.WriteLine(client.GetType().Name);
            foreach (var arg in args)
            {
                if (arg == "show")
                {
                    client.OnShowCustomView(new View(activity), new PrintingCallback());
                }
                else
                {
                    client.OnHideCustomView();
                }
                Console.WriteLine(arg + ": " + decorView.Children.Count + " view(s) over the page");
            }
        }

        private class PrintingCallback : WebChromeClient.ICustomViewCallback
        {
            public void OnCustomViewHidden()
            {
                Console.WriteLine("video left full screen");
            }
        }
    }
}
