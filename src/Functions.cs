/*
 * Static helpers for random integers, delays and the outcome of a hacking attempt. Give_Reward
 * raises Spreadability or Efficiency by an amount set by HackingMinigame2.chance_indicator, then
 * adds a 1–2 penalty to Traceability or Detectability. Give_Penalty adds 1–6 to both of those.
 * Each writes its change into the GameVars award texts.
 */
using UnityEngine;
using System.Collections;
using System;
public class Functions : MonoBehaviour {
	public static void PixelMagic (){
	}
	/// <summary>
	/// The int overload excludes max, so Rand(0, 2) returns 0 or 1.
	/// </summary>
	public static int Rand (int min, int max){
		return UnityEngine.Random.Range(min, max);
	}
	public static IEnumerator Wait (float delay){
		yield return new WaitForSeconds(delay);
	}
	
	public static void Give_Reward (){
		int r = UnityEngine.Random.Range(0, 2);
		int penalty = 0;
		int bonus = 1;
		if(r == 0){
			// Lower odds pay more: "中" gives 3, "低" gives 6, and any other value gives 1.
			if(HackingMinigame2.chance_indicator == "中"){
				bonus = 3;
			}else if(HackingMinigame2.chance_indicator == "低"){
				bonus = 6;
			}else{
				bonus = 1;
			}
			GameVars.Spreadability += bonus;
			GameVars.txt_award = "覆盖性 +" + bonus;
		}else{
			if(HackingMinigame2.chance_indicator == "中"){
				bonus = 3;
			}else if(HackingMinigame2.chance_indicator == "低"){
				bonus = 6;
			}
			GameVars.Efficiency += bonus;
			GameVars.txt_award = "效能 +" + bonus;
		}
		r = UnityEngine.Random.Range(0, 2);
		if(r == 0){
			// The upper bound is exclusive, so the penalty is 1 or 2.
			penalty = UnityEngine.Random.Range(1, 3);
			GameVars.Traceability += penalty;
			GameVars.txt_NOTaward = "追踪能力 +" + penalty;
		}else{
			penalty = UnityEngine.Random.Range(1, 3);
			GameVars.Detectability += penalty;
			GameVars.txt_NOTaward = "检查能力 +" + penalty;
		}
	}
	
	public static void Give_Penalty (){
		int a = UnityEngine.Random.Range(1, 7);
		int b = UnityEngine.Random.Range(1, 7);
		GameVars.Traceability += a;
		GameVars.Detectability += b;
		GameVars.txt_NOTaward = "追踪能力 +" + a + "\n检查能力 +" + b;
	}
}
