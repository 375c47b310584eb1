/*
 * Public methods that either open a web page in the browser or quit the application. Three of them
 * open the same address. Quitting has no effect in the Unity editor.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class menum : MonoBehaviour
{
	Game_Controller gc;
	public void fb()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.cybedex.targetknife");
	}
	public void moregames()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.cybedex.targetknife");
	}
	public void exit()
	{
		Application.Quit();
	}
	public void rate()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.cybedex.targetknife");
	}

}
