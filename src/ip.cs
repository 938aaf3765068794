/*
 * Draws a "改变ip" button in the top-left corner on every GUI pass. If GameVars.mask is 1 and a
 * change is allowed, a press rolls four new address parts and lowers GameVars.fbi. Otherwise it
 * shows a message through tekstbar and the InfectionGame flags, which the coroutine bu clears
 * after 7 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ip : MonoBehaviour
{
	public GUIStyle button;
	public GUIStyle button1;
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	public GUIStyle pisava;
	public int tracing;
	public int random;
	public int flag;
	public int flag1;
	public int flag2;
	public int flag3;
	public int check;
	public Texture droppingbar;
	public GUIStyle pisava2;
	public int m;
	[NonSerialized]
	public static object tekstbar;
	public int testerino;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}

	public virtual void OnGUI ()
	{
		if (GameVars.mask == 1)
		{
			// Scales the font with the screen: a height of 1080 gives 43.2, which the cast
			// truncates to 43.
			button.fontSize = (int)(Screen.height * 0.04f);
			if (GUI.Button(new Rect(0, 0, Screen.width * 0.12f, Screen.height * 0.07f), "改变ip", button))
			{
				if (GameVars.canchangeip == 1)
				{
					check = 1;
					// The integer Range excludes its upper bound, so each part is 0 to 254.
					info.IP1 = UnityEngine.Random.Range(0, 255);
					info.IP2 = UnityEngine.Random.Range(0, 255);
					info.IP3 = UnityEngine.Random.Range(0, 255);
					info.IP4 = UnityEngine.Random.Range(0, 255);
					// Range(1, 5) yields 1 to 4.
					GameVars.fbi = GameVars.fbi - UnityEngine.Random.Range(1, 5);
					GameVars.canchangeip = 0;
				}
				else
				{
					GameVars.ipmessage_on = 1;
					tekstbar = "每30s可以修改一次ip";
					InfectionGame.hit = 1;
					InfectionGame.omg = 0;
					// Each press starts its own timer, so the first timer to finish clears the
					// message even if it was shown again later.
					StartCoroutine_Auto(bu());
				}
			}
		}
		else
		{
			button1.fontSize = (int)(Screen.height * 0.04f);
			if (GUI.Button(new Rect(0, 0, Screen.width * 0.12f, Screen.height * 0.07f), "改变ip", button1))
			{
				GameVars.ipmessage_on = 1;
				tekstbar = "为改变IP你需要额外购买动态网协";
				InfectionGame.hit = 1;
				InfectionGame.omg = 0;
				StartCoroutine_Auto(bu());
			}
		}
	}

	public virtual IEnumerator bu ()
	{
		yield return new WaitForSeconds(7);
		GameVars.ipmessage_on = 0;
		InfectionGame.hit = 0;
		InfectionGame.omg = 1;
		tekstbar = string.Empty;
	}

	public virtual void Main ()
	{
	}
}
