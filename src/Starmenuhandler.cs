/*
 * Menu button handlers, wired by name from UI events. Each handler either opens an external page
 * in the system browser, loads a scene by name, or quits. Most scene loads first request a
 * Chartboost interstitial at the home screen location. Every scene name passed to
 * Application.LoadLevel must be in the build settings or the load fails.
 */
using UnityEngine;

public class Starmenuhandler : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    public void moregames_url()
    {

        // The external page opens outside the game, and the current scene stays loaded.
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ZalmeTra+Games");


    }

    public void pixelhunter()
    {

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.selmedex.DayZ_Pixel_Hunter");
    }

    public void ragdollfighter()
    {

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.ZalmeTraGames.RealisticRagdollFailFighter");
    }

    public void facebook()
    {
        Application.OpenURL("https://www.facebook.com/SelmeDex?skip_nax_wizard=true&ref_type=page_profile");

    }


    public void StartNewGame()
    {
        // The ad is requested before the scene load starts, in the same call, so the new scene
        // loads whether or not an ad is ready.
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("choosegame");

    }

    /// <summary>
    /// Unlike the other scene handlers, this one loads its scene without requesting an ad.
    /// </summary>
    public void cargame()
    {
        Application.LoadLevel("start");
    }

    public void ragdollnormal()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("3rdPersonController-Mobile");
    }

    public void ragdoll_build()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("build_ragdoll");
    }

    public void santa()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("santaclausragdool");

    }

    public void girl()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("girl");
    }

    public void arrowauto()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("arrowautoaim");
    }

    public void twitter()
    {
        Application.OpenURL("https://twitter.com/ZalmeTraGames");

    }

    /// <summary>
    /// Application.Quit has no effect in the editor and only closes built players.
    /// </summary>
    public void Click_Quit()
    {
        Application.Quit();
    }




}
