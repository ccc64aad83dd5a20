// Plain stand-ins for the ad SDKs (Chartboost, AppLovin) and the rating plug-in (RateUI):
// each call writes a line to the console and shows nothing.
using System;

namespace ChartboostSDK
{
    public enum CBLocation
    {
        HomeScreen
    }

    public static class Chartboost
    {
        public static void showInterstitial(CBLocation location)
        {
            Console.WriteLine("Chartboost.showInterstitial " + location);
        }
    }
}

public static class AppLovin
{
    public static void InitializeSdk()
    {
        Console.WriteLine("AppLovin.InitializeSdk");
    }

    public static void PreloadInterstitial()
    {
        Console.WriteLine("AppLovin.PreloadInterstitial");
    }

    public static void ShowInterstitial()
    {
        Console.WriteLine("AppLovin.ShowInterstitial");
    }
}

public static class RateUI
{
    public static void ShowRateWindow()
    {
        Console.WriteLine("RateUI.ShowRateWindow");
    }
}
