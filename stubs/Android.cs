// A plain stand-in for Android and MAUI's Android handlers, which need the Android workload that is not served here.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Microsoft.Maui.Platform;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.App
{
    public class Activity : Context
    {
        public Window Window { get; } = new Window();
    }
}

namespace Android.Views
{
    public class View
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
    }

    public class Window
    {
        public View DecorView { get; } = new FrameLayout(null);
    }
}

namespace Android.Widget
{
    public class FrameLayout : View
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }

        public List<View> Children { get; } = new();

        /// <summary>
        /// AddView here only appends, with none of Android's check that throws when the child
        /// already has a parent.
        /// </summary>
        public void AddView(View child)
        {
            Children.Add(child);
        }

        public void RemoveView(View child)
        {
            Children.Remove(child);
        }
    }
}

namespace Android.Webkit
{
    public class WebChromeClient
    {
        public interface ICustomViewCallback
        {
            void OnCustomViewHidden();
        }

        public virtual void OnShowCustomView(View view, ICustomViewCallback callback)
        {
        }

        public virtual void OnHideCustomView()
        {
        }
    }

    public class WebView : View
    {
        public WebView(Context context)
            : base(context)
        {
        }

        public WebChromeClient WebChromeClient { get; private set; }

        public void SetWebChromeClient(WebChromeClient client)
        {
            WebChromeClient = client;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Microsoft.Maui
{
    public interface IWebView
    {
    }

    public class MauiApp
    {
        public static MauiAppBuilder CreateBuilder()
        {
            return new MauiAppBuilder();
        }
    }

    public class MauiAppBuilder
    {
        public MauiApp Build()
        {
            return new MauiApp();
        }
    }

    public static class PropertyMapperExtensions
    {
        public static void ModifyMapping<TViewHandler, TVirtualView>(
            Dictionary<string, Action<TViewHandler, TVirtualView>> mapper,
            string key,
            Action<TViewHandler, TVirtualView, Action<TViewHandler, TVirtualView>> method)
        {
            mapper.TryGetValue(key, out var previous);
            mapper[key] = (handler, view) => method(handler, view, previous);
        }
    }
}

namespace Microsoft.Maui.Handlers
{
    public interface IWebViewHandler
    {
        WebView PlatformView { get; }
    }

    public class WebViewHandler : IWebViewHandler
    {
        public static Dictionary<string, Action<IWebViewHandler, IWebView>> Mapper = new();

        /// <summary>
        /// Every mapper entry runs once here, with a null view, as the handler is built; MAUI's
        /// WebViewHandler.Mapper is a property mapper applied against a real view.
        /// </summary>
        public WebViewHandler(Context context)
        {
            PlatformView = new WebView(context);
            PlatformView.SetWebChromeClient(new MauiWebChromeClient(this));
            foreach (var mapping in Mapper.Values)
            {
                mapping(this, null);
            }
        }

        public WebView PlatformView { get; }
    }
}

namespace Microsoft.Maui.Platform
{
    public class MauiWebChromeClient : WebChromeClient
    {
        public MauiWebChromeClient(Microsoft.Maui.Handlers.IWebViewHandler handler)
        {
        }
    }
}
