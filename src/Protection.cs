using UnityEngine;

public class Protection : MonoBehaviour
{
	public string OriginalWebsite = "http://www.games-portal.example"; //set your website here
	public string RedirectTo = "http://www.games-portal.example"; //set website to redirect to here

	private void Start () {
		// Contains is a substring test, so any page URL including OriginalWebsite passes.
		if (!Application.absoluteURL.Contains(OriginalWebsite))
		{
			 Application.OpenURL(RedirectTo);
		}
	}
}
