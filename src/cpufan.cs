/*
 * Recomputes CPU usage and temperature figures every frame from GameVars stats. On about one frame
 * in ten (random == 5), it also updates GameVars.racunplus from Num_Infected divided by
 * GameVars.a, minus b.
 */
using UnityEngine;
using System;

public class cpufan : MonoBehaviour {
	public int random;
	public int random1;
	public static int b;
	public int test;
	public Texture display;
	public static int temperature  = GameVars.temp;
	public static int usage;
	public double racunminus;
	void	Start (){
	}
	void	Update (){
		random = UnityEngine.Random.Range(0, 10);
		random1 = UnityEngine.Random.Range(GameVars.cooling, 1200);
		if(random1 == 1999){
			b = 2;
		}
		if(random == 5){
			GameVars.racunplus = GameVars.Num_Infected / GameVars.a - b;
		}
		// For example, Spreadability 10 and moneyreq 1 give (int)(23.654 − 20) = 3.
		usage = (int)(GameVars.Spreadability * 2.3654f - GameVars.moneyreq * 20);
		temperature = (int)(GameVars.Spreadability * 1.43f - GameVars.cooling + GameVars.racunplus - GameVars.moneyreq1 * 20);
	}
}
