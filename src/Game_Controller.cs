/*
 * Loads COINS on Start; the next Update after saveTrigger is set saves COINS and clears the flag.
 */
using UnityEngine;

public class Game_Controller : MonoBehaviour
{
	public static int COINS;
	public static bool saveTrigger;
	void Start()
	{
		COINS = PlayerPrefs.GetInt("COINS");
	}
	void Update()
	{
		if (saveTrigger)
		{
			PlayerPrefs.SetInt("COINS", COINS);
			saveTrigger = false;
		}
	}
}
