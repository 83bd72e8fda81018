/*
 * Opens fixed web pages from the game. Each public parameterless method passes one hard-coded
 * address to the external openWindow function, so any of them can be bound to a button's click
 * event.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class Link : MonoBehaviour
{

    #region Javascript
    /// <summary>
    /// "__Internal" binds openWindow to a function statically linked into the player build, such as
    /// a WebGL JavaScript plugin, rather than to a separate DLL.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void openWindow(string url);
    #endregion Javascript

    public void OpenQuanerio()
    {
        openWindow("http://www.games-portal.example/links/pixel-gun-apocalypse-3.php?more");
    }

    public void OpenPlayStoreEU()
    {
        openWindow("https://play.google.com/store/apps/developer?id=ExampleStudioOne");
    }

    public void OpenPlayStoreTATA()
    {
        openWindow("https://play.google.com/store/apps/developer?id=ExampleStudioTwo");
    }

    public void OpenStrikeCombatPixel()
    {
        openWindow("https://play.google.com/store/apps/details?id=com.example.strikecombatpixel");
    }

    public void OpenFacebook()
    {
        openWindow("https://www.facebook.com/ExampleGamesPage/");
    }
}
