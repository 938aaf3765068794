using UnityEngine;
using System.Collections;
using System;
public class Functions : MonoBehaviour {
	public static void PixelMagic (){
	}
	public static int Rand (int min, int max){
		var x = UnityEngine.Random.Range(min, max);
		return x;
	}
	public static IEnumerator Wait (float delay){
		yield return new WaitForSeconds(delay);
	}
	
	public static void Give_Reward (){
		int r = UnityEngine.Random.Range(0, 2);
		int ababa = 0;
		int buga = 1;
		if(r == 0){
			if(HackingMinigame2.chance_indicator == "中"){
				buga = 3;
			}else if(HackingMinigame2.chance_indicator == "低"){
				buga = 6;
			}else{
				buga = 1;
			}
			GameVars.Spreadability += buga;
			GameVars.txt_award = "覆盖性 +" + buga;
		}else{
			if(HackingMinigame2.chance_indicator == "中"){
				buga = 3;
			}else if(HackingMinigame2.chance_indicator == "低"){
				buga = 6;
			}
			GameVars.Efficiency += buga;
			GameVars.txt_award = "效能 +" + buga;
		}
		r = UnityEngine.Random.Range(0, 2);
		if(r == 0){
			ababa = UnityEngine.Random.Range(1, 3);
			GameVars.Traceability += ababa;
			GameVars.txt_NOTaward = "追踪能力 +" + ababa;
		}else{
			ababa = UnityEngine.Random.Range(1, 3);
			GameVars.Detectability += ababa;
			GameVars.txt_NOTaward = "检查能力 +" + ababa;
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
