/*
 * Runs the web view handler's video setup, then builds and returns the app.
 */
using Microsoft.Maui;

namespace CylaRex
{
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            Handlers.WebViewHandler.EnableVideoFeatures();
            return MauiApp.CreateBuilder().Build();
        }
    }
}
