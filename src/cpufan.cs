using UnityEngine;
using System;

public class cpufan : MonoBehaviour {
	public int random;
	public int random1;
	public static int b;
	public int test;
	public Texture display;
	public static int lol  = vars.temp;
	public static int usage;
	public double racunminus;
	void	Start (){
	}
	void	Update (){
		random = UnityEngine.Random.Range(0, 10);
		random1 = UnityEngine.Random.Range(vars.cooling, 1200);
		if(random1 == 1999){
			b = 2;
		}
		if(random == 5){
			vars.racunplus = vars.Num_Infected / vars.a - b;
		}
		usage = (int)(vars.Spreadability * 2.3654f - vars.moneyreq * 20);
		lol = (int)(vars.Spreadability * 1.43f - vars.cooling + vars.racunplus - vars.moneyreq1 * 20);
	}
}
