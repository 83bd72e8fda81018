using UnityEngine;

public class logo : MonoBehaviour
{
    public float timer = 0f;
    public float timer2 = 0f;
    public Texture blackScreen;
    public Texture blackScreen2;

	void Start ()
	{
        if (Application.absoluteURL.IndexOf("gameportal.example") <= -1)
        {
            Application.OpenURL("http://www.gameportal.example/links/pixel-gun.php?game");
        }
	}
	void Update ()
	{
	}
	void OnGUI ()
	{
        // OnGUI runs once per GUI event, so the timers move on Repaint alone.
        if (Event.current.type == EventType.Repaint)
        {
            this.timer += Time.deltaTime;
            if (this.timer > 4f)
            {
                // After a 4 s hold the wipe grows 180 px/s, so a 900-px-wide screen finishes 5 s later.
                this.timer2 += 180f * Time.deltaTime;
            }
        }
        if (this.timer2 > Screen.width && Application.absoluteURL.IndexOf("gameportal.example") > -1)
        {
            Application.LoadLevel(1);
        }
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), this.blackScreen2);
        // Shrinking the top picture from the right reveals blackScreen2 beneath.
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width - this.timer2, Screen.height), this.blackScreen);
        if (Application.absoluteURL.IndexOf("gameportal.example") <= -1)
        {
            GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "This is unauthorized copy of the game. This copy does not work. Play original at www.gameportal.example/multiplayer/pixel-gun-apocalypse/en");
        }
	}
}
