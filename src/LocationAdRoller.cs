using System.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LocationAdRoller : MonoBehaviour
{
	public string[] locations;
	public Text locationText;
	private int rand;
	public GameObject handler;
	private int playAd;
	private bool play;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		CheckPlay();
	}

	public virtual IEnumerator Drop()
	{
		ShowAd();
		// ShowAd runs first, so playAd is already incremented here; a trigger that brings playAd to
		// 4 skips the reveal, and the next resets it to 0, giving four reveals then one silent trigger.
		if (playAd < 4)
		{
			for (int x = 0; x < 20; x++)
			{
				rand = UnityEngine.Random.Range(0, locations.Length);
				locationText.text = locations[rand];
				yield return new WaitForSeconds(0.05f);
			}
		}
	}

	public virtual void ShowAd()
	{
		if (playAd < 4)
		{
			playAd++;
			handler.name = playAd.ToString();
			Debug.Log("Name: " + handler.name + "/" + playAd);
		}
		else
		{
			playAd = 0;
		}
	}

	public virtual void Drop2()
	{
		// Only sets a flag; the coroutine starts on the next Update, at most once per flag set.
		play = true;
	}

	public virtual void CheckPlay()
	{
		if (play)
		{
			StartCoroutine(Drop());
			play = false;
		}
	}
}
